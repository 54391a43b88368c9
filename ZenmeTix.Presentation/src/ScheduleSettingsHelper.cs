/*
 * Moves scheduler display and print preferences between a ScheduleBE settings object and the
 * controls of a Scheduler form, and fills the form's status, type, label and team lists.
 * InitSettings pushes stored values into the timeline scales, the views, the ribbon toggles, the
 * print styles and the work-day set, calling InitPrintStyles on the way. SaveUserSettings reads
 * the live control state back into the same object, calls SavePrintStyles, and hands the object to
 * ScheduleDA.UpdateSchedule to persist it. Stored settings are plain integers, so each enum has a
 * private pair of …AsType and …AsInt converters, each with a fallback for unknown values. The Set*
 * methods each load one select list through SelectListDA, keep it on the form, and rebuild the
 * matching storage collection and check lists from it.
 */
using DevExpress.Data;
using DevExpress.Schedule;
using DevExpress.XtraBars.Commands;
using DevExpress.XtraScheduler;
using DevExpress.XtraScheduler.Printing;
using ZenmeTix.BusinessEntities;
using ZenmeTix.Common;
using ZenmeTix.Controller;
using ZenmeTix.DataAdapter;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;

namespace ZenmeTix.Presentation
{
    /// <summary>
    /// Works only on the one Scheduler form it is given. SaveUserSettings reads whatever the
    /// controls show at that moment, so calling it before InitSettings would store the form's
    /// designer defaults rather than loaded values.
    /// </summary>
    public class ScheduleSettingsHelper
    {
        /// <summary>
        /// Overwritten by the form passed to the constructor, so the instance created here is not
        /// the one the helper works on.
        /// </summary>
        Scheduler _schedulerForm = new Scheduler();
        /// <summary>
        /// Used only by SaveUserSettings, as its final step, to persist the edited settings object.
        /// </summary>
        ScheduleDA _scheduleDA = new ScheduleDA();
        /// <summary>
        /// Loads the select lists used by SetStatuses, SetTypes, SetBeschriftung and SetTeam, keyed
        /// by an AuswahllistenId name and a schedule ID.
        /// </summary>
        SelectListDA _selectListDA = new SelectListDA();
        /// <summary>
        /// Replaced with the caller's list on every InitSettings call. Each entry becomes one
        /// Holiday in _holidays.
        /// </summary>
        List<EventsAndVacationsBE> _holidaysList = new List<EventsAndVacationsBE>();
        /// <summary>
        /// InitSettings adds to this collection without clearing it. A second call on the same
        /// helper therefore adds the same holidays again before the collection is copied into
        /// WorkDays.
        /// </summary>
        HolidayBaseCollection _holidays = new HolidayBaseCollection();
        LANRIDORHelper _lanriDorHelper = new LANRIDORHelper();

        /// <summary>
        /// Every later call reaches the form's controls through this reference, so the form passed
        /// here must not be null.
        /// </summary>
        public ScheduleSettingsHelper(Scheduler schedulerForm)
        {
            _schedulerForm = schedulerForm;
        }

