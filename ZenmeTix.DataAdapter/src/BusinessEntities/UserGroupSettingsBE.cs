/*
 * Groups per-area int flags into ten nested public classes, each held by one property of
 * UserGroupSettingsBE. The constructor creates every section, so a fresh object has no null
 * section, and each flag starts at 1 until a caller assigns another value. Setters accept any int
 * without a range check, and a whole section can be replaced, even with null, through its
 * property.
 */
namespace ZenmeTix.BusinessEntities
{
    public class UserGroupSettingsBE
    {
        #region Public Class Getter and Setter Values

        /// <summary>
        /// Each section property has a public setter, so a section can be swapped for another
        /// instance; two objects given the same section instance would share and change the same
        /// flags.
        /// </summary>
        public SettingsSystem System { get; set; }
        public SettingsUser User { get; set; }
        public SettingsStartPage StartPage { get; set; }
        public SettingsSchedule Schedule { get; set; }
        public SettingsSchedulePage SchedulePage { get; set; }
        public SettingsScheduleAdminPage ScheduleAdminPage { get; set; }
        public SettingsCustomer Customer { get; set; }
        public SettingsToDo ToDo { get; set; }
        public SettingsPin Pin { get; set; }
        public SettingsReporting Reporting { get; set; }

        #endregion

        #region Initializer

        /// <summary>
        /// Every section is created here rather than on first use, so code such as
        /// settings.Schedule.AllowEditSchedules can be read right after construction without a null
        /// check, as long as no section is later set to null.
        /// </summary>
        public UserGroupSettingsBE()
        {
            System = new SettingsSystem();
            User = new SettingsUser();
            StartPage = new SettingsStartPage();
            Schedule = new SettingsSchedule();
            SchedulePage = new SettingsSchedulePage();
            ScheduleAdminPage = new SettingsScheduleAdminPage();
            Customer = new SettingsCustomer();
            ToDo = new SettingsToDo();
            Pin = new SettingsPin();
            Reporting = new SettingsReporting();
        }

        #endregion

        #region Internal Class

        #region System

        /// <summary>
        /// Two flags, both set to 1 by their backing-field initializers.
        /// </summary>
        public class SettingsSystem
        {
            /// <summary>
            /// The initializer gives a starting value of 1; an auto-property without one would
            /// start at the int default of 0.
            /// </summary>
            private int _allowEditSystemSettings = 1;
            private int _allowConvert = 1;

            /// <summary>
            /// The getter and setter read and write the field directly, with no validation and no
            /// change notification.
            /// </summary>
            public int AllowEditSystemSettings
            {
                get { return _allowEditSystemSettings; }
                set { _allowEditSystemSettings = value; }
            }

            public int AllowConvert
            {
                get { return _allowConvert; }
                set { _allowConvert = value; }
            }
        }

        #endregion

        #region User

        /// <summary>
        /// Same pattern as SettingsSystem: two flags starting at 1 with pass-through accessors.
        /// </summary>
        public class SettingsUser
        {
            private int _allowEditUser = 1;
            private int _allowEditUserGroups = 1;

            public int AllowEditUser
            {
                get { return _allowEditUser; }
                set { _allowEditUser = value; }
            }

            public int AllowEditUserGroups
            {
                get { return _allowEditUserGroups; }
                set { _allowEditUserGroups = value; }
            }

        }

        #endregion

        #region Start Page

        /// <summary>
        /// Holds one flag, AllowViewShowPage, starting at 1.
        /// </summary>
        public class SettingsStartPage
        {
            private int _allowViewShowPage = 1;

            public int AllowViewShowPage
            {
                get { return _allowViewShowPage; }
                set { _allowViewShowPage = value; }
            }
        }

        #endregion

        #region Schedule

        /// <summary>
        /// Two flags starting at 1. Nothing links them, so AllowEditSchedules can be 1 while
        /// AllowCreateSchedules is 0, or the reverse.
        /// </summary>
        public class SettingsSchedule
        {
            private int _allowCreateSchedules = 1;
            private int _allowEditSchedules = 1;

            public int AllowCreateSchedules
            {
                get { return _allowCreateSchedules; }
                set { _allowCreateSchedules = value; }
            }

            public int AllowEditSchedules
            {
                get { return _allowEditSchedules; }
                set { _allowEditSchedules = value; }
            }
        }

        #endregion

        #region Schedule Page

        /// <summary>
        /// Three independent flags, each starting at 1.
        /// </summary>
        public class SettingsSchedulePage
        {
            private int _allowViewSchedulePage = 1;
            private int _allowEditScheduleItem = 1;
            private int _allowPrintSchedule = 1;

            public int AllowViewSchedulePage
            {
                get { return _allowViewSchedulePage; }
                set { _allowViewSchedulePage = value; }
            }

            public int AllowEditScheduleItem
            {
                get { return _allowEditScheduleItem; }
                set { _allowEditScheduleItem = value; }
            }

