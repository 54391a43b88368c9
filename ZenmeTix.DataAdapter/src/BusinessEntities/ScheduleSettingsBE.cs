/*
 * Holds the saved view and print options of a scheduler as a tree of nested settings classes, with
 * defaults taken from field initialisers so a new object already carries a full set of values. The
 * outer constructor builds one instance of each view group at once. The print group creates its
 * per-view print options only on first read, and each of those creates its own fonts and resource
 * options the same way. No setter validates or links values, so numbers that match by default,
 * such as the fetch window and the last date range, stay independent once changed.
 */
using System;
using System.Drawing;

namespace ZenmeTix.BusinessEntities
{
    public class ScheduleSettingsBE
    {
        #region Class ScheduleSettingsBE
        /// <summary>
        /// Fills every view group at construction, so reading a nested value right after
        /// construction does not hit a null. The public setters below still allow a group to be
        /// swapped out or cleared.
        /// </summary>
        public ScheduleSettingsBE()
        {
            ActiveScheduleGlobal = new ScheduleGlobal();
            ActiveScheduleDay = new ScheduleDay();
            ActiveScheduleWeek = new ScheduleWeek();
            ActiveScheduleWorkingWeek = new ScheduleWorkingWeek();
            ActiveScheduleMonth = new ScheduleMonth();
            ActiveScheduleTimeline = new ScheduleTimeline();
            ActiveSchedulePrint = new SchedulePrint();
        }
        #endregion

        #region Properties
        public ScheduleGlobal ActiveScheduleGlobal { get; set; }
        public ScheduleDay ActiveScheduleDay { get; set; }
        public ScheduleWeek ActiveScheduleWeek { get; set; }
        public ScheduleWorkingWeek ActiveScheduleWorkingWeek { get; set; }
        public ScheduleMonth ActiveScheduleMonth { get; set; }
        public ScheduleTimeline ActiveScheduleTimeline { get; set; }
        public SchedulePrint ActiveSchedulePrint { get; set; }
        #endregion

        #region Class ScheduleGlobal
        /// <summary>
        /// Options that apply across all views: remembered last selections, holiday and
        /// working-time display, edit permissions, the loading window and the visible hours.
        /// </summary>
        public class ScheduleGlobal
        {
            #region Field
            /// <summary>
            /// LastView, LastTimeIntervall, item type and item status are plain ints whose meaning
            /// belongs to the code that reads them. No range or enum check is made, so any int is
            /// accepted.
            /// </summary>
            private int _lastView = 1;
            private int _lastTimeIntervall = 2;
            private int _lastScheduleItemType = 0;
            private int _lastScheduleItemStatus = 0;
            private bool _useHolidays = true;
            /// <summary>
            /// Colours are kept as plain ints rather than as Color values, so a reader has to
            /// convert them before use. Each colour has its own bool field beside it, but this
            /// class never reads those flags itself.
            /// </summary>
            private int _holidayColor = 15498983;
            private bool _useHolidayColor = true;
            private bool _allowEditScheduleItemOnHoliday = true;
            private int _workingTimeColor = 12189930;
            private bool _useWorkingTimeColor = true;
            private bool _allowEditScheduleItemOnItemConflict = true;
            /// <summary>
            /// Both fetch values default to 90, the same offset used for LastStartDate and
            /// LastEndDate below, but neither is derived from the other. Changing
            /// ScheduleFetchDaysFrom leaves LastStartDate as it was.
            /// </summary>
            private int _scheduleFetchDaysFrom = 90;
            private int _scheduleFetchDaysTo = 90;
            /// <summary>
            /// Evaluated once, when each ScheduleGlobal is constructed, not each time the property
            /// is read. An instance created on some day gets a start 90 days earlier and an end 90
            /// days later, a 180-day span, and both stay fixed however long the object lives.
            /// </summary>
            private DateTime _lastStartDate = DateTime.Today.AddDays(-90);
            private DateTime _lastEndDate = DateTime.Today.AddDays(90);
            private int _scheduleGroupBy = 0;
            /// <summary>
            /// NumberRessources defaults to 10 and has no lower or upper bound here, so zero or a
            /// negative value is stored unchanged.
            /// </summary>
            private int _numberRessources = 10;
            /// <summary>
            /// Both visible-time defaults share the same fixed date part and differ only in the
            /// hour, giving a 16-hour span from 6:00 to 22:00. Nothing checks that the end stays
            /// after the start.
            /// </summary>
            private DateTime _startVisibleTime = new DateTime(1900, 1, 1, 6, 0, 0);
            private DateTime _endVisibleTime = new DateTime(1900, 1, 1, 22, 0, 0);
            #endregion

