/*
 * Per-user preferences split into four nested public classes, each created by the UserSettingsBE
 * constructor so none starts null. UserGenerell keeps explicit defaults in backing fields, such as
 * an 800 by 600 size, a StartPageDays of 5 and empty-string ids. The other three use
 * auto-properties and start at the language defaults: 0, false, null strings and
 * DateTime.MinValue. So an unset LastCustomerID is empty in UserGenerell but null in
 * UserLastReportFilterSettings.
 */
using System;

namespace ZenmeTix.BusinessEntities
{
    public class UserSettingsBE
    {
        #region Public Class Values

        public UserGenerell UsrGenerell { get; set; }
        public UserNewScheduleItem UsrNewScheduleItem { get; set; }
        public UserLastReportFilterSettings UsrLastReportFilterSettings { get; set; }
        public UserLastReportChartSettings UsrLastReportChartSettings { get; set; }

        #endregion

        #region Initializer

        /// <summary>
        /// All four sections are allocated up front, so callers can write values such as
        /// UsrGenerell.SizeWidth straight away; the public setters still allow a section to be
        /// replaced or set to null.
        /// </summary>
        public UserSettingsBE()
        {
            UsrGenerell = new UserGenerell();
            UsrNewScheduleItem = new UserNewScheduleItem();
            UsrLastReportFilterSettings = new UserLastReportFilterSettings();
            UsrLastReportChartSettings = new UserLastReportChartSettings();
        }

        #endregion

        #region Internal Class

        #region UserGenerell

        public class UserGenerell
        {
            #region Private Values

            private string _letzterSkin = "Office 2007 Blue";
            /// <summary>
            /// The location fields have no initializer and start at 0, while the size fields below
            /// start at 800 and 600.
            /// </summary>
            private int _locationX;
            private int _locationY;

            private int _sizeWidth = 800;
            private int _sizeHeight = 600;
            /// <summary>
            /// WindowState is a plain int that starts at 0; no enum mapping is done here.
            /// </summary>
            private int _windowState;
            /// <summary>
            /// These three fields start as string.Empty, not null, so string comparisons or length
            /// checks on a new object don't meet a null.
            /// </summary>
            private string _lastCustomerID = string.Empty;
            private string _lastScheduleID = string.Empty;
            private string _lastScheduleName = string.Empty;
            private int _showStartPage = 1;
            /// <summary>
            /// StartPageDays starts at 5 and EnddateInSelection at 0; no range is enforced, so 0 or
            /// a negative count is stored as given.
            /// </summary>
            private int _startPageDays = 5;
            private int _enddateInSelection = 0;
            private int _warnOnDelete = 1;

            /// <summary>
            /// DateTime.Today is read once per UserGenerell instance at construction and gives the
            /// local date at midnight. An object created at 15:30 holds 00:00 of that day, and
            /// objects built on different days get different defaults.
            /// </summary>
            private DateTime _lastUpdateCheck = DateTime.Today;

            #endregion

            #region Getter and Setter

            public string LetzterSkin
            {
                get { return _letzterSkin; }
                set { _letzterSkin = value; }
            }

            public int LocationX
            {
                get { return _locationX; }
                set { _locationX = value; }
            }

            public int LocationY
            {
                get { return _locationY; }
                set { _locationY = value; }
            }

            public int SizeWidth
            {
                get { return _sizeWidth; }
                set { _sizeWidth = value; }
            }

            public int SizeHeight
            {
                get { return _sizeHeight; }
                set { _sizeHeight = value; }
            }

            public int WindowState
            {
                get { return _windowState; }
                set { _windowState = value; }
            }

            public string LastCustomerID
            {
                get { return _lastCustomerID; }
                set { _lastCustomerID = value; }
            }

            public string LastScheduleID
            {
                get { return _lastScheduleID; }
                set { _lastScheduleID = value; }
            }

            public string LastScheduleName
            {
                get { return _lastScheduleName; }
                set { _lastScheduleName = value; }
            }

            public int ShowStartPage
            {
                get { return _showStartPage; }
                set { _showStartPage = value; }
            }

            public int StartPageDays
            {
                get { return _startPageDays; }
                set { _startPageDays = value; }
            }

            public int EnddateInSelection
            {
                get { return _enddateInSelection; }
                set { _enddateInSelection = value; }
            }

            public int WarnOnDelete
            {
                get { return _warnOnDelete; }
                set { _warnOnDelete = value; }
            }

            public DateTime LastUpdateCheck
            {
                get { return _lastUpdateCheck; }
                set { _lastUpdateCheck = value; }
            }

            #endregion

        }

        #endregion

        #region UserNewScheduleItem

        /// <summary>
        /// All five values are auto-properties that start at 0 until set.
        /// </summary>
        public class UserNewScheduleItem
        {
            public int LastLabelID { get; set; }
            public int LastScheduleTypeID { get; set; }
            public int LastScheduleStateID { get; set; }
            public int WholeDay { get; set; }
            public int Duration { get; set; }
        }

        #endregion

        #region UserLastReportFilterSettings

        /// <summary>
        /// Strings start null and the two DateTime fields start at DateTime.MinValue. The int
        /// fields start at 0, so a stored 0 and a value that was never set look the same.
        /// </summary>
        public class UserLastReportFilterSettings
        {
            public string LastScheduleID { get; set; }
            public string LastRessourceGroupID { get; set; }
            public string LastRessourceID { get; set; }
            public string LastCustomerID { get; set; }

            public int LastAreaIndex { get; set; }
            public int LastMonthFromIndex { get; set; }
            public int LastMonthToIndex { get; set; }
            public int LastYearFromIndex { get; set; }
            public int LastYearToIndex { get; set; }
            public DateTime LastStartDate { get; set; }
            public DateTime LastEndDate { get; set; }

            public string LastLabel { get; set; }
            public int LastGroupID { get; set; }
            public int LastTypeID { get; set; }
            public int LastStateID { get; set; }
        }

        #endregion

        #region UserLastReportChartSettings

        /// <summary>
        /// Show3D is the only bool among these sections and starts false; LastColorPaletteName
        /// starts null.
        /// </summary>
        public class UserLastReportChartSettings
        {
            public int LastSelectAreaID { get; set; }
            public int LastSelectTypeID { get; set; }
            public int LastGroupID { get; set; }

            public int LastSummaryTypeID { get; set; }

            public bool Show3D { get; set; }
            public int LastViewTypeID { get; set; }
            public string LastColorPaletteName { get; set; }
        }

        #endregion

        #endregion
    }
}
