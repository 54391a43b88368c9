/*
 * Ribbon, popup-menu, docker, quick-filter, print and drag handlers for the Scheduler form apply
 * the user's choices to the scScheduler control and its views. View settings are staged with dirty
 * flags: change handlers only set a _bln…PopupChanged flag, and the matching popup's CloseUp
 * handler applies the controls' values, saves them and clears the flag. Every save goes through
 * _scheduleSettingsHelper, whose result replaces the shared _scheduleBE field, so later reads see
 * the returned object. Printing branches on the selected tab page, and dragging a label from
 * lbcBeschriftungen onto the scheduler needs AllowEditScheduleItem == 1 plus the _dragOn flag that
 * lbcBeschriftungen_MouseMove holds only while its own drag runs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraScheduler;
using DevExpress.XtraScheduler.Printing;
using DevExpress.XtraBars;
using DevExpress.XtraPrinting;
using ZenmeTix.BusinessEntities;
using ResourceHandler = ZenmeTix.Common.JVHelper.ResourceHandler;

namespace ZenmeTix.Presentation
{
    public partial class Scheduler : XtraForm
    {
       #region EventHandler

        #region GroupByEvents
        /// <summary>
        /// The three group-by buttons only set scScheduler.GroupType (none, by date, by resource).
        /// Nothing is saved here; the value is stored only if a later settings save picks it up.
        /// </summary>
        private void btnGroupNoGroup_ItemClick(object sender, ItemClickEventArgs e)
        {
            scScheduler.GroupType = SchedulerGroupType.None;
        }

        private void btnGroupDate_ItemClick(object sender, ItemClickEventArgs e)
        {
            scScheduler.GroupType = SchedulerGroupType.Date;
        }

        private void btnGroupRessource_ItemClick(object sender, ItemClickEventArgs e)
        {
            scScheduler.GroupType = SchedulerGroupType.Resource;
        }
        #endregion

        #region DockingEvents
        /// <summary>
        /// The docker buttons call Show on one of fMainform's panels (dp2 here, dp1, dp3 and dp4
        /// below) and keep no state in this form.
        /// </summary>
        private void btnToolbarQuickCreate_ItemClick(object sender, ItemClickEventArgs e)
        {
            fMainform.dp2.Show();
        }

        //Filter-Docker
        private void btnToolbarQuickFilter_ItemClick(object sender, ItemClickEventArgs e)
        {
            fMainform.dp1.Show();
        }

        /// <summary>
        /// Shows fMainform's dp3 panel; the date docker button does nothing else.
        /// </summary>
        private void btnToolbarDate_ItemClick(object sender, ItemClickEventArgs e)
        {
            fMainform.dp3.Show();
        }

        //Detail Docker
        private void btnToolbarInfo_ItemClick(object sender, ItemClickEventArgs e)
        {
            fMainform.dp4.Show();
        }
        #endregion

        #region PopupEvents
        //Globale Schedulereinstellungen

        private void btnZeilenhoeheTag_EditValueChanged(object sender, EventArgs e)
        {
            // Only marks the day popup as changed; the row height is read and applied in
            // pmTag_CloseUp when the popup closes.
            _blnTagPopupChanged = true;
        }


        private void btnZeilenhoeheArbeitswoche_EditValueChanged(object sender, EventArgs e)
        {
            _blnArbeitsWochePopupChanged = true;
        }

        private void btnAnzahlWochenMonat_EditValueChanged(object sender, EventArgs e)
        {
            _blnMonatPopupChanged = true;
        }

        /// <summary>
        /// Stores the start and end times from the two time editors in the active global schedule
        /// settings, then copies their time-of-day parts into VisibleTime of both the day and
        /// work-week views. Any exception, such as a conversion failure, is swallowed and leaves
        /// the views as they were up to the failing step.
        /// </summary>
        private void btnSetVisibleTime_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // Only the time of day of this value is used later; the date part is kept in the
                // settings object but ignored by the views.
                _scheduleBE.SETTINGSBE.ActiveScheduleGlobal.StartVisibleTime = Convert.ToDateTime(tmStartVisibleTime.EditValue);
                // An end time of exactly midnight is turned into 23:59:59 on the same date so the
                // visible range reaches the end of the day. Example: start 07:30 and end 00:00
                // give VisibleTime 07:30:00 to 23:59:59 rather than an end of 00:00:00.
                if (Convert.ToDateTime(tmEndVisibleTime.EditValue).TimeOfDay.ToString() == "00:00:00")
                {
                    _scheduleBE.SETTINGSBE.ActiveScheduleGlobal.EndVisibleTime = new DateTime(Convert.ToDateTime(tmEndVisibleTime.EditValue).Year, Convert.ToDateTime(tmEndVisibleTime.EditValue).Month, Convert.ToDateTime(tmEndVisibleTime.EditValue).Day, 23, 59, 59);
                }
                else
                {
                    _scheduleBE.SETTINGSBE.ActiveScheduleGlobal.EndVisibleTime = Convert.ToDateTime(tmEndVisibleTime.EditValue);
                }
                // Builds each TimeSpan from hour, minute and second, so any milliseconds are
                // dropped; the same start and end values are written to both DayView and
                // WorkWeekView.
                scScheduler.Views.DayView.VisibleTime.Start = new TimeSpan(_scheduleBE.SETTINGSBE.ActiveScheduleGlobal.StartVisibleTime.Hour, _scheduleBE.SETTINGSBE.ActiveScheduleGlobal.StartVisibleTime.Minute, _scheduleBE.SETTINGSBE.ActiveScheduleGlobal.StartVisibleTime.Second);
                scScheduler.Views.WorkWeekView.VisibleTime.Start = new TimeSpan(_scheduleBE.SETTINGSBE.ActiveScheduleGlobal.StartVisibleTime.Hour, _scheduleBE.SETTINGSBE.ActiveScheduleGlobal.StartVisibleTime.Minute, _scheduleBE.SETTINGSBE.ActiveScheduleGlobal.StartVisibleTime.Second);
                scScheduler.Views.DayView.VisibleTime.End = new TimeSpan(_scheduleBE.SETTINGSBE.ActiveScheduleGlobal.EndVisibleTime.Hour, _scheduleBE.SETTINGSBE.ActiveScheduleGlobal.EndVisibleTime.Minute, _scheduleBE.SETTINGSBE.ActiveScheduleGlobal.EndVisibleTime.Second);
                scScheduler.Views.WorkWeekView.VisibleTime.End = new TimeSpan(_scheduleBE.SETTINGSBE.ActiveScheduleGlobal.EndVisibleTime.Hour, _scheduleBE.SETTINGSBE.ActiveScheduleGlobal.EndVisibleTime.Minute, _scheduleBE.SETTINGSBE.ActiveScheduleGlobal.EndVisibleTime.Second);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// The selected radio index is stored as LastTimeIntervall before it is applied, so the
        /// same index can be passed to setTimeScale again later to restore the scale.
        /// </summary>
        private void repositoryItemRadioGroup1_SelectedIndexChanged(object sender, EventArgs e)
        {
            _scheduleBE.SETTINGSBE.ActiveScheduleGlobal.LastTimeIntervall = (sender as RadioGroup).SelectedIndex;
            setTimeScale((sender as RadioGroup).SelectedIndex);
        }

        /// <summary>
        /// Saves the user settings when the radio group reports a modification; the returned object
        /// replaces _scheduleBE.
        /// </summary>
        private void repositoryItemRadioGroup1_Modified(object sender, EventArgs e)
        {
            _scheduleBE = _scheduleSettingsHelper.SaveUserSettings(_scheduleBE);
        }

        /// <summary>
        /// Maps a time-scale index to the slot length of both the day and work-week views: 0 = 5
        /// min, 1 = 10 min, 2 = 15 min, 3 = 30 min, 4 = 1 hour.
        /// </summary>
        public void setTimeScale(int scale)
        {
            switch (scale)
            {
                case 0:
                    scScheduler.Views.DayView.TimeScale = TimeSpan.Parse("00:05:00");
                    scScheduler.Views.WorkWeekView.TimeScale = TimeSpan.Parse("00:05:00");
                    break;
                case 1:
                    scScheduler.Views.DayView.TimeScale = TimeSpan.Parse("00:10:00");
                    scScheduler.Views.WorkWeekView.TimeScale = TimeSpan.Parse("00:10:00");
                    break;
                case 2:
                    scScheduler.Views.DayView.TimeScale = TimeSpan.Parse("00:15:00");
                    scScheduler.Views.WorkWeekView.TimeScale = TimeSpan.Parse("00:15:00");
                    break;
                case 3:
                    scScheduler.Views.DayView.TimeScale = TimeSpan.Parse("00:30:00");
                    scScheduler.Views.WorkWeekView.TimeScale = TimeSpan.Parse("00:30:00");
                    break;
                case 4:
                    scScheduler.Views.DayView.TimeScale = TimeSpan.Parse("01:00:00");
                    scScheduler.Views.WorkWeekView.TimeScale = TimeSpan.Parse("01:00:00");
                    break;
                // Any other index, such as -1 when nothing is selected or 7, falls back to 15
                // minutes, the same as index 2.
                default:
                    scScheduler.Views.DayView.TimeScale = TimeSpan.Parse("00:15:00");
                    scScheduler.Views.WorkWeekView.TimeScale = TimeSpan.Parse("00:15:00");
                    break;
            }
        }

        /// <summary>
        /// Runs when the day popup closes. If nothing was changed it returns without touching the
        /// view; otherwise it switches to the day view, applies every day-view control and saves.
        /// </summary>
        private void pmTag_CloseUp(object sender, EventArgs e)
        {
            if (_blnTagPopupChanged)
            {
                // The active view is set to Day first, so applying day options always also shows
                // the day view.
                scScheduler.ActiveViewType = SchedulerViewType.Day;
                // A null row height leaves the current RowHeight unchanged; any other value goes
                // through Convert.ToInt32.
                if (btnZeilenhoeheTag.EditValue != null)
                {
                    scScheduler.Views.DayView.RowHeight = Convert.ToInt32(btnZeilenhoeheTag.EditValue);
                }
                scScheduler.Views.DayView.ShowWorkTimeOnly = btnNurArbeitszeitTag.Checked;
                scScheduler.Views.DayView.DateTimeScrollbarVisible = btnDatumZeitRollbalkenTag.Checked;
                // TimeRulers[0] requires the day view to have at least one time ruler; only that
                // first ruler is changed.
                scScheduler.Views.DayView.TimeRulers[0].Visible = btnZeitleisteTag.Checked;

                if (btnAktuelleUhrzeitTag.Checked)
                {
                    scScheduler.Views.DayView.TimeRulers[0].TimeMarkerVisibility = TimeMarkerVisibility.Always;
                }
                else
                {
                    scScheduler.Views.DayView.TimeRulers[0].TimeMarkerVisibility = TimeMarkerVisibility.Never;
                }
                scScheduler.Views.DayView.ShowAllDayArea = btnBereichJederTagTag.Checked;
                scScheduler.Views.DayView.TimeRulers[0].ShowMinutes = btnMinutenTag.Checked;

                if (btnNavigatorTag.Checked)
                {
                    scScheduler.Views.DayView.NavigationButtonVisibility = NavigationButtonVisibility.Always;
                }
                else
                {
                    scScheduler.Views.DayView.NavigationButtonVisibility = NavigationButtonVisibility.Never;
                }
                scScheduler.Views.DayView.ShowDayHeaders = btnTagTag.Checked;
                // Saving and then clearing the flag means closing the popup again without a new
                // change does not save a second time.
                _scheduleBE = _scheduleSettingsHelper.SaveUserSettings(_scheduleBE);
                _blnTagPopupChanged = false;
            }
        }

        /// <summary>
        /// Same pattern as pmTag_CloseUp for the work-week view, plus ShowFullWeek. The view switch
        /// is done by calling the work-week button's click handler with null event args.
        /// </summary>
        private void pmArbeitswoche_CloseUp(object sender, EventArgs e)
        {
            if (_blnArbeitsWochePopupChanged)
            {
                btnArbeitswoche_ItemClick(sender, null);
                if (btnZeilenhoeheArbeitswoche.EditValue != null)
                {
                    scScheduler.Views.WorkWeekView.RowHeight = Convert.ToInt32(btnZeilenhoeheArbeitswoche.EditValue);
                }
                scScheduler.Views.WorkWeekView.ShowWorkTimeOnly = btnNurArbeitszeitArbeitswoche.Checked;
                scScheduler.Views.WorkWeekView.DateTimeScrollbarVisible = btnDatumZeitRollbalkenArbeitswoche.Checked;
                scScheduler.Views.WorkWeekView.TimeRulers[0].Visible = btnZeitleisteArbeitswoche.Checked;
                if (btnAktuelleUhrzeitArbeitswoche.Checked)
                {
                    scScheduler.Views.WorkWeekView.TimeRulers[0].TimeMarkerVisibility = TimeMarkerVisibility.Always;
                }
                else
                {
                    scScheduler.Views.WorkWeekView.TimeRulers[0].TimeMarkerVisibility = TimeMarkerVisibility.Never;
                }
                scScheduler.Views.WorkWeekView.ShowAllDayArea = btnBereichJederTagArbeitswoche.Checked;
                scScheduler.Views.WorkWeekView.TimeRulers[0].ShowMinutes = btnMinutenArbeitswoche.Checked;
                
                if (btnNavigatorArbeitswoche.Checked)
                {
                    scScheduler.Views.WorkWeekView.NavigationButtonVisibility = NavigationButtonVisibility.Always;
                }
                else
                {
                    scScheduler.Views.WorkWeekView.NavigationButtonVisibility = NavigationButtonVisibility.Never;
                }
                scScheduler.Views.WorkWeekView.ShowDayHeaders = btnTagArbeitswoche.Checked;
                scScheduler.Views.WorkWeekView.ShowFullWeek = btnGanzeWocheArbeitswoche.Checked;
                _scheduleBE = _scheduleSettingsHelper.SaveUserSettings(_scheduleBE);
                _blnArbeitsWochePopupChanged = false;
            }
        }

        /// <summary>
        /// Week-view popup: only the scroll bar and navigation buttons are applied. Its flag is set
        /// by pmWocheChanged.
        /// </summary>
        private void pmWoche_CloseUp(object sender, EventArgs e)
        {
            if (_blnWochePopupChanged)
            {
                btnWoche_ItemClick(sender, null);
                scScheduler.Views.WeekView.DateTimeScrollbarVisible = btnDatumZeitRollbalkenWoche.Checked;
                if (btnNavigatorWoche.Checked)
                {
                    scScheduler.Views.WeekView.NavigationButtonVisibility = NavigationButtonVisibility.Always;
                }
                else
                {
                    scScheduler.Views.WeekView.NavigationButtonVisibility = NavigationButtonVisibility.Never;
                }
                _scheduleBE = _scheduleSettingsHelper.SaveUserSettings(_scheduleBE);
                _blnWochePopupChanged = false;
            }
        }

        /// <summary>
        /// Month-view popup: applies week count, compressed weekend, scroll bar, weekend visibility
        /// and navigation buttons after switching to the month view through btnMonat_ItemClick.
        /// </summary>
        private void pmMonat_CloseUp(object sender, EventArgs e)
        {
            if (_blnMonatPopupChanged)
            {
                btnMonat_ItemClick(sender, null);
                if (btnAnzahlWochenMonat.EditValue != null)
                {
                    // WeekCount comes straight from the editor's value; a null value keeps the
                    // current count.
                    scScheduler.Views.MonthView.WeekCount = Convert.ToInt32(btnAnzahlWochenMonat.EditValue);
                }
                scScheduler.Views.MonthView.CompressWeekend = btnVerkuerztesWochenendeMonat.Checked;
                scScheduler.Views.MonthView.DateTimeScrollbarVisible = btnDatumZeitRollbalkenMonat.Checked;
                scScheduler.Views.MonthView.ShowWeekend = btnWochenendeMonat.Checked;
                if (btnNavigatorMonat.Checked)
                {
                    scScheduler.Views.MonthView.NavigationButtonVisibility = NavigationButtonVisibility.Always;
                }
                else
                {
                    scScheduler.Views.MonthView.NavigationButtonVisibility = NavigationButtonVisibility.Never;
                }
                _scheduleBE = _scheduleSettingsHelper.SaveUserSettings(_scheduleBE);
                _blnMonatPopupChanged = false;
            }
        }

        /// <summary>
        /// Timeline popup: switches view through btnChronologisch_ItemClick, then applies selection
        /// bar, scroll bar and navigation buttons. Its flag is _blnZeitleistePopupChanged, set by
        /// pmZeitleisteChanged.
        /// </summary>
        private void pmZeitskala_CloseUp(object sender, EventArgs e)
        {
            if (_blnZeitleistePopupChanged)
            {
                btnChronologisch_ItemClick(sender, null);
                scScheduler.Views.TimelineView.SelectionBar.Visible = btnAuswahlleisteZeitleiste.Checked;
                scScheduler.Views.TimelineView.DateTimeScrollbarVisible = btnDatumZeitRollbalkenZeitleiste.Checked;
                if (btnNavigatorZeitleiste.Checked)
                {
                    scScheduler.Views.TimelineView.NavigationButtonVisibility = NavigationButtonVisibility.Always;
                }
                else
                {
                    scScheduler.Views.TimelineView.NavigationButtonVisibility = NavigationButtonVisibility.Never;
                }
                _scheduleBE = _scheduleSettingsHelper.SaveUserSettings(_scheduleBE);
                _blnZeitleistePopupChanged = false;
            }
        }

        /// <summary>
        /// The five pm…Changed handlers are shared by the items of each popup; each only sets that
        /// popup's dirty flag for its CloseUp handler.
        /// </summary>
        private void pmTagChanged(object sender, ItemClickEventArgs e)
        {
            _blnTagPopupChanged = true;
        }

        private void pmArbeitswocheChanged(object sender, ItemClickEventArgs e)
        {
            _blnArbeitsWochePopupChanged = true;
        }

        private void pmZeitleisteChanged(object sender, ItemClickEventArgs e)
        {
            _blnZeitleistePopupChanged = true;
        }

        private void pmWocheChanged(object sender, ItemClickEventArgs e)
        {
            _blnWochePopupChanged = true;
        }

        private void pmMonatChanged(object sender, ItemClickEventArgs e)
        {
            _blnMonatPopupChanged = true;
        }

        /// <summary>
        /// Context-menu paste; it delegates to PasteAppointment.
        /// </summary>
        private void PasteMenuItemClick(object sender, EventArgs e)
        {
            PasteAppointment();
        }

        /// <summary>
        /// Copies the appointment, then records in _blnHasAppointmentToCopy that a copy has been
        /// made.
        /// </summary>
        private void CopyMenuItemClick(object sender, EventArgs e)
        {
            CopyAppointment();
            _blnHasAppointmentToCopy = true;
        }
        #endregion
	
        #region QuickCreateEvents
        /// <summary>
        /// The three quick-create edit buttons all open the same settings dialog by calling
        /// btnSettings_ItemClick with null sender and args.
        /// </summary>
        private void btnQuickCreateEditScheduleStates_Click(object sender, EventArgs e)
        {
            btnSettings_ItemClick(null, null);
        }

        private void btnQuickCreateEditScheduleTypes_Click(object sender, EventArgs e)
        {
            btnSettings_ItemClick(null, null);
        }

        private void btnQuickCreateEditLabels_Click(object sender, EventArgs e)
        {
            btnSettings_ItemClick(null, null);
        }
        #endregion

        #region QuickFilterEvents
        /// <summary>
        /// Reloads the data with GetData, so the current checked-list selections take effect; the
        /// Alle and Keiner buttons below only change check states and do not call GetData
        /// themselves.
        /// </summary>
        private void btnTypFilter_Click(object sender, EventArgs e)
        {
            GetData();
        }

        /// <summary>
        /// Each Alle button checks every item of its list; an empty list leaves the loop without
        /// doing anything.
        /// </summary>
        private void btnPlanungstypAlle_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < chkPlanungstyp.Items.Count; i++)
            {
                chkPlanungstyp.Items[i].CheckState = CheckState.Checked;
            }
        }

        private void btnPlanungsStatusAlle_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < chkPlanungsstatus.Items.Count; i++)
            {
                chkPlanungsstatus.Items[i].CheckState = CheckState.Checked;
            }
        }

        private void btnBeschriftungAlle_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < chkBeschriftung.Items.Count; i++)
            {
                chkBeschriftung.Items[i].CheckState = CheckState.Checked;
            }
        }

        private void btnTeamAlle_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < chkTeam.Items.Count; i++)
            {
                chkTeam.Items[i].CheckState = CheckState.Checked;
            }
        }
        
        private void btnRessourcenAlle_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < resourcesCheckedListBoxControl1.Items.Count; i++)
            {
                resourcesCheckedListBoxControl1.Items[i].CheckState = CheckState.Checked;
            }
        }
        
        /// <summary>
        /// Each Keiner button unchecks every item of its list, mirroring the Alle buttons.
        /// </summary>
        private void btnTeamKeiner_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < chkTeam.Items.Count; i++)
            {
                chkTeam.Items[i].CheckState = CheckState.Unchecked;
            }
        }

        private void btnPlanungsTypKeiner_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < chkPlanungstyp.Items.Count; i++)
            {
                chkPlanungstyp.Items[i].CheckState = CheckState.Unchecked;
            }
        }

        private void btnPlanungsStatusKeiner_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < chkPlanungsstatus.Items.Count; i++)
            {
                chkPlanungsstatus.Items[i].CheckState = CheckState.Unchecked;
            }
        }
        
        private void btnBeschriftungKeiner_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < chkBeschriftung.Items.Count; i++)
            {
                chkBeschriftung.Items[i].CheckState = CheckState.Unchecked;
            }
        }

        private void btnRessourcenKeiner_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < resourcesCheckedListBoxControl1.Items.Count; i++)
            {
                resourcesCheckedListBoxControl1.Items[i].CheckState = CheckState.Unchecked;
            }
        }
        #endregion

        #region QuickdatImeedit Events
        /// <summary>
        /// On the scheduler tab it prints the active view with a matching DevExpress print style;
        /// on any other tab it prints printableComponentLink1 through the print dialog.
        /// </summary>
        private void btnPrint_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (tbcSchedule.SelectedTabPage == tpScheduler)
            {
                // Print styles are loaded from the settings before printing and saved back
                // afterwards, so changes made in the print dialog are kept.
                _scheduleSettingsHelper.InitPrintStyles(_scheduleBE);
                if (scScheduler.ActiveViewType == SchedulerViewType.Day)
                {
                    this.scScheduler.Print(this.scScheduler.PrintStyles[SchedulerPrintStyleKind.Daily]);
                }
                else if (this.scScheduler.ActiveViewType == SchedulerViewType.Week || this.scScheduler.ActiveViewType == SchedulerViewType.WorkWeek)
                {
                    this.scScheduler.Print(this.scScheduler.PrintStyles[SchedulerPrintStyleKind.Weekly]);
                }
                else if (this.scScheduler.ActiveViewType == SchedulerViewType.Timeline)
                {
                    // The timeline view uses the weekly print style, the same as week and
                    // work-week views. Any other view type prints nothing but still saves the
                    // print styles.
                    this.scScheduler.Print(this.scScheduler.PrintStyles[SchedulerPrintStyleKind.Weekly]);
                }
                else if (this.scScheduler.ActiveViewType == SchedulerViewType.Month)
                {
                    this.scScheduler.Print(this.scScheduler.PrintStyles[SchedulerPrintStyleKind.Monthly]);
                }
                _scheduleBE = _scheduleSettingsHelper.SavePrintStyles(_scheduleBE);
            }
            else
            {
                // ClearDocument discards the previously built document so the link is rebuilt from
                // the current data, including header and footer areas, before the dialog opens.
                printableComponentLink1.ClearDocument();
                printableComponentLink1.PrintDlg();
            }
        }

        /// <summary>
        /// Same branching as btnPrint_ItemClick but opens a preview. It returns at once if the
        /// scheduler reports that printing is not available, on either tab.
        /// </summary>
        private void btnPrintPreviw_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!scScheduler.IsPrintingAvailable)
            {
                return;
            }
            if (tbcSchedule.SelectedTabPage == tpScheduler)
            {
                _scheduleSettingsHelper.InitPrintStyles(_scheduleBE);
                if (scScheduler.ActiveViewType == SchedulerViewType.Day)
                {
                    this.scScheduler.ShowPrintPreview(this.scScheduler.PrintStyles[SchedulerPrintStyleKind.Daily]);
                }
                else if (this.scScheduler.ActiveViewType == SchedulerViewType.Week || this.scScheduler.ActiveViewType == SchedulerViewType.WorkWeek)
                {
                    this.scScheduler.ShowPrintPreview(this.scScheduler.PrintStyles[SchedulerPrintStyleKind.Weekly]);
                }
                else if (this.scScheduler.ActiveViewType == SchedulerViewType.Timeline)
                {
                    this.scScheduler.ShowPrintPreview(this.scScheduler.PrintStyles[SchedulerPrintStyleKind.Weekly]);
                }
                else if (this.scScheduler.ActiveViewType == SchedulerViewType.Month)
                {
                    this.scScheduler.ShowPrintPreview(this.scScheduler.PrintStyles[SchedulerPrintStyleKind.Monthly]);
                }
                _scheduleBE = _scheduleSettingsHelper.SavePrintStyles(_scheduleBE);
            }
            else
            {
                printableComponentLink1.ClearDocument();
                printableComponentLink1.ShowPreview();
            }
        }

        /// <summary>
        /// Opens the scheduler's print options with the stored styles loaded first and saves any
        /// edits, whatever tab is selected.
        /// </summary>
        private void btnPrintSettings_ItemClick(object sender, ItemClickEventArgs e)
        {
            _scheduleSettingsHelper.InitPrintStyles(_scheduleBE);
            scScheduler.ShowPrintOptionsForm();
            _scheduleBE = _scheduleSettingsHelper.SavePrintStyles(_scheduleBE);
        }

        /// <summary>
        /// Draws the text in _strReportFooter in 8 pt Arial, left-aligned, in a 20-unit-high band
        /// spanning the printable page width.
        /// </summary>
        void printableComponentLink1_CreateReportFooterArea(object sender, CreateAreaEventArgs e)
        {
            e.Graph.StringFormat = new BrickStringFormat(StringAlignment.Near);
            e.Graph.Font = new Font("Arial", 8, FontStyle.Regular);
            RectangleF rec = new RectangleF(0, 0, e.Graph.ClientPageSize.Width, 20);
            e.Graph.DrawString(_strReportFooter, Color.Black, rec, BorderSide.None);
        }

        /// <summary>
        /// Draws "Planungsliste: " followed by the schedule name in 10 pt bold Arial in a
        /// 20-unit-high band across the page width.
        /// </summary>
        void printableComponentLink1_CreateReportHeaderArea(object sender, CreateAreaEventArgs e)
        {
            e.Graph.StringFormat = new BrickStringFormat(StringAlignment.Near);
            e.Graph.Font = new Font("Arial", 10, FontStyle.Bold);
            RectangleF rec = new RectangleF(0, 0, e.Graph.ClientPageSize.Width, 20);
            e.Graph.DrawString(string.Format("Planungsliste: {0}", _scheduleBE.NAME), Color.Black, rec, BorderSide.None);
        }

        /// <summary>
        /// Saves the user settings when the form closes, so changes not yet saved by a popup are
        /// also stored.
        /// </summary>
        public void Scheduler_FormClosing(object sender, FormClosingEventArgs e)
        {
            _scheduleBE = _scheduleSettingsHelper.SaveUserSettings(_scheduleBE);
        }
        #endregion

        #region ScheduleEvents
        /// <summary>
        /// Switching to the scheduler tab shows the print-settings button and rebuilds the
        /// scheduler docker panels by unloading and then preparing them. Switching away hides that
        /// button, refreshes the details for the focused grid row, unloads the panels and shows the
        /// detail docker.
        /// </summary>
        private void tbcSchedule_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            if (tbcSchedule.SelectedTabPage == tpScheduler)
            {
                btnPrintSettings.Visibility = BarItemVisibility.Always;
                fMainform.UnloadSchedulerDockBars();
                fMainform.PrepareSchedulerDockBars();
            }
            else
            {
                btnPrintSettings.Visibility = BarItemVisibility.Never;
                // Calls the grid's focus handler with null arguments so the details follow the
                // grid's current row.
                grdScheduleView_FocusedRowChanged(null, null);
                fMainform.UnloadSchedulerDockBars();
                btnToolbarInfo_ItemClick(null, null);
            }
        }

        /// <summary>
        /// Builds the tooltip for an appointment under the mouse. Other hovered objects, or a
        /// missing appointment, return early with the tooltip left as is.
        /// </summary>
        private void toolTipController1_BeforeShow(object sender, DevExpress.Utils.ToolTipControllerShowEventArgs e)
        {
            try
            {
                string strTooltipText = string.Empty;
                DevExpress.XtraScheduler.Drawing.AppointmentViewInfo vi = (sender as DevExpress.Utils.ToolTipController).ActiveObject as DevExpress.XtraScheduler.Drawing.AppointmentViewInfo;
                if (vi == null)
                {
                    return;
                }

                DevExpress.XtraScheduler.Appointment apt = vi.Appointment;
                if (apt == null)
                {
                    return;
                }
                e.IconType = DevExpress.Utils.ToolTipIconType.Information;
                // Example title: "09:00 - 10:30 Meeting"; the time format follows the current
                // culture's short time pattern.
                e.Title = string.Format("{0} - {1} {2}",
                    apt.Start.ToShortTimeString(),
                    apt.End.ToShortTimeString(),
                    apt.Subject);

                // The type line is added only if exactly one entry in _typesList has SELID equal
                // to the appointment's LabelId; no match or duplicates leave it out.
                List<SelectListBE> typ = _typesList.Where(p => p.SELID == apt.LabelId).ToList();
                //Typ
                if (typ.Count == 1)
                {
                    strTooltipText += string.Format("{0}: {1}", ResourceHandler.GetString("schedType"), typ.ElementAt(0).TEXT);
                }
                //Status
                typ = _statusesList.Where(p => p.SELID == apt.StatusId).ToList();
                // The status line works the same way with _statusesList and StatusId, and starts
                // with a line break.
                if (typ.Count == 1)
                {
                    strTooltipText += string.Format("{0}{1}: {2}", Environment.NewLine, ResourceHandler.GetString("schedState"), typ.ElementAt(0).TEXT);
                }
                //Customer
                if (apt.CustomFields["CUSTID"]?.ToString().Length > 0)
                {
                    // If CUSTID is missing, ?. yields null and the length test is false, so no
                    // customer is loaded. Otherwise the customer is loaded on each tooltip display
                    // and assigned to the shared _customerBE field.
                    _customerBE = _customerDA.LoadCustomerByID((apt.CustomFields["CUSTID"]).ToString());
                    strTooltipText += string.Format("{0}{1}: {2}", Environment.NewLine, ResourceHandler.GetString("CustomerLabel"), _customerBE.NAME);
                }
                // The note line is always added, even when the description is empty.
                e.ToolTip = string.Format("{0}{1}{2}: {3}", strTooltipText, Environment.NewLine, ResourceHandler.GetString("schedNote"), apt.Description);

            }
            catch (Exception)
            {
                // Any exception during lookup or formatting leaves an empty tooltip instead of a
                // partial one.
                e.ToolTip = string.Empty;
            }
        }

        #endregion

        #region DragEvents
        /// <summary>
        /// Allows a move drop on the label list only for users whose group has
        /// AllowEditScheduleItem == 1; otherwise the effect is left unchanged.
        /// </summary>
        private void lbcBeschriftungen_DragEnter(object sender, DragEventArgs e)
        {
            if (_activeUserBE.UserGroupBE.USERGROUPSETTINGS.SchedulePage.AllowEditScheduleItem == 1)
            {
                e.Effect = DragDropEffects.Move;
            }
        }

        /// <summary>
        /// The scheduler accepts a move only while _dragOn is true, which
        /// lbcBeschriftungen_MouseMove sets for the duration of its own drag, so other drag sources
        /// get no move effect here.
        /// </summary>
        private void scScheduler_DragEnter(object sender, DragEventArgs e)
        {
            try
            {
                if (_activeUserBE.UserGroupBE.USERGROUPSETTINGS.SchedulePage.AllowEditScheduleItem == 1)
                {
                    if (_dragOn)
                    {
                        e.Effect = DragDropEffects.Move;
                    }
                }
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Releasing the button clears the drag box and flag, so a later mouse move without a new
        /// press starts no drag.
        /// </summary>
        private void lbcBeschriftungen_MouseUp(object sender, MouseEventArgs e)
        {
            if (_activeUserBE.UserGroupBE.USERGROUPSETTINGS.SchedulePage.AllowEditScheduleItem == 1)
            {
                _dragBox = Rectangle.Empty;
                _dragOn = false;
            }
        }

        /// <summary>
        /// Merkt das Feld um den Mausklick; wird es mit gedrückter Taste verlassen, beginnt das Ziehen
        /// der gewählten Beschriftung auf den Scheduler (scScheduler_DragDrop).
        /// </summary>
        private void lbcBeschriftungen_MouseDown(object sender, MouseEventArgs e)
        {
            if (_activeUserBE.UserGroupBE.USERGROUPSETTINGS.SchedulePage.AllowEditScheduleItem == 1)
            {
                Size dragSize = SystemInformation.DragSize;
                // The box is centred on the click. Example: with a 4×4 drag size and a click at
                // (100, 50), the box covers x 98–101 and y 48–51.
                _dragBox = new Rectangle(new Point(e.X - dragSize.Width / 2, e.Y - dragSize.Height / 2), dragSize);
            }
        }

        /// <summary>
        /// A drag starts only with the left button held, a box recorded by MouseDown, the pointer
        /// outside that box and an item selected. In the 4×4 example, moving to (103, 50) starts
        /// the drag.
        /// </summary>
        private void lbcBeschriftungen_MouseMove(object sender, MouseEventArgs e)
        {
            if ((e.Button & MouseButtons.Left) == MouseButtons.Left && _dragBox != Rectangle.Empty
                && !_dragBox.Contains(e.X, e.Y) && lbcBeschriftungen.SelectedItem != null)
            {
                // _dragOn must be true before DoDragDrop, because scScheduler_DragEnter checks it
                // while the drag is in progress.
                _dragOn = true;
                // Only the selected item's ToString text is carried as drag data. DoDragDrop
                // returns only when the drag ends, by a drop or a cancel.
                lbcBeschriftungen.DoDragDrop(lbcBeschriftungen.SelectedItem.ToString(), DragDropEffects.Move);
                _dragBox = Rectangle.Empty;
                // Clearing the box and flag after the drag means the next drag needs a new mouse
                // press.
                _dragOn = false;
            }
        }
        #endregion

        #endregion
    }
}