        /// <summary>
        /// Applies scheduleBE to the form in a fixed order: timeline scales, time scale, grouping,
        /// active view, per-view options, print styles, then work days and holidays. It may correct
        /// LastTimeIntervall inside scheduleBE, and it returns the same object it received.
        /// holidaysList is enumerated near the end, so it must not be null.
        /// </summary>
        public ScheduleBE InitSettings(ScheduleBE scheduleBE, List<EventsAndVacationsBE> holidaysList)
        {
            _holidaysList = holidaysList;

            // BeginUpdate and EndUpdate batch the Clear and the two Adds so the timeline rebuilds
            // once. The finally makes sure EndUpdate still runs if an Add throws; without it the
            // scale collection would stay in update mode.
            this._schedulerForm.scScheduler.TimelineView.Scales.BeginUpdate();
            try
            {
                this._schedulerForm.scScheduler.TimelineView.Scales.Clear();
                // Afterwards exactly two scales remain: the custom week scale first, then the day
                // scale. The four toggles below are pressed to match them.
                this._schedulerForm.scScheduler.TimelineView.Scales.Add(new MyTimeScaleWeek());
                this._schedulerForm.scScheduler.TimelineView.Scales.Add(new TimeScaleDay());
            }
            finally
            {
                this._schedulerForm.scScheduler.TimelineView.Scales.EndUpdate();
            }

            // Marks the week and day scale buttons, and their caption buttons, as pressed so the
            // ribbon agrees with the two scales just added.
            this._schedulerForm.btnSkalaWoche.Down = true;
            this._schedulerForm.btnSkalaBeschrWoche.Down = true;
            this._schedulerForm.btnSkalaTag.Down = true;
            this._schedulerForm.btnSkalaBeschrTag.Down = true;

            this._schedulerForm.SetStatusBar();

            //gbZeitskala
            if (scheduleBE.SETTINGSBE.ActiveScheduleGlobal.LastTimeIntervall >= 0 && scheduleBE.SETTINGSBE.ActiveScheduleGlobal.LastTimeIntervall <= 4)
            {
                // LastTimeIntervall indexes the radio group items directly, so only 0 to 4 are
                // accepted. For example, 3 selects the value of the fourth item.
                this._schedulerForm.rgZeitskala.EditValue = this._schedulerForm.repositoryItemRadioGroup1.Items[scheduleBE.SETTINGSBE.ActiveScheduleGlobal.LastTimeIntervall].Value;
            }
            else
            {
                // Any value outside 0 to 4, such as -1 or 7, falls back to the first item. The
                // value is also written back into scheduleBE, so both the caller's object and the
                // following setTimeScale call see 0.
                this._schedulerForm.rgZeitskala.EditValue = this._schedulerForm.repositoryItemRadioGroup1.Items[0].Value;
                scheduleBE.SETTINGSBE.ActiveScheduleGlobal.LastTimeIntervall = 0;
            }
            // Runs after the range correction, so it always receives a value from 0 to 4.
            this._schedulerForm.setTimeScale(scheduleBE.SETTINGSBE.ActiveScheduleGlobal.LastTimeIntervall);

            //gbGruppierung
            this._schedulerForm.rgGruppierung.EditValue = (short)scheduleBE.SETTINGSBE.ActiveScheduleGlobal.ScheduleGroupBy;
            // Stored grouping codes are 0 Resource, 1 Date and 2 None. Any other value leaves
            // GroupType unchanged, while the radio group still shows the raw value.
            // SaveUserSettings writes the same codes back. The print-style group codes handled by
            // GetSchedulerGroupTypeAsType use a different order, with 0 meaning None and 2
            // Resource.
            switch (scheduleBE.SETTINGSBE.ActiveScheduleGlobal.ScheduleGroupBy)
            {
                case 0:
                    this._schedulerForm.scScheduler.GroupType = SchedulerGroupType.Resource;
                    break;
                case 1:
                    this._schedulerForm.scScheduler.GroupType = SchedulerGroupType.Date;
                    break;
                case 2:
                    this._schedulerForm.scScheduler.GroupType = SchedulerGroupType.None;
                    break;
            }

            //gbAnzeige
            if (scheduleBE.SETTINGSBE.ActiveScheduleGlobal.LastView == 1)
            {
                // Each stored view code replays the matching ribbon button handler with a null
                // sender and null arguments, so those handlers must not read either parameter. The
                // codes are 1 Day, 2 Week, 3 work week, 4 Month, 5 chronological and 6 Agenda.
                this._schedulerForm.btnTag_ItemClick(null, null);
            }
            else if (scheduleBE.SETTINGSBE.ActiveScheduleGlobal.LastView == 2)
            {
                this._schedulerForm.btnWoche_ItemClick(null, null);
            }
            else if (scheduleBE.SETTINGSBE.ActiveScheduleGlobal.LastView == 3)
            {
                this._schedulerForm.btnArbeitswoche_ItemClick(null, null);
            }
            else if (scheduleBE.SETTINGSBE.ActiveScheduleGlobal.LastView == 4)
            {
                this._schedulerForm.btnMonat_ItemClick(null, null);
            }
            else if (scheduleBE.SETTINGSBE.ActiveScheduleGlobal.LastView == 5)
            {
                // SaveUserSettings stores 5 for the Timeline view type, so this handler is the
                // counterpart of that view.
                this._schedulerForm.btnChronologisch_ItemClick(null, null);
            }
            else if (scheduleBE.SETTINGSBE.ActiveScheduleGlobal.LastView == 6)
            {
                this._schedulerForm.btnAgendaView_ItemClick(null, null);
            }
            else
            {
                // Unknown codes, including 0, open the Month view, the same result as code 4.
                this._schedulerForm.btnMonat_ItemClick(null, null);
            }


            //btnTagAnsichtOptionen
            if (scheduleBE.SETTINGSBE.ActiveScheduleDay.CurrentTime)
            {
                // This assumes the day view has at least one time ruler. Only the first ruler is
                // configured here, and SaveUserSettings reads back only that ruler.
                this._schedulerForm.scScheduler.Views.DayView.TimeRulers[0].TimeMarkerVisibility = TimeMarkerVisibility.Always;
            }
            else
            {
                this._schedulerForm.scScheduler.Views.DayView.TimeRulers[0].TimeMarkerVisibility = TimeMarkerVisibility.Never;
            }
            this._schedulerForm.btnAktuelleUhrzeitTag.Checked = scheduleBE.SETTINGSBE.ActiveScheduleDay.CurrentTime;

            // The hour, minute and second of EndVisibleTime become the day view's visible end. For
            // a stored 18:30:00 the view ends at TimeSpan 18:30:00, and any date part is ignored.
            // If the assignment throws, the view falls back to 23:59:59 and the time editor keeps
            // its previous value.
            try
            {
                this._schedulerForm.scScheduler.Views.DayView.VisibleTime.End = new TimeSpan(scheduleBE.SETTINGSBE.ActiveScheduleGlobal.EndVisibleTime.Hour, scheduleBE.SETTINGSBE.ActiveScheduleGlobal.EndVisibleTime.Minute, scheduleBE.SETTINGSBE.ActiveScheduleGlobal.EndVisibleTime.Second);
                this._schedulerForm.tmEndVisibleTime.EditValue = scheduleBE.SETTINGSBE.ActiveScheduleGlobal.EndVisibleTime;
            }
            catch
            {
                this._schedulerForm.scScheduler.Views.DayView.VisibleTime.End = new TimeSpan(23, 59, 59);
            }
            // The start follows the same pattern. On failure the view starts at 00:00:00, so if
            // both assignments fail the whole day is shown.
            try
            {
                this._schedulerForm.scScheduler.Views.DayView.VisibleTime.Start = new TimeSpan(scheduleBE.SETTINGSBE.ActiveScheduleGlobal.StartVisibleTime.Hour, scheduleBE.SETTINGSBE.ActiveScheduleGlobal.StartVisibleTime.Minute, scheduleBE.SETTINGSBE.ActiveScheduleGlobal.StartVisibleTime.Second);
                this._schedulerForm.tmStartVisibleTime.EditValue = scheduleBE.SETTINGSBE.ActiveScheduleGlobal.StartVisibleTime;
            }
            catch
            {
                this._schedulerForm.scScheduler.Views.DayView.VisibleTime.Start = new TimeSpan(0, 0, 0);
            }

            // Each option below is written twice: once to the view property and once to the ribbon
            // check item or editor that displays it, so the two agree after loading.
            this._schedulerForm.scScheduler.Views.DayView.ShowAllDayArea = scheduleBE.SETTINGSBE.ActiveScheduleDay.AreaEveryDay;
            this._schedulerForm.btnBereichJederTagTag.Checked = scheduleBE.SETTINGSBE.ActiveScheduleDay.AreaEveryDay;

            this._schedulerForm.scScheduler.Views.DayView.DateTimeScrollbarVisible = scheduleBE.SETTINGSBE.ActiveScheduleDay.DateTimeScrollBar;
            this._schedulerForm.btnDatumZeitRollbalkenTag.Checked = scheduleBE.SETTINGSBE.ActiveScheduleDay.DateTimeScrollBar;

            this._schedulerForm.scScheduler.Views.DayView.TimeRulers[0].ShowMinutes = scheduleBE.SETTINGSBE.ActiveScheduleDay.Minutes;
            this._schedulerForm.btnMinutenTag.Checked = scheduleBE.SETTINGSBE.ActiveScheduleDay.Minutes;

            // The Navigator flag maps only to Always or Never. SaveUserSettings stores true only
            // for Always, so a loaded value survives a save unchanged.
            if (scheduleBE.SETTINGSBE.ActiveScheduleDay.Navigator)
            {
                this._schedulerForm.scScheduler.Views.DayView.NavigationButtonVisibility = NavigationButtonVisibility.Always;
                this._schedulerForm.btnNavigatorTag.Checked = true;
            }
            else
            {
                this._schedulerForm.scScheduler.Views.DayView.NavigationButtonVisibility = NavigationButtonVisibility.Never;
                this._schedulerForm.btnNavigatorTag.Checked = false;
            }

            this._schedulerForm.scScheduler.Views.DayView.ShowWorkTimeOnly = scheduleBE.SETTINGSBE.ActiveScheduleDay.OnlyWorkingTime;
            this._schedulerForm.btnNurArbeitszeitTag.Checked = scheduleBE.SETTINGSBE.ActiveScheduleDay.OnlyWorkingTime;

            // The row height goes to both the view and the row-height editor. SaveUserSettings
            // reads it back from the editor, not from the view.
            this._schedulerForm.scScheduler.Views.DayView.RowHeight = scheduleBE.SETTINGSBE.ActiveScheduleDay.RowHeight;
            this._schedulerForm.btnZeilenhoeheTag.EditValue = scheduleBE.SETTINGSBE.ActiveScheduleDay.RowHeight;

            this._schedulerForm.scScheduler.Views.DayView.TimeRulers[0].Visible = scheduleBE.SETTINGSBE.ActiveScheduleDay.Timeline;
            this._schedulerForm.btnZeitleisteTag.Checked = scheduleBE.SETTINGSBE.ActiveScheduleDay.Timeline;

            this._schedulerForm.scScheduler.Views.DayView.ShowDayHeaders = scheduleBE.SETTINGSBE.ActiveScheduleDay.Caption;
            this._schedulerForm.btnTagTag.Checked = scheduleBE.SETTINGSBE.ActiveScheduleDay.Caption;

            // NumberRessources is one global value applied to ResourcesPerPage on the day, week,
            // work week, month and timeline views. SaveUserSettings does not read it back.
            this._schedulerForm.scScheduler.Views.DayView.ResourcesPerPage = scheduleBE.SETTINGSBE.ActiveScheduleGlobal.NumberRessources;

            //btnWocheAnsichtOptionen
            this._schedulerForm.scScheduler.Views.WeekView.DateTimeScrollbarVisible = scheduleBE.SETTINGSBE.ActiveScheduleWeek.DateTimeScrollBar;
            // The week view only gets scroll bar, navigator and resource count options here. No
            // time ruler or visible time is set for it.
            this._schedulerForm.btnDatumZeitRollbalkenWoche.Checked = scheduleBE.SETTINGSBE.ActiveScheduleWeek.DateTimeScrollBar;

            if (scheduleBE.SETTINGSBE.ActiveScheduleWeek.Navigator)
            {
                this._schedulerForm.scScheduler.Views.WeekView.NavigationButtonVisibility = NavigationButtonVisibility.Always;
                this._schedulerForm.btnNavigatorWoche.Checked = true;
            }
            else
            {
                this._schedulerForm.scScheduler.Views.WeekView.NavigationButtonVisibility = NavigationButtonVisibility.Never;
                this._schedulerForm.btnNavigatorWoche.Checked = false;
            }

            this._schedulerForm.scScheduler.Views.WeekView.ResourcesPerPage = scheduleBE.SETTINGSBE.ActiveScheduleGlobal.NumberRessources;

            //btnArbeitswocheAnsichtOptionen
            if (scheduleBE.SETTINGSBE.ActiveScheduleWorkingWeek.CurrentTime)
            {
                // The work week block repeats the day view block using the
                // ActiveScheduleWorkingWeek values. The exception is the visible times, which come
                // from the same global StartVisibleTime and EndVisibleTime as the day view.
                this._schedulerForm.scScheduler.Views.WorkWeekView.TimeRulers[0].TimeMarkerVisibility = TimeMarkerVisibility.Always;
            }
            else
            {
                this._schedulerForm.scScheduler.Views.WorkWeekView.TimeRulers[0].TimeMarkerVisibility = TimeMarkerVisibility.Never;
            }
            this._schedulerForm.btnAktuelleUhrzeitArbeitswoche.Checked = scheduleBE.SETTINGSBE.ActiveScheduleWorkingWeek.CurrentTime;

            try
            {
                // tmEndVisibleTime is set again here with the same value it received in the day
                // view block, so both views and the editor share one range.
                this._schedulerForm.scScheduler.Views.WorkWeekView.VisibleTime.End = new TimeSpan(scheduleBE.SETTINGSBE.ActiveScheduleGlobal.EndVisibleTime.Hour, scheduleBE.SETTINGSBE.ActiveScheduleGlobal.EndVisibleTime.Minute, scheduleBE.SETTINGSBE.ActiveScheduleGlobal.EndVisibleTime.Second);
                this._schedulerForm.tmEndVisibleTime.EditValue = scheduleBE.SETTINGSBE.ActiveScheduleGlobal.EndVisibleTime;
            }
            catch
            {
                this._schedulerForm.scScheduler.Views.WorkWeekView.VisibleTime.End = new TimeSpan(23, 59, 59);
            }
            try
            {
                this._schedulerForm.scScheduler.Views.WorkWeekView.VisibleTime.Start = new TimeSpan(scheduleBE.SETTINGSBE.ActiveScheduleGlobal.StartVisibleTime.Hour, scheduleBE.SETTINGSBE.ActiveScheduleGlobal.StartVisibleTime.Minute, scheduleBE.SETTINGSBE.ActiveScheduleGlobal.StartVisibleTime.Second);
                this._schedulerForm.tmStartVisibleTime.EditValue = scheduleBE.SETTINGSBE.ActiveScheduleGlobal.StartVisibleTime;
            }
            catch
            {
                this._schedulerForm.scScheduler.Views.WorkWeekView.VisibleTime.Start = new TimeSpan(0, 0, 0);
            }

            this._schedulerForm.scScheduler.Views.WorkWeekView.ShowAllDayArea = scheduleBE.SETTINGSBE.ActiveScheduleWorkingWeek.AreaEveryDay;
            this._schedulerForm.btnBereichJederTagArbeitswoche.Checked = scheduleBE.SETTINGSBE.ActiveScheduleWorkingWeek.AreaEveryDay;

            this._schedulerForm.scScheduler.Views.WorkWeekView.DateTimeScrollbarVisible = scheduleBE.SETTINGSBE.ActiveScheduleWorkingWeek.DateTimeScrollBar;
            this._schedulerForm.btnDatumZeitRollbalkenArbeitswoche.Checked = scheduleBE.SETTINGSBE.ActiveScheduleWorkingWeek.DateTimeScrollBar;

            this._schedulerForm.scScheduler.Views.WorkWeekView.TimeRulers[0].ShowMinutes = scheduleBE.SETTINGSBE.ActiveScheduleWorkingWeek.Minutes;
            this._schedulerForm.btnMinutenArbeitswoche.Checked = scheduleBE.SETTINGSBE.ActiveScheduleWorkingWeek.Minutes;

            if (scheduleBE.SETTINGSBE.ActiveScheduleWorkingWeek.Navigator)
            {
                this._schedulerForm.scScheduler.Views.WorkWeekView.NavigationButtonVisibility = NavigationButtonVisibility.Always;
                this._schedulerForm.btnNavigatorArbeitswoche.Checked = true;
            }
            else
            {
                this._schedulerForm.scScheduler.Views.WorkWeekView.NavigationButtonVisibility = NavigationButtonVisibility.Never;
                this._schedulerForm.btnNavigatorArbeitswoche.Checked = false;
            }

            this._schedulerForm.scScheduler.Views.WorkWeekView.ShowWorkTimeOnly = scheduleBE.SETTINGSBE.ActiveScheduleWorkingWeek.OnlyWorkingTime;
            this._schedulerForm.btnNurArbeitszeitArbeitswoche.Checked = scheduleBE.SETTINGSBE.ActiveScheduleWorkingWeek.OnlyWorkingTime;

            this._schedulerForm.scScheduler.Views.WorkWeekView.RowHeight = scheduleBE.SETTINGSBE.ActiveScheduleWorkingWeek.RowHeight;
            this._schedulerForm.btnZeilenhoeheArbeitswoche.EditValue = scheduleBE.SETTINGSBE.ActiveScheduleWorkingWeek.RowHeight;

            this._schedulerForm.scScheduler.Views.WorkWeekView.TimeRulers[0].Visible = scheduleBE.SETTINGSBE.ActiveScheduleWorkingWeek.Timeline;
            this._schedulerForm.btnZeitleisteArbeitswoche.Checked = scheduleBE.SETTINGSBE.ActiveScheduleWorkingWeek.Timeline;

            // WholeWeek is applied only to the work week view and its ribbon toggle.
            this._schedulerForm.scScheduler.Views.WorkWeekView.ShowFullWeek = scheduleBE.SETTINGSBE.ActiveScheduleWorkingWeek.WholeWeek;
            this._schedulerForm.btnGanzeWocheArbeitswoche.Checked = scheduleBE.SETTINGSBE.ActiveScheduleWorkingWeek.WholeWeek;

            this._schedulerForm.scScheduler.Views.WorkWeekView.ShowDayHeaders = scheduleBE.SETTINGSBE.ActiveScheduleWorkingWeek.Caption;
            this._schedulerForm.btnTagArbeitswoche.Checked = scheduleBE.SETTINGSBE.ActiveScheduleWorkingWeek.Caption;

            this._schedulerForm.scScheduler.Views.WorkWeekView.ResourcesPerPage = scheduleBE.SETTINGSBE.ActiveScheduleGlobal.NumberRessources;

            //btnMonatAnsichtOptionen
            this._schedulerForm.scScheduler.Views.MonthView.DateTimeScrollbarVisible = scheduleBE.SETTINGSBE.ActiveScheduleMonth.DateTimeScrollBar;
            this._schedulerForm.btnDatumZeitRollbalkenMonat.Checked = scheduleBE.SETTINGSBE.ActiveScheduleMonth.DateTimeScrollBar;

            if (scheduleBE.SETTINGSBE.ActiveScheduleMonth.Navigator)
            {
                this._schedulerForm.scScheduler.Views.MonthView.NavigationButtonVisibility = NavigationButtonVisibility.Always;
                this._schedulerForm.btnNavigatorMonat.Checked = true;
            }
            else
            {
                this._schedulerForm.scScheduler.Views.MonthView.NavigationButtonVisibility = NavigationButtonVisibility.Never;
                this._schedulerForm.btnNavigatorMonat.Checked = false;
            }

            this._schedulerForm.scScheduler.Views.MonthView.ResourcesPerPage = scheduleBE.SETTINGSBE.ActiveScheduleGlobal.NumberRessources;

            //btnZeitleisteAnsichtOptionen
            this._schedulerForm.scScheduler.Views.TimelineView.SelectionBar.Visible = scheduleBE.SETTINGSBE.ActiveScheduleTimeline.SelectBar;
            // The timeline view has its own selection bar flag, in addition to the scroll bar and
            // navigator options shared with the other views.
            this._schedulerForm.btnAuswahlleisteZeitleiste.Checked = scheduleBE.SETTINGSBE.ActiveScheduleTimeline.SelectBar;

            this._schedulerForm.scScheduler.Views.TimelineView.DateTimeScrollbarVisible = scheduleBE.SETTINGSBE.ActiveScheduleTimeline.DateTimeScrollBar;
            this._schedulerForm.btnDatumZeitRollbalkenZeitleiste.Checked = scheduleBE.SETTINGSBE.ActiveScheduleTimeline.DateTimeScrollBar;

            if (scheduleBE.SETTINGSBE.ActiveScheduleTimeline.Navigator)
            {
                this._schedulerForm.scScheduler.Views.TimelineView.NavigationButtonVisibility = NavigationButtonVisibility.Always;
                this._schedulerForm.btnNavigatorZeitleiste.Checked = true;
            }
            else
            {
                this._schedulerForm.scScheduler.Views.TimelineView.NavigationButtonVisibility = NavigationButtonVisibility.Never;
                this._schedulerForm.btnNavigatorZeitleiste.Checked = false;
            }

            this._schedulerForm.scScheduler.Views.TimelineView.ResourcesPerPage = scheduleBE.SETTINGSBE.ActiveScheduleGlobal.NumberRessources;

            //PrintStyle
            InitPrintStyles(scheduleBE);

            //WorkingDays
            foreach (var item in _holidaysList)
            {
                // Builds one Holiday per entry from its DATEPERIOD and its two text fields. The
                // holidays are added to WorkDays after the weekday flags below.
                this._holidays.Add(new Holiday(item.DATEPERIOD, item.TEXT, item.TEXT2));
            }

            // BeginUpdate defers the scheduler's refresh until the work-day set is fully rebuilt.
            // The finally pairs it with EndUpdate even if an Add throws.
            this._schedulerForm.scScheduler.BeginUpdate();
            try
            {
                // Clearing first makes the seven flags define the whole weekday set. For example,
                // with only IsMonday to IsFriday true, the result is Monday to Friday plus the
                // holidays. If no flag is set, only the holidays remain.
                this._schedulerForm.scScheduler.WorkDays.Clear();

                if (scheduleBE.SETTINGSBE.ActiveScheduleWorkingWeek.IsMonday)
                {
                    this._schedulerForm.scScheduler.WorkDays.Add(WeekDays.Monday);
                }
                if (scheduleBE.SETTINGSBE.ActiveScheduleWorkingWeek.IsTuesday)
                {
                    this._schedulerForm.scScheduler.WorkDays.Add(WeekDays.Tuesday);
                }
                if (scheduleBE.SETTINGSBE.ActiveScheduleWorkingWeek.IsWednesday)
                {
                    this._schedulerForm.scScheduler.WorkDays.Add(WeekDays.Wednesday);
                }
                if (scheduleBE.SETTINGSBE.ActiveScheduleWorkingWeek.IsThursday)
                {
                    this._schedulerForm.scScheduler.WorkDays.Add(WeekDays.Thursday);
                }
                if (scheduleBE.SETTINGSBE.ActiveScheduleWorkingWeek.IsFriday)
                {
                    this._schedulerForm.scScheduler.WorkDays.Add(WeekDays.Friday);
                }
                if (scheduleBE.SETTINGSBE.ActiveScheduleWorkingWeek.IsSaturday)
                {
                    this._schedulerForm.scScheduler.WorkDays.Add(WeekDays.Saturday);
                }
                if (scheduleBE.SETTINGSBE.ActiveScheduleWorkingWeek.IsSunday)
                {
                    this._schedulerForm.scScheduler.WorkDays.Add(WeekDays.Sunday);
                }

                // Holidays are added last, so they join the weekday entries instead of replacing
                // them. _holidays holds every holiday this helper has collected so far, not only
                // the list from this call.
                this._schedulerForm.scScheduler.WorkDays.AddRange(_holidays);
                
            }
            finally
            {
                this._schedulerForm.scScheduler.EndUpdate();
            }

            // Returns the same instance it received, possibly with LastTimeIntervall reset to 0.
            return scheduleBE;
        }