            public int AllowPrintSchedule
            {
                get { return _allowPrintSchedule; }
                set { _allowPrintSchedule = value; }
            }
        }

        #endregion

        #region Schedule Admin Page

        /// <summary>
        /// The largest section, with eight flags all starting at 1; each is stored and returned
        /// unchanged, so a value such as 2 or -1 is kept exactly as set.
        /// </summary>
        public class SettingsScheduleAdminPage
        {
            private int _allowViewScheduleAdminPage = 1;
            private int _allowEditRessourceGroups = 1;
            private int _allowEditRessourceGroupLabels = 1;
            private int _allowEditRessourceGroupLayout = 1;
            private int _allowEditRessources = 1;
            private int _allowEditSelectLists = 1;
            private int _allowEditScheduleSettings = 1;
            private int _allowEditWorkingTimes = 1;

            public int AllowViewScheduleAdminPage
            {
                get { return _allowViewScheduleAdminPage; }
                set { _allowViewScheduleAdminPage = value; }
            }

            public int AllowEditRessourceGroups
            {
                get { return _allowEditRessourceGroups; }
                set { _allowEditRessourceGroups = value; }
            }

            public int AllowEditRessourceGroupLabels
            {
                get { return _allowEditRessourceGroupLabels; }
                set { _allowEditRessourceGroupLabels = value; }
            }

            public int AllowEditRessourceGroupLayout
            {
                get { return _allowEditRessourceGroupLayout; }
                set { _allowEditRessourceGroupLayout = value; }
            }

            public int AllowEditRessources
            {
                get { return _allowEditRessources; }
                set { _allowEditRessources = value; }
            }

            public int AllowEditSelectLists
            {
                get { return _allowEditSelectLists; }
                set { _allowEditSelectLists = value; }
            }

            public int AllowEditScheduleSettings
            {
                get { return _allowEditScheduleSettings; }
                set { _allowEditScheduleSettings = value; }
            }

            public int AllowEditWorkingTimes
            {
                get { return _allowEditWorkingTimes; }
                set { _allowEditWorkingTimes = value; }
            }
        }

        #endregion

        #region Customer

        /// <summary>
        /// Four flags starting at 1. Its AllowEditSelectLists is a separate field from the
        /// same-named flags in SettingsToDo, SettingsPin and SettingsScheduleAdminPage, so setting
        /// one leaves the others unchanged.
        /// </summary>
        public class SettingsCustomer
        {
            private int _allowViewCustomerPage = 1;
            private int _allowEditCustomer = 1;
            private int _allowEditSelectLists = 1;
            private int _allowImportCustomers = 1;

            public int AllowViewCustomerPage
            {
                get { return _allowViewCustomerPage; }
                set { _allowViewCustomerPage = value; }
            }

            public int AllowEditCustomer
            {
                get { return _allowEditCustomer; }
                set { _allowEditCustomer = value; }
            }

            public int AllowEditSelectLists
            {
                get { return _allowEditSelectLists; }
                set { _allowEditSelectLists = value; }
            }

            public int AllowImportCustomers
            {
                get { return _allowImportCustomers; }
                set { _allowImportCustomers = value; }
            }
        }

        #endregion

        #region ToDo

        /// <summary>
        /// Three flags starting at 1, with its own AllowEditSelectLists that is independent of the
        /// other sections.
        /// </summary>
        public class SettingsToDo
        {
            private int _allowViewToDoPage = 1;
            private int _allowEditToDo = 1;
            private int _allowEditSelectLists = 1;

            public int AllowViewToDoPage
            {
                get { return _allowViewToDoPage; }
                set { _allowViewToDoPage = value; }
            }

            public int AllowEditToDo
            {
                get { return _allowEditToDo; }
                set { _allowEditToDo = value; }
            }

            public int AllowEditSelectLists
            {
                get { return _allowEditSelectLists; }
                set { _allowEditSelectLists = value; }
            }
        }

        #endregion

        #region Pin

        /// <summary>
        /// Same three-flag shape as SettingsToDo, all starting at 1. The two classes share no base
        /// type, so a change to one is not reflected in the other.
        /// </summary>
        public class SettingsPin
        {
            private int _allowViewPinPage = 1;
            private int _allowEditPin = 1;
            private int _allowEditSelectLists = 1;

            public int AllowViewPinPage
            {
                get { return _allowViewPinPage; }
                set { _allowViewPinPage = value; }
            }

            public int AllowEditPin
            {
                get { return _allowEditPin; }
                set { _allowEditPin = value; }
            }

            public int AllowEditSelectLists
            {
                get { return _allowEditSelectLists; }
                set { _allowEditSelectLists = value; }
            }
        }

        #endregion

        #region Reporting

        /// <summary>
        /// One flag, AllowReporting, starting at 1.
        /// </summary>
        public class SettingsReporting
        {
            private int _allowReporting = 1;

            public int AllowReporting
            {
                get { return _allowReporting; }
                set { _allowReporting = value; }
            }
        }

        #endregion

        #endregion
    }
}
