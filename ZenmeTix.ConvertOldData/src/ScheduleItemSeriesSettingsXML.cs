/*
 * Reads an XML string of schedule item series settings into a ScheduleItemSeriesSettingsBE that
 * the caller has already created. FillSettings parses the string, walks the root's child elements
 * and handles four sections by name: general settings, resources, duration and pattern. Values are
 * written straight into the object's nested members, which must already exist. Resources are
 * appended to a list, and every other field is overwritten. A parse failure is rethrown, and
 * fields set before it keep their new values.
 */
using System;
using System.Xml;
using System.Windows.Forms;

using ZenmeTix.BusinessEntities;

namespace ZenmeTix.ConvertOldData
{
    public class ScheduleItemSeriesSettingsXML
    {

        #region Filling from Xml string

        /// <summary>
        /// Fills the passed object in place and returns that same instance. Elements that are
        /// absent leave their fields untouched, so the object keeps whatever it held before.
        /// </summary>
        public ScheduleItemSeriesSettingsBE FillSettings(string settings, ScheduleItemSeriesSettingsBE _scheduleItemSeriesBE)
        {
            try
            {
                XmlDocument xmlDoc = new XmlDocument();
                // With no resolver, DTDs or external entities named in the string are not loaded.
                xmlDoc.XmlResolver = null;
                xmlDoc.CreateXmlDeclaration("1.0", "utf-16", null);
                // Setting InnerXml parses the whole string. Malformed XML throws an XmlException
                // here, before any field is touched.
                xmlDoc.InnerXml = settings;

                // The document element is taken as the root, so a leading declaration or comment
                // is skipped.
                XmlNode rootelement = xmlDoc.DocumentElement;

                if (rootelement.HasChildNodes)
                {
                    // The foreach casts each child to XmlElement, so every child of the root must
                    // be an element, and a comment node there throws InvalidCastException.
                    // Insignificant whitespace is dropped by default, so indentation does not
                    // trigger this.
                    foreach (XmlElement xNode in rootelement.ChildNodes)
                    {
                        #region - Get Settings -

                        // Section names are compared exactly. A root child with any other name is
                        // passed over, but its children are not read.
                        if (xNode.Name == "ScheduleSettings")
                        {
                            // Each child is checked against every name below in turn.
                            // string.Compare with ignoreCase false is case-sensitive, so
                            // "customer" does not match. A repeated element overwrites the text
                            // copied from the earlier one.
                            foreach (XmlElement xDetails in xNode.ChildNodes)
                            {
                                // general
                                if (string.Compare(xDetails.Name, "Customer", false) == 0)
                                {
                                    _scheduleItemSeriesBE._scheduleSettings.Customer = xDetails.InnerText; 
                                }
                                if (string.Compare(xDetails.Name, "Label", false) == 0)
                                {
                                    _scheduleItemSeriesBE._scheduleSettings.Label = xDetails.InnerText; 
                                }
                                if (string.Compare(xDetails.Name, "Group", false) == 0)
                                {
                                    _scheduleItemSeriesBE._scheduleSettings.Group = xDetails.InnerText; 
                                }
                                if (string.Compare(xDetails.Name, "Type", false) == 0)
                                {
                                    _scheduleItemSeriesBE._scheduleSettings.Type = xDetails.InnerText; 
                                }
                                if (string.Compare(xDetails.Name, "Status", false) == 0)
                                {
                                    _scheduleItemSeriesBE._scheduleSettings.Status = xDetails.InnerText; 
                                }
                            }
                        }

                        // ressources
                        if (xNode.Name == "ScheduleRessources")
                        {
                            foreach (XmlElement xRessource in xNode.ChildNodes)
                            {
                                // Only children named Ressource are kept. Each one adds a new
                                // entry after those already in the list, so a repeated value gives
                                // repeated entries.
                                if (string.Compare(xRessource.Name, "Ressource", false) == 0)
                                {
                                    ScheduleItemSeriesSettingsBE.ScheduleRessources newRessource = new ScheduleItemSeriesSettingsBE.ScheduleRessources() { Ressource = xRessource.InnerText }; 
                                    _scheduleItemSeriesBE._scheduleRessources.Add(newRessource);
                                }
                            }
                        }

                        // duration
                        if (xNode.Name == "ScheduleDuration")
                        {
                            foreach (XmlElement xDetails in xNode.ChildNodes)
                            {
                                // Empty text is skipped, so an empty Start element leaves the
                                // previous Start in place. DateTime.Parse uses the current
                                // culture, so the order of day and month in the text depends on
                                // the machine.
                                if (string.Compare(xDetails.Name, "Start", false) == 0 && xDetails.InnerText.Length > 0)
                                {
                                    _scheduleItemSeriesBE._scheduleDuration.Start = DateTime.Parse(xDetails.InnerText); 
                                }
                                if (string.Compare(xDetails.Name, "End", false) == 0 && xDetails.InnerText.Length > 0)
                                {
                                    _scheduleItemSeriesBE._scheduleDuration.End = DateTime.Parse(xDetails.InnerText); 
                                }
                                if (string.Compare(xDetails.Name, "Range", false) == 0 && xDetails.InnerText.Length > 0)
                                {
                                    // int.Parse throws FormatException for text such as "1.5" and
                                    // OverflowException for values beyond the Int32 range, such as
                                    // "3000000000".
                                    _scheduleItemSeriesBE._scheduleDuration.Range = int.Parse(xDetails.InnerText); 
                                }
                                if (string.Compare(xDetails.Name, "OccurenceCount", false) == 0 && xDetails.InnerText.Length > 0)
                                {
                                    _scheduleItemSeriesBE._scheduleDuration.OccurenceCount = int.Parse(xDetails.InnerText); 
                                }
                                if (string.Compare(xDetails.Name, "AllDay", false) == 0 && xDetails.InnerText.Length > 0)
                                {
                                    _scheduleItemSeriesBE._scheduleDuration.AllDay = int.Parse(xDetails.InnerText); 
                                }
                            }
                        }

                        // pattern
                        if (xNode.Name == "Pattern")
                        {
                            foreach (XmlElement xDetails in xNode.ChildNodes)
                            {
                                // The same rule as for duration applies: empty elements are
                                // skipped and the rest must be whole Int32 numbers. The match is
                                // on "WeekDays" with a capital D, case-sensitive.
                                if (string.Compare(xDetails.Name, "Type", false) == 0 && xDetails.InnerText.Length > 0)
                                {
                                    _scheduleItemSeriesBE._pattern.Type = int.Parse(xDetails.InnerText); 
                                }
                                if (string.Compare(xDetails.Name, "WeekDays", false) == 0 && xDetails.InnerText.Length > 0)
                                {
                                    _scheduleItemSeriesBE._pattern.Weekdays = int.Parse(xDetails.InnerText); 
                                }
                                if (string.Compare(xDetails.Name, "Periodicity", false) == 0 && xDetails.InnerText.Length > 0)
                                {
                                    _scheduleItemSeriesBE._pattern.Periodicity = int.Parse(xDetails.InnerText); 
                                }
                                if (string.Compare(xDetails.Name, "DayNumber", false) == 0 && xDetails.InnerText.Length > 0)
                                {
                                    _scheduleItemSeriesBE._pattern.DayNumber = int.Parse(xDetails.InnerText); 
                                }
                            }
                        }

                        #endregion
                    }
                }

                // This point is reached only when every section has parsed.
                return _scheduleItemSeriesBE;
            }
            catch
            {
                // Any parse error ends the fill and reaches the caller, which reports the entry as
                // not converted instead of storing a half-read series.
                throw;
            }
        }

        #endregion

    }
}