        /// <summary>
        /// Copies the current grouping, active view and per-view options from the form into
        /// scheduleBE, then the print styles. It then persists the whole object with
        /// ScheduleDA.UpdateSchedule and returns it. Work days, visible times, NumberRessources and
        /// LastTimeIntervall are not read back here and keep the values already in scheduleBE.
        /// </summary>
        public ScheduleBE SaveUserSettings(ScheduleBE scheduleBE)
        {
            //gbGruppierung
            if (this._schedulerForm.scScheduler.GroupType == SchedulerGroupType.Resource)
            {
                // This is the inverse of the InitSettings grouping switch: Resource becomes 0,
                // None becomes 2, and any other group type, Date included, becomes 1.
                scheduleBE.SETTINGSBE.ActiveScheduleGlobal.ScheduleGroupBy = 0;
            }
            else if (this._schedulerForm.scScheduler.GroupType == SchedulerGroupType.None)
            {
                scheduleBE.SETTINGSBE.ActiveScheduleGlobal.ScheduleGroupBy = 2;
            }
            else
            {
                scheduleBE.SETTINGSBE.ActiveScheduleGlobal.ScheduleGroupBy = 1;
            }

            //gbAnzeige
            if (this._schedulerForm.scScheduler.ActiveViewType == SchedulerViewType.Day)
            {
                // The view codes match the ones InitSettings replays: Day 1, Week 2, WorkWeek 3,
                // Month 4, Timeline 5 and Agenda 6. Any other active view type leaves LastView
                // unchanged.
                scheduleBE.SETTINGSBE.ActiveScheduleGlobal.LastView = 1;
            }
            else if (this._schedulerForm.scScheduler.ActiveViewType == SchedulerViewType.Week)
            {
                scheduleBE.SETTINGSBE.ActiveScheduleGlobal.LastView = 2;
            }
            else if (this._schedulerForm.scScheduler.ActiveViewType == SchedulerViewType.WorkWeek)
            {
                scheduleBE.SETTINGSBE.ActiveScheduleGlobal.LastView = 3;
            }
            else if (this._schedulerForm.scScheduler.ActiveViewType == SchedulerViewType.Month)
            {
                scheduleBE.SETTINGSBE.ActiveScheduleGlobal.LastView = 4;
            }
            else if (this._schedulerForm.scScheduler.ActiveViewType == SchedulerViewType.Timeline)
            {
                scheduleBE.SETTINGSBE.ActiveScheduleGlobal.LastView = 5;
            }
            else if (this._schedulerForm.scScheduler.ActiveViewType == SchedulerViewType.Agenda)
            {
                scheduleBE.SETTINGSBE.ActiveScheduleGlobal.LastView = 6;
            }

            //btnTagAnsichtOptionen
            if (this._schedulerForm.scScheduler.Views.DayView.TimeRulers[0].TimeMarkerVisibility == TimeMarkerVisibility.Always)
            {
                scheduleBE.SETTINGSBE.ActiveScheduleDay.CurrentTime = true;
            }
            else
            {
                scheduleBE.SETTINGSBE.ActiveScheduleDay.CurrentTime = false;
            }
            // Boolean options are read from the view properties, not from the ribbon check items
            // that InitSettings also set.
            scheduleBE.SETTINGSBE.ActiveScheduleDay.AreaEveryDay = this._schedulerForm.scScheduler.Views.DayView.ShowAllDayArea;
            scheduleBE.SETTINGSBE.ActiveScheduleDay.DateTimeScrollBar = this._schedulerForm.scScheduler.Views.DayView.DateTimeScrollbarVisible;
            scheduleBE.SETTINGSBE.ActiveScheduleDay.Minutes = this._schedulerForm.scScheduler.Views.DayView.TimeRulers[0].ShowMinutes;
            if (this._schedulerForm.scScheduler.Views.DayView.NavigationButtonVisibility == NavigationButtonVisibility.Always)
            {
                scheduleBE.SETTINGSBE.ActiveScheduleDay.Navigator = true;
            }
            else
            {
                scheduleBE.SETTINGSBE.ActiveScheduleDay.Navigator = false;
            }
            scheduleBE.SETTINGSBE.ActiveScheduleDay.OnlyWorkingTime = this._schedulerForm.scScheduler.Views.DayView.ShowWorkTimeOnly;
            scheduleBE.SETTINGSBE.ActiveScheduleDay.Caption = this._schedulerForm.scScheduler.Views.DayView.ShowDayHeaders;
            // The row height comes from the ribbon editor rather than from the view. A null
            // EditValue keeps the stored height. Otherwise Convert.ToInt32 turns a boxed number or
            // a numeric string into an int, so "24" gives 24.
            if (_schedulerForm.btnZeilenhoeheTag.EditValue != null)
            {
                scheduleBE.SETTINGSBE.ActiveScheduleDay.RowHeight = Convert.ToInt32(_schedulerForm.btnZeilenhoeheTag.EditValue);
            }
            scheduleBE.SETTINGSBE.ActiveScheduleDay.Timeline = this._schedulerForm.scScheduler.Views.DayView.TimeRulers[0].Visible;

            //btnWocheAnsichtOptionen
            scheduleBE.SETTINGSBE.ActiveScheduleWeek.DateTimeScrollBar = this._schedulerForm.scScheduler.Views.WeekView.DateTimeScrollbarVisible;
            if (this._schedulerForm.scScheduler.Views.WeekView.NavigationButtonVisibility == NavigationButtonVisibility.Always)
            {
                scheduleBE.SETTINGSBE.ActiveScheduleWeek.Navigator = true;
            }
            else
            {
                scheduleBE.SETTINGSBE.ActiveScheduleWeek.Navigator = false;
            }

            //btnArbeitswocheAnsichtOptionen
            if (this._schedulerForm.scScheduler.Views.WorkWeekView.TimeRulers[0].TimeMarkerVisibility == TimeMarkerVisibility.Always)
            {
                scheduleBE.SETTINGSBE.ActiveScheduleWorkingWeek.CurrentTime = true;
            }
            else
            {
                scheduleBE.SETTINGSBE.ActiveScheduleWorkingWeek.CurrentTime = false;
            }

            // The work week values are read from WorkWeekView, and RowHeight is again taken from
            // its editor under the same null rule.
            scheduleBE.SETTINGSBE.ActiveScheduleWorkingWeek.AreaEveryDay = this._schedulerForm.scScheduler.Views.WorkWeekView.ShowAllDayArea;
            scheduleBE.SETTINGSBE.ActiveScheduleWorkingWeek.DateTimeScrollBar = this._schedulerForm.scScheduler.Views.WorkWeekView.DateTimeScrollbarVisible;
            scheduleBE.SETTINGSBE.ActiveScheduleWorkingWeek.Minutes = this._schedulerForm.scScheduler.Views.WorkWeekView.TimeRulers[0].ShowMinutes;
            if (this._schedulerForm.scScheduler.Views.WorkWeekView.NavigationButtonVisibility == NavigationButtonVisibility.Always)
            {
                scheduleBE.SETTINGSBE.ActiveScheduleWorkingWeek.Navigator = true;
            }
            else
            {
                scheduleBE.SETTINGSBE.ActiveScheduleWorkingWeek.Navigator = false;
            }
            scheduleBE.SETTINGSBE.ActiveScheduleWorkingWeek.OnlyWorkingTime = this._schedulerForm.scScheduler.Views.WorkWeekView.ShowWorkTimeOnly;
            if (_schedulerForm.btnZeilenhoeheArbeitswoche.EditValue != null)
            {
                scheduleBE.SETTINGSBE.ActiveScheduleWorkingWeek.RowHeight = Convert.ToInt32(_schedulerForm.btnZeilenhoeheArbeitswoche.EditValue);
            }
            scheduleBE.SETTINGSBE.ActiveScheduleWorkingWeek.Timeline = this._schedulerForm.scScheduler.Views.WorkWeekView.TimeRulers[0].Visible;
            scheduleBE.SETTINGSBE.ActiveScheduleWorkingWeek.WholeWeek = this._schedulerForm.scScheduler.Views.WorkWeekView.ShowFullWeek;
            scheduleBE.SETTINGSBE.ActiveScheduleWorkingWeek.Caption = this._schedulerForm.scScheduler.Views.WorkWeekView.ShowDayHeaders;

            //btnMonatAnsichtOptionen
            scheduleBE.SETTINGSBE.ActiveScheduleMonth.DateTimeScrollBar = this._schedulerForm.scScheduler.Views.MonthView.DateTimeScrollbarVisible;
            if (this._schedulerForm.scScheduler.Views.MonthView.NavigationButtonVisibility == NavigationButtonVisibility.Always)
            {
                scheduleBE.SETTINGSBE.ActiveScheduleMonth.Navigator = true;
            }
            else
            {
                scheduleBE.SETTINGSBE.ActiveScheduleMonth.Navigator = false;
            }

            //btnZeitleisteAnsichtOptionen
            scheduleBE.SETTINGSBE.ActiveScheduleTimeline.SelectBar = this._schedulerForm.scScheduler.Views.TimelineView.SelectionBar.Visible;
            // The timeline values read here are the same three that InitSettings sets: selection
            // bar, scroll bar and navigator.
            scheduleBE.SETTINGSBE.ActiveScheduleTimeline.DateTimeScrollBar = this._schedulerForm.scScheduler.Views.TimelineView.DateTimeScrollbarVisible;
            if (this._schedulerForm.scScheduler.Views.TimelineView.NavigationButtonVisibility == NavigationButtonVisibility.Always)
            {
                scheduleBE.SETTINGSBE.ActiveScheduleTimeline.Navigator = true;
            }
            else
            {
                scheduleBE.SETTINGSBE.ActiveScheduleTimeline.Navigator = false;
            }

            //PrintStyle            
            scheduleBE = SavePrintStyles(scheduleBE);

            // Runs only after SavePrintStyles has updated the print part, so one call stores both
            // view and print settings.
            _scheduleDA.UpdateSchedule(scheduleBE);

            return scheduleBE;
        }

