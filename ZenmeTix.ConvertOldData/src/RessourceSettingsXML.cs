/*
 * Copies settings from XML text onto objects the caller passes in: GetMappings fills a
 * RessourceMapBE from entries under Mappings sections, and FillWorkingTimes fills a
 * WorkingTimesSettingsBE from entries under SettingsWorkingTimes sections. Each method parses the
 * string into an XmlDocument, treats the root's child elements as sections and their child
 * elements as entries, and copies each matching entry onto the property of the same name. Unknown
 * entries are ignored, and absent ones leave the caller's values as they were, so each method
 * updates its argument in place and returns that same reference. On malformed XML or an unparsable
 * flag GetMappings throws, while FillWorkingTimes stops and returns what it had filled so far.
 */
namespace ZenmeTix.ConvertOldData
{
    using ZenmeTix.BusinessEntities;
    using System;
    using System.Xml;

    /// <summary>
    /// Holds no fields. Each call builds its own XmlDocument, so one instance can serve any number
    /// of calls, in any order, without one call affecting the next.
    /// </summary>
    public class RessourceSettingsXML
    {
        /// <summary>
        /// Overwrites only those properties of ressourceMapBE whose entries appear in the text, and
        /// returns the same object. Values from an earlier source survive unless the text names
        /// them. Nothing here catches exceptions, so a parse or conversion failure reaches the
        /// caller, after any entries met before the failure have already been written into the
        /// object.
        /// </summary>
        public RessourceMapBE GetMappings(string strSettings, RessourceMapBE ressourceMapBE)
        {
            // An empty string skips parsing and returns the map untouched. A null string fails
            // here with a NullReferenceException, because Length is read before anything else.
            if (strSettings.Length > 0)
            {
                XmlDocument document = new XmlDocument();
                // With no resolver, external DTDs or entities that the text refers to are not
                // fetched, so the result depends only on the string itself.
                document.XmlResolver = null;
                document.CreateXmlDeclaration("1.0", "utf-16", null);
                // Assigning InnerXml parses the whole string at once. Text that is not well-formed
                // throws XmlException here, before any property has been set, so in that case the
                // caller's map is left exactly as it was passed in.
                document.InnerXml = strSettings;
                // The document element is the root of the settings, so a leading XML declaration,
                // comment or whitespace node is skipped.
                XmlNode rootElement = document.DocumentElement;
                // A root with no children, such as a lone empty root element, reaches the return
                // with nothing changed.
                if (rootElement.HasChildNodes)
                {
                    // The foreach casts every child node to XmlElement, so each child of the root
                    // must be an element. A comment or a non-blank text node directly under the
                    // root throws InvalidCastException. Blank indentation between elements is not
                    // kept in the document by default, so pretty-printed XML passes.
                    foreach (XmlElement element in rootElement.ChildNodes)
                    {
                        // The same cast rule applies to the children of each section. A section
                        // with no children never enters this loop, so its name is not even
                        // examined.
                        foreach (XmlElement element2 in element.ChildNodes)
                        {
                            // The section name is tested once per entry, but the effect is that
                            // only entries inside sections named exactly "Mappings" are read,
                            // compared ordinally and case-sensitively. Sections are visited in
                            // document order, so a later Mappings section overwrites an earlier
                            // one: with an entry MAPTXTFIELD1 of "a" in one Mappings section and
                            // "b" in a following one, the result holds "b".
                            if (element.Name != "Mappings")
                            {
                                continue;
                            }
                            // Each check is a separate if rather than an else-if, but the names
                            // are all different, so at most one of them matches a given entry. A
                            // name that appears twice in a section is applied twice, and the last
                            // value wins. InnerText joins the text of every descendant, and an
                            // empty element yields "", which replaces whatever value the property
                            // held before.
                            if (element2.Name == "MAPTXTFIELD1")
                            {
                                ressourceMapBE.MAPTXTFIELD1 = element2.InnerText;
                            }
                            if (element2.Name == "MAPTXTFIELD2")
                            {
                                ressourceMapBE.MAPTXTFIELD2 = element2.InnerText;
                            }
                            if (element2.Name == "MAPTXTFIELD3")
                            {
                                ressourceMapBE.MAPTXTFIELD3 = element2.InnerText;
                            }
                            if (element2.Name == "MAPTXTFIELD4")
                            {
                                ressourceMapBE.MAPTXTFIELD4 = element2.InnerText;
                            }
                            if (element2.Name == "MAPTXTFIELD5")
                            {
                                ressourceMapBE.MAPTXTFIELD5 = element2.InnerText;
                            }
                            if (element2.Name == "MAPTXTFIELD6")
                            {
                                ressourceMapBE.MAPTXTFIELD6 = element2.InnerText;
                            }
                            if (element2.Name == "MAPTXTFIELD7")
                            {
                                ressourceMapBE.MAPTXTFIELD7 = element2.InnerText;
                            }
                            if (element2.Name == "MAPTXTFIELD8")
                            {
                                ressourceMapBE.MAPTXTFIELD8 = element2.InnerText;
                            }
                            if (element2.Name == "MAPTXTFIELD9")
                            {
                                ressourceMapBE.MAPTXTFIELD9 = element2.InnerText;
                            }
                            if (element2.Name == "MAPTXTFIELD10")
                            {
                                ressourceMapBE.MAPTXTFIELD10 = element2.InnerText;
                            }
                            if (element2.Name == "MAPTXTFIELD11")
                            {
                                ressourceMapBE.MAPTXTFIELD11 = element2.InnerText;
                            }
                            if (element2.Name == "MAPTXTFIELD12")
                            {
                                ressourceMapBE.MAPTXTFIELD12 = element2.InnerText;
                            }
                            if (element2.Name == "MAPTXTFIELD13")
                            {
                                ressourceMapBE.MAPTXTFIELD13 = element2.InnerText;
                            }
                            if (element2.Name == "MAPTXTFIELD14")
                            {
                                ressourceMapBE.MAPTXTFIELD14 = element2.InnerText;
                            }
                            if (element2.Name == "MAPTXTFIELD15")
                            {
                                ressourceMapBE.MAPTXTFIELD15 = element2.InnerText;
                            }
                            if (element2.Name == "MAPTXTFIELD16")
                            {
                                ressourceMapBE.MAPTXTFIELD16 = element2.InnerText;
                            }
                            if (element2.Name == "MAPTXTFIELD17")
                            {
                                ressourceMapBE.MAPTXTFIELD17 = element2.InnerText;
                            }
                            if (element2.Name == "MAPTXTFIELD18")
                            {
                                ressourceMapBE.MAPTXTFIELD18 = element2.InnerText;
                            }
                            if (element2.Name == "MAPTXTFIELD19")
                            {
                                ressourceMapBE.MAPTXTFIELD19 = element2.InnerText;
                            }
                            if (element2.Name == "MAPTXTFIELD20")
                            {
                                ressourceMapBE.MAPTXTFIELD20 = element2.InnerText;
                            }
                            if (element2.Name == "MAPTXTFIELD21")
                            {
                                ressourceMapBE.MAPTXTFIELD21 = element2.InnerText;
                            }
                            if (element2.Name == "MAPTXTFIELD22")
                            {
                                ressourceMapBE.MAPTXTFIELD22 = element2.InnerText;
                            }
                            if (element2.Name == "MAPTXTFIELD23")
                            {
                                ressourceMapBE.MAPTXTFIELD23 = element2.InnerText;
                            }
                            if (element2.Name == "MAPTXTFIELD24")
                            {
                                ressourceMapBE.MAPTXTFIELD24 = element2.InnerText;
                            }
                            if (element2.Name == "MAPTXTFIELD25")
                            {
                                ressourceMapBE.MAPTXTFIELD25 = element2.InnerText;
                            }
                            // These entries are copied as raw text exactly like the text fields
                            // above. No date conversion happens here, so any string is accepted
                            // without error.
                            if (element2.Name == "MAPDTFIELD1")
                            {
                                ressourceMapBE.MAPDTFIELD1 = element2.InnerText;
                            }
                            if (element2.Name == "MAPDTFIELD2")
                            {
                                ressourceMapBE.MAPDTFIELD2 = element2.InnerText;
                            }
                            if (element2.Name == "MAPDTFIELD3")
                            {
                                ressourceMapBE.MAPDTFIELD3 = element2.InnerText;
                            }
                            if (element2.Name == "MAPDTFIELD4")
                            {
                                ressourceMapBE.MAPDTFIELD4 = element2.InnerText;
                            }
                            if (element2.Name == "MAPDTFIELD5")
                            {
                                ressourceMapBE.MAPDTFIELD5 = element2.InnerText;
                            }
                            // These are also stored verbatim. A value such as "1,5" is kept as
                            // written rather than parsed as a number, so culture differences do
                            // not matter at this point.
                            if (element2.Name == "MAPDBLFIELD1")
                            {
                                ressourceMapBE.MAPDBLFIELD1 = element2.InnerText;
                            }
                            if (element2.Name == "MAPDBLFIELD2")
                            {
                                ressourceMapBE.MAPDBLFIELD2 = element2.InnerText;
                            }
                            if (element2.Name == "MAPDBLFIELD3")
                            {
                                ressourceMapBE.MAPDBLFIELD3 = element2.InnerText;
                            }
                            if (element2.Name == "MAPDBLFIELD4")
                            {
                                ressourceMapBE.MAPDBLFIELD4 = element2.InnerText;
                            }
                            if (element2.Name == "MAPDBLFIELD5")
                            {
                                ressourceMapBE.MAPDBLFIELD5 = element2.InnerText;
                            }
                            // These are copied as text as well. A non-numeric value such as "abc"
                            // is stored without complaint, because nothing here converts it to an
                            // integer.
                            if (element2.Name == "MAPINTFIELD1")
                            {
                                ressourceMapBE.MAPINTFIELD1 = element2.InnerText;
                            }
                            if (element2.Name == "MAPINTFIELD2")
                            {
                                ressourceMapBE.MAPINTFIELD2 = element2.InnerText;
                            }
                            if (element2.Name == "MAPINTFIELD3")
                            {
                                ressourceMapBE.MAPINTFIELD3 = element2.InnerText;
                            }
                            if (element2.Name == "MAPINTFIELD4")
                            {
                                ressourceMapBE.MAPINTFIELD4 = element2.InnerText;
                            }
                            if (element2.Name == "MAPINTFIELD5")
                            {
                                ressourceMapBE.MAPINTFIELD5 = element2.InnerText;
                            }
                            // Unlike the SHOW flags further down, these are plain text copies and
                            // are not passed through bool.Parse, so any content is accepted.
                            if (element2.Name == "MAPBLNFIELD1")
                            {
                                ressourceMapBE.MAPBLNFIELD1 = element2.InnerText;
                            }
                            if (element2.Name == "MAPBLNFIELD2")
                            {
                                ressourceMapBE.MAPBLNFIELD2 = element2.InnerText;
                            }
                            if (element2.Name == "MAPBLNFIELD3")
                            {
                                ressourceMapBE.MAPBLNFIELD3 = element2.InnerText;
                            }
                            if (element2.Name == "MAPBLNFIELD4")
                            {
                                ressourceMapBE.MAPBLNFIELD4 = element2.InnerText;
                            }
                            if (element2.Name == "MAPBLNFIELD5")
                            {
                                ressourceMapBE.MAPBLNFIELD5 = element2.InnerText;
                            }
                            // PICTURE and COLOR are copied verbatim, and their format is not
                            // checked. An empty element clears the previous value to "".
                            if (element2.Name == "PICTURE")
                            {
                                ressourceMapBE.PICTURE = element2.InnerText;
                            }
                            if (element2.Name == "COLOR")
                            {
                                ressourceMapBE.COLOR = element2.InnerText;
                            }
                            // From here on each entry goes through bool.Parse, which accepts
                            // "True" or "False" in any letter case with surrounding whitespace.
                            // Text such as "1", "yes" or an empty element throws FormatException,
                            // which escapes this method. For example, if SHOWTXTFIELD1 is "true",
                            // then SHOWTXTFIELD2 is empty, then COLOR follows, SHOWTXTFIELD1 is
                            // set, the parse throws on SHOWTXTFIELD2, and COLOR is never read.
                            if (element2.Name == "SHOWTXTFIELD1")
                            {
                                ressourceMapBE.SHOWTXTFIELD1 = bool.Parse(element2.InnerText);
                            }
                            if (element2.Name == "SHOWTXTFIELD2")
                            {
                                ressourceMapBE.SHOWTXTFIELD2 = bool.Parse(element2.InnerText);
                            }
                            if (element2.Name == "SHOWTXTFIELD3")
                            {
                                ressourceMapBE.SHOWTXTFIELD3 = bool.Parse(element2.InnerText);
                            }
                            if (element2.Name == "SHOWTXTFIELD4")
                            {
                                ressourceMapBE.SHOWTXTFIELD4 = bool.Parse(element2.InnerText);
                            }
                            if (element2.Name == "SHOWTXTFIELD5")
                            {
                                ressourceMapBE.SHOWTXTFIELD5 = bool.Parse(element2.InnerText);
                            }
                            if (element2.Name == "SHOWTXTFIELD6")
                            {
                                ressourceMapBE.SHOWTXTFIELD6 = bool.Parse(element2.InnerText);
                            }
                            if (element2.Name == "SHOWTXTFIELD7")
                            {
                                ressourceMapBE.SHOWTXTFIELD7 = bool.Parse(element2.InnerText);
                            }
                            if (element2.Name == "SHOWTXTFIELD8")
                            {
                                ressourceMapBE.SHOWTXTFIELD8 = bool.Parse(element2.InnerText);
                            }
                            if (element2.Name == "SHOWTXTFIELD9")
                            {
                                ressourceMapBE.SHOWTXTFIELD9 = bool.Parse(element2.InnerText);
                            }
                            if (element2.Name == "SHOWTXTFIELD10")
                            {
                                ressourceMapBE.SHOWTXTFIELD10 = bool.Parse(element2.InnerText);
                            }
                            if (element2.Name == "SHOWTXTFIELD11")
                            {
                                ressourceMapBE.SHOWTXTFIELD11 = bool.Parse(element2.InnerText);
                            }
                            if (element2.Name == "SHOWTXTFIELD12")
                            {
                                ressourceMapBE.SHOWTXTFIELD12 = bool.Parse(element2.InnerText);
                            }
                            if (element2.Name == "SHOWTXTFIELD13")
                            {
                                ressourceMapBE.SHOWTXTFIELD13 = bool.Parse(element2.InnerText);
                            }
                            if (element2.Name == "SHOWTXTFIELD14")
                            {
                                ressourceMapBE.SHOWTXTFIELD14 = bool.Parse(element2.InnerText);
                            }
                            if (element2.Name == "SHOWTXTFIELD15")
                            {
                                ressourceMapBE.SHOWTXTFIELD15 = bool.Parse(element2.InnerText);
                            }
                            if (element2.Name == "SHOWTXTFIELD16")
                            {
                                ressourceMapBE.SHOWTXTFIELD16 = bool.Parse(element2.InnerText);
                            }
                            if (element2.Name == "SHOWTXTFIELD17")
                            {
                                ressourceMapBE.SHOWTXTFIELD17 = bool.Parse(element2.InnerText);
                            }
                            if (element2.Name == "SHOWTXTFIELD18")
                            {
                                ressourceMapBE.SHOWTXTFIELD18 = bool.Parse(element2.InnerText);
                            }
                            if (element2.Name == "SHOWTXTFIELD19")
                            {
                                ressourceMapBE.SHOWTXTFIELD19 = bool.Parse(element2.InnerText);
                            }
                            if (element2.Name == "SHOWTXTFIELD20")
                            {
                                ressourceMapBE.SHOWTXTFIELD20 = bool.Parse(element2.InnerText);
                            }
                            if (element2.Name == "SHOWTXTFIELD21")
                            {
                                ressourceMapBE.SHOWTXTFIELD21 = bool.Parse(element2.InnerText);
                            }
                            if (element2.Name == "SHOWTXTFIELD22")
                            {
                                ressourceMapBE.SHOWTXTFIELD22 = bool.Parse(element2.InnerText);
                            }
                            if (element2.Name == "SHOWTXTFIELD23")
                            {
                                ressourceMapBE.SHOWTXTFIELD23 = bool.Parse(element2.InnerText);
                            }
                            if (element2.Name == "SHOWTXTFIELD24")
                            {
                                ressourceMapBE.SHOWTXTFIELD24 = bool.Parse(element2.InnerText);
                            }
                            if (element2.Name == "SHOWTXTFIELD25")
                            {
                                ressourceMapBE.SHOWTXTFIELD25 = bool.Parse(element2.InnerText);
                            }
                            // An entry that is missing altogether leaves the flag as the caller
                            // supplied it. An entry that is present but empty throws, so the two
                            // cases behave differently.
                            if (element2.Name == "SHOWDTFIELD1")
                            {
                                ressourceMapBE.SHOWDTFIELD1 = bool.Parse(element2.InnerText);
                            }
                            if (element2.Name == "SHOWDTFIELD2")
                            {
                                ressourceMapBE.SHOWDTFIELD2 = bool.Parse(element2.InnerText);
                            }
                            if (element2.Name == "SHOWDTFIELD3")
                            {
                                ressourceMapBE.SHOWDTFIELD3 = bool.Parse(element2.InnerText);
                            }
                            if (element2.Name == "SHOWDTFIELD4")
                            {
                                ressourceMapBE.SHOWDTFIELD4 = bool.Parse(element2.InnerText);
                            }
                            if (element2.Name == "SHOWDTFIELD5")
                            {
                                ressourceMapBE.SHOWDTFIELD5 = bool.Parse(element2.InnerText);
                            }
                            // Document order inside the section decides how far processing gets
                            // before a bad flag stops it. Entries placed before that flag are
                            // applied and entries after it are not.
                            if (element2.Name == "SHOWDBLFIELD1")
                            {
                                ressourceMapBE.SHOWDBLFIELD1 = bool.Parse(element2.InnerText);
                            }
                            if (element2.Name == "SHOWDBLFIELD2")
                            {
                                ressourceMapBE.SHOWDBLFIELD2 = bool.Parse(element2.InnerText);
                            }
                            if (element2.Name == "SHOWDBLFIELD3")
                            {
                                ressourceMapBE.SHOWDBLFIELD3 = bool.Parse(element2.InnerText);
                            }
                            if (element2.Name == "SHOWDBLFIELD4")
                            {
                                ressourceMapBE.SHOWDBLFIELD4 = bool.Parse(element2.InnerText);
                            }
                            if (element2.Name == "SHOWDBLFIELD5")
                            {
                                ressourceMapBE.SHOWDBLFIELD5 = bool.Parse(element2.InnerText);
                            }
                            // Only the entry name picks the property. Position within the section
                            // plays no part, so these flags may appear anywhere among the other
                            // entries.
                            if (element2.Name == "SHOWINTFIELD1")
                            {
                                ressourceMapBE.SHOWINTFIELD1 = bool.Parse(element2.InnerText);
                            }
                            if (element2.Name == "SHOWINTFIELD2")
                            {
                                ressourceMapBE.SHOWINTFIELD2 = bool.Parse(element2.InnerText);
                            }
                            if (element2.Name == "SHOWINTFIELD3")
                            {
                                ressourceMapBE.SHOWINTFIELD3 = bool.Parse(element2.InnerText);
                            }
                            if (element2.Name == "SHOWINTFIELD4")
                            {
                                ressourceMapBE.SHOWINTFIELD4 = bool.Parse(element2.InnerText);
                            }
                            if (element2.Name == "SHOWINTFIELD5")
                            {
                                ressourceMapBE.SHOWINTFIELD5 = bool.Parse(element2.InnerText);
                            }
                            // An entry whose name matches none of the checks, including a misspelt
                            // name or one in a different letter case, passes through every test
                            // and is dropped without an error.
                            if (element2.Name == "SHOWBLNFIELD1")
                            {
                                ressourceMapBE.SHOWBLNFIELD1 = bool.Parse(element2.InnerText);
                            }
                            if (element2.Name == "SHOWBLNFIELD2")
                            {
                                ressourceMapBE.SHOWBLNFIELD2 = bool.Parse(element2.InnerText);
                            }
                            if (element2.Name == "SHOWBLNFIELD3")
                            {
                                ressourceMapBE.SHOWBLNFIELD3 = bool.Parse(element2.InnerText);
                            }
                            if (element2.Name == "SHOWBLNFIELD4")
                            {
                                ressourceMapBE.SHOWBLNFIELD4 = bool.Parse(element2.InnerText);
                            }
                            if (element2.Name == "SHOWBLNFIELD5")
                            {
                                ressourceMapBE.SHOWBLNFIELD5 = bool.Parse(element2.InnerText);
                            }
                        }
                    }
                }
            }
            // This returns the very object that was passed in, so the caller may also ignore the
            // return value. If ressourceMapBE is null, the call still returns null without error
            // as long as no entry matches, but the first matching entry throws
            // NullReferenceException.
            return ressourceMapBE;
        }

