/*
 * Holds the input for one recurring schedule series in four nested parts: text settings, a list of
 * resource names, a time span with counts, and a repeat pattern kept as plain integers. The
 * constructor fills every part, so a new instance has no null member and starts with an empty
 * resource list. Callers then set the values directly through the public properties.
 */
using System;
using System.Collections.Generic;

namespace ZenmeTix.BusinessEntities
{
    public class ScheduleItemSeriesSettingsBE
    {
        #region Properties
        public ScheduleSettings _scheduleSettings { get; set; }
        public List<ScheduleRessources> _scheduleRessources { get; set; }
        public ScheduleDuration _scheduleDuration { get; set; }
        public Pattern _pattern { get; set; }
        #endregion

        #region Class ScheduleItemSeriesSettingsBE
        /// <summary>
        /// Creates each part eagerly so nested values can be read right after construction. The
        /// public setters still let a caller replace a part, including with null, and nothing here
        /// checks for that.
        /// </summary>
        public ScheduleItemSeriesSettingsBE()
        {
            _scheduleSettings = new ScheduleSettings();
            _scheduleRessources = new List<ScheduleRessources>();
            _scheduleDuration = new ScheduleDuration();
            _pattern = new Pattern();
        }
        #endregion

        #region Class ScheduleSettings
        public class ScheduleSettings
        {
            public string Customer { get; set; }
            public string Label { get; set; }
            public string Group { get; set; }
            public string Type { get; set; }
            public string Status { get; set; }
        }
        #endregion

        #region Class ScheduleRessources
        public class ScheduleRessources
        {
            public string Ressource { get; set; }
        }
        #endregion

        #region Class ScheduleDuration
        public class ScheduleDuration
        {
            public DateTime Start { get; set; }
            public DateTime End { get; set; }
            public int Range { get; set; }
            public int OccurenceCount { get; set; }
            public int AllDay { get; set; }
        }
        #endregion

        #region Class Pattern
        public class Pattern
        {
            public int Type { get; set; }
            public int Weekdays { get; set; }
            public int Periodicity { get; set; }
            public int DayNumber { get; set; }
        }
        #endregion
    }
}