            #region Propertie
            public int LastView { get { return _lastView; } set { _lastView = value; } }
            public int LastTimeIntervall { get { return _lastTimeIntervall; } set { _lastTimeIntervall = value; } }
            public int LastScheduleItemType { get { return _lastScheduleItemType; } set { _lastScheduleItemType = value; } }
            public int LastScheduleItemStatus { get { return _lastScheduleItemStatus; } set { _lastScheduleItemStatus = value; } }
            public bool UseHolidays { get { return _useHolidays; } set { _useHolidays = value; } }
            public int HolidayColor { get { return _holidayColor; } set { _holidayColor = value; } }
            public bool UseHolidayColor { get { return _useHolidayColor; } set { _useHolidayColor = value; } }
            public bool AllowEditScheduleItemOnHoliday { get { return _allowEditScheduleItemOnHoliday; } set { _allowEditScheduleItemOnHoliday = value; } }
            public int WorkingTimeColor { get { return _workingTimeColor; } set { _workingTimeColor = value; } }
            public bool UseWorkingTimeColor { get { return _useWorkingTimeColor; } set { _useWorkingTimeColor = value; } }
            public bool AllowEditScheduleItemOnItemConflict { get { return _allowEditScheduleItemOnItemConflict; } set { _allowEditScheduleItemOnItemConflict = value; } }
            public DateTime LastStartDate { get { return _lastStartDate; } set { _lastStartDate = value; } }
            public DateTime LastEndDate { get { return _lastEndDate; } set { _lastEndDate = value; } }
            public int ScheduleFetchDaysFrom { get { return _scheduleFetchDaysFrom; } set { _scheduleFetchDaysFrom = value; } }
            public int ScheduleFetchDaysTo { get { return _scheduleFetchDaysTo; } set { _scheduleFetchDaysTo = value; } }
            public int ScheduleGroupBy { get { return _scheduleGroupBy; } set { _scheduleGroupBy = value; } }
            public int NumberRessources { get { return _numberRessources; } set { _numberRessources = value; } }
            public DateTime StartVisibleTime { get { return _startVisibleTime; } set { _startVisibleTime = value; } }
            public DateTime EndVisibleTime { get { return _endVisibleTime; } set { _endVisibleTime = value; } }
            #endregion
        }
        #endregion

        #region Class ScheduleDay
        /// <summary>
        /// Options for the single-day view. The same nine fields appear again in
        /// ScheduleWorkingWeek, but the classes are separate, so changing one leaves the other
        /// untouched.
        /// </summary>
        public class ScheduleDay
        {
            #region Field
            private bool _onlyWorkingTime = false;
            private bool _dateTimeScrollBar = true;
            private bool _timeline = true;
            private bool _currentTime = true;
            private bool _areaEveryDay = true;
            private bool _minutes = true;
            private bool _navigator = true;
            private bool _caption = true;
            /// <summary>
            /// RowHeight starts at 12 and is an unchecked int, so zero or negative heights are kept
            /// as given.
            /// </summary>
            private int _rowHeight = 12;
            #endregion

            #region Property
            public bool OnlyWorkingTime { get { return _onlyWorkingTime; } set { _onlyWorkingTime = value; } }
            public bool DateTimeScrollBar { get { return _dateTimeScrollBar; } set { _dateTimeScrollBar = value; } }
            public bool Timeline { get { return _timeline; } set { _timeline = value; } }
            public bool CurrentTime { get { return _currentTime; } set { _currentTime = value; } }
            public bool AreaEveryDay { get { return _areaEveryDay; } set { _areaEveryDay = value; } }
            public bool Minutes { get { return _minutes; } set { _minutes = value; } }
            public bool Navigator { get { return _navigator; } set { _navigator = value; } }
            public bool Caption { get { return _caption; } set { _caption = value; } }
            public int RowHeight { get { return _rowHeight; } set { _rowHeight = value; } }
            #endregion
        }
        #endregion