        #region PrintStyle

        /// <summary>
        /// Pushes the stored print settings into six print styles, each fetched from PrintStyles by
        /// kind and cast to its concrete class. Integer codes go through the …AsType converters,
        /// while fonts and flags are copied directly. The date range of every style except Memo
        /// comes from the date navigator's current selection, not from scheduleBE.
        /// </summary>
        public void InitPrintStyles(ScheduleBE scheduleBE)
        {
            // The cast requires PrintStyles to hold a DailyPrintStyle under the Daily kind. Any
            // other type there would throw InvalidCastException, and the same applies to each cast
            // below.
            DailyPrintStyle dailyStyle = (DailyPrintStyle)this._schedulerForm.scScheduler.PrintStyles[SchedulerPrintStyleKind.Daily];
            dailyStyle.AppointmentFont = scheduleBE.SETTINGSBE.ActiveSchedulePrint.SchedulePrintDay.PrintGlobal.AppointmentFont;
            // Print group codes are 0 None, 1 Date and 2 Resource, which is not the order used by
            // ScheduleGroupBy.
            dailyStyle.ResourceOptions.GroupType = this.GetSchedulerGroupTypeAsType(scheduleBE.SETTINGSBE.ActiveSchedulePrint.SchedulePrintDay.PrintGlobal.GroupType);
            dailyStyle.HeadingsFont = scheduleBE.SETTINGSBE.ActiveSchedulePrint.SchedulePrintDay.PrintGlobal.HeadingsFont;
            dailyStyle.ResourceOptions.PrintAllResourcesOnOnePage = scheduleBE.SETTINGSBE.ActiveSchedulePrint.SchedulePrintDay.PrintGlobal.PrintAllRessourcesOnOnePage;
            dailyStyle.ResourceOptions.ResourcesKind = this.GetResourcesKindeAsType(scheduleBE.SETTINGSBE.ActiveSchedulePrint.SchedulePrintDay.PrintGlobal.RessourceType);
            dailyStyle.ResourceOptions.UseActiveViewGroupType = scheduleBE.SETTINGSBE.ActiveSchedulePrint.SchedulePrintDay.PrintGlobal.UseActiveViewGroupType;
            dailyStyle.PrintAllAppointments = scheduleBE.SETTINGSBE.ActiveSchedulePrint.SchedulePrintDay.PrintAllAppointments;
            // The range is the navigator's selection at the moment this runs. SavePrintStyles does
            // not read it back.
            dailyStyle.StartRangeDate = _schedulerForm.dateNavigator1.SelectionStart;
            dailyStyle.EndRangeDate = _schedulerForm.dateNavigator1.SelectionEnd;

            WeeklyPrintStyle weeklyStyle = (WeeklyPrintStyle)this._schedulerForm.scScheduler.PrintStyles[SchedulerPrintStyleKind.Weekly];
            weeklyStyle.AppointmentFont = scheduleBE.SETTINGSBE.ActiveSchedulePrint.SchedulePrintWeek.PrintGlobal.AppointmentFont;
            weeklyStyle.ResourceOptions.GroupType = this.GetSchedulerGroupTypeAsType(scheduleBE.SETTINGSBE.ActiveSchedulePrint.SchedulePrintWeek.PrintGlobal.GroupType);
            weeklyStyle.HeadingsFont = scheduleBE.SETTINGSBE.ActiveSchedulePrint.SchedulePrintWeek.PrintGlobal.HeadingsFont;
            weeklyStyle.ResourceOptions.PrintAllResourcesOnOnePage = scheduleBE.SETTINGSBE.ActiveSchedulePrint.SchedulePrintWeek.PrintGlobal.PrintAllRessourcesOnOnePage;
            weeklyStyle.ResourceOptions.ResourcesKind = this.GetResourcesKindeAsType(scheduleBE.SETTINGSBE.ActiveSchedulePrint.SchedulePrintWeek.PrintGlobal.RessourceType);
            weeklyStyle.ResourceOptions.UseActiveViewGroupType = scheduleBE.SETTINGSBE.ActiveSchedulePrint.SchedulePrintWeek.PrintGlobal.UseActiveViewGroupType;
            // Layout code 1 gives two pages, while 0 and any unknown code give one page.
            // ArrangeDays code 0 is top to bottom, and any other value is left to right.
            weeklyStyle.Layout = this.GetLayoutAsType(scheduleBE.SETTINGSBE.ActiveSchedulePrint.SchedulePrintWeek.Layout);
            weeklyStyle.ArrangeDays = this.GetDaysKindAsType(scheduleBE.SETTINGSBE.ActiveSchedulePrint.SchedulePrintWeek.ArrangeDays);
            weeklyStyle.PrintWeekends = scheduleBE.SETTINGSBE.ActiveSchedulePrint.SchedulePrintWeek.PrintWeekends;
            weeklyStyle.StartRangeDate = _schedulerForm.dateNavigator1.SelectionStart;
            weeklyStyle.EndRangeDate = _schedulerForm.dateNavigator1.SelectionEnd;

            MonthlyPrintStyle monthlyStyle = (MonthlyPrintStyle)this._schedulerForm.scScheduler.PrintStyles[SchedulerPrintStyleKind.Monthly];
            monthlyStyle.AppointmentFont = scheduleBE.SETTINGSBE.ActiveSchedulePrint.SchedulePrintMonth.PrintGlobal.AppointmentFont;
            monthlyStyle.ResourceOptions.GroupType = this.GetSchedulerGroupTypeAsType(scheduleBE.SETTINGSBE.ActiveSchedulePrint.SchedulePrintMonth.PrintGlobal.GroupType);
            monthlyStyle.HeadingsFont = scheduleBE.SETTINGSBE.ActiveSchedulePrint.SchedulePrintMonth.PrintGlobal.HeadingsFont;
            monthlyStyle.ResourceOptions.PrintAllResourcesOnOnePage = scheduleBE.SETTINGSBE.ActiveSchedulePrint.SchedulePrintMonth.PrintGlobal.PrintAllRessourcesOnOnePage;
            monthlyStyle.ResourceOptions.ResourcesKind = this.GetResourcesKindeAsType(scheduleBE.SETTINGSBE.ActiveSchedulePrint.SchedulePrintMonth.PrintGlobal.RessourceType);
            monthlyStyle.ResourceOptions.UseActiveViewGroupType = scheduleBE.SETTINGSBE.ActiveSchedulePrint.SchedulePrintMonth.PrintGlobal.UseActiveViewGroupType;
            monthlyStyle.Layout = this.GetLayoutAsType(scheduleBE.SETTINGSBE.ActiveSchedulePrint.SchedulePrintMonth.Layout);
            monthlyStyle.PrintWeekends = scheduleBE.SETTINGSBE.ActiveSchedulePrint.SchedulePrintMonth.PrintWeekends;
            monthlyStyle.OneMonthPerPage = scheduleBE.SETTINGSBE.ActiveSchedulePrint.SchedulePrintMonth.OneMonthPerPage;
            monthlyStyle.CompressWeekend = scheduleBE.SETTINGSBE.ActiveSchedulePrint.SchedulePrintMonth.CompressWeekends;
            monthlyStyle.StartRangeDate = _schedulerForm.dateNavigator1.SelectionStart;
            monthlyStyle.EndRangeDate = _schedulerForm.dateNavigator1.SelectionEnd;

            TriFoldPrintStyle triFoldStyle = (TriFoldPrintStyle)this._schedulerForm.scScheduler.PrintStyles[SchedulerPrintStyleKind.TriFold];
            triFoldStyle.AppointmentFont = scheduleBE.SETTINGSBE.ActiveSchedulePrint.SchedulePrintTriple.PrintGlobal.AppointmentFont;
            triFoldStyle.ResourceOptions.GroupType = this.GetSchedulerGroupTypeAsType(scheduleBE.SETTINGSBE.ActiveSchedulePrint.SchedulePrintTriple.PrintGlobal.GroupType);
            triFoldStyle.HeadingsFont = scheduleBE.SETTINGSBE.ActiveSchedulePrint.SchedulePrintTriple.PrintGlobal.HeadingsFont;
            triFoldStyle.ResourceOptions.PrintAllResourcesOnOnePage = scheduleBE.SETTINGSBE.ActiveSchedulePrint.SchedulePrintTriple.PrintGlobal.PrintAllRessourcesOnOnePage;
            triFoldStyle.ResourceOptions.ResourcesKind = this.GetResourcesKindeAsType(scheduleBE.SETTINGSBE.ActiveSchedulePrint.SchedulePrintTriple.PrintGlobal.RessourceType);
            triFoldStyle.ResourceOptions.UseActiveViewGroupType = scheduleBE.SETTINGSBE.ActiveSchedulePrint.SchedulePrintTriple.PrintGlobal.UseActiveViewGroupType;
            // Each tri-fold section code maps 0 to daily, 1 to weekly and 2 to monthly calendar.
            // Unknown codes become daily.
            triFoldStyle.LeftSection = this.GetPrintStyleKindAsType(scheduleBE.SETTINGSBE.ActiveSchedulePrint.SchedulePrintTriple.LeftSection);
            triFoldStyle.MiddleSection = this.GetPrintStyleKindAsType(scheduleBE.SETTINGSBE.ActiveSchedulePrint.SchedulePrintTriple.MiddleSection);
            triFoldStyle.RightSection = this.GetPrintStyleKindAsType(scheduleBE.SETTINGSBE.ActiveSchedulePrint.SchedulePrintTriple.RightSection);
            triFoldStyle.StartRangeDate = _schedulerForm.dateNavigator1.SelectionStart;
            triFoldStyle.EndRangeDate = _schedulerForm.dateNavigator1.SelectionEnd;

            // The calendar details style gets no resource options here. Its page-break period code
            // maps 0 Day, 1 Week and 2 Month.
            CalendarDetailsPrintStyle calendarPrintStyle = (CalendarDetailsPrintStyle)this._schedulerForm.scScheduler.PrintStyles[SchedulerPrintStyleKind.CalendarDetails];
            calendarPrintStyle.AppointmentFont = scheduleBE.SETTINGSBE.ActiveSchedulePrint.SchedulePrintCalendar.PrintGlobal.AppointmentFont;
            calendarPrintStyle.HeadingsFont = scheduleBE.SETTINGSBE.ActiveSchedulePrint.SchedulePrintCalendar.PrintGlobal.HeadingsFont;
            calendarPrintStyle.UseNewPagePeriod = scheduleBE.SETTINGSBE.ActiveSchedulePrint.SchedulePrintCalendar.UseNewPagePeriod;
            calendarPrintStyle.StartNewPagePeriod = this.GetPagePeriodAsType(scheduleBE.SETTINGSBE.ActiveSchedulePrint.SchedulePrintCalendar.StartNewPagePeriod);
            calendarPrintStyle.StartRangeDate = _schedulerForm.dateNavigator1.SelectionStart;
            calendarPrintStyle.EndRangeDate = _schedulerForm.dateNavigator1.SelectionEnd;

            // The memo style gets its fonts and the page-break flag only. No date range is
            // assigned to it.
            MemoPrintStyle memoPrintStyle = (MemoPrintStyle)this._schedulerForm.scScheduler.PrintStyles[SchedulerPrintStyleKind.Memo];
            memoPrintStyle.AppointmentFont = scheduleBE.SETTINGSBE.ActiveSchedulePrint.SchedulePrintMemo.PrintGlobal.AppointmentFont;
            memoPrintStyle.HeadingsFont = scheduleBE.SETTINGSBE.ActiveSchedulePrint.SchedulePrintMemo.PrintGlobal.HeadingsFont;
            memoPrintStyle.BreakPageAfterEachItem = scheduleBE.SETTINGSBE.ActiveSchedulePrint.SchedulePrintMemo.BreakPageAfterEachItem;

        }

