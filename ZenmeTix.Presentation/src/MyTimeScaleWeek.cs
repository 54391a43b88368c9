using System;
using System.Globalization;
using DevExpress.XtraScheduler;
using ZenmeTix.Common;

namespace ZenmeTix.Presentation
{
    /// <summary>
    /// Wochenskala der Zeitleiste mit Kalenderwoche ("KW 12") als Beschriftung.
    /// </summary>
    public class MyTimeScaleWeek : TimeScaleWeek
    {
        public override string FormatCaption(DateTime start, DateTime end)
        {
            return string.Format("{0} {1}", JVHelper.ResourceHandler.GetString("CW"),
                CultureInfo.CurrentCulture.Calendar.GetWeekOfYear(start, CalendarWeekRule.FirstFourDayWeek, DayOfWeek.Monday));
        }
    }
}