        #region Class ScheduleWeek
        /// <summary>
        /// Week view keeps only two switches, the scroll bar and the navigator, both on by default.
        /// </summary>
        public class ScheduleWeek
        {
            #region Field
            private bool _dateTimeScrollBar = true;
            private bool _navigator = true;
            #endregion

            #region Property
            public bool DateTimeScrollBar { get { return _dateTimeScrollBar; } set { _dateTimeScrollBar = value; } }
            public bool Navigator { get { return _navigator; } set { _navigator = value; } }
            #endregion
        }
        #endregion

        #region Class ScheduleWorkingWeek
        /// <summary>
        /// Working-week options: the nine day-view fields with the same defaults, plus WholeWeek
        /// and one flag per weekday, seventeen fields in all.
        /// </summary>
        public class ScheduleWorkingWeek
        {
            #region Field
            private bool _onlyWorkingTime = false;
            private bool _dateTimeScrollBar = true;
            private bool _timeline = true;
            private bool _currentTime = true;
            private bool _areaEveryDay = true;
            private bool _minutes = true;
            private bool _navigator = true;
            private bool _caption = true;
            private bool _wholeWeek = true;
            private int _rowHeight = 12;
            /// <summary>
            /// The default weekday flags select Monday through Friday, five days, and leave
            /// Saturday and Sunday off. The seven flags are independent, so any combination can be
            /// stored, including none at all.
            /// </summary>
            private bool _isMonday = true;
            private bool _isTuesday = true;
            private bool _isWednesday = true;
            private bool _isThursday = true;
            private bool _isFriday = true;
            private bool _isSaturday = false;
            private bool _isSunday = false;
            #endregion

            #region Property
            public bool OnlyWorkingTime { get { return _onlyWorkingTime; } set { _onlyWorkingTime = value; } }
            public bool DateTimeScrollBar { get { return _dateTimeScrollBar; } set { _dateTimeScrollBar = value; } }
            public bool Timeline { get { return _timeline; } set { _timeline = value; } }
            public bool CurrentTime { get { return _currentTime; } set { _currentTime = value; } }
            public bool AreaEveryDay { get { return _areaEveryDay; } set { _areaEveryDay = value; } }
            public bool Minutes { get { return _minutes; } set { _minutes = value; } }
            public bool Navigator { get { return _navigator; } set { _navigator = value; } }
            public bool Caption { get { return _caption; } set { _caption = value; } }
            public bool WholeWeek { get { return _wholeWeek; } set { _wholeWeek = value; } }
            public int RowHeight { get { return _rowHeight; } set { _rowHeight = value; } }
            public bool IsMonday { get { return _isMonday; } set { _isMonday = value; } }
            public bool IsTuesday { get { return _isTuesday; } set { _isTuesday = value; } }
            public bool IsWednesday { get { return _isWednesday; } set { _isWednesday = value; } }
            public bool IsThursday { get { return _isThursday; } set { _isThursday = value; } }
            public bool IsFriday { get { return _isFriday; } set { _isFriday = value; } }
            public bool IsSaturday { get { return _isSaturday; } set { _isSaturday = value; } }
            public bool IsSunday { get { return _isSunday; } set { _isSunday = value; } }
            #endregion
        }
        #endregion

        #region Class ScheduleMonth
        /// <summary>
        /// Month view options: scroll bar, navigator, two weekend switches and the number of weeks
        /// shown.
        /// </summary>
        public class ScheduleMonth
        {
            #region Field
            private bool _dateTimeScrollBar = true;
            /// <summary>
            /// ShortWeekend starts false while Weekend starts true. The class enforces no relation
            /// between the two, so both can be set true or false together.
            /// </summary>
            private bool _shortWeekend = false;
            private bool _weekend = true;
            private bool _navigator = true;
            /// <summary>
            /// NumberWeeks starts at 4 and is not bounded here.
            /// </summary>
            private int _numberWeeks = 4;
            #endregion

            #region Property
            public bool ShortWeekend { get { return _shortWeekend; } set { _shortWeekend = value; } }
            public bool DateTimeScrollBar { get { return _dateTimeScrollBar; } set { _dateTimeScrollBar = value; } }
            public bool Weekend { get { return _weekend; } set { _weekend = value; } }
            public bool Navigator { get { return _navigator; } set { _navigator = value; } }
            public int NumberWeeks { get { return _numberWeeks; } set { _numberWeeks = value; } }
            #endregion
        }
        #endregion

