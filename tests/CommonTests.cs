/*
 * Checks three helpers on fixed inputs: resource texts and their fallback for an unknown key,
 * reading back values written to an INI file, and that a compressed string decompresses to the
 * same text.
 */
using System.IO;
using Xunit;
using ZenmeTix.Common;

namespace ZenmeTix.Tests
{
    public class CommonTests
    {
        [Fact]
        public void ResourceHandler_GivesGermanTextAndKeyForUnknownKey()
        {
            Assert.Equal("Möchten Sie den ausgewählten Eintrag wirklich löschen?", JVHelper.ResourceHandler.GetMessage("msg1003"));
            Assert.Equal("Heute", JVHelper.ResourceHandler.GetString("today"));
            Assert.Equal("Länder", new ResourceHandler(typeof(ResourceHandler), "Common.Resources").GetString("LabelCustCountry"));
            // A key with no entry comes back unchanged.
            Assert.Equal("gibtEsNicht", JVHelper.ResourceHandler.GetString("gibtEsNicht"));
        }

        [Fact]
        public void IniFile_ReadsWhatWasWritten()
        {
            string path = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            // The same key stands under another section first, so reading must keep to the
            // section, and the existing DBInfo value has to be replaced.
            File.WriteAllLines(path, new[] { "[Other]", "DBServer=other", "[DBInfo]", "DBServer=alt" });
            var ini = new IniFile(path);
            ini.IniWriteValue("DBInfo", "DBServer", "127.0.0.1");
            ini.IniWriteValue("DBInfo", "DBFile", "/data/zenmetix.fdb");

            var read = new IniFile(path);
            Assert.Equal("127.0.0.1", read.IniReadValue("DBInfo", "DBServer"));
            Assert.Equal("/data/zenmetix.fdb", read.IniReadValue("DBInfo", "DBFile"));
            Assert.Equal("other", read.IniReadValue("Other", "DBServer"));
            // A key that is missing gives an empty string.
            Assert.Equal("", read.IniReadValue("DBInfo", "Missing"));
            File.Delete(path);
        }

        [Fact]
        public void CompressString_DecompressesBack()
        {
            // The non-ASCII characters check that the round trip keeps them intact.
            string layout = "<XtraSerializer version=\"1.0\"><property name=\"Größe\">100</property></XtraSerializer>";
            string stored = Common.Common.CompressString(layout);
            Assert.NotEqual(layout, stored);
            Assert.Equal(layout, Common.Common.DecompressString(stored));
        }
    }
}