        /// <summary>
        /// Reverses InitPrintStyles: it reads each print style back into scheduleBE through the
        /// …AsInt converters, and stores the currently selected print style as LastPrintView. Date
        /// ranges are not stored. Returns the same object it was given.
        /// </summary>
        public ScheduleBE SavePrintStyles(ScheduleBE scheduleBE)
        {
            // Print style codes are CalendarDetails 0, Daily 1, Default 2, Memo 3, Monthly 4,
            // TriFold 5 and Weekly 6. Any other kind is stored as 2.
            scheduleBE.SETTINGSBE.ActiveSchedulePrint.LastPrintView = GetPrintStyleAsInt(this._schedulerForm.scScheduler.OptionsPrint.PrintStyle); 

            // Each style is fetched and cast exactly as in InitPrintStyles, so the same pairing of
            // kind to class is required.
            DailyPrintStyle dailyStyle = (DailyPrintStyle)this._schedulerForm.scScheduler.PrintStyles[SchedulerPrintStyleKind.Daily];
            scheduleBE.SETTINGSBE.ActiveSchedulePrint.SchedulePrintDay.PrintGlobal.AppointmentFont = dailyStyle.AppointmentFont;
            scheduleBE.SETTINGSBE.ActiveSchedulePrint.SchedulePrintDay.PrintGlobal.GroupType = this.GetSchedulerGroupTypeAsInt(dailyStyle.ResourceOptions.GroupType);
            scheduleBE.SETTINGSBE.ActiveSchedulePrint.SchedulePrintDay.PrintGlobal.HeadingsFont = dailyStyle.HeadingsFont;
            scheduleBE.SETTINGSBE.ActiveSchedulePrint.SchedulePrintDay.PrintGlobal.PrintAllRessourcesOnOnePage = dailyStyle.ResourceOptions.PrintAllResourcesOnOnePage;
            scheduleBE.SETTINGSBE.ActiveSchedulePrint.SchedulePrintDay.PrintGlobal.RessourceType = this.GetResourcesKindeAsInt(dailyStyle.ResourceOptions.ResourcesKind);
            scheduleBE.SETTINGSBE.ActiveSchedulePrint.SchedulePrintDay.PrintGlobal.UseActiveViewGroupType = dailyStyle.ResourceOptions.UseActiveViewGroupType;
            scheduleBE.SETTINGSBE.ActiveSchedulePrint.SchedulePrintDay.PrintAllAppointments = dailyStyle.PrintAllAppointments;

            WeeklyPrintStyle weeklyStyle = (WeeklyPrintStyle)this._schedulerForm.scScheduler.PrintStyles[SchedulerPrintStyleKind.Weekly];
            scheduleBE.SETTINGSBE.ActiveSchedulePrint.SchedulePrintWeek.PrintGlobal.AppointmentFont = weeklyStyle.AppointmentFont;
            scheduleBE.SETTINGSBE.ActiveSchedulePrint.SchedulePrintWeek.PrintGlobal.GroupType = this.GetSchedulerGroupTypeAsInt(weeklyStyle.ResourceOptions.GroupType);
            scheduleBE.SETTINGSBE.ActiveSchedulePrint.SchedulePrintWeek.PrintGlobal.HeadingsFont = weeklyStyle.HeadingsFont;
            scheduleBE.SETTINGSBE.ActiveSchedulePrint.SchedulePrintWeek.PrintGlobal.PrintAllRessourcesOnOnePage = weeklyStyle.ResourceOptions.PrintAllResourcesOnOnePage;
            scheduleBE.SETTINGSBE.ActiveSchedulePrint.SchedulePrintWeek.PrintGlobal.RessourceType = this.GetResourcesKindeAsInt(weeklyStyle.ResourceOptions.ResourcesKind);
            scheduleBE.SETTINGSBE.ActiveSchedulePrint.SchedulePrintWeek.PrintGlobal.UseActiveViewGroupType = weeklyStyle.ResourceOptions.UseActiveViewGroupType;
            scheduleBE.SETTINGSBE.ActiveSchedulePrint.SchedulePrintWeek.Layout = this.GetLayoutAsInt(weeklyStyle.Layout);
            scheduleBE.SETTINGSBE.ActiveSchedulePrint.SchedulePrintWeek.ArrangeDays = this.GetDaysKindAsInt(weeklyStyle.ArrangeDays);
            scheduleBE.SETTINGSBE.ActiveSchedulePrint.SchedulePrintWeek.PrintWeekends = weeklyStyle.PrintWeekends;

            MonthlyPrintStyle monthPrintStyle = (MonthlyPrintStyle)this._schedulerForm.scScheduler.PrintStyles[SchedulerPrintStyleKind.Monthly];
            scheduleBE.SETTINGSBE.ActiveSchedulePrint.SchedulePrintMonth.PrintGlobal.AppointmentFont = monthPrintStyle.AppointmentFont;
            scheduleBE.SETTINGSBE.ActiveSchedulePrint.SchedulePrintMonth.PrintGlobal.GroupType = this.GetSchedulerGroupTypeAsInt(monthPrintStyle.ResourceOptions.GroupType);
            scheduleBE.SETTINGSBE.ActiveSchedulePrint.SchedulePrintMonth.PrintGlobal.HeadingsFont = monthPrintStyle.HeadingsFont;
            scheduleBE.SETTINGSBE.ActiveSchedulePrint.SchedulePrintMonth.PrintGlobal.PrintAllRessourcesOnOnePage = monthPrintStyle.ResourceOptions.PrintAllResourcesOnOnePage;
            scheduleBE.SETTINGSBE.ActiveSchedulePrint.SchedulePrintMonth.PrintGlobal.RessourceType = this.GetResourcesKindeAsInt(monthPrintStyle.ResourceOptions.ResourcesKind);
            scheduleBE.SETTINGSBE.ActiveSchedulePrint.SchedulePrintMonth.PrintGlobal.UseActiveViewGroupType = monthPrintStyle.ResourceOptions.UseActiveViewGroupType;
            scheduleBE.SETTINGSBE.ActiveSchedulePrint.SchedulePrintMonth.Layout = this.GetLayoutAsInt(monthPrintStyle.Layout);
            scheduleBE.SETTINGSBE.ActiveSchedulePrint.SchedulePrintMonth.PrintWeekends = monthPrintStyle.PrintWeekends;
            scheduleBE.SETTINGSBE.ActiveSchedulePrint.SchedulePrintMonth.OneMonthPerPage = monthPrintStyle.OneMonthPerPage;
            scheduleBE.SETTINGSBE.ActiveSchedulePrint.SchedulePrintMonth.CompressWeekends = monthPrintStyle.CompressWeekend;

            TriFoldPrintStyle triPlanStyle = (TriFoldPrintStyle)this._schedulerForm.scScheduler.PrintStyles[SchedulerPrintStyleKind.TriFold];
            scheduleBE.SETTINGSBE.ActiveSchedulePrint.SchedulePrintTriple.PrintGlobal.AppointmentFont = triPlanStyle.AppointmentFont;
            scheduleBE.SETTINGSBE.ActiveSchedulePrint.SchedulePrintTriple.PrintGlobal.GroupType = this.GetSchedulerGroupTypeAsInt(triPlanStyle.ResourceOptions.GroupType);
            scheduleBE.SETTINGSBE.ActiveSchedulePrint.SchedulePrintTriple.PrintGlobal.HeadingsFont = triPlanStyle.HeadingsFont;
            scheduleBE.SETTINGSBE.ActiveSchedulePrint.SchedulePrintTriple.PrintGlobal.PrintAllRessourcesOnOnePage = triPlanStyle.ResourceOptions.PrintAllResourcesOnOnePage;
            scheduleBE.SETTINGSBE.ActiveSchedulePrint.SchedulePrintTriple.PrintGlobal.RessourceType = this.GetResourcesKindeAsInt(triPlanStyle.ResourceOptions.ResourcesKind);
            scheduleBE.SETTINGSBE.ActiveSchedulePrint.SchedulePrintTriple.PrintGlobal.UseActiveViewGroupType = triPlanStyle.ResourceOptions.UseActiveViewGroupType;
            scheduleBE.SETTINGSBE.ActiveSchedulePrint.SchedulePrintTriple.LeftSection = this.GetPrintStyleKindAsInt(triPlanStyle.LeftSection);
            scheduleBE.SETTINGSBE.ActiveSchedulePrint.SchedulePrintTriple.MiddleSection = this.GetPrintStyleKindAsInt(triPlanStyle.MiddleSection);
            scheduleBE.SETTINGSBE.ActiveSchedulePrint.SchedulePrintTriple.RightSection = this.GetPrintStyleKindAsInt(triPlanStyle.RightSection);

            CalendarDetailsPrintStyle calendarPrintStyle = (CalendarDetailsPrintStyle)this._schedulerForm.scScheduler.PrintStyles[SchedulerPrintStyleKind.CalendarDetails];
            scheduleBE.SETTINGSBE.ActiveSchedulePrint.SchedulePrintCalendar.PrintGlobal.AppointmentFont = calendarPrintStyle.AppointmentFont;
            scheduleBE.SETTINGSBE.ActiveSchedulePrint.SchedulePrintCalendar.PrintGlobal.HeadingsFont = calendarPrintStyle.HeadingsFont;
            scheduleBE.SETTINGSBE.ActiveSchedulePrint.SchedulePrintCalendar.UseNewPagePeriod = calendarPrintStyle.UseNewPagePeriod;
            scheduleBE.SETTINGSBE.ActiveSchedulePrint.SchedulePrintCalendar.StartNewPagePeriod = this.GetPagePeriodAsInt(calendarPrintStyle.StartNewPagePeriod);

            MemoPrintStyle memoPrintStyle = (MemoPrintStyle)this._schedulerForm.scScheduler.PrintStyles[SchedulerPrintStyleKind.Memo];
            scheduleBE.SETTINGSBE.ActiveSchedulePrint.SchedulePrintMemo.PrintGlobal.AppointmentFont = memoPrintStyle.AppointmentFont;
            scheduleBE.SETTINGSBE.ActiveSchedulePrint.SchedulePrintMemo.PrintGlobal.HeadingsFont = memoPrintStyle.HeadingsFont;
            scheduleBE.SETTINGSBE.ActiveSchedulePrint.SchedulePrintMemo.BreakPageAfterEachItem = memoPrintStyle.BreakPageAfterEachItem;

            return scheduleBE;
        }