        #region Class ScheduleTimeline
        /// <summary>
        /// Timeline view options: three switches, all on by default.
        /// </summary>
        public class ScheduleTimeline
        {
            #region Field
            private bool _dateTimeScrollBar = true;
            private bool _navigator = true;
            private bool _selectBar = true;
            #endregion

            #region Property
            public bool DateTimeScrollBar { get { return _dateTimeScrollBar; } set { _dateTimeScrollBar = value; } }
            public bool Navigator { get { return _navigator; } set { _navigator = value; } }
            public bool SelectBar { get { return _selectBar; } set { _selectBar = value; } }
            #endregion
        }
        #endregion

        #region Class SchedulePrint
        /// <summary>
        /// Print options: one settings object for each printable view, plus LastPrintView, an int
        /// whose values are not mapped to those views anywhere in this class.
        /// </summary>
        public class SchedulePrint
        {
            #region Field
            /// <summary>
            /// These fields start null. Each property below creates its object the first time it is
            /// read, so unused print views never allocate their settings or fonts.
            /// </summary>
            private SchedulePrintDay _schedulePrintDay;
            private SchedulePrintWeek _schedulePrintWeek;
            private SchedulePrintMonth _schedulePrintMonth;
            private SchedulePrintTriple _schedulePrintTriple;
            private SchedulePrintCalendar _schedulePrintCalendar;
            private SchedulePrintMemo _schedulePrintMemo;
            private int _lastPrintView = 0;
            #endregion

            #region Property
            public int LastPrintView { get { return _lastPrintView; } set { _lastPrintView = value; } }
            /// <summary>
            /// The getter builds a default SchedulePrintDay the first time it is read, so a reader
            /// never receives null. Assigning null through the setter only resets it: the next read
            /// creates a fresh default, and all earlier day print choices are gone.
            /// </summary>
            public SchedulePrintDay SchedulePrintDay
            {
                get
                {
                    if (_schedulePrintDay == null)
                    {
                        _schedulePrintDay = new SchedulePrintDay();
                    }
                    return _schedulePrintDay;
                }
                set { _schedulePrintDay = value; }
            }
            /// <summary>
            /// Same lazy pattern as SchedulePrintDay: a null field is replaced with a new default
            /// on read, so this getter never returns null.
            /// </summary>
            public SchedulePrintWeek SchedulePrintWeek
            {
                get
                {
                    if (_schedulePrintWeek == null)
                    {
                        _schedulePrintWeek = new SchedulePrintWeek();
                    }
                    return _schedulePrintWeek;
                }
                set { _schedulePrintWeek = value; }
            }
            /// <summary>
            /// Lazily created like the other print views. A null assigned here becomes a fresh
            /// default with Layout 0 on the next read.
            /// </summary>
            public SchedulePrintMonth SchedulePrintMonth
            {
                get
                {
                    if (_schedulePrintMonth == null)
                    {
                        _schedulePrintMonth = new SchedulePrintMonth();
                    }
                    return _schedulePrintMonth;
                }
                set { _schedulePrintMonth = value; }
            }
            /// <summary>
            /// Lazily created. The replacement default restores the section values 0, 1 and 2.
            /// </summary>
            public SchedulePrintTriple SchedulePrintTriple
            {
                get
                {
                    if (_schedulePrintTriple == null)
                    {
                        _schedulePrintTriple = new SchedulePrintTriple();
                    }
                    return _schedulePrintTriple;
                }
                set { _schedulePrintTriple = value; }
            }
            /// <summary>
            /// Lazily created. A reset through null turns UseNewPagePeriod back to false.
            /// </summary>
            public SchedulePrintCalendar SchedulePrintCalendar
            {
                get
                {
                    if (_schedulePrintCalendar == null)
                    {
                        _schedulePrintCalendar = new SchedulePrintCalendar();
                    }
                    return _schedulePrintCalendar;
                }
                set { _schedulePrintCalendar = value; }
            }
            /// <summary>
            /// Lazily created. A reset through null turns BreakPageAfterEachItem back to false.
            /// </summary>
            public SchedulePrintMemo SchedulePrintMemo
            {
                get
                {
                    if (_schedulePrintMemo == null)
                    {
                        _schedulePrintMemo = new SchedulePrintMemo();
                    }
                    return _schedulePrintMemo;
                }
                set { _schedulePrintMemo = value; }
            }
            #endregion
        }
        #endregion

