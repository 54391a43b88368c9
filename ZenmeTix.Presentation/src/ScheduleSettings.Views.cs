/*
 * Settings form code that lets a navigation bar switch between settings areas, loads stored
 * scheduler settings into the editors and into a preview scheduler control, and forwards each
 * editor change to a per-view apply method. Each link handler sets the header label, the main and
 * sub tab pages and the area icon, and some also reload the grid shown on that page.
 * InitSchedulerSettings reads the global and per-view settings objects of _schedulerSettingsBE and
 * writes each value both to scScheduler and to the matching editor, so preview and form start in
 * step. setTimeScale turns a stored 0–4 index into a slot length for the day and work-week views.
 * The editor change handlers carry no data of their own; each calls the Set...Settings method for
 * its tab.
 */
namespace ZenmeTix.Presentation
{
    using DevExpress.Utils;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraLayout.Utils;
    using DevExpress.XtraNavBar;
    using DevExpress.XtraScheduler;

    using global::ZenmeTix.Common;

    using System;
    using System.Drawing;
    using System.Windows.Forms;

    using global::ZenmeTix.Presentation;

    public partial class ScheduleSettings : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Opens the resource-group tab in the current-plan mode. The flag is set to true first,
        /// the edit button is hidden and the new button is relabelled for adding, and then
        /// GetRessourceGroupsForScheduler fills the list.
        /// </summary>
        private void nbRessourcenGruppenScheduler_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // Set before the grid and group loads below, so any of them that reads the flag
            // already sees the current-plan mode.
            this.blnIsRessGroupForScheduler = true;
            this.lblBereich.Text = "Ressourcen - Ressourcengruppen akt. Planung";
            this.tbcMain.SelectedTabPage = this.tbpMainRessourcen;
            this.tbcRessourcen.SelectedTabPage = this.tbpRessourcengruppen;
            this.FillRessourceMappingGrid();
            this.imgArea.Image = this.nbgRessourcen.SmallImage;
            this.btnResGroupEdit.Visible = false;
            this.btnResGroupNew.Text = "Hinzufügen...";
            this.GetRessourceGroupsForScheduler();
        }

        /// <summary>
        /// Opens the same tab as the handler above, but in the plain group mode. Both handlers
        /// write the same flag, button visibility and button caption, so each one sets all three
        /// explicitly. Otherwise a visit in the other mode would leave its setup in place.
        /// </summary>
        private void nbRessourcenGruppen_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            this.blnIsRessGroupForScheduler = false;
            this.lblBereich.Text = "Ressourcen - Ressourcengruppen";
            this.tbcMain.SelectedTabPage = this.tbpMainRessourcen;
            this.tbcRessourcen.SelectedTabPage = this.tbpRessourcengruppen;
            this.FillRessourceMappingGrid();
            this.imgArea.Image = this.nbgRessourcen.SmallImage;
            this.btnResGroupEdit.Visible = true;
            this.btnResGroupNew.Text = "Neu...";
            this.GetRessourceGroups();
        }

        /// <summary>
        /// Opens the resource list. Grid labels and column visibility are set before
        /// GetAllRessources loads the rows. The group-mode flag and the group buttons are left as
        /// they were.
        /// </summary>
        private void nbRessourcen_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            this.lblBereich.Text = "Ressourcen - Ressourcen";
            this.tbcMain.SelectedTabPage = this.tbpMainRessourcen;
            this.tbcRessourcen.SelectedTabPage = this.tbpRessourcen;
            this.imgArea.Image = this.nbgRessourcen.SmallImage;
            GetRessourceGridLabels();
            GetRessourceColumnVisibility();
            this.GetAllRessources();
        }

        /// <summary>
        /// The five view handlers below differ only in label, sub-tab and SchedulerViewType.
        /// Switching ActiveViewType makes the preview scheduler show the view whose options are
        /// being edited on the selected tab.
        /// </summary>
        private void nbTagesansicht_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            this.lblBereich.Text = "Aussehen Anzeigebereiche - Tagesansicht";
            this.tbcMain.SelectedTabPage = this.tbpMain2;
            this.tbcAnzeigebereich.SelectedTabPage = this.tbpAnzeigeTag;
            // Only the preview control changes here. No stored setting is written by selecting the
            // view.
            this.scScheduler.ActiveViewType = SchedulerViewType.Day;
            this.imgArea.Image = this.nbpAussehen.SmallImage;
        }

        private void nbWochenansicht_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            this.lblBereich.Text = "Aussehen Anzeigebereiche - Wochenansicht";
            this.tbcMain.SelectedTabPage = this.tbpMain2;
            this.tbcAnzeigebereich.SelectedTabPage = this.tbpAnzeigeWoche;
            this.scScheduler.ActiveViewType = SchedulerViewType.Week;
            this.imgArea.Image = this.nbpAussehen.SmallImage;
        }

        private void nbArbeitswochenansicht_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            this.lblBereich.Text = "Aussehen Anzeigebereiche - Arbeitswochenansicht";
            this.tbcMain.SelectedTabPage = this.tbpMain2;
            this.tbcAnzeigebereich.SelectedTabPage = this.tbpAnzeigeArbeitswoche;
            this.scScheduler.ActiveViewType = SchedulerViewType.WorkWeek;
            this.imgArea.Image = this.nbpAussehen.SmallImage;
        }

        private void nbMonatsansicht_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            this.lblBereich.Text = "Aussehen Anzeigebereiche - Monatsansicht";
            this.tbcMain.SelectedTabPage = this.tbpMain2;
            this.tbcAnzeigebereich.SelectedTabPage = this.tbpAnzeigeMonat;
            this.scScheduler.ActiveViewType = SchedulerViewType.Month;
            this.imgArea.Image = this.nbpAussehen.SmallImage;
        }

        private void nbChronologischeAnsicht_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            this.lblBereich.Text = "Aussehen Anzeigebereiche - Chronologische Ansicht";
            this.tbcMain.SelectedTabPage = this.tbpMain2;
            this.tbcAnzeigebereich.SelectedTabPage = this.tbpAnzeigeChronologisch;
            this.scScheduler.ActiveViewType = SchedulerViewType.Timeline;
            this.imgArea.Image = this.nbpAussehen.SmallImage;
        }

        /// <summary>
        /// The working-time grid is initialised again on every click of this link, not only on the
        /// first.
        /// </summary>
        private void nbArbeitszeiten_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            this.lblBereich.Text = "Arbeits-/Urlaubszeiten - Arbeitszeiten";
            this.tbcMain.SelectedTabPage = this.tbpMainArbeitszeiten;
            this.InitWorkingInfosGrid();
            this.imgArea.Image = this.nbgArbeitszeit.SmallImage;
        }

        private void nbUrlaubszeiten_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
        }

        /// <summary>
        /// LoadHolidays runs on each visit, so the holiday page shows the data as loaded at the
        /// time of the click.
        /// </summary>
        private void nbHoliday_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            this.lblBereich.Text = "Arbeits-/Urlaubszeiten - Feiertage";
            this.tbcMain.SelectedTabPage = this.tbpMainHoliday;
            this.LoadHolidays();
            this.imgArea.Image = this.nbgArbeitszeit.SmallImage;
        }

        /// <summary>
        /// The four select-list handlers share one tab and one call order. The list key goes into
        /// _selectListTyp first, and only then do SetColumns, LoadSelectListData and
        /// CheckSelectListButtons run, so any of them reading the key sees the newly chosen list.
        /// </summary>
        private void nbTypen_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            this.lblBereich.Text = "Auswahllisten - Typen";
            this.tbcMain.SelectedTabPage = this.tbpMainAuswahllisten;
            // ToString on an enum value yields the member name, so the key stored here is the text
            // "SCHEDTYPE".
            this._selectListTyp = AuswahllistenId.SCHEDTYPE.ToString();
            this.SetColumns();
            this.LoadSelectListData();
            this.CheckSelectListButtons();
            this.imgArea.Image = this.nbgAuswahllisten.SmallImage;
        }

        private void nbStatus_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            this.lblBereich.Text = "Auswahllisten - Status";
            this.tbcMain.SelectedTabPage = this.tbpMainAuswahllisten;
            // Same pattern as the types link, with the key text "SCHEDSTATE".
            this._selectListTyp = AuswahllistenId.SCHEDSTATE.ToString();
            this.SetColumns();
            this.LoadSelectListData();
            this.CheckSelectListButtons();
            this.imgArea.Image = this.nbgAuswahllisten.SmallImage;
        }

        private void nbBeschriftungen_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            this.lblBereich.Text = "Auswahllisten - Beschriftungen";
            this.tbcMain.SelectedTabPage = this.tbpMainAuswahllisten;
            // The key text here is "ScheduleLabel"; ToString keeps the member's mixed case.
            this._selectListTyp = AuswahllistenId.ScheduleLabel.ToString();
            this.SetColumns();
            this.LoadSelectListData();
            this.CheckSelectListButtons();
            this.imgArea.Image = this.nbgAuswahllisten.SmallImage;
        }

        private void nbGruppen_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            this.lblBereich.Text = "Auswahllisten - Gruppen";
            this.tbcMain.SelectedTabPage = this.tbpMainAuswahllisten;
            // The key text here is "SCHEDGROUP".
            this._selectListTyp = AuswahllistenId.SCHEDGROUP.ToString();
            this.SetColumns();
            this.LoadSelectListData();
            this.CheckSelectListButtons();
            this.imgArea.Image = this.nbgAuswahllisten.SmallImage;
        }

        private void nbBereichsregler_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
        }

        /// <summary>
        /// Opens the field-mapping sub-tab of the resources page and refills the mapping grid.
        /// Unlike the group links, it does not touch the group-mode flag or the group buttons.
        /// </summary>
        private void nbRessourceMapping_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            this.lblBereich.Text = "Ressourcen - Felder anpassen";
            this.tbcMain.SelectedTabPage = this.tbpMainRessourcen;
            this.tbcRessourcen.SelectedTabPage = this.tbpRessourceFieldMap;
            this.FillRessourceMappingGrid();
            this.imgArea.Image = this.nbgRessourcen.SmallImage;
        }

        /// <summary>
        /// Copies the stored settings into the form in blocks: global values first, then the day,
        /// week, work-week, month and timeline views. For most options the preview property is set
        /// and the matching editor is given the same value. The visible-time range of both the day
        /// and the work-week view comes from ActiveScheduleGlobal, not from the per-view objects.
        /// </summary>
        private void InitSchedulerSettings()
        {
            this.spFetchTageVergangenheit.Value = this._schedulerSettingsBE.ActiveScheduleGlobal.ScheduleFetchDaysFrom;
            this.spFetchTageZukunft.Value = this._schedulerSettingsBE.ActiveScheduleGlobal.ScheduleFetchDaysTo;

            this.chkUseHolidays.Checked = this._schedulerSettingsBE.ActiveScheduleGlobal.UseHolidays;
            // Color.FromArgb(int) reads the stored integer as a packed 32-bit ARGB value; for
            // example, 0xFF0000FF (-16776961) gives opaque blue.
            this.cmbFarbeArbeitszeiten.Color = Color.FromArgb(this._schedulerSettingsBE.ActiveScheduleGlobal.WorkingTimeColor);
            this.cmbFarbeFeiertage.Color = Color.FromArgb(this._schedulerSettingsBE.ActiveScheduleGlobal.HolidayColor);
            this.chkUseHolidayColors.Checked = this._schedulerSettingsBE.ActiveScheduleGlobal.UseHolidayColor;
            this.chkAllowEditScheduleItemOnHoliday.Checked = this._schedulerSettingsBE.ActiveScheduleGlobal.AllowEditScheduleItemOnHoliday;
            this.chkUserWorkingTimeColor.Checked = this._schedulerSettingsBE.ActiveScheduleGlobal.UseWorkingTimeColor;
            this.chkAllowEditScheduleItemOnItemConflict.Checked = this._schedulerSettingsBE.ActiveScheduleGlobal.AllowEditScheduleItemOnItemConflict;

            // 0 to 4 are the indexes that setTimeScale handles explicitly; any other stored value
            // selects index 0 in the combo. setTimeScale further down receives the raw stored
            // value, not this checked index.
            if (this._schedulerSettingsBE.ActiveScheduleGlobal.LastTimeIntervall >= 0 && this._schedulerSettingsBE.ActiveScheduleGlobal.LastTimeIntervall <= 4)
            {
                this.cmbZeitskala.SelectedIndex = this._schedulerSettingsBE.ActiveScheduleGlobal.LastTimeIntervall;
            }
            else
            {
                this.cmbZeitskala.SelectedIndex = 0;
            }

            // Only the time of day is taken over: hour, minute and second. A stored value of
            // 07:30:15 on any date becomes a 07:30:15 start, and milliseconds are dropped.
            try
            {
                this.scScheduler.Views.DayView.VisibleTime.Start = new TimeSpan(this._schedulerSettingsBE.ActiveScheduleGlobal.StartVisibleTime.Hour, this._schedulerSettingsBE.ActiveScheduleGlobal.StartVisibleTime.Minute, this._schedulerSettingsBE.ActiveScheduleGlobal.StartVisibleTime.Second);
                this.spSichtbareZeitVon.EditValue = this._schedulerSettingsBE.ActiveScheduleGlobal.StartVisibleTime;
            }
            catch
            {
                // If anything in the try block throws, the start falls back to midnight. The start
                // editor is then left unchanged, because its assignment comes after the line that
                // failed.
                this.scScheduler.Views.DayView.VisibleTime.Start = new TimeSpan(0, 0, 0);
            }

            this.spAnzahlRessourcen.EditValue = this._schedulerSettingsBE.ActiveScheduleGlobal.NumberRessources;

            // Applies the slot length to the day and work-week views; the combo box was set
            // separately above.
            this.setTimeScale(this._schedulerSettingsBE.ActiveScheduleGlobal.LastTimeIntervall);

            // TimeRulers[0] is the first time ruler of the day view. This block is not inside a
            // try, so an exception here would leave InitSchedulerSettings before the remaining
            // views are set.
            if (this._schedulerSettingsBE.ActiveScheduleDay.CurrentTime)
            {
                this.scScheduler.Views.DayView.TimeRulers[0].TimeMarkerVisibility = TimeMarkerVisibility.Always;
            }
            else
            {
                this.scScheduler.Views.DayView.TimeRulers[0].TimeMarkerVisibility = TimeMarkerVisibility.Never;
            }
            this.chkTagUhrzeit.Checked = this._schedulerSettingsBE.ActiveScheduleDay.CurrentTime;

            // The end time is built the same way as the start. On an exception the end falls back
            // to 23:59:59, and the end editor is not updated.
            try
            {
                this.scScheduler.Views.DayView.VisibleTime.End = new TimeSpan(this._schedulerSettingsBE.ActiveScheduleGlobal.EndVisibleTime.Hour, this._schedulerSettingsBE.ActiveScheduleGlobal.EndVisibleTime.Minute, this._schedulerSettingsBE.ActiveScheduleGlobal.EndVisibleTime.Second);
                this.spSichtbareZeitBis.EditValue = this._schedulerSettingsBE.ActiveScheduleGlobal.EndVisibleTime;
            }
            catch
            {
                this.scScheduler.Views.DayView.VisibleTime.End = new TimeSpan(23, 59, 59);
            }

            this.scScheduler.Views.DayView.ShowAllDayArea = this._schedulerSettingsBE.ActiveScheduleDay.AreaEveryDay;
            this.chkTagJederTag.Checked = this._schedulerSettingsBE.ActiveScheduleDay.AreaEveryDay;

            this.scScheduler.Views.DayView.DateTimeScrollbarVisible = this._schedulerSettingsBE.ActiveScheduleDay.DateTimeScrollBar;
            this.chkTagRollbalken.Checked = this._schedulerSettingsBE.ActiveScheduleDay.DateTimeScrollBar;

            this.scScheduler.Views.DayView.TimeRulers[0].ShowMinutes = this._schedulerSettingsBE.ActiveScheduleDay.Minutes;
            this.chkTagMinuten.Checked = this._schedulerSettingsBE.ActiveScheduleDay.Minutes;

            // The stored boolean maps to the two extremes of NavigationButtonVisibility: true
            // gives Always and false gives Never. The check box is set inside each branch.
            if (this._schedulerSettingsBE.ActiveScheduleDay.Navigator)
            {
                this.scScheduler.Views.DayView.NavigationButtonVisibility = NavigationButtonVisibility.Always;
                this.chkTagNavigator.Checked = true;
            }
            else
            {
                this.scScheduler.Views.DayView.NavigationButtonVisibility = NavigationButtonVisibility.Never;
                this.chkTagNavigator.Checked = false;
            }

            this.scScheduler.Views.DayView.ShowWorkTimeOnly = this._schedulerSettingsBE.ActiveScheduleDay.OnlyWorkingTime;
            this.chkTagArbeitszeit.Checked = this._schedulerSettingsBE.ActiveScheduleDay.OnlyWorkingTime;

            // The same stored row height goes to the preview view and to the spin editor.
            this.scScheduler.Views.DayView.RowHeight = this._schedulerSettingsBE.ActiveScheduleDay.RowHeight;
            this.spTagZeilenhöhe.EditValue = this._schedulerSettingsBE.ActiveScheduleDay.RowHeight;

            this.scScheduler.Views.DayView.TimeRulers[0].Visible = this._schedulerSettingsBE.ActiveScheduleDay.Timeline;
            this.chkTagZeitleiste.Checked = this._schedulerSettingsBE.ActiveScheduleDay.Timeline;

            this.scScheduler.Views.DayView.ShowDayHeaders = this._schedulerSettingsBE.ActiveScheduleDay.Caption;
            this.chkTagBeschriftung.Checked = this._schedulerSettingsBE.ActiveScheduleDay.Caption;

            // NumberRessources is applied as ResourcesPerPage to all five views: day, week, work
            // week, month and timeline. For example, a stored 3 shows three resource columns per
            // page in each of them.
            this.scScheduler.Views.DayView.ResourcesPerPage = this._schedulerSettingsBE.ActiveScheduleGlobal.NumberRessources;

            // The week view only takes the scroll bar, navigator and resources-per-page settings.
            this.scScheduler.Views.WeekView.DateTimeScrollbarVisible = this._schedulerSettingsBE.ActiveScheduleWeek.DateTimeScrollBar;
            this.chkWocheRollbalken.Checked = this._schedulerSettingsBE.ActiveScheduleWeek.DateTimeScrollBar;

            if (this._schedulerSettingsBE.ActiveScheduleWeek.Navigator)
            {
                this.scScheduler.Views.WeekView.NavigationButtonVisibility = NavigationButtonVisibility.Always;
                this.chkWocheNavigator.Checked = true;
            }
            else
            {
                this.scScheduler.Views.WeekView.NavigationButtonVisibility = NavigationButtonVisibility.Never;
                this.chkWocheNavigator.Checked = false;
            }

            this.scScheduler.Views.WeekView.ResourcesPerPage = this._schedulerSettingsBE.ActiveScheduleGlobal.NumberRessources;

            // The work-week block mirrors the day block but reads ActiveScheduleWorkingWeek. Here
            // the visible end is set before the visible start, the reverse of the day view.
            if (this._schedulerSettingsBE.ActiveScheduleWorkingWeek.CurrentTime)
            {
                this.scScheduler.Views.WorkWeekView.TimeRulers[0].TimeMarkerVisibility = TimeMarkerVisibility.Always;
            }
            else
            {
                this.scScheduler.Views.WorkWeekView.TimeRulers[0].TimeMarkerVisibility = TimeMarkerVisibility.Never;
            }
            this.chkArbeitswocheUhrzeit.Checked = this._schedulerSettingsBE.ActiveScheduleWorkingWeek.CurrentTime;

            // Same fallback as for the day view: on an exception the end becomes 23:59:59 and the
            // end editor keeps its old value.
            try
            {
                this.scScheduler.Views.WorkWeekView.VisibleTime.End = new TimeSpan(this._schedulerSettingsBE.ActiveScheduleGlobal.EndVisibleTime.Hour, this._schedulerSettingsBE.ActiveScheduleGlobal.EndVisibleTime.Minute, this._schedulerSettingsBE.ActiveScheduleGlobal.EndVisibleTime.Second);
                this.spArbeitswocheSichtbareZeitBis.EditValue = this._schedulerSettingsBE.ActiveScheduleGlobal.EndVisibleTime;
            }
            catch
            {
                this.scScheduler.Views.WorkWeekView.VisibleTime.End = new TimeSpan(23, 59, 59);
            }

            // On an exception the start becomes 00:00:00 and the start editor is not updated.
            try
            {
                this.scScheduler.Views.WorkWeekView.VisibleTime.Start = new TimeSpan(this._schedulerSettingsBE.ActiveScheduleGlobal.StartVisibleTime.Hour, this._schedulerSettingsBE.ActiveScheduleGlobal.StartVisibleTime.Minute, this._schedulerSettingsBE.ActiveScheduleGlobal.StartVisibleTime.Second);
                this.spArbeitswocheSichtbareZeitVon.EditValue = this._schedulerSettingsBE.ActiveScheduleGlobal.StartVisibleTime;
            }
            catch
            {
                this.scScheduler.Views.WorkWeekView.VisibleTime.Start = new TimeSpan(0, 0, 0);
            }

            this.scScheduler.Views.WorkWeekView.ShowAllDayArea = this._schedulerSettingsBE.ActiveScheduleWorkingWeek.AreaEveryDay;
            this.chkArbeitswocheJederTag.Checked = this._schedulerSettingsBE.ActiveScheduleWorkingWeek.AreaEveryDay;

            this.scScheduler.Views.WorkWeekView.DateTimeScrollbarVisible = this._schedulerSettingsBE.ActiveScheduleWorkingWeek.DateTimeScrollBar;
            this.chkArbeitswocheRollbalken.Checked = this._schedulerSettingsBE.ActiveScheduleWorkingWeek.DateTimeScrollBar;

            this.scScheduler.Views.WorkWeekView.TimeRulers[0].ShowMinutes = this._schedulerSettingsBE.ActiveScheduleWorkingWeek.Minutes;
            this.chkArbeitswocheMinuten.Checked = this._schedulerSettingsBE.ActiveScheduleWorkingWeek.Minutes;

            if (this._schedulerSettingsBE.ActiveScheduleWorkingWeek.Navigator)
            {
                this.scScheduler.Views.WorkWeekView.NavigationButtonVisibility = NavigationButtonVisibility.Always;
                this.chkArbeitswocheNavigator.Checked = true;
            }
            else
            {
                this.scScheduler.Views.WorkWeekView.NavigationButtonVisibility = NavigationButtonVisibility.Never;
                this.chkArbeitswocheNavigator.Checked = false;
            }

            this.scScheduler.Views.WorkWeekView.ShowWorkTimeOnly = this._schedulerSettingsBE.ActiveScheduleWorkingWeek.OnlyWorkingTime;
            this.chkArbeitswocheArbeitszeit.Checked = this._schedulerSettingsBE.ActiveScheduleWorkingWeek.OnlyWorkingTime;

            this.scScheduler.Views.WorkWeekView.RowHeight = this._schedulerSettingsBE.ActiveScheduleWorkingWeek.RowHeight;
            this.spArbeitswocheZeilenhoehe.EditValue = this._schedulerSettingsBE.ActiveScheduleWorkingWeek.RowHeight;

            this.scScheduler.Views.WorkWeekView.TimeRulers[0].Visible = this._schedulerSettingsBE.ActiveScheduleWorkingWeek.Timeline;
            this.chkArbeitswocheZeitleiste.Checked = this._schedulerSettingsBE.ActiveScheduleWorkingWeek.Timeline;

            // ShowFullWeek decides whether the work-week view shows all seven days instead of only
            // the work days.
            this.scScheduler.Views.WorkWeekView.ShowFullWeek = this._schedulerSettingsBE.ActiveScheduleWorkingWeek.WholeWeek;
            this.chkArbeitswocheGanzeWoche.Checked = this._schedulerSettingsBE.ActiveScheduleWorkingWeek.WholeWeek;

            this.scScheduler.Views.WorkWeekView.ShowDayHeaders = this._schedulerSettingsBE.ActiveScheduleWorkingWeek.Caption;
            this.chkArbeitswocheBeschriftungen.Checked = this._schedulerSettingsBE.ActiveScheduleWorkingWeek.Caption;

            this.scScheduler.Views.WorkWeekView.ResourcesPerPage = this._schedulerSettingsBE.ActiveScheduleGlobal.NumberRessources;

            // The seven weekday flags are only loaded into their check boxes here; nothing in this
            // method applies them to the preview scheduler.
            this.chkWeekDayMonday.Checked = this._schedulerSettingsBE.ActiveScheduleWorkingWeek.IsMonday;
            this.chkWeekDayTuesday.Checked = this._schedulerSettingsBE.ActiveScheduleWorkingWeek.IsTuesday;
            this.chkWeekDayWednesday.Checked = this._schedulerSettingsBE.ActiveScheduleWorkingWeek.IsWednesday;
            this.chkWeekDayThursday.Checked = this._schedulerSettingsBE.ActiveScheduleWorkingWeek.IsThursday;
            this.chkWeekDayFriday.Checked = this._schedulerSettingsBE.ActiveScheduleWorkingWeek.IsFriday;
            this.chkWeekDaySaturday.Checked = this._schedulerSettingsBE.ActiveScheduleWorkingWeek.IsSaturday;
            this.chkWeekDaySunday.Checked = this._schedulerSettingsBE.ActiveScheduleWorkingWeek.IsSunday;


            // The month view only takes the scroll bar, navigator and resources-per-page settings.
            this.scScheduler.Views.MonthView.DateTimeScrollbarVisible = this._schedulerSettingsBE.ActiveScheduleMonth.DateTimeScrollBar;
            this.chkMonatRollbalken.Checked = this._schedulerSettingsBE.ActiveScheduleMonth.DateTimeScrollBar;

            if (this._schedulerSettingsBE.ActiveScheduleMonth.Navigator)
            {
                this.scScheduler.Views.MonthView.NavigationButtonVisibility = NavigationButtonVisibility.Always;
                this.chkMonatNavigator.Checked = true;
            }
            else
            {
                this.scScheduler.Views.MonthView.NavigationButtonVisibility = NavigationButtonVisibility.Never;
                this.chkMonatNavigator.Checked = false;
            }

            this.scScheduler.Views.MonthView.ResourcesPerPage = this._schedulerSettingsBE.ActiveScheduleGlobal.NumberRessources;

            // The timeline view also takes the selection bar setting, in addition to the scroll
            // bar, navigator and resources per page.
            this.scScheduler.Views.TimelineView.SelectionBar.Visible = this._schedulerSettingsBE.ActiveScheduleTimeline.SelectBar;
            this.chkChronologischAuswahlleiste.Checked = this._schedulerSettingsBE.ActiveScheduleTimeline.SelectBar;

            this.scScheduler.Views.TimelineView.DateTimeScrollbarVisible = this._schedulerSettingsBE.ActiveScheduleTimeline.DateTimeScrollBar;
            this.chkChronologischRollbalken.Checked = this._schedulerSettingsBE.ActiveScheduleTimeline.DateTimeScrollBar;

            if (this._schedulerSettingsBE.ActiveScheduleTimeline.Navigator)
            {
                this.scScheduler.Views.TimelineView.NavigationButtonVisibility = NavigationButtonVisibility.Always;
                this.chkChronologischNavigator.Checked = true;
            }
            else
            {
                this.scScheduler.Views.TimelineView.NavigationButtonVisibility = NavigationButtonVisibility.Never;
                this.chkChronologischNavigator.Checked = false;
            }

            this.scScheduler.Views.TimelineView.ResourcesPerPage = this._schedulerSettingsBE.ActiveScheduleGlobal.NumberRessources;
        }

        /// <summary>
        /// Maps a scale index to a slot length and applies it to both DayView and WorkWeekView: 0
        /// gives 5 minutes, 1 gives 10, 2 gives 15, 3 gives 30 and 4 gives one hour. Any other
        /// value, including negatives, falls to the default of 15 minutes. For example,
        /// setTimeScale(3) parses "00:30:00", so each row covers half an hour. The week, month and
        /// timeline views are not changed.
        /// </summary>
        public void setTimeScale(int scale)
        {
            switch (scale)
            {
                case 0:
                    this.scScheduler.Views.DayView.TimeScale = TimeSpan.Parse("00:05:00");
                    this.scScheduler.Views.WorkWeekView.TimeScale = TimeSpan.Parse("00:05:00");
                    break;
                case 1:
                    this.scScheduler.Views.DayView.TimeScale = TimeSpan.Parse("00:10:00");
                    this.scScheduler.Views.WorkWeekView.TimeScale = TimeSpan.Parse("00:10:00");
                    break;
                case 2:
                    this.scScheduler.Views.DayView.TimeScale = TimeSpan.Parse("00:15:00");
                    this.scScheduler.Views.WorkWeekView.TimeScale = TimeSpan.Parse("00:15:00");
                    break;
                case 3:
                    this.scScheduler.Views.DayView.TimeScale = TimeSpan.Parse("00:30:00");
                    this.scScheduler.Views.WorkWeekView.TimeScale = TimeSpan.Parse("00:30:00");
                    break;
                case 4:
                    this.scScheduler.Views.DayView.TimeScale = TimeSpan.Parse("01:00:00");
                    this.scScheduler.Views.WorkWeekView.TimeScale = TimeSpan.Parse("01:00:00");
                    break;
                // The default repeats case 2, so an index outside 0–4 behaves like index 2.
                default:
                    this.scScheduler.Views.DayView.TimeScale = TimeSpan.Parse("00:15:00");
                    this.scScheduler.Views.WorkWeekView.TimeScale = TimeSpan.Parse("00:15:00");
                    break;
            }
        }

        /// <summary>
        /// Shared handler for the day tab's check boxes. The event data is not used;
        /// SetSchedulerTagSettings reads the editors itself.
        /// </summary>
        private void chkTagChanged(object sender, System.EventArgs e)
        {
            this.SetSchedulerTagSettings();
        }

        /// <summary>
        /// A change of the day time-scale combo also goes through SetSchedulerTagSettings, the same
        /// method as the check boxes.
        /// </summary>
        private void cmbTagZeitskala_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            this.SetSchedulerTagSettings();
        }

        /// <summary>
        /// The row-height spin editor uses EditValueChanging rather than a changed event;
        /// e.NewValue is not passed on.
        /// </summary>
        private void spTagZeilenhöhe_EditValueChanging(object sender, ChangingEventArgs e)
        {
            this.SetSchedulerTagSettings();
        }

        /// <summary>
        /// Shared handler for the work-week check boxes; every work-week editor below leads to
        /// SetSchedulerArbeitswocheSettings.
        /// </summary>
        private void chkArbeitswocheChanged(object sender, System.EventArgs e)
        {
            this.SetSchedulerArbeitswocheSettings();
        }

        private void spArbeitswocheZeilenhoehe_EditValueChanging(object sender, ChangingEventArgs e)
        {
            this.SetSchedulerArbeitswocheSettings();
        }

        /// <summary>
        /// The work-week time-scale combo uses EditValueChanging, while the day tab's combo above
        /// uses SelectedIndexChanged.
        /// </summary>
        private void cmbArbeitswocheZeitskala_EditValueChanging(object sender, ChangingEventArgs e)
        {
            this.SetSchedulerArbeitswocheSettings();
        }

        /// <summary>
        /// Changes of the work-week visible start and end both call the same apply method as the
        /// check boxes.
        /// </summary>
        private void spArbeitswocheSichtbareZeitVon_EditValueChanging(object sender, ChangingEventArgs e)
        {
            this.SetSchedulerArbeitswocheSettings();
        }

        private void spArbeitswocheSichtbareZeitBis_EditValueChanging(object sender, ChangingEventArgs e)
        {
            this.SetSchedulerArbeitswocheSettings();
        }

        /// <summary>
        /// Timeline tab check boxes lead to SetSchedulerChronologischSettings.
        /// </summary>
        private void chkChronologischChanged(object sender, System.EventArgs e)
        {
            this.SetSchedulerChronologischSettings();
        }

        /// <summary>
        /// The month tab's check boxes and its week-count spin editor both call
        /// SetSchedulerMonatSettings.
        /// </summary>
        private void chkMonatChanged(object sender, System.EventArgs e)
        {
            this.SetSchedulerMonatSettings();
        }

        private void spMonatAnzahlWochen_EditValueChanging(object sender, ChangingEventArgs e)
        {
            this.SetSchedulerMonatSettings();
        }

        /// <summary>
        /// Week tab check boxes lead to SetSchedulerWocheSettings.
        /// </summary>
        private void chkWocheChanged(object sender, System.EventArgs e)
        {
            this.SetSchedulerWocheSettings();
        }

        /// <summary>
        /// Despite its check-box style name, this is an event handler; it forwards to
        /// SetBereichsreglerSettings.
        /// </summary>
        private void chkBereichsregler(object sender, System.EventArgs e)
        {
            this.SetBereichsreglerSettings();
        }

        /// <summary>
        /// Changes of the day visible start and end go through the same apply method as the other
        /// day-tab editors.
        /// </summary>
        private void spTagSichtbareZeitVon_EditValueChanging(object sender, ChangingEventArgs e)
        {
            this.SetSchedulerTagSettings();
        }

        private void spTagSichtbareZeitBis_EditValueChanging(object sender, ChangingEventArgs e)
        {
            this.SetSchedulerTagSettings();
        }
    }
}
