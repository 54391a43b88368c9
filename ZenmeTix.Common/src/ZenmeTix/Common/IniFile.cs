/*
 * Keeps an INI file as a list of lines, rereading the whole file on every call and rewriting all
 * of it on every write. FindKey scans the lines, tracking whether the latest header matches the
 * section, and both public methods use the index it returns. Writing replaces that line, or else
 * inserts under the section header, appending the header first if it is missing. Section and key
 * names match ignoring case.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace ZenmeTix.Common
{
    /// <summary>
    /// Reads and writes "key=value" lines under "[section]" of an INI file.
    /// </summary>
    public class IniFile
    {
        private readonly string _path;

        public IniFile(string path)
        {
            // The callers join paths with '\'; on other systems that is not a separator.
            _path = path.Replace('\\', Path.DirectorySeparatorChar);
        }

        /// <summary>
        /// Empty if the file, section or key is missing.
        /// </summary>
        public string IniReadValue(string section, string key)
        {
            List<string> lines = ReadLines();
            int index = FindKey(lines, section, key);
            // The value is everything after the first '=', trimmed, so "Port = 80=1" gives "80=1".
            return index < 0 ? "" : lines[index].Substring(lines[index].IndexOf('=') + 1).Trim();
        }

        public void IniWriteValue(string section, string key, string value)
        {
            List<string> lines = ReadLines();
            int index = FindKey(lines, section, key);
            if (index >= 0)
            {
                // The line is rebuilt with the caller's spelling of the key, and any spaces around
                // '=' are dropped.
                lines[index] = key + "=" + value;
            }
            else
            {
                int sectionIndex = lines.FindIndex(l => IsSection(l, section));
                if (sectionIndex < 0)
                {
                    lines.Add("[" + section + "]");
                    sectionIndex = lines.Count - 1;
                }
                // A new key goes directly under the first matching header, ahead of that section's
                // existing keys.
                lines.Insert(sectionIndex + 1, key + "=" + value);
            }
            File.WriteAllLines(_path, lines);
        }

        private List<string> ReadLines()
        {
            // A missing file reads as empty, and a write then creates it.
            return File.Exists(_path) ? new List<string>(File.ReadAllLines(_path)) : new List<string>();
        }

        private static bool IsSection(string line, string section)
        {
            return string.Equals(line.Trim(), "[" + section + "]", StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Index of the line of key within section, or -1.
        /// </summary>
        private static int FindKey(List<string> lines, string section, string key)
        {
            bool inSection = false;
            for (int i = 0; i < lines.Count; i++)
            {
                string line = lines[i].Trim();
                if (line.StartsWith("["))
                {
                    // Any line starting with '[' ends the current section, even a malformed
                    // header.
                    inSection = IsSection(line, section);
                }
                else if (inSection && line.Contains("=") && string.Equals(line.Substring(0, line.IndexOf('=')).Trim(), key, StringComparison.OrdinalIgnoreCase))
                {
                    return i;
                }
            }
            return -1;
        }
    }
}