        #region Class SchedulePrintDay
        /// <summary>
        /// Day print options. Like every print view class here, it owns a separate
        /// SchedulePrintGlobal.
        /// </summary>
        public class SchedulePrintDay
        {
            #region Field
            private SchedulePrintGlobal _printGlobal;
            private bool _printAllAppointments = false;
            #endregion

            #region Property
            /// <summary>
            /// Created on first read, so this getter never returns null. Because each print view
            /// builds its own instance, fonts and resource options set for day printing do not
            /// carry over to week or month printing unless the same instance is assigned through
            /// the setters.
            /// </summary>
            public SchedulePrintGlobal PrintGlobal
            {
                get
                {
                    if (_printGlobal == null)
                    {
                        _printGlobal = new SchedulePrintGlobal();
                    }
                    return _printGlobal;
                }
                set { _printGlobal = value; }
            }
            public bool PrintAllAppointments { get { return _printAllAppointments; } set { _printAllAppointments = value; } }
            #endregion
        }
        #endregion

        #region Class SchedulePrintWeek
        /// <summary>
        /// Week print options. Layout and ArrangeDays are ints whose values are interpreted by the
        /// caller, and PrintWeekends starts true.
        /// </summary>
        public class SchedulePrintWeek
        {
            #region Field
            private SchedulePrintGlobal _printGlobal;
            private int _layout = 0;
            private int _arrangeDays = 0;
            private bool _printWeekends = true;
            #endregion

            #region Property
            /// <summary>
            /// Lazily created like the day print's PrintGlobal, so a new week print gets its own
            /// fonts.
            /// </summary>
            public SchedulePrintGlobal PrintGlobal
            {
                get
                {
                    if (_printGlobal == null)
                    {
                        _printGlobal = new SchedulePrintGlobal();
                    }
                    return _printGlobal;
                }
                set { _printGlobal = value; }
            }
            public int Layout { get { return _layout; } set { _layout = value; } }
            public int ArrangeDays { get { return _arrangeDays; } set { _arrangeDays = value; } }
            public bool PrintWeekends { get { return _printWeekends; } set { _printWeekends = value; } }
            #endregion
        }
        #endregion

        #region Class SchedulePrintMonth
        /// <summary>
        /// Month print options. Three switches default to true and Layout to 0. The class does not
        /// check how PrintWeekends and CompressWeekends combine.
        /// </summary>
        public class SchedulePrintMonth
        {
            #region Field
            private SchedulePrintGlobal _printGlobal;
            private int _layout = 0;
            private bool _printWeekends = true;
            private bool _oneMonthPerPage = true;
            private bool _compressWeekends = true;
            #endregion

            #region Property
            public SchedulePrintGlobal PrintGlobal
            {
                get
                {
                    if (_printGlobal == null)
                    {
                        _printGlobal = new SchedulePrintGlobal();
                    }
                    return _printGlobal;
                }
                set { _printGlobal = value; }
            }
            public int Layout { get { return _layout; } set { _layout = value; } }
            public bool PrintWeekends { get { return _printWeekends; } set { _printWeekends = value; } }
            public bool OneMonthPerPage { get { return _oneMonthPerPage; } set { _oneMonthPerPage = value; } }
            public bool CompressWeekends { get { return _compressWeekends; } set { _compressWeekends = value; } }
            #endregion
        }
        #endregion

        #region Class SchedulePrintTriple
        /// <summary>
        /// Holds three section values, left, middle and right, with defaults 0, 1 and 2, so each
        /// starts different from the others. Nothing prevents two sections from being set to the
        /// same value.
        /// </summary>
        public class SchedulePrintTriple
        {
            #region Field
            private SchedulePrintGlobal _printGlobal;
            private int _leftSection = 0;
            private int _middleSection = 1;
            private int _rightSection = 2;
            #endregion

