/*
 * Copies the settings dialog's current state into the settings entity _schedulerSettingsBE and
 * handles the form's help button and disposal. Global values come from the dialog's editors and
 * color pickers, while most per-view options are read back from the scheduler control
 * scScheduler's Day, Week, WorkWeek, Month and Timeline views. Both the entity and the scheduler
 * views must already be set up before SaveUserSettings runs, because it only reads from them. The
 * method fills the entity in memory and does not write it anywhere itself.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ZenmeTix.BusinessEntities;
using DevExpress.XtraScheduler;
using ZenmeTix.Common;

namespace ZenmeTix.Presentation
{
    public partial class ScheduleSettings : DevExpress.XtraEditors.XtraForm 
    {
        #region Klassenprozeduren   
        
               
        /// <summary>
        /// Features werden aus der Business Entity ScheduleSettingsBE gespeichert
        /// </summary>
        public void SaveUserSettings()
        {
            // The spin editor's decimal Value is converted with banker's rounding, so a fractional
            // entry such as 2.5 is stored as 2 and 3.5 as 4.
            _schedulerSettingsBE.ActiveScheduleGlobal.ScheduleFetchDaysFrom = Convert.ToInt32(spFetchTageVergangenheit.Value);
            _schedulerSettingsBE.ActiveScheduleGlobal.ScheduleFetchDaysTo = Convert.ToInt32(spFetchTageZukunft.Value);
            // Colors are stored as packed 32-bit ARGB integers, so opaque white becomes -1
            // (0xFFFFFFFF).
            _schedulerSettingsBE.ActiveScheduleGlobal.WorkingTimeColor = cmbFarbeArbeitszeiten.Color.ToArgb();
            _schedulerSettingsBE.ActiveScheduleGlobal.UseWorkingTimeColor = chkUserWorkingTimeColor.Checked;                       
            _schedulerSettingsBE.ActiveScheduleGlobal.AllowEditScheduleItemOnItemConflict = chkAllowEditScheduleItemOnItemConflict.Checked;
            _schedulerSettingsBE.ActiveScheduleGlobal.UseHolidays = chkUseHolidays.Checked;
            _schedulerSettingsBE.ActiveScheduleGlobal.HolidayColor = cmbFarbeFeiertage.Color.ToArgb();
            _schedulerSettingsBE.ActiveScheduleGlobal.UseHolidayColor = chkUseHolidayColors.Checked;
            _schedulerSettingsBE.ActiveScheduleGlobal.AllowEditScheduleItemOnHoliday = chkAllowEditScheduleItemOnHoliday.Checked;

            // Convert.ToInt32(null) would return 0, so this guard keeps the previous resource
            // count when the editor is empty instead of overwriting it with zero.
            if (spAnzahlRessourcen.EditValue != null)
            {
                _schedulerSettingsBE.ActiveScheduleGlobal.NumberRessources = Convert.ToInt32(spAnzahlRessourcen.EditValue);
            }
            
            // These two time values have no null guard, and Convert.ToDateTime(null) yields
            // DateTime.MinValue when an editor is empty.
            _schedulerSettingsBE.ActiveScheduleGlobal.StartVisibleTime = Convert.ToDateTime(spSichtbareZeitVon.EditValue);
            _schedulerSettingsBE.ActiveScheduleGlobal.EndVisibleTime = Convert.ToDateTime(spSichtbareZeitBis.EditValue);
            // The combo box's position is stored, not a time span, so the meaning depends on the
            // item order in cmbZeitskala. If nothing is selected, the index is -1.
            _schedulerSettingsBE.ActiveScheduleGlobal.LastTimeIntervall = cmbZeitskala.SelectedIndex;
            
            // The day view's current-time marker is only captured while the third area option is
            // selected. Otherwise, the entity keeps its earlier value, unlike the work-week
            // marker, which is always read.
            if (rgArea.SelectedIndex == 2)
            {
                // Only the first time ruler is checked. Indexing throws if the view has no rulers.
                if (scScheduler.Views.DayView.TimeRulers[0].TimeMarkerVisibility == DevExpress.XtraScheduler.TimeMarkerVisibility.Always)
                {
                    // Only TimeMarkerVisibility.Always counts as on, so Auto and Never both store
                    // false.
                    _schedulerSettingsBE.ActiveScheduleDay.CurrentTime = true;
                }
                else
                {
                    _schedulerSettingsBE.ActiveScheduleDay.CurrentTime = false;
                }
            }

            // These day-view flags are read directly from the scheduler control, so its options
            // must already reflect the user's choices.
            _schedulerSettingsBE.ActiveScheduleDay.AreaEveryDay = scScheduler.Views.DayView.ShowAllDayArea;
            _schedulerSettingsBE.ActiveScheduleDay.DateTimeScrollBar = scScheduler.Views.DayView.DateTimeScrollbarVisible;
            _schedulerSettingsBE.ActiveScheduleDay.Minutes = scScheduler.Views.DayView.TimeRulers[0].ShowMinutes;

            // Navigator is true only for NavigationButtonVisibility.Always, so Auto collapses to
            // false, as it does for the week, work-week, month and timeline views below.
            if (scScheduler.Views.DayView.NavigationButtonVisibility == DevExpress.XtraScheduler.NavigationButtonVisibility.Always)
            {
                _schedulerSettingsBE.ActiveScheduleDay.Navigator = true;
            }
            else
            {
                _schedulerSettingsBE.ActiveScheduleDay.Navigator = false;
            }

            _schedulerSettingsBE.ActiveScheduleDay.OnlyWorkingTime = scScheduler.Views.DayView.ShowWorkTimeOnly;
            _schedulerSettingsBE.ActiveScheduleDay.Caption = scScheduler.Views.DayView.ShowDayHeaders;

            // Same guard as the resource count: an empty row-height editor leaves the stored
            // height unchanged.
            if (spTagZeilenhöhe.EditValue != null)
            {
                _schedulerSettingsBE.ActiveScheduleDay.RowHeight = Convert.ToInt32(spTagZeilenhöhe.EditValue);
            }

            _schedulerSettingsBE.ActiveScheduleDay.Timeline = scScheduler.Views.DayView.TimeRulers[0].Visible;

            _schedulerSettingsBE.ActiveScheduleWeek.DateTimeScrollBar = scScheduler.Views.WeekView.DateTimeScrollbarVisible;

            if (scScheduler.Views.WeekView.NavigationButtonVisibility == DevExpress.XtraScheduler.NavigationButtonVisibility.Always)
            {
                _schedulerSettingsBE.ActiveScheduleWeek.Navigator = true;
            }
            else
            {
                _schedulerSettingsBE.ActiveScheduleWeek.Navigator = false;
            }

            // The work-week marker check runs regardless of rgArea and also uses only the first
            // time ruler.
            if (scScheduler.Views.WorkWeekView.TimeRulers[0].TimeMarkerVisibility == DevExpress.XtraScheduler.TimeMarkerVisibility.Always)
            {
                _schedulerSettingsBE.ActiveScheduleWorkingWeek.CurrentTime = true;
            }
            else
            {
                _schedulerSettingsBE.ActiveScheduleWorkingWeek.CurrentTime = false;
            }

            _schedulerSettingsBE.ActiveScheduleWorkingWeek.AreaEveryDay = scScheduler.Views.WorkWeekView.ShowAllDayArea;
            _schedulerSettingsBE.ActiveScheduleWorkingWeek.DateTimeScrollBar = scScheduler.Views.WorkWeekView.DateTimeScrollbarVisible;
            _schedulerSettingsBE.ActiveScheduleWorkingWeek.Minutes = scScheduler.Views.WorkWeekView.TimeRulers[0].ShowMinutes;

            if (scScheduler.Views.WorkWeekView.NavigationButtonVisibility == DevExpress.XtraScheduler.NavigationButtonVisibility.Always)
            {
                _schedulerSettingsBE.ActiveScheduleWorkingWeek.Navigator = true;
            }
            else
            {
                _schedulerSettingsBE.ActiveScheduleWorkingWeek.Navigator = false;
            }
            
            _schedulerSettingsBE.ActiveScheduleWorkingWeek.OnlyWorkingTime = scScheduler.Views.WorkWeekView.ShowWorkTimeOnly;

            // An empty work-week row-height editor leaves the previous height unchanged instead of
            // storing 0.
            if (spArbeitswocheZeilenhoehe.EditValue != null)
            {
                _schedulerSettingsBE.ActiveScheduleWorkingWeek.RowHeight = Convert.ToInt32(spArbeitswocheZeilenhoehe.EditValue);
            }

            _schedulerSettingsBE.ActiveScheduleWorkingWeek.Timeline = scScheduler.Views.WorkWeekView.TimeRulers[0].Visible;
            // This stores whether the work-week view shows the full seven days. The individual day
            // flags come from the dialog's checkboxes.
            _schedulerSettingsBE.ActiveScheduleWorkingWeek.WholeWeek = scScheduler.Views.WorkWeekView.ShowFullWeek;
            _schedulerSettingsBE.ActiveScheduleWorkingWeek.Caption = scScheduler.Views.WorkWeekView.ShowDayHeaders;
            // Each weekday flag is taken from its own checkbox, independent of the scheduler
            // view's settings.
            _schedulerSettingsBE.ActiveScheduleWorkingWeek.IsMonday = chkWeekDayMonday.Checked;
            _schedulerSettingsBE.ActiveScheduleWorkingWeek.IsTuesday = chkWeekDayTuesday.Checked;
            _schedulerSettingsBE.ActiveScheduleWorkingWeek.IsWednesday = chkWeekDayWednesday.Checked;
            _schedulerSettingsBE.ActiveScheduleWorkingWeek.IsThursday = chkWeekDayThursday.Checked;
            _schedulerSettingsBE.ActiveScheduleWorkingWeek.IsFriday = chkWeekDayFriday.Checked;
            _schedulerSettingsBE.ActiveScheduleWorkingWeek.IsSaturday = chkWeekDaySaturday.Checked;
            _schedulerSettingsBE.ActiveScheduleWorkingWeek.IsSunday = chkWeekDaySunday.Checked;

            // For the month view, only the scrollbar and navigator options are captured.
            _schedulerSettingsBE.ActiveScheduleMonth.DateTimeScrollBar = scScheduler.Views.MonthView.DateTimeScrollbarVisible;

            if (scScheduler.Views.MonthView.NavigationButtonVisibility == DevExpress.XtraScheduler.NavigationButtonVisibility.Always)
            {
                _schedulerSettingsBE.ActiveScheduleMonth.Navigator = true;
            }
            else
            {
                _schedulerSettingsBE.ActiveScheduleMonth.Navigator = false;
            }            

            // The timeline view contributes its selection-bar visibility, scrollbar and navigator
            // options.
            _schedulerSettingsBE.ActiveScheduleTimeline.SelectBar = scScheduler.Views.TimelineView.SelectionBar.Visible; 
            _schedulerSettingsBE.ActiveScheduleTimeline.DateTimeScrollBar = scScheduler.Views.TimelineView.DateTimeScrollbarVisible;

            if (scScheduler.Views.TimelineView.NavigationButtonVisibility == DevExpress.XtraScheduler.NavigationButtonVisibility.Always)
            {
                _schedulerSettingsBE.ActiveScheduleTimeline.Navigator = true;
            }
            else
            {
                _schedulerSettingsBE.ActiveScheduleTimeline.Navigator = false;
            }            
        }	        

        #endregion

        // Help Knopf - Aktuelles Formular
        private void btnHelp_Click(object sender, EventArgs e)
        {
            // Two separate calls: the first opens the help file at its table of contents, and the
            // second navigates to topic ID 165 for this form.
            Help.ShowHelp(this, Globals.GetHelpFile(), HelpNavigator.TableOfContents, "");
            Help.ShowHelp(this, Globals.GetHelpFile(), HelpNavigator.TopicId, "165");
        }

        protected override void Dispose(bool disposing)
        {
            // The designer's components container is only disposed during explicit disposal
            // (disposing true) and when it was created.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            // The base form's disposal runs last, whether or not components existed.
            base.Dispose(disposing);
        }

    }
}