        /// <summary>
        /// Unlike GetMappings, this method has no empty-string guard and catches every exception.
        /// Empty, null or malformed text therefore comes back as the unchanged argument, and a bad
        /// value stops processing partway but still returns normally.
        /// </summary>
        public WorkingTimesSettingsBE FillWorkingTimes(string strSettings, WorkingTimesSettingsBE workingTimesSettingsBE)
        {
            // The try block covers parsing and every assignment. Any failure ends the walk at that
            // point, keeps the entries already written, and skips the rest.
            try
            {
                XmlDocument document = new XmlDocument();
                document.XmlResolver = null;
                document.CreateXmlDeclaration("1.0", "utf-16", null);
                // An empty string is not a valid document, so the parse throws XmlException here.
                // The catch below then returns the settings object with nothing changed.
                document.InnerXml = strSettings;
                // As in GetMappings, the document element is the root.
                XmlNode rootElement = document.DocumentElement;
                // A root without children leaves the object untouched and returns it through the
                // normal path.
                if (rootElement.HasChildNodes)
                {
                    // The foreach casts to XmlElement, as in GetMappings, but here an
                    // InvalidCastException from a comment or a text node is caught. Processing
                    // then ends quietly at that node, after any sections before it have been
                    // applied.
                    foreach (XmlElement element in rootElement.ChildNodes)
                    {
                        foreach (XmlElement element2 in element.ChildNodes)
                        {
                            // string.Compare with ignoreCase set to false compares in the current
                            // culture and is case-sensitive, and a result of 0 means the names are
                            // equal. Only sections named "SettingsWorkingTimes" are read, so a
                            // section spelled "settingsworkingtimes" is skipped.
                            if (string.Compare(element.Name, "SettingsWorkingTimes", false) != 0)
                            {
                                continue;
                            }
                            // The Active entries use int.Parse with no empty-text check, unlike
                            // the time entries. int.Parse allows surrounding whitespace and a
                            // sign, so " 0 " gives 0. Empty or non-numeric text throws
                            // FormatException, and a value out of int range throws
                            // OverflowException. Both are caught, so processing stops there. For
                            // example, a MondayActive of "1" followed by an empty TuesdayActive
                            // leaves Monday set to 1, and Tuesday and every later entry untouched.
                            if (string.Compare(element2.Name, "MondayActive", false) == 0)
                            {
                                workingTimesSettingsBE.MondayActive = int.Parse(element2.InnerText);
                            }
                            if (string.Compare(element2.Name, "TuesdayActive", false) == 0)
                            {
                                workingTimesSettingsBE.TuesdayActive = int.Parse(element2.InnerText);
                            }
                            if (string.Compare(element2.Name, "WednesdayActive", false) == 0)
                            {
                                workingTimesSettingsBE.WednesdayActive = int.Parse(element2.InnerText);
                            }
                            if (string.Compare(element2.Name, "ThursdayActive", false) == 0)
                            {
                                workingTimesSettingsBE.ThursdayActive = int.Parse(element2.InnerText);
                            }
                            if (string.Compare(element2.Name, "FridayActive", false) == 0)
                            {
                                workingTimesSettingsBE.FridayActive = int.Parse(element2.InnerText);
                            }
                            if (string.Compare(element2.Name, "SaturdayActive", false) == 0)
                            {
                                workingTimesSettingsBE.SaturdayActive = int.Parse(element2.InnerText);
                            }
                            if (string.Compare(element2.Name, "SundayActive", false) == 0)
                            {
                                workingTimesSettingsBE.SundayActive = int.Parse(element2.InnerText);
                            }
                            // The time entries are skipped when their text is empty, so an empty
                            // element keeps the existing value instead of failing. DateTime.Parse
                            // reads the text in the current culture. A time-only string such as
                            // "08:30" yields the date of the moment of the call at 08:30.
                            // Whitespace-only text passes the length test but fails in Parse,
                            // which, like any other unparsable value, ends processing through the
                            // catch.
                            if ((string.Compare(element2.Name, "MondayFrom1", false) == 0) && (element2.InnerText.Length > 0))
                            {
                                workingTimesSettingsBE.MondayFrom1 = DateTime.Parse(element2.InnerText);
                            }
                            if ((string.Compare(element2.Name, "MondayFrom2", false) == 0) && (element2.InnerText.Length > 0))
                            {
                                workingTimesSettingsBE.MondayFrom2 = DateTime.Parse(element2.InnerText);
                            }
                            if ((string.Compare(element2.Name, "MondayFrom3", false) == 0) && (element2.InnerText.Length > 0))
                            {
                                workingTimesSettingsBE.MondayFrom3 = DateTime.Parse(element2.InnerText);
                            }
                            if ((string.Compare(element2.Name, "MondayTo1", false) == 0) && (element2.InnerText.Length > 0))
                            {
                                workingTimesSettingsBE.MondayTo1 = DateTime.Parse(element2.InnerText);
                            }
                            if ((string.Compare(element2.Name, "MondayTo2", false) == 0) && (element2.InnerText.Length > 0))
                            {
                                workingTimesSettingsBE.MondayTo2 = DateTime.Parse(element2.InnerText);
                            }
                            if ((string.Compare(element2.Name, "MondayTo3", false) == 0) && (element2.InnerText.Length > 0))
                            {
                                workingTimesSettingsBE.MondayTo3 = DateTime.Parse(element2.InnerText);
                            }
                            // Slots 1 to 3 pair a From entry with a To entry by name only. Nothing
                            // here checks that From comes before To or that both halves of a pair
                            // are present. With TuesdayFrom1 set to "08:00" and TuesdayTo1 empty,
                            // only TuesdayFrom1 changes, and TuesdayTo1 keeps whatever the caller
                            // passed in.
                            if ((string.Compare(element2.Name, "TuesdayFrom1", false) == 0) && (element2.InnerText.Length > 0))
                            {
                                workingTimesSettingsBE.TuesdayFrom1 = DateTime.Parse(element2.InnerText);
                            }
                            if ((string.Compare(element2.Name, "TuesdayFrom2", false) == 0) && (element2.InnerText.Length > 0))
                            {
                                workingTimesSettingsBE.TuesdayFrom2 = DateTime.Parse(element2.InnerText);
                            }
                            if ((string.Compare(element2.Name, "TuesdayFrom3", false) == 0) && (element2.InnerText.Length > 0))
                            {
                                workingTimesSettingsBE.TuesdayFrom3 = DateTime.Parse(element2.InnerText);
                            }
                            if ((string.Compare(element2.Name, "TuesdayTo1", false) == 0) && (element2.InnerText.Length > 0))
                            {
                                workingTimesSettingsBE.TuesdayTo1 = DateTime.Parse(element2.InnerText);
                            }
                            if ((string.Compare(element2.Name, "TuesdayTo2", false) == 0) && (element2.InnerText.Length > 0))
                            {
                                workingTimesSettingsBE.TuesdayTo2 = DateTime.Parse(element2.InnerText);
                            }
                            if ((string.Compare(element2.Name, "TuesdayTo3", false) == 0) && (element2.InnerText.Length > 0))
                            {
                                workingTimesSettingsBE.TuesdayTo3 = DateTime.Parse(element2.InnerText);
                            }
                            // The Wednesday entries follow the same rule. Each slot is set
                            // independently, so an entry can change the From or the To of a slot
                            // alone.
                            if ((string.Compare(element2.Name, "WednesdayFrom1", false) == 0) && (element2.InnerText.Length > 0))
                            {
                                workingTimesSettingsBE.WednesdayFrom1 = DateTime.Parse(element2.InnerText);
                            }
                            if ((string.Compare(element2.Name, "WednesdayFrom2", false) == 0) && (element2.InnerText.Length > 0))
                            {
                                workingTimesSettingsBE.WednesdayFrom2 = DateTime.Parse(element2.InnerText);
                            }
                            if ((string.Compare(element2.Name, "WednesdayFrom3", false) == 0) && (element2.InnerText.Length > 0))
                            {
                                workingTimesSettingsBE.WednesdayFrom3 = DateTime.Parse(element2.InnerText);
                            }
                            if ((string.Compare(element2.Name, "WednesdayTo1", false) == 0) && (element2.InnerText.Length > 0))
                            {
                                workingTimesSettingsBE.WednesdayTo1 = DateTime.Parse(element2.InnerText);
                            }
                            if ((string.Compare(element2.Name, "WednesdayTo2", false) == 0) && (element2.InnerText.Length > 0))
                            {
                                workingTimesSettingsBE.WednesdayTo2 = DateTime.Parse(element2.InnerText);
                            }
                            if ((string.Compare(element2.Name, "WednesdayTo3", false) == 0) && (element2.InnerText.Length > 0))
                            {
                                workingTimesSettingsBE.WednesdayTo3 = DateTime.Parse(element2.InnerText);
                            }
                            // The parsed value depends on the culture of the calling thread. A
                            // full date written in another culture's order can parse to a
                            // different day, or fail and stop processing.
                            if ((string.Compare(element2.Name, "ThursdayFrom1", false) == 0) && (element2.InnerText.Length > 0))
                            {
                                workingTimesSettingsBE.ThursdayFrom1 = DateTime.Parse(element2.InnerText);
                            }
                            if ((string.Compare(element2.Name, "ThursdayFrom2", false) == 0) && (element2.InnerText.Length > 0))
                            {
                                workingTimesSettingsBE.ThursdayFrom2 = DateTime.Parse(element2.InnerText);
                            }
                            if ((string.Compare(element2.Name, "ThursdayFrom3", false) == 0) && (element2.InnerText.Length > 0))
                            {
                                workingTimesSettingsBE.ThursdayFrom3 = DateTime.Parse(element2.InnerText);
                            }
                            if ((string.Compare(element2.Name, "ThursdayTo1", false) == 0) && (element2.InnerText.Length > 0))
                            {
                                workingTimesSettingsBE.ThursdayTo1 = DateTime.Parse(element2.InnerText);
                            }
                            if ((string.Compare(element2.Name, "ThursdayTo2", false) == 0) && (element2.InnerText.Length > 0))
                            {
                                workingTimesSettingsBE.ThursdayTo2 = DateTime.Parse(element2.InnerText);
                            }
                            if ((string.Compare(element2.Name, "ThursdayTo3", false) == 0) && (element2.InnerText.Length > 0))
                            {
                                workingTimesSettingsBE.ThursdayTo3 = DateTime.Parse(element2.InnerText);
                            }
                            // A failure here leaves Friday partly filled if some of its entries
                            // came earlier in the document, because assignment follows document
                            // order and not this list.
                            if ((string.Compare(element2.Name, "FridayFrom1", false) == 0) && (element2.InnerText.Length > 0))
                            {
                                workingTimesSettingsBE.FridayFrom1 = DateTime.Parse(element2.InnerText);
                            }
                            if ((string.Compare(element2.Name, "FridayFrom2", false) == 0) && (element2.InnerText.Length > 0))
                            {
                                workingTimesSettingsBE.FridayFrom2 = DateTime.Parse(element2.InnerText);
                            }
                            if ((string.Compare(element2.Name, "FridayFrom3", false) == 0) && (element2.InnerText.Length > 0))
                            {
                                workingTimesSettingsBE.FridayFrom3 = DateTime.Parse(element2.InnerText);
                            }
                            if ((string.Compare(element2.Name, "FridayTo1", false) == 0) && (element2.InnerText.Length > 0))
                            {
                                workingTimesSettingsBE.FridayTo1 = DateTime.Parse(element2.InnerText);
                            }
                            if ((string.Compare(element2.Name, "FridayTo2", false) == 0) && (element2.InnerText.Length > 0))
                            {
                                workingTimesSettingsBE.FridayTo2 = DateTime.Parse(element2.InnerText);
                            }
                            if ((string.Compare(element2.Name, "FridayTo3", false) == 0) && (element2.InnerText.Length > 0))
                            {
                                workingTimesSettingsBE.FridayTo3 = DateTime.Parse(element2.InnerText);
                            }
                            // The Saturday entries obey the same empty-skip and parse rules as the
                            // weekdays. The weekend gets no special handling.
                            if ((string.Compare(element2.Name, "SaturdayFrom1", false) == 0) && (element2.InnerText.Length > 0))
                            {
                                workingTimesSettingsBE.SaturdayFrom1 = DateTime.Parse(element2.InnerText);
                            }
                            if ((string.Compare(element2.Name, "SaturdayFrom2", false) == 0) && (element2.InnerText.Length > 0))
                            {
                                workingTimesSettingsBE.SaturdayFrom2 = DateTime.Parse(element2.InnerText);
                            }
                            if ((string.Compare(element2.Name, "SaturdayFrom3", false) == 0) && (element2.InnerText.Length > 0))
                            {
                                workingTimesSettingsBE.SaturdayFrom3 = DateTime.Parse(element2.InnerText);
                            }
                            if ((string.Compare(element2.Name, "SaturdayTo1", false) == 0) && (element2.InnerText.Length > 0))
                            {
                                workingTimesSettingsBE.SaturdayTo1 = DateTime.Parse(element2.InnerText);
                            }
                            if ((string.Compare(element2.Name, "SaturdayTo2", false) == 0) && (element2.InnerText.Length > 0))
                            {
                                workingTimesSettingsBE.SaturdayTo2 = DateTime.Parse(element2.InnerText);
                            }
                            if ((string.Compare(element2.Name, "SaturdayTo3", false) == 0) && (element2.InnerText.Length > 0))
                            {
                                workingTimesSettingsBE.SaturdayTo3 = DateTime.Parse(element2.InnerText);
                            }
                            // The Sunday entries close the list. Any other entry name in the
                            // section, including one in a different letter case, matches none of
                            // the comparisons and is ignored.
                            if ((string.Compare(element2.Name, "SundayFrom1", false) == 0) && (element2.InnerText.Length > 0))
                            {
                                workingTimesSettingsBE.SundayFrom1 = DateTime.Parse(element2.InnerText);
                            }
                            if ((string.Compare(element2.Name, "SundayFrom2", false) == 0) && (element2.InnerText.Length > 0))
                            {
                                workingTimesSettingsBE.SundayFrom2 = DateTime.Parse(element2.InnerText);
                            }
                            if ((string.Compare(element2.Name, "SundayFrom3", false) == 0) && (element2.InnerText.Length > 0))
                            {
                                workingTimesSettingsBE.SundayFrom3 = DateTime.Parse(element2.InnerText);
                            }
                            if ((string.Compare(element2.Name, "SundayTo1", false) == 0) && (element2.InnerText.Length > 0))
                            {
                                workingTimesSettingsBE.SundayTo1 = DateTime.Parse(element2.InnerText);
                            }
                            if ((string.Compare(element2.Name, "SundayTo2", false) == 0) && (element2.InnerText.Length > 0))
                            {
                                workingTimesSettingsBE.SundayTo2 = DateTime.Parse(element2.InnerText);
                            }
                            // This is the last of the checks. After it the loop moves to the next
                            // entry, and then to the next section, so a second
                            // SettingsWorkingTimes section overwrites values from the first.
                            if ((string.Compare(element2.Name, "SundayTo3", false) == 0) && (element2.InnerText.Length > 0))
                            {
                                workingTimesSettingsBE.SundayTo3 = DateTime.Parse(element2.InnerText);
                            }
                        }
                    }
                }
                // The normal path returns the same reference that was passed in, now carrying
                // every value the text supplied.
                return workingTimesSettingsBE;
            }
            catch
            {
                // This bare catch takes any exception type, including a NullReferenceException on
                // the first matching entry when the argument is null, and returns the argument as
                // filled so far. The caller cannot tell a partial result from a complete one
                // through the return value.
                return workingTimesSettingsBE;
            }
        }
    }
}