        private SchedulerPrintStyleKind GetPrintStyleAsType(int styleID)
        {
            if (styleID == 0)
            {
                return SchedulerPrintStyleKind.CalendarDetails;
            }
            else if (styleID == 1)
            {
                return SchedulerPrintStyleKind.Daily;
            }
            else if (styleID == 2)
            {
                return SchedulerPrintStyleKind.Default;
            }
            else if (styleID == 3)
            {
                return SchedulerPrintStyleKind.Memo;
            }
            else if (styleID == 4)
            {
                return SchedulerPrintStyleKind.Monthly;
            }
            else if (styleID == 5)
            {
                return SchedulerPrintStyleKind.TriFold;
            }
            else if (styleID == 6)
            {
                return SchedulerPrintStyleKind.Weekly;
            }
            else
            {
                return SchedulerPrintStyleKind.Default;
            }
        }

        /// <summary>
        /// Unknown codes map to OnePage, and GetLayoutAsInt saves OnePage as 0. A stored 7, for
        /// example, becomes 0 after the next load and save.
        /// </summary>
        private PageLayout GetLayoutAsType(int layoutID)
        {
            if (layoutID == 0)
            {
                return PageLayout.OnePage;
            }
            else if (layoutID == 1)
            {
                return PageLayout.TwoPages;
            }
            else
            {
                return PageLayout.OnePage;
            }
        }

