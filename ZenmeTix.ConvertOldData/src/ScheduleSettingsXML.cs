/*
 * Copies view and print preferences from the XML text in a schedule's SETTINGS into the nested
 * objects under its SETTINGSBE, changing the given ScheduleBE in place. The single method parses
 * the whole string, walks each section element under the root and each element inside it, and uses
 * the pair of section name and element name to pick the target field. Text becomes a value through
 * int.Parse, bool.Parse, DateTime.Parse or the framework's Font type converter. The nested objects
 * are assigned into and never created, so they must exist before the call; the first exception of
 * any kind ends the walk silently and leaves a partly filled object.
 */
using System;
using System.Xml;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;

using ZenmeTix.BusinessEntities;


namespace ZenmeTix.ConvertOldData
{
    /// <summary>
    /// Reads the view and print preferences stored in the schedule's SETTINGS text into its
    /// SETTINGSBE object.
    /// </summary>
    public class ScheduleSettingsXML
    {

        #region Filling from Xml string

        /// <summary>
        /// The object is changed in place and returned even after a failure. Fields read before an
        /// error keep their new values, and later ones keep their defaults.
        /// </summary>
        public ScheduleBE FillSettings(ScheduleBE scheduleBE)
        {
            // Parsing, conversion and every assignment sit inside this one try. Its catch is
            // empty, so no error reaches the caller and nothing records which value failed. The
            // series reader in this namespace rethrows instead, so the two readers behave
            // differently on the same kind of bad input.
            try
            {
                // A null SETTINGS throws on Length and is swallowed by the empty catch, so the
                // object comes back untouched, the same as for an empty string.
                if (scheduleBE.SETTINGS.Length > 0)
                {
                    // One Font converter serves every font element. It parses strings like "Arial,
                    // 9pt" with the current culture, so a list separator or decimal mark from
                    // another culture can make it throw.
                    TypeConverter conv = TypeDescriptor.GetConverter(typeof(Font));

                    // A new document is built on each call and the class holds no fields, so
                    // nothing carries over from one schedule to the next.
                    XmlDocument xmlDoc = new XmlDocument();
                    // With the resolver cleared, a DOCTYPE that points at an external DTD or
                    // entity is not fetched, and only the text held in SETTINGS is read.
                    xmlDoc.XmlResolver = null;
                    xmlDoc.CreateXmlDeclaration("1.0", "utf-16", null);
                    // Text that is only whitespace passes the length test above but fails to parse
                    // here. Nothing has been written yet at this point, so the object comes back
                    // with every field exactly as before the call.
                    xmlDoc.InnerXml = scheduleBE.SETTINGS;

                    // The root element's own name is never checked. A root of any name is accepted
                    // as long as its children carry the expected section names.
                    XmlNode rootelement = xmlDoc.DocumentElement;

                    // A root with no children, such as a lone self-closing element, skips the
                    // walk, and the object is returned unchanged.
                    if (rootelement.HasChildNodes)
                    {
                        // Sections are handled in document order. A section that appears twice is
                        // processed twice, and the later copy overwrites the earlier one field by
                        // field. A comment or text node among the sections fails the XmlElement
                        // cast and ends the walk the same way a bad value does.
                        foreach (XmlElement xNode in rootelement.ChildNodes)
                        {
                            // Unlike the other readers, these values have no empty check. An empty
                            // element makes bool.Parse or int.Parse throw, and every setting after
                            // it is skipped.
                            foreach (XmlElement xDetails in xNode.ChildNodes)
                            {
                                #region ScheduleGlobal

                                // Each section block is tested for every child element. Only the
                                // block whose name matches writes anything; names in no section
                                // are ignored.
                                if (xNode.Name == "ScheduleGlobal")
                                {
                                    // int.Parse reads with the current culture and allows
                                    // surrounding whitespace and a leading sign. For example, " 2
                                    // " gives 2, while "2.0" throws and leaves every setting after
                                    // this one in the document unread.
                                    if (xDetails.Name == "LastView") scheduleBE.SETTINGSBE.ActiveScheduleGlobal.LastView = int.Parse(xDetails.InnerText);
                                    // The interval is stored exactly as parsed, with no check that
                                    // it is positive or from a known set.
                                    if (xDetails.Name == "LastTimeIntervall") scheduleBE.SETTINGSBE.ActiveScheduleGlobal.LastTimeIntervall = int.Parse(xDetails.InnerText);
                                    if (xDetails.Name == "LastScheduleItemType") scheduleBE.SETTINGSBE.ActiveScheduleGlobal.LastScheduleItemType = int.Parse(xDetails.InnerText);
                                    if (xDetails.Name == "LastScheduleItemStatus") scheduleBE.SETTINGSBE.ActiveScheduleGlobal.LastScheduleItemStatus = int.Parse(xDetails.InnerText);
                                    // bool.Parse accepts only "True" or "False", in any letter
                                    // case and with surrounding whitespace; "1" or "yes" throws.
                                    if (xDetails.Name == "UseHolidays") scheduleBE.SETTINGSBE.ActiveScheduleGlobal.UseHolidays = bool.Parse(xDetails.InnerText);
                                    // The color is kept as a plain integer and the text is not
                                    // read as a color name. "Red" throws here, while "-1" is
                                    // stored as -1.
                                    if (xDetails.Name == "WorkingTimeColor") scheduleBE.SETTINGSBE.ActiveScheduleGlobal.WorkingTimeColor = int.Parse(xDetails.InnerText);
                                    // The grouping value is stored as the raw integer, with no
                                    // check that it matches any grouping the views offer.
                                    if (xDetails.Name == "ScheduleGroupBy") scheduleBE.SETTINGSBE.ActiveScheduleGlobal.ScheduleGroupBy = int.Parse(xDetails.InnerText);
                                }

                                #endregion

                                #region ScheduleDay

                                // Element names are compared with ==, which is case-sensitive. An
                                // element named "currenttime" or "CURRENTTIME" matches nothing and
                                // is skipped without error.
                                if (xNode.Name == "ScheduleDay")
                                {
                                    // This switch belongs to the day settings object, while the
                                    // visible start and end times read in the same section go to
                                    // the global object.
                                    if (xDetails.Name == "CurrentTime") scheduleBE.SETTINGSBE.ActiveScheduleDay.CurrentTime = bool.Parse(xDetails.InnerText);
                                    // The day view's visible start and end times are written to
                                    // the global settings, not to the day settings.
                                    if (xDetails.Name == "StartVisibleTime") scheduleBE.SETTINGSBE.ActiveScheduleGlobal.StartVisibleTime = DateTime.Parse(xDetails.InnerText);
                                    if (xDetails.Name == "AreaEveryDay") scheduleBE.SETTINGSBE.ActiveScheduleDay.AreaEveryDay = bool.Parse(xDetails.InnerText);
                                    if (xDetails.Name == "DateTimeScrollBar") scheduleBE.SETTINGSBE.ActiveScheduleDay.DateTimeScrollBar = bool.Parse(xDetails.InnerText);
                                    // DateTime.Parse uses the current culture, and for a time-only
                                    // text such as "18:00" it fills in today's date. Nothing
                                    // checks that the end comes after the start, so an end earlier
                                    // than the start is stored as given.
                                    if (xDetails.Name == "EndVisibleTime") scheduleBE.SETTINGSBE.ActiveScheduleGlobal.EndVisibleTime = DateTime.Parse(xDetails.InnerText);
                                    if (xDetails.Name == "Minutes") scheduleBE.SETTINGSBE.ActiveScheduleDay.Minutes = bool.Parse(xDetails.InnerText);
                                    if (xDetails.Name == "Navigator") scheduleBE.SETTINGSBE.ActiveScheduleDay.Navigator = bool.Parse(xDetails.InnerText);
                                    if (xDetails.Name == "OnlyWorkingTime") scheduleBE.SETTINGSBE.ActiveScheduleDay.OnlyWorkingTime = bool.Parse(xDetails.InnerText);
                                    if (xDetails.Name == "Caption") scheduleBE.SETTINGSBE.ActiveScheduleDay.Caption = bool.Parse(xDetails.InnerText);
                                    // The row height takes any integer. "0" or a negative number
                                    // is stored unchanged, because nothing here rejects it.
                                    if (xDetails.Name == "RowHeight") scheduleBE.SETTINGSBE.ActiveScheduleDay.RowHeight = int.Parse(xDetails.InnerText);
                                    // Timeline is the last day setting read. Elements after it in
                                    // the same section are still tested against the remaining
                                    // section blocks, but none of them matches.
                                    if (xDetails.Name == "Timeline") scheduleBE.SETTINGSBE.ActiveScheduleDay.Timeline = bool.Parse(xDetails.InnerText);
                                }

                                #endregion

                                #region ScheduleWeek

                                // The week section reads just two switches. Any other element in
                                // it is ignored, including names that the day section accepts.
                                if (xNode.Name == "ScheduleWeek")
                                {
                                    if (xDetails.Name == "DateTimeScrollBar") scheduleBE.SETTINGSBE.ActiveScheduleWeek.DateTimeScrollBar = bool.Parse(xDetails.InnerText);
                                    if (xDetails.Name == "Navigator") scheduleBE.SETTINGSBE.ActiveScheduleWeek.Navigator = bool.Parse(xDetails.InnerText);
                                }

                                #endregion

                                #region ScheduleWorkingWeek

                                // The working-week section accepts every element name the day
                                // section accepts, plus WholeWeek. Each view-specific value goes
                                // into the working-week object, not the day object.
                                if (xNode.Name == "ScheduleWorkingWeek")
                                {
                                    if (xDetails.Name == "CurrentTime") scheduleBE.SETTINGSBE.ActiveScheduleWorkingWeek.CurrentTime = bool.Parse(xDetails.InnerText);
                                    // The working-week view writes the same global start and end
                                    // fields as the day view. Whichever section comes later in the
                                    // document sets the final value.
                                    if (xDetails.Name == "StartVisibleTime") scheduleBE.SETTINGSBE.ActiveScheduleGlobal.StartVisibleTime = DateTime.Parse(xDetails.InnerText);
                                    if (xDetails.Name == "AreaEveryDay") scheduleBE.SETTINGSBE.ActiveScheduleWorkingWeek.AreaEveryDay = bool.Parse(xDetails.InnerText);
                                    if (xDetails.Name == "DateTimeScrollBar") scheduleBE.SETTINGSBE.ActiveScheduleWorkingWeek.DateTimeScrollBar = bool.Parse(xDetails.InnerText);
                                    if (xDetails.Name == "EndVisibleTime") scheduleBE.SETTINGSBE.ActiveScheduleGlobal.EndVisibleTime = DateTime.Parse(xDetails.InnerText);
                                    // WholeWeek exists only in this section. A WholeWeek element
                                    // placed under ScheduleDay matches nothing and is ignored.
                                    if (xDetails.Name == "WholeWeek") scheduleBE.SETTINGSBE.ActiveScheduleWorkingWeek.WholeWeek = bool.Parse(xDetails.InnerText);
                                    if (xDetails.Name == "Minutes") scheduleBE.SETTINGSBE.ActiveScheduleWorkingWeek.Minutes = bool.Parse(xDetails.InnerText);
                                    if (xDetails.Name == "Navigator") scheduleBE.SETTINGSBE.ActiveScheduleWorkingWeek.Navigator = bool.Parse(xDetails.InnerText);
                                    if (xDetails.Name == "OnlyWorkingTime") scheduleBE.SETTINGSBE.ActiveScheduleWorkingWeek.OnlyWorkingTime = bool.Parse(xDetails.InnerText);
                                    if (xDetails.Name == "Caption") scheduleBE.SETTINGSBE.ActiveScheduleWorkingWeek.Caption = bool.Parse(xDetails.InnerText);
                                    // This row height is kept apart from the day view's, so the
                                    // two views can hold different values after the fill.
                                    if (xDetails.Name == "RowHeight") scheduleBE.SETTINGSBE.ActiveScheduleWorkingWeek.RowHeight = int.Parse(xDetails.InnerText);
                                    if (xDetails.Name == "Timeline") scheduleBE.SETTINGSBE.ActiveScheduleWorkingWeek.Timeline = bool.Parse(xDetails.InnerText);
                                }

                                #endregion

                                #region ScheduleMonth

                                // The month section reads one integer and four switches into the
                                // month settings object.
                                if (xNode.Name == "ScheduleMonth")
                                {
                                    // The week count is stored as parsed. A value of "0" or a
                                    // negative count is not rejected.
                                    if (xDetails.Name == "NumberWeeks") scheduleBE.SETTINGSBE.ActiveScheduleMonth.NumberWeeks = int.Parse(xDetails.InnerText);
                                    if (xDetails.Name == "DateTimeScrollBar") scheduleBE.SETTINGSBE.ActiveScheduleMonth.DateTimeScrollBar = bool.Parse(xDetails.InnerText);
                                    if (xDetails.Name == "ShortWeekend") scheduleBE.SETTINGSBE.ActiveScheduleMonth.ShortWeekend = bool.Parse(xDetails.InnerText);
                                    // Weekend and ShortWeekend are read separately and never
                                    // compared, so both can end up true.
                                    if (xDetails.Name == "Weekend") scheduleBE.SETTINGSBE.ActiveScheduleMonth.Weekend = bool.Parse(xDetails.InnerText);
                                    if (xDetails.Name == "Navigator") scheduleBE.SETTINGSBE.ActiveScheduleMonth.Navigator = bool.Parse(xDetails.InnerText);
                                    
                                }

                                #endregion

                                #region ScheduleTimeline

                                // The timeline section reads three switches. SelectBar is accepted
                                // only here.
                                if (xNode.Name == "ScheduleTimeline")
                                {
                                    if (xDetails.Name == "DateTimeScrollBar") scheduleBE.SETTINGSBE.ActiveScheduleTimeline.DateTimeScrollBar = bool.Parse(xDetails.InnerText);
                                    if (xDetails.Name == "Navigator") scheduleBE.SETTINGSBE.ActiveScheduleTimeline.Navigator = bool.Parse(xDetails.InnerText);
                                    // SelectBar is the last timeline value. Like every switch, it
                                    // needs the text True or False, or the rest of the document is
                                    // lost.
                                    if (xDetails.Name == "SelectBar") scheduleBE.SETTINGSBE.ActiveScheduleTimeline.SelectBar = bool.Parse(xDetails.InnerText);

                                }

                                #endregion

                                #region SchedulePrintGlobal

                                // The global print section reads only LastPrintView; any other
                                // element in it is ignored.
                                if (xNode.Name == "SchedulePrintGlobal" && xDetails.Name == "LastPrintView") 
                                    scheduleBE.SETTINGSBE.ActiveSchedulePrint.LastPrintView = int.Parse(xDetails.InnerText);

                                #endregion

                                #region SchedulePrintDay

                                // The six print layouts below all accept the same seven elements:
                                // two fonts, two switches and three integers. Each layout also
                                // accepts a few elements of its own that go onto the layout object
                                // directly.
                                if (xNode.Name == "SchedulePrintDay")
                                {
                                    // Each print layout holds its own PrintGlobal block. The same
                                    // element name goes to a different object depending on the
                                    // section it sits in.
                                    if (xDetails.Name == "HeadingsFont") scheduleBE.SETTINGSBE.ActiveSchedulePrint.SchedulePrintDay.PrintGlobal.HeadingsFont = (Font)conv.ConvertFromString(xDetails.InnerText);
                                    // The converter creates a new Font object for each font
                                    // element, and that object replaces whatever font the field
                                    // held before. Text the converter cannot read throws and stops
                                    // the fill.
                                    if (xDetails.Name == "AppointmentFont") scheduleBE.SETTINGSBE.ActiveSchedulePrint.SchedulePrintDay.PrintGlobal.AppointmentFont = (Font)conv.ConvertFromString(xDetails.InnerText);
                                    if (xDetails.Name == "PrintAllRessourcesOnOnePage") scheduleBE.SETTINGSBE.ActiveSchedulePrint.SchedulePrintDay.PrintGlobal.PrintAllRessourcesOnOnePage = bool.Parse(xDetails.InnerText);
                                    if (xDetails.Name == "UseActiveViewGroupType") scheduleBE.SETTINGSBE.ActiveSchedulePrint.SchedulePrintDay.PrintGlobal.UseActiveViewGroupType = bool.Parse(xDetails.InnerText);
                                    // Resources per page is stored unchecked, so "0" or a negative
                                    // number is kept as written.
                                    if (xDetails.Name == "RessourcesPerPage") scheduleBE.SETTINGSBE.ActiveSchedulePrint.SchedulePrintDay.PrintGlobal.RessourcesPerPage = int.Parse(xDetails.InnerText);
                                    if (xDetails.Name == "GroupType") scheduleBE.SETTINGSBE.ActiveSchedulePrint.SchedulePrintDay.PrintGlobal.GroupType = int.Parse(xDetails.InnerText);
                                    if (xDetails.Name == "RessourceType") scheduleBE.SETTINGSBE.ActiveSchedulePrint.SchedulePrintDay.PrintGlobal.RessourceType = int.Parse(xDetails.InnerText);
                                    // PrintAllAppointments belongs to the day print settings
                                    // themselves, not to their PrintGlobal block.
                                    if (xDetails.Name == "PrintAllAppointments") scheduleBE.SETTINGSBE.ActiveSchedulePrint.SchedulePrintDay.PrintAllAppointments = bool.Parse(xDetails.InnerText);
                                }

                                #endregion

                                #region SchedulePrintWeek

                                // Besides the shared seven, the week print section reads Layout,
                                // ArrangeDays and PrintWeekends into the week print object.
                                if (xNode.Name == "SchedulePrintWeek")
                                {
                                    if (xDetails.Name == "HeadingsFont") scheduleBE.SETTINGSBE.ActiveSchedulePrint.SchedulePrintWeek.PrintGlobal.HeadingsFont = (Font)conv.ConvertFromString(xDetails.InnerText);
                                    if (xDetails.Name == "AppointmentFont") scheduleBE.SETTINGSBE.ActiveSchedulePrint.SchedulePrintWeek.PrintGlobal.AppointmentFont = (Font)conv.ConvertFromString(xDetails.InnerText);
                                    if (xDetails.Name == "PrintAllRessourcesOnOnePage") scheduleBE.SETTINGSBE.ActiveSchedulePrint.SchedulePrintWeek.PrintGlobal.PrintAllRessourcesOnOnePage = bool.Parse(xDetails.InnerText);
                                    if (xDetails.Name == "UseActiveViewGroupType") scheduleBE.SETTINGSBE.ActiveSchedulePrint.SchedulePrintWeek.PrintGlobal.UseActiveViewGroupType = bool.Parse(xDetails.InnerText);
                                    if (xDetails.Name == "RessourcesPerPage") scheduleBE.SETTINGSBE.ActiveSchedulePrint.SchedulePrintWeek.PrintGlobal.RessourcesPerPage = int.Parse(xDetails.InnerText);
                                    if (xDetails.Name == "GroupType") scheduleBE.SETTINGSBE.ActiveSchedulePrint.SchedulePrintWeek.PrintGlobal.GroupType = int.Parse(xDetails.InnerText);
                                    if (xDetails.Name == "RessourceType") scheduleBE.SETTINGSBE.ActiveSchedulePrint.SchedulePrintWeek.PrintGlobal.RessourceType = int.Parse(xDetails.InnerText);
                                    // Layout and ArrangeDays are stored as plain integers with no
                                    // range check here.
                                    if (xDetails.Name == "Layout") scheduleBE.SETTINGSBE.ActiveSchedulePrint.SchedulePrintWeek.Layout = int.Parse(xDetails.InnerText);
                                    if (xDetails.Name == "ArrangeDays") scheduleBE.SETTINGSBE.ActiveSchedulePrint.SchedulePrintWeek.ArrangeDays = int.Parse(xDetails.InnerText);
                                    // This PrintWeekends is the week layout's own value. The month
                                    // layout keeps a separate one, so setting one never changes
                                    // the other.
                                    if (xDetails.Name == "PrintWeekends") scheduleBE.SETTINGSBE.ActiveSchedulePrint.SchedulePrintWeek.PrintWeekends = bool.Parse(xDetails.InnerText);
                                }

                                #endregion

                                #region SchedulePrintMonth

                                // Besides the shared seven, the month print section reads Layout,
                                // PrintWeekends, OneMonthPerPage and CompressWeekends.
                                if (xNode.Name == "SchedulePrintMonth")
                                {
                                    if (xDetails.Name == "HeadingsFont") scheduleBE.SETTINGSBE.ActiveSchedulePrint.SchedulePrintMonth.PrintGlobal.HeadingsFont = (Font)conv.ConvertFromString(xDetails.InnerText);
                                    if (xDetails.Name == "AppointmentFont") scheduleBE.SETTINGSBE.ActiveSchedulePrint.SchedulePrintMonth.PrintGlobal.AppointmentFont = (Font)conv.ConvertFromString(xDetails.InnerText);
                                    if (xDetails.Name == "PrintAllRessourcesOnOnePage") scheduleBE.SETTINGSBE.ActiveSchedulePrint.SchedulePrintMonth.PrintGlobal.PrintAllRessourcesOnOnePage = bool.Parse(xDetails.InnerText);
                                    if (xDetails.Name == "UseActiveViewGroupType") scheduleBE.SETTINGSBE.ActiveSchedulePrint.SchedulePrintMonth.PrintGlobal.UseActiveViewGroupType = bool.Parse(xDetails.InnerText);
                                    if (xDetails.Name == "RessourcesPerPage") scheduleBE.SETTINGSBE.ActiveSchedulePrint.SchedulePrintMonth.PrintGlobal.RessourcesPerPage = int.Parse(xDetails.InnerText);
                                    if (xDetails.Name == "GroupType") scheduleBE.SETTINGSBE.ActiveSchedulePrint.SchedulePrintMonth.PrintGlobal.GroupType = int.Parse(xDetails.InnerText);
                                    if (xDetails.Name == "RessourceType") scheduleBE.SETTINGSBE.ActiveSchedulePrint.SchedulePrintMonth.PrintGlobal.RessourceType = int.Parse(xDetails.InnerText);
                                    // The month layout number lives on the month print object,
                                    // apart from the week layout's Layout, so the two sections
                                    // cannot overwrite each other's value.
                                    if (xDetails.Name == "Layout") scheduleBE.SETTINGSBE.ActiveSchedulePrint.SchedulePrintMonth.Layout = int.Parse(xDetails.InnerText);
                                    if (xDetails.Name == "PrintWeekends") scheduleBE.SETTINGSBE.ActiveSchedulePrint.SchedulePrintMonth.PrintWeekends = bool.Parse(xDetails.InnerText);
                                    if (xDetails.Name == "OneMonthPerPage") scheduleBE.SETTINGSBE.ActiveSchedulePrint.SchedulePrintMonth.OneMonthPerPage = bool.Parse(xDetails.InnerText);
                                    // CompressWeekends is read without regard to PrintWeekends,
                                    // and both are stored as written, even in a combination where
                                    // they seem to conflict.
                                    if (xDetails.Name == "CompressWeekends") scheduleBE.SETTINGSBE.ActiveSchedulePrint.SchedulePrintMonth.CompressWeekends = bool.Parse(xDetails.InnerText);
                                }

                                #endregion

                                #region SchedulePrintTriple

                                // Besides the shared seven, the triple print section reads three
                                // section integers into the triple print object.
                                if (xNode.Name == "SchedulePrintTriple")
                                {
                                   // The triple layout's three section values are taken as
                                   // integers and not checked against one another.
                                   if (xDetails.Name == "HeadingsFont") scheduleBE.SETTINGSBE.ActiveSchedulePrint.SchedulePrintTriple.PrintGlobal.HeadingsFont = (Font)conv.ConvertFromString(xDetails.InnerText);
                                   if (xDetails.Name == "AppointmentFont") scheduleBE.SETTINGSBE.ActiveSchedulePrint.SchedulePrintTriple.PrintGlobal.AppointmentFont = (Font)conv.ConvertFromString(xDetails.InnerText);
                                   if (xDetails.Name == "PrintAllRessourcesOnOnePage") scheduleBE.SETTINGSBE.ActiveSchedulePrint.SchedulePrintTriple.PrintGlobal.PrintAllRessourcesOnOnePage = bool.Parse(xDetails.InnerText);
                                   if (xDetails.Name == "UseActiveViewGroupType") scheduleBE.SETTINGSBE.ActiveSchedulePrint.SchedulePrintTriple.PrintGlobal.UseActiveViewGroupType = bool.Parse(xDetails.InnerText);
                                   if (xDetails.Name == "RessourcesPerPage") scheduleBE.SETTINGSBE.ActiveSchedulePrint.SchedulePrintTriple.PrintGlobal.RessourcesPerPage = int.Parse(xDetails.InnerText);
                                   if (xDetails.Name == "GroupType") scheduleBE.SETTINGSBE.ActiveSchedulePrint.SchedulePrintTriple.PrintGlobal.GroupType = int.Parse(xDetails.InnerText);
                                   if (xDetails.Name == "RessourceType") scheduleBE.SETTINGSBE.ActiveSchedulePrint.SchedulePrintTriple.PrintGlobal.RessourceType = int.Parse(xDetails.InnerText);
                                   if (xDetails.Name == "LeftSection") scheduleBE.SETTINGSBE.ActiveSchedulePrint.SchedulePrintTriple.LeftSection = int.Parse(xDetails.InnerText);
                                   if (xDetails.Name == "MiddleSection") scheduleBE.SETTINGSBE.ActiveSchedulePrint.SchedulePrintTriple.MiddleSection = int.Parse(xDetails.InnerText);
                                   // RightSection is the last triple value. If it throws, the
                                   // values already read from this section stay set.
                                   if (xDetails.Name == "RightSection") scheduleBE.SETTINGSBE.ActiveSchedulePrint.SchedulePrintTriple.RightSection = int.Parse(xDetails.InnerText); 
                                }

                                #endregion

                                #region SchedulePrintCalendar

                                // Besides the shared seven, the calendar print section reads one
                                // switch and one period number into the calendar print object.
                                if (xNode.Name == "SchedulePrintCalendar")
                                {
                                    if (xDetails.Name == "HeadingsFont") scheduleBE.SETTINGSBE.ActiveSchedulePrint.SchedulePrintCalendar.PrintGlobal.HeadingsFont = (Font)conv.ConvertFromString(xDetails.InnerText);
                                    if (xDetails.Name == "AppointmentFont") scheduleBE.SETTINGSBE.ActiveSchedulePrint.SchedulePrintCalendar.PrintGlobal.AppointmentFont = (Font)conv.ConvertFromString(xDetails.InnerText);
                                    if (xDetails.Name == "PrintAllRessourcesOnOnePage") scheduleBE.SETTINGSBE.ActiveSchedulePrint.SchedulePrintCalendar.PrintGlobal.PrintAllRessourcesOnOnePage = bool.Parse(xDetails.InnerText);
                                    if (xDetails.Name == "UseActiveViewGroupType") scheduleBE.SETTINGSBE.ActiveSchedulePrint.SchedulePrintCalendar.PrintGlobal.UseActiveViewGroupType = bool.Parse(xDetails.InnerText);
                                    if (xDetails.Name == "RessourcesPerPage") scheduleBE.SETTINGSBE.ActiveSchedulePrint.SchedulePrintCalendar.PrintGlobal.RessourcesPerPage = int.Parse(xDetails.InnerText);
                                    if (xDetails.Name == "GroupType") scheduleBE.SETTINGSBE.ActiveSchedulePrint.SchedulePrintCalendar.PrintGlobal.GroupType = int.Parse(xDetails.InnerText);
                                    if (xDetails.Name == "RessourceType") scheduleBE.SETTINGSBE.ActiveSchedulePrint.SchedulePrintCalendar.PrintGlobal.RessourceType = int.Parse(xDetails.InnerText);
                                    // StartNewPagePeriod is read on its own, whatever
                                    // UseNewPagePeriod says.
                                    if (xDetails.Name == "UseNewPagePeriod") scheduleBE.SETTINGSBE.ActiveSchedulePrint.SchedulePrintCalendar.UseNewPagePeriod = bool.Parse(xDetails.InnerText);
                                    // The period number is stored as parsed, with no range check.
                                    // For example, "-1" is kept as -1.
                                    if (xDetails.Name == "StartNewPagePeriod") scheduleBE.SETTINGSBE.ActiveSchedulePrint.SchedulePrintCalendar.StartNewPagePeriod = int.Parse(xDetails.InnerText);
                                }

                                #endregion

                                #region SchedulePrintMemo

                                // Besides the shared seven, the memo print section reads a single
                                // page-break switch.
                                if (xNode.Name == "SchedulePrintMemo")
                                {
                                    if (xDetails.Name == "HeadingsFont") scheduleBE.SETTINGSBE.ActiveSchedulePrint.SchedulePrintMemo.PrintGlobal.HeadingsFont = (Font)conv.ConvertFromString(xDetails.InnerText);
                                    if (xDetails.Name == "AppointmentFont") scheduleBE.SETTINGSBE.ActiveSchedulePrint.SchedulePrintMemo.PrintGlobal.AppointmentFont = (Font)conv.ConvertFromString(xDetails.InnerText);
                                    if (xDetails.Name == "PrintAllRessourcesOnOnePage") scheduleBE.SETTINGSBE.ActiveSchedulePrint.SchedulePrintMemo.PrintGlobal.PrintAllRessourcesOnOnePage = bool.Parse(xDetails.InnerText);
                                    if (xDetails.Name == "UseActiveViewGroupType") scheduleBE.SETTINGSBE.ActiveSchedulePrint.SchedulePrintMemo.PrintGlobal.UseActiveViewGroupType = bool.Parse(xDetails.InnerText);
                                    if (xDetails.Name == "RessourcesPerPage") scheduleBE.SETTINGSBE.ActiveSchedulePrint.SchedulePrintMemo.PrintGlobal.RessourcesPerPage = int.Parse(xDetails.InnerText);
                                    if (xDetails.Name == "GroupType") scheduleBE.SETTINGSBE.ActiveSchedulePrint.SchedulePrintMemo.PrintGlobal.GroupType = int.Parse(xDetails.InnerText);
                                    if (xDetails.Name == "RessourceType") scheduleBE.SETTINGSBE.ActiveSchedulePrint.SchedulePrintMemo.PrintGlobal.RessourceType = int.Parse(xDetails.InnerText);
                                    // This is the last match in the walk. A section name that none
                                    // of the blocks above recognises has its children tested and
                                    // ignored, so no field changes.
                                    if (xDetails.Name == "BreakPageAfterEachItem") scheduleBE.SETTINGSBE.ActiveSchedulePrint.SchedulePrintMemo.BreakPageAfterEachItem = bool.Parse(xDetails.InnerText);
                                }

                                #endregion

                            }
                        }
                    }
                }
            }
            catch
            {
            }

            // The same object is returned whether parsing finished, stopped early or never ran.
            return scheduleBE;
        }

        #endregion

    }
}