            #region Property
            public SchedulePrintGlobal PrintGlobal
            {
                get
                {
                    if (_printGlobal == null)
                    {
                        _printGlobal = new SchedulePrintGlobal();
                    }
                    return _printGlobal;
                }
                set { _printGlobal = value; }
            }
            public int LeftSection { get { return _leftSection; } set { _leftSection = value; } }
            public int MiddleSection { get { return _middleSection; } set { _middleSection = value; } }
            public int RightSection { get { return _rightSection; } set { _rightSection = value; } }
            #endregion
        }
        #endregion

        #region Class SchedulePrintCalendar
        /// <summary>
        /// UseNewPagePeriod is off by default, and StartNewPagePeriod keeps whatever int it holds
        /// either way. The class does not tie the two together.
        /// </summary>
        public class SchedulePrintCalendar
        {
            #region Field
            private SchedulePrintGlobal _printGlobal;
            private bool _useNewPagePeriod = false;
            private int _startNewPagePeriod = 0;
            #endregion

            #region Property
            public SchedulePrintGlobal PrintGlobal
            {
                get
                {
                    if (_printGlobal == null)
                    {
                        _printGlobal = new SchedulePrintGlobal();
                    }
                    return _printGlobal;
                }
                set { _printGlobal = value; }
            }
            public bool UseNewPagePeriod { get { return _useNewPagePeriod; } set { _useNewPagePeriod = value; } }
            public int StartNewPagePeriod { get { return _startNewPagePeriod; } set { _startNewPagePeriod = value; } }
            #endregion
        }
        #endregion

        #region Class SchedulePrintMemo
        /// <summary>
        /// Memo print options: its own lazily created SchedulePrintGlobal and one page-break switch
        /// that starts false.
        /// </summary>
        public class SchedulePrintMemo
        {
            #region Field
            private SchedulePrintGlobal _printGlobal;
            private bool _breakPageAfterEachItem = false;
            #endregion

            #region Property
            public SchedulePrintGlobal PrintGlobal
            {
                get
                {
                    if (_printGlobal == null)
                    {
                        _printGlobal = new SchedulePrintGlobal();
                    }
                    return _printGlobal;
                }
                set { _printGlobal = value; }
            }
            public bool BreakPageAfterEachItem { get { return _breakPageAfterEachItem; } set { _breakPageAfterEachItem = value; } }
            #endregion
        }
        #endregion

        #region Class SchedulePrintGlobal
        /// <summary>
        /// Font and resource paging options held separately by each print view class.
        /// </summary>
        public class SchedulePrintGlobal
        {
            #region Field
            /// <summary>
            /// Each instance creates two new Font objects in its field initialisers, both in the
            /// generic sans-serif family: 14 points for headings and 12 points for appointments.
            /// Since the print views create their SchedulePrintGlobal lazily, these fonts are built
            /// only when PrintGlobal is first read.
            /// </summary>
            private Font _headingsFont = new Font(FontFamily.GenericSansSerif, 14);
            private Font _appointmentFont = new Font(FontFamily.GenericSansSerif, 12);
            /// <summary>
            /// PrintAllRessourcesOnOnePage starts true while RessourcesPerPage starts at 1. The
            /// class stores both without reconciling them, and RessourcesPerPage has no guard
            /// against zero or negative values.
            /// </summary>
            private bool _printAllRessourcesOnOnePage = true;
            /// <summary>
            /// UseActiveViewGroupType starts true beside GroupType 0. Both are kept as given, and
            /// this class never reads one to decide the other.
            /// </summary>
            private bool _useActiveViewGroupType = true;
            private int _ressourcesPerPage = 1;
            private int _groupType = 0;
            private int _ressourceType = 0;
            #endregion

            #region Property
            public Font HeadingsFont { get { return _headingsFont; } set { _headingsFont = value; } }
            public Font AppointmentFont { get { return _appointmentFont; } set { _appointmentFont = value; } }
            public bool PrintAllRessourcesOnOnePage { get { return _printAllRessourcesOnOnePage; } set { _printAllRessourcesOnOnePage = value; } }
            public bool UseActiveViewGroupType { get { return _useActiveViewGroupType; } set { _useActiveViewGroupType = value; } }
            public int RessourcesPerPage { get { return _ressourcesPerPage; } set { _ressourcesPerPage = value; } }
            public int GroupType { get { return _groupType; } set { _groupType = value; } }
            public int RessourceType { get { return _ressourceType; } set { _ressourceType = value; } }
            #endregion
        }
        #endregion
    }
}