        /// <summary>
        /// Only 0 means TopToBottom. Values such as 1, -1 or 5 all give LeftToRight, which is saved
        /// back as 1.
        /// </summary>
        private ArrangeDaysKind GetDaysKindAsType(int dayID)
        {
            if (dayID == 0)
            {
                return ArrangeDaysKind.TopToBottom;
            }
            else
            {
                return ArrangeDaysKind.LeftToRight;
            }
        }

        /// <summary>
        /// Unknown section codes become DailyCalendar and are saved back as 0.
        /// </summary>
        private PrintStyleSectionKind GetPrintStyleKindAsType(int styleID)
        {
            if (styleID == 0)
            {
                return PrintStyleSectionKind.DailyCalendar;
            }
            else if (styleID == 1)
            {
                return PrintStyleSectionKind.WeeklyCalendar;
            }
            else if (styleID == 2)
            {
                return PrintStyleSectionKind.MonthlyCalendar;
            }
            else
            {
                return PrintStyleSectionKind.DailyCalendar;
            }
        }

        /// <summary>
        /// Codes are 0 None, 1 Date and 2 Resource, and anything else gives None. The reverse
        /// converter stores unknown group types as 1, not 0, so the two fallbacks point at
        /// different values.
        /// </summary>
        private SchedulerGroupType GetSchedulerGroupTypeAsType(int groupID)
        {
            if (groupID == 0)
            {
                return SchedulerGroupType.None;
            }
            else if (groupID == 1)
            {
                return SchedulerGroupType.Date;
            }
            else if (groupID == 2)
            {
                return SchedulerGroupType.Resource;
            }
            else
            {
                return SchedulerGroupType.None;
            }
        }

        /// <summary>
        /// Codes are 0 All, 1 Visible and 2 OnScreen, and anything else gives All. A stored 9
        /// therefore becomes All and is saved as 0.
        /// </summary>
        private ResourcesKind GetResourcesKindeAsType(int kindID)
        {
            if (kindID == 0)
            {
                return ResourcesKind.All;
            }
            else if (kindID == 1)
            {
                return ResourcesKind.Visible;
            }
            else if (kindID == 2)
            {
                return ResourcesKind.OnScreen;
            }
            else
            {
                return ResourcesKind.All;
            }
        }

        /// <summary>
        /// Codes are 0 Day, 1 Week and 2 Month, and anything else gives Day.
        /// </summary>
        private PeriodKind GetPagePeriodAsType(int kindID)
        {
            if (kindID == 0)
            {
                return PeriodKind.Day;
            }
            else if (kindID == 1)
            {
                return PeriodKind.Week;
            }
            else if (kindID == 2)
            {
                return PeriodKind.Month;
            }
            else
            {
                return PeriodKind.Day;
            }
        }

        /// <summary>
        /// Default and any unmapped kind both give 2, so the two cannot be told apart once stored.
        /// </summary>
        private int GetPrintStyleAsInt(SchedulerPrintStyleKind styleType)
        {
            if (styleType == SchedulerPrintStyleKind.CalendarDetails)
            {
                return 0;
            }
            else if (styleType == SchedulerPrintStyleKind.Daily)
            {
                return 1;
            }
            else if (styleType == SchedulerPrintStyleKind.Default)
            {
                return 2;
            }
            else if (styleType == SchedulerPrintStyleKind.Memo)
            {
                return 3;
            }
            else if (styleType == SchedulerPrintStyleKind.Monthly)
            {
                return 4;
            }
            else if (styleType == SchedulerPrintStyleKind.TriFold)
            {
                return 5;
            }
            else if (styleType == SchedulerPrintStyleKind.Weekly)
            {
                return 6;
            }
            else
            {
                return 2;
            }
        }

        /// <summary>
        /// Mirrors GetLayoutAsType, and every result is 0 or 1.
        /// </summary>
        private int GetLayoutAsInt(PageLayout layoutType)
        {
            if (layoutType == PageLayout.OnePage)
            {
                return 0;
            }
            else if (layoutType == PageLayout.TwoPages)
            {
                return 1;
            }
            else
            {
                return 0;
            }
        }

        /// <summary>
        /// TopToBottom gives 0 and LeftToRight gives 1. Any other kind is stored as 0, which
        /// reloads as TopToBottom.
        /// </summary>
        private int GetDaysKindAsInt(ArrangeDaysKind dayType)
        {
            if (dayType == ArrangeDaysKind.TopToBottom)
            {
                return 0;
            }
            else if (dayType == ArrangeDaysKind.LeftToRight)
            {
                return 1;
            }
            else
            {
                return 0;
            }
        }

        /// <summary>
        /// DailyCalendar gives 0, WeeklyCalendar 1 and MonthlyCalendar 2. Anything else gives 0.
        /// </summary>
        private int GetPrintStyleKindAsInt(PrintStyleSectionKind styleType)
        {
            if (styleType == PrintStyleSectionKind.DailyCalendar)
            {
                return 0;
            }
            else if (styleType == PrintStyleSectionKind.WeeklyCalendar)
            {
                return 1;
            }
            else if (styleType == PrintStyleSectionKind.MonthlyCalendar)
            {
                return 2;
            }
            else
            {
                return 0;
            }
        }

        /// <summary>
        /// None gives 0, Date 1 and Resource 2. Other group types are stored as 1, which reloads as
        /// Date.
        /// </summary>
        private int GetSchedulerGroupTypeAsInt(SchedulerGroupType groupType)
        {
            if (groupType == SchedulerGroupType.None)
            {
                return 0;
            }
            else if (groupType == SchedulerGroupType.Date)
            {
                return 1;
            }
            else if (groupType == SchedulerGroupType.Resource)
            {
                return 2;
            }
            else
            {
                return 1;
            }
        }

        /// <summary>
        /// All gives 0, Visible 1 and OnScreen 2. Anything else gives 0.
        /// </summary>
        private int GetResourcesKindeAsInt(ResourcesKind kindType)
        {
            if (kindType == ResourcesKind.All)
            {
                return 0;
            }
            else if (kindType == ResourcesKind.Visible)
            {
                return 1;
            }
            else if (kindType == ResourcesKind.OnScreen)
            {
                return 2;
            }
            else
            {
                return 0;
            }
        }

        /// <summary>
        /// Day gives 0, Week 1 and Month 2, and anything else gives 0. The three mapped periods
        /// survive a save and reload unchanged.
        /// </summary>
        private int GetPagePeriodAsInt(PeriodKind kindType)
        {
            if (kindType == PeriodKind.Day)
            {
                return 0;
            }
            else if (kindType == PeriodKind.Week)
            {
                return 1;
            }
            else if (kindType == PeriodKind.Month)
            {
                return 2;
            }
            else
            {
                return 0;
            }
        }

        #endregion

        #region LANRIDOR

        /// <summary>
        /// Loads the SCHEDSTATE select list for this schedule's SCHEDID and stores it on the form.
        /// It then rebuilds the storage's appointment statuses and the status check list from that
        /// list in the same order, so entry i in each refers to the same item. Clearing both first
        /// means repeated calls replace the entries instead of appending.
        /// </summary>
        public void SetStatuses(ScheduleBE scheduleBE)
        {
            _schedulerForm._statusesList = _selectListDA.LoadSelectListByID(AuswahllistenId.SCHEDSTATE.ToString(), scheduleBE.SCHEDID);

            this._schedulerForm.schedulerStorage1.Appointments.Statuses.Clear();
            this._schedulerForm.chkPlanungsstatus.Items.Clear(); 

            foreach (var item in _schedulerForm._statusesList)
            {
                AppointmentStatus appointment = new AppointmentStatus();

                // VALUE1 holds a color as a signed ARGB integer in text. An empty value leaves the
                // status's default color, and text that does not convert falls back to white. For
                // example, "-65536" is 0xFFFF0000, which is opaque red.
                if (item.VALUE1.Length > 0)
                {
                    try
                    {
                        appointment.Color = System.Drawing.Color.FromArgb(Convert.ToInt32(item.VALUE1));
                    }
                    catch
                    {
                        appointment.Color = System.Drawing.Color.White;
                    }
                }
                appointment.DisplayName = item.TEXT;
                appointment.MenuCaption = item.TEXT;

                // Only the exact, case-sensitive text Tentative gives the Tentative type. Every
                // other value, including an empty one, gives Custom.
                if (item.VALUE2 == "Tentative")
                {
                    appointment.Type = AppointmentStatusType.Tentative;
                }
                else
                {
                    appointment.Type = AppointmentStatusType.Custom;
                }

                this._schedulerForm.schedulerStorage1.Appointments.Statuses.Add(appointment);
                // Every status is added to the check list already checked.
                this._schedulerForm.chkPlanungsstatus.Items.Add(item.TEXT, true);
            }

            // The combo box reads its items from the storage just rebuilt, and index 0 selects the
            // first status.
            this._schedulerForm.cmbScheduleState.Storage =this._schedulerForm.schedulerStorage1;
            this._schedulerForm.cmbScheduleState.SelectedIndex = 0;
            // The binding source points at the same list instance that is stored on the form.
            this._schedulerForm.statusesBindingSource.DataSource = _schedulerForm._statusesList;
        }

        /// <summary>
        /// Follows the same flow as SetStatuses, but for the SCHEDTYPE list, and its entries become
        /// appointment labels instead of statuses.
        /// </summary>
        public void SetTypes(ScheduleBE scheduleBE)
        {
            _schedulerForm._typesList = _selectListDA.LoadSelectListByID(AuswahllistenId.SCHEDTYPE.ToString(), scheduleBE.SCHEDID);

            this._schedulerForm.schedulerStorage1.Appointments.Labels.Clear();
            this._schedulerForm.chkPlanungstyp.Items.Clear(); 

            foreach (var item in _schedulerForm._typesList)
            {
                 try

                {
                    // Unlike SetStatuses, there is no length check here. Text that does not
                    // convert, including an empty string, lands in the catch, and the label gets
                    // Color.FromArgb(-1), which is opaque white.
                    this._schedulerForm.schedulerStorage1.Appointments.Labels.Add((Color.FromArgb(Convert.ToInt32(item.VALUE1))), item.TEXT);
                 }
                 catch
                 {
                     this._schedulerForm.schedulerStorage1.Appointments.Labels.Add((Color.FromArgb(-1)), item.TEXT);
                 
                 }
                this._schedulerForm.chkPlanungstyp.Items.Add(item.TEXT, true);
            }

            this._schedulerForm.cmbScheduleType.Storage = this._schedulerForm.schedulerStorage1;
            this._schedulerForm.cmbScheduleType.SelectedIndex = 0;
            this._schedulerForm.typesBindingSource.DataSource = _schedulerForm._typesList;
        }

        /// <summary>
        /// Loads the ScheduleLabel list for this schedule and fills two controls from it in list
        /// order: the check list, with every entry checked, and the plain list box. No storage
        /// collection or binding source is changed.
        /// </summary>
        public void SetBeschriftung(ScheduleBE scheduleBE)
        {
            _schedulerForm._labelsList = _selectListDA.LoadSelectListByID(AuswahllistenId.ScheduleLabel.ToString(), scheduleBE.SCHEDID);

            this._schedulerForm.chkBeschriftung.Items.Clear(); 
            this._schedulerForm.lbcBeschriftungen.Items.Clear(); 
            foreach (var item in _schedulerForm._labelsList)
            {
                this._schedulerForm.chkBeschriftung.Items.Add(item.TEXT, true);
                this._schedulerForm.lbcBeschriftungen.Items.Add(item.TEXT);
            }
        }

        /// <summary>
        /// Loads the SCHEDGROUP list with an empty string in place of a SCHEDID, so it needs no
        /// ScheduleBE. The team check list is refilled with every entry checked and then bound
        /// through groupsBindingSource.
        /// </summary>
        public void SetTeam()
        {
            _schedulerForm._groupsList = _selectListDA.LoadSelectListByID(AuswahllistenId.SCHEDGROUP.ToString(), "");

            this._schedulerForm.chkTeam.Items.Clear(); 
            foreach (var item in _schedulerForm._groupsList)
            {
                this._schedulerForm.chkTeam.Items.Add(item.TEXT, true);
            }            
            this._schedulerForm.groupsBindingSource.DataSource = _schedulerForm._groupsList;
        }
        #endregion
    }
}
