/*
 * Applies the form's option controls to the DevExpress scheduler, manages the entries of one
 * select list, and builds and checks a weekly working-time table. The Set...Settings methods copy
 * checkbox and spin-edit values onto the day, work-week, timeline, month and week views and the
 * range control. The select-list part loads entries by _selectListTyp and _scheduleID into
 * bindingSourceSelectList, and edits them through the EditSelectList dialog and _selectListDA,
 * reloading the grid after each change. New and edit both fill the shared _selectListBE field
 * before saving it. InitWorkingInfosGrid loads _workingInfosList, builds _dtAssignments and binds
 * it, and the two time-filling methods later read from that list.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraScheduler;
using ZenmeTix.BusinessEntities;
using ZenmeTix.Common;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace ZenmeTix.Presentation
{
    public partial class ScheduleSettings : XtraForm
    {
        //<summary>
        //Speichert die Schedulereinstellungen im Tagesmodus
        //</summary>
        private void SetSchedulerTagSettings()
        {
            int timeScale;

            // The combo's position, not its text, is passed on, so the order of items in
            // cmbZeitskala decides what each choice means.
            timeScale = cmbZeitskala.SelectedIndex;

            setTimeScale(timeScale);

            // Only the first time ruler of the day view is changed here and in the lines below;
            // any further rulers keep their own settings.
            if (chkTagUhrzeit.Checked)
            {
                scScheduler.Views.DayView.TimeRulers[0].TimeMarkerVisibility = TimeMarkerVisibility.Always;
            }
            else
            {
                scScheduler.Views.DayView.TimeRulers[0].TimeMarkerVisibility = TimeMarkerVisibility.TodayView;
            }

            // End and Start each have their own catch, so a failure while building or assigning
            // one bound still lets the other be set. If the end fails it falls back to 23:59:59,
            // the last second of the day, and a failing start falls back to midnight.
            try
            {
                // Only hour, minute and second of the editor's time are used; its date part and
                // milliseconds are dropped.
                scScheduler.Views.DayView.VisibleTime.End = new TimeSpan(spSichtbareZeitBis.Time.Hour, spSichtbareZeitBis.Time.Minute, spSichtbareZeitBis.Time.Second);
            }
            catch
            {
                scScheduler.Views.DayView.VisibleTime.End = new TimeSpan(23, 59, 59);
            }
            try
            {
                scScheduler.Views.DayView.VisibleTime.Start = new TimeSpan(spSichtbareZeitVon.Time.Hour, spSichtbareZeitVon.Time.Minute, spSichtbareZeitVon.Time.Second);
            }
            catch
            {
                scScheduler.Views.DayView.VisibleTime.Start = new TimeSpan(0, 0, 0);
            }

            // Each plain checkbox maps to exactly one view property, so clearing a box turns the
            // feature off rather than leaving the previous value.
            scScheduler.Views.DayView.ShowAllDayArea = chkTagJederTag.Checked;
            scScheduler.Views.DayView.DateTimeScrollbarVisible = chkTagRollbalken.Checked;
            scScheduler.Views.DayView.TimeRulers[0].ShowMinutes = chkTagMinuten.Checked;
            // The navigator checkbox picks one of two visibility states, Always or Never; no other
            // state is set from this form.
            if (chkTagNavigator.Checked)
            {
                scScheduler.Views.DayView.NavigationButtonVisibility = NavigationButtonVisibility.Always;
            }
            else
            {
                scScheduler.Views.DayView.NavigationButtonVisibility = NavigationButtonVisibility.Never;
            }
            scScheduler.Views.DayView.ShowWorkTimeOnly = chkTagArbeitszeit.Checked;
            // The row height is taken straight from the spin editor's EditValue; unlike the
            // work-week and month methods, there is no null check before the conversion.
            scScheduler.Views.DayView.RowHeight = Convert.ToInt16(spTagZeilenhöhe.EditValue);
            scScheduler.Views.DayView.TimeRulers[0].Visible = chkTagZeitleiste.Checked;
            scScheduler.Views.DayView.ShowDayHeaders = chkTagBeschriftung.Checked;
            // Resources per page does not come from a control on this tab but from the active
            // global schedule settings held in _schedulerSettingsBE.
            scScheduler.Views.DayView.ResourcesPerPage = _schedulerSettingsBE.ActiveScheduleGlobal.NumberRessources;
        }

        //<summary>
        //Speichert die Schedulereinstellungen im Arbeitswochemodus
        //</summary>
        private void SetSchedulerArbeitswocheSettings()
        {
            // A null spin value leaves the current row height in place instead of converting it.
            if (spArbeitswocheZeilenhoehe.EditValue != null)
            {
                scScheduler.Views.WorkWeekView.RowHeight = Convert.ToInt32(spArbeitswocheZeilenhoehe.EditValue);
            }
            scScheduler.Views.WorkWeekView.ShowWorkTimeOnly = chkArbeitswocheArbeitszeit.Checked;
            scScheduler.Views.WorkWeekView.DateTimeScrollbarVisible = chkArbeitswocheRollbalken.Checked;
            scScheduler.Views.WorkWeekView.TimeRulers[0].Visible = chkArbeitswocheZeitleiste.Checked;
            // As in the day view, a checked box shows the time marker in every view; unchecked, it
            // is limited to the today view.
            if (chkArbeitswocheUhrzeit.Checked)
            {
                scScheduler.Views.WorkWeekView.TimeRulers[0].TimeMarkerVisibility = TimeMarkerVisibility.Always;
            }
            else
            {
                scScheduler.Views.WorkWeekView.TimeRulers[0].TimeMarkerVisibility = TimeMarkerVisibility.TodayView;
            }
            scScheduler.Views.WorkWeekView.ShowAllDayArea = chkArbeitswocheJederTag.Checked;
            scScheduler.Views.WorkWeekView.TimeRulers[0].ShowMinutes = chkArbeitswocheMinuten.Checked;
            if (chkArbeitswocheNavigator.Checked)
            {
                scScheduler.Views.WorkWeekView.NavigationButtonVisibility = NavigationButtonVisibility.Always;
            }
            else
            {
                scScheduler.Views.WorkWeekView.NavigationButtonVisibility = NavigationButtonVisibility.Never;
            }

            scScheduler.Views.WorkWeekView.ShowDayHeaders = chkArbeitswocheBeschriftungen.Checked;
            // ShowFullWeek extends the work-week view to all seven days when checked.
            scScheduler.Views.WorkWeekView.ShowFullWeek = chkArbeitswocheGanzeWoche.Checked;
        }

        //<summary>
        //Speichert die Schedulereinstellungen im Chronologisch-Modus
        //</summary>
        private void SetSchedulerChronologischSettings()
        {
            // The timeline settings cover only the selection bar, the scrollbar and the navigation
            // buttons; nothing else in that view is set here.
            scScheduler.Views.TimelineView.SelectionBar.Visible = chkChronologischAuswahlleiste.Checked;
            scScheduler.Views.TimelineView.DateTimeScrollbarVisible = chkChronologischRollbalken.Checked;
            if (chkChronologischNavigator.Checked)
            {
                scScheduler.Views.TimelineView.NavigationButtonVisibility = NavigationButtonVisibility.Always;
            }
            else
            {
                scScheduler.Views.TimelineView.NavigationButtonVisibility = NavigationButtonVisibility.Never;
            }
        }

        //<summary>
        //Speichert die Schedulereinstellungen im Monatsmodus
        //</summary>
        private void SetSchedulerMonatSettings()
        {
            // The week count is only written when the spin editor holds a value, so an empty
            // editor keeps the view's current count.
            if (spMonatAnzahlWochen.EditValue != null)
            {
                scScheduler.Views.MonthView.WeekCount = Convert.ToInt32(spMonatAnzahlWochen.EditValue);
            }

            // Compressing and showing the weekend are two separate flags, each taken from its own
            // checkbox.
            scScheduler.Views.MonthView.CompressWeekend = chkMonatWochenendeVerkuerzt.Checked;

            scScheduler.Views.MonthView.DateTimeScrollbarVisible = chkMonatRollbalken.Checked;
            scScheduler.Views.MonthView.ShowWeekend = chkMonatWochenendeAnzeigen.Checked;
            if (chkMonatNavigator.Checked)
            {
                scScheduler.Views.MonthView.NavigationButtonVisibility = NavigationButtonVisibility.Always;
            }
            else
            {
                scScheduler.Views.MonthView.NavigationButtonVisibility = NavigationButtonVisibility.Never;
            }
        }

        //<summary>
        //Speichert die Schedulereinstellungen im Wochenmodus
        //</summary>
        private void SetSchedulerWocheSettings()
        {
            // The week view takes only scrollbar and navigator settings from this form.
            scScheduler.Views.WeekView.DateTimeScrollbarVisible = chkWocheRollbalken.Checked;

            if (chkWocheNavigator.Checked)
            {
                scScheduler.Views.WeekView.NavigationButtonVisibility = NavigationButtonVisibility.Always;
            }
            else
            {
                scScheduler.Views.WeekView.NavigationButtonVisibility = NavigationButtonVisibility.Never;
            }
        }

        //<summary>
        //Speichert die Schedulereinstellungen im Bereichsregler
        //</summary>
        private void SetBereichsreglerSettings()
        {
            // Whether the range control may switch the scheduler's active view follows the
            // checkbox directly.
            scScheduler.OptionsRangeControl.AllowChangeActiveView = chkBereichsreglerWechsel.Checked;
            // The three data display checkboxes are tried in order Auto, Number, Thumbnail and the
            // first checked one wins. If none is checked, DataDisplayType keeps whatever value it
            // had before.
            if (chkBereichsreglerDatenAuto.Checked)
            {
                scScheduler.OptionsRangeControl.DataDisplayType = RangeControlDataDisplayType.Auto;
            }
            else if (chkBereichsreglerDatenZahl.Checked)
            {
                scScheduler.OptionsRangeControl.DataDisplayType = RangeControlDataDisplayType.Number;
            }
            else if (chkBereichsreglerDatenBild.Checked)
            {
                scScheduler.OptionsRangeControl.DataDisplayType = RangeControlDataDisplayType.Thumbnail;
            }
            // Scales are addressed by position: index 0 is paired with the year box and index 6
            // with the minute box. Reordering or removing a scale in the collection would shift
            // these pairings or make an index go out of range.
            scScheduler.OptionsRangeControl.Scales[0].Visible = chkBereichsreglerSkalaJahr.Checked;
            scScheduler.OptionsRangeControl.Scales[1].Visible = chkBereichsreglerSkalaQuartal.Checked;
            scScheduler.OptionsRangeControl.Scales[2].Visible = chkBereichsreglerSkalaMonat.Checked;
            scScheduler.OptionsRangeControl.Scales[3].Visible = chkBereichsreglerSkalaWoche.Checked;
            scScheduler.OptionsRangeControl.Scales[4].Visible = chkBereichsreglerSkalaTag.Checked;
            scScheduler.OptionsRangeControl.Scales[5].Visible = chkBereichsreglerSkalaStunde.Checked;
            scScheduler.OptionsRangeControl.Scales[6].Visible = chkBereichsreglerSkalaMinute.Checked;
        }

        //<summary>
        //Gibt Spalten, die nicht gebraucht werden, unsichtbar.
        //</summary>
        private void SetColumns()
        {
            // All optional columns are hidden first so that, when the list type changes, columns
            // shown for the previous type do not stay visible; each branch below then turns on
            // only what its type needs.
            grdSelectList.Columns["VALUE1"].Visible = false;
            grdSelectList.Columns["VALUE2"].Visible = false;
            grdSelectList.Columns["GROUPAREA"].Visible = false;
            // TEXT is always placed first; the branches number the visible columns that follow it.
            grdSelectList.Columns["TEXT"].VisibleIndex = 0;
            // Only SCHEDSTATE uses VALUE2, which holds the hatched flag. SCHEDTYPE shows only
            // the colour in VALUE1. Every other type shows just the text and the group flag.
            if (_selectListTyp == AuswahllistenId.SCHEDSTATE.ToString())
            {
                grdSelectList.Columns["VALUE1"].Visible = true;
                grdSelectList.Columns["VALUE2"].Visible = true;
                grdSelectList.Columns["GROUPAREA"].Visible = true;

                grdSelectList.Columns["VALUE1"].VisibleIndex = 1;
                grdSelectList.Columns["VALUE2"].VisibleIndex = 2;
                grdSelectList.Columns["GROUPAREA"].VisibleIndex = 3;
            }
            else if (_selectListTyp == AuswahllistenId.SCHEDTYPE.ToString())
            {
                grdSelectList.Columns["VALUE1"].Visible = true;
                grdSelectList.Columns["GROUPAREA"].Visible = true;

                grdSelectList.Columns["VALUE1"].VisibleIndex = 1;
                grdSelectList.Columns["GROUPAREA"].VisibleIndex = 2;
            }
            else
            {
                grdSelectList.Columns["GROUPAREA"].Visible = true;
                grdSelectList.Columns["GROUPAREA"].VisibleIndex = 1;
            }
        }

        //<summary>
        //Lädt die Werte der gewählten Auswahlliste
        //</summary>
        private void LoadSelectListData()
        {
            // The empty list created here is replaced at once by the loaded list; the binding
            // source always receives what the data access call returns.
            List<SelectListBE> selectListBEList = new List<SelectListBE>();
            // The entries loaded are those of the current list type for the current schedule, so
            // both _selectListTyp and _scheduleID must be set before this call.
            selectListBEList = _selectListDA.LoadSelectListByID(_selectListTyp, _scheduleID);
            bindingSourceSelectList.DataSource = selectListBEList;
        }

        //<summary>
        //Aktiviert bzw. deaktiviert die Buttons abhängig von der Anzahl der Datensätze
        //</summary>
        private void CheckSelectListButtons()
        {
            // Edit and delete need a row to act on, so both buttons follow the number of bound
            // entries: any count above zero enables them, and zero disables them. New is not
            // touched.
            if (bindingSourceSelectList.Count > 0)
            {
                btnSelectListEdit.Enabled = true;
                btnSelectListDelete.Enabled = true;
            }
            else
            {
                btnSelectListEdit.Enabled = false;
                btnSelectListDelete.Enabled = false;
            }
        }

        //<summary>
        //malt die Hintergrundfarbe für die Zelle
        //</summary>
        private void grdSelectList_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            // Only VALUE1 holds a colour. Other columns and null or empty cells keep the default
            // look, so entries saved without a colour, such as to-do or group lists, show an empty cell.
            if (e.Column.FieldName != "VALUE1" || e.CellValue == null || e.CellValue.ToString() == "")
            {
                return;
            }
            try
            {
                // VALUE1 stores a colour as an ARGB integer in text form, the same form that
                // Color.ToArgb().ToString() writes when saving. For example, "-65536" gives opaque
                // red. A VALUE1 cell that does not parse throws here and is drawn as
                // normal by the empty catch.
                e.Appearance.BackColor = Color.FromArgb(Convert.ToInt32(e.CellValue.ToString()));
                // The numeric text is blanked so the cell shows only the fill colour, not the ARGB
                // number behind it.
                e.DisplayText = "";
            }
            catch
            {
            }
        }

        //<summary>
        //On Doppelklick
        //</summary>
        private void grdSelectList_DoubleClick(object sender, EventArgs e)
        {
            // The edit handler is called directly with null event arguments; it reads neither
            // sender nor the arguments, so double-clicking behaves just like pressing the edit
            // button.
            btnSelectListEdit_Click(sender, null);
        }

        //<summary>
        //Erstellt einen neuen Eintrag in der Listbox
        //</summary>
        private void btnSelectListNew_Click(object sender, EventArgs e)
        {
            using (EditSelectList frm = new EditSelectList())
            {
                // The hatched box starts cleared on every new dialog, so a new entry is only
                // hatched if the user ticks it.
                frm.chkSchraffiert.Checked = false;
                // Label and schedule-group lists carry no colour, so the colour picker is hidden.
                // Only SCHEDSTATE entries can be hatched.
                if (_selectListTyp == AuswahllistenId.ScheduleLabel.ToString() || _selectListTyp == AuswahllistenId.SCHEDGROUP.ToString())
                {
                    frm.lblFarbe.Visible = false;
                    frm.cmbFarbe.Visible = false;
                }
                // The hatched option is hidden for every list type except SCHEDSTATE, so only
                // state entries can get VALUE2 set to "Tentative".
                if (_selectListTyp != AuswahllistenId.SCHEDSTATE.ToString())
                {
                    frm.chkSchraffiert.Visible = false;
                }
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    // The field _selectListBE is reused for the new entry rather than a fresh
                    // object; every saved property is assigned below, so values from an earlier
                    // edit are overwritten.
                    _selectListBE.AREAID = _selectListTyp;
                    // DateTime.Today stores the date without a time of day for both creation and
                    // modification.
                    _selectListBE.CREDATE = System.DateTime.Today;
                    _selectListBE.CREUSER = ActiveUserBE.Create.UserBE.USRID;
                    _selectListBE.MODDATE = System.DateTime.Today;
                    _selectListBE.MODUSER = ActiveUserBE.Create.UserBE.USRID;
                    _selectListBE.TEXT = frm.txtText.Text;
                    // Label and group entries are saved with empty VALUE1 and VALUE2, matching the
                    // hidden colour picker. Other types store the chosen colour as an ARGB string,
                    // for example opaque red as "-65536", which CustomDrawCell turns back into a
                    // colour.
                    if (_selectListTyp == AuswahllistenId.ScheduleLabel.ToString() || _selectListTyp == AuswahllistenId.SCHEDGROUP.ToString())
                    {
                        _selectListBE.VALUE1 = "";
                        _selectListBE.VALUE2 = "";
                    }
                    else
                    {
                        _selectListBE.VALUE1 = frm.cmbFarbe.Color.ToArgb().ToString();
                        if (frm.chkSchraffiert.Checked)
                        {
                            // The literal "Tentative" in VALUE2 is the stored form of the hatched
                            // flag; an empty string means not hatched.
                            _selectListBE.VALUE2 = "Tentative";
                        }
                        else
                        {
                            _selectListBE.VALUE2 = "";
                        }
                    }
                    _selectListBE.VALUE3 = "";
                    _selectListBE.SCHEDID = _scheduleID;
                    // GROUPAREA stores the current-schedule checkbox as 1 when checked and 0
                    // otherwise.
                    if (frm.chkCurrentSchedule.Checked)
                    {
                        _selectListBE.GROUPAREA = 1;
                    }
                    else
                    {
                        _selectListBE.GROUPAREA = 0;
                    }
                    // After the insert the grid is reloaded from the data access layer, so it
                    // shows what was saved rather than the in-memory object.
                    _selectListDA.InsertSelectList(_selectListBE);
                    LoadSelectListData();
                }
            }            
        }

        //<summary>
        //bearbeitet den gewählten Eintrag in der Listbox
        //</summary>
        private void btnSelectListEdit_Click(object sender, EventArgs e)
        {
            // The guard checks that some row is selected, but the entry edited is the one at the
            // focused row handle, read through its SELID cell.
            if (grdSelectList.SelectedRowsCount > 0)
            {
                int intSelId;

                intSelId = Convert.ToInt32(grdSelectList.GetRowCellValue(grdSelectList.FocusedRowHandle, "SELID"));

                // The entry is loaded fresh by its id instead of taken from the grid row, and it
                // replaces the shared _selectListBE used by the save below.
                _selectListBE = _selectListDA.LoadSingleSelectListByID(intSelId);

                using (EditSelectList frm = new EditSelectList())
                {
                    frm.txtText.Text = _selectListBE.TEXT;
                    // A stored colour is parsed back from its ARGB text; if the text does not
                    // parse, the empty catch leaves the colour editor at its default.
                    if (_selectListBE.VALUE1.Length > 0)
                    {
                        try
                        {
                            frm.cmbFarbe.EditValue = Convert.ToInt32(_selectListBE.VALUE1);
                        }
                        catch
                        {
                        }
                    }
                    frm.chkSchraffiert.EditValue = _selectListBE.VALUE2;
                    // Here the controls are hidden according to the loaded entry's AREAID, while
                    // the save branch below decides by _selectListTyp.
                    if (_selectListBE.AREAID == AuswahllistenId.ScheduleLabel.ToString() || _selectListBE.AREAID == AuswahllistenId.SCHEDGROUP.ToString())
                    {
                        frm.lblFarbe.Visible = false;
                        frm.cmbFarbe.Visible = false;
                    }
                    if (_selectListBE.AREAID != AuswahllistenId.SCHEDSTATE.ToString())
                    {
                        frm.chkSchraffiert.Visible = false;
                    }
                    // GROUPAREA 1 ticks the current-schedule box; any other value leaves the box
                    // as the new dialog created it.
                    if (_selectListBE.GROUPAREA == 1)
                    {
                        frm.chkCurrentSchedule.Checked = true;
                    }

                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        // The same value rules as for a new entry apply: label and group lists get
                        // empty VALUE1 and VALUE2, other lists get the ARGB colour text and
                        // "Tentative" or an empty string for the hatched flag.
                        _selectListBE.TEXT = frm.txtText.Text;
                        if (_selectListTyp == AuswahllistenId.ScheduleLabel.ToString() || _selectListTyp == AuswahllistenId.SCHEDGROUP.ToString())
                        {
                            _selectListBE.VALUE1 = "";
                            _selectListBE.VALUE2 = "";
                        }
                        else
                        {
                            _selectListBE.VALUE1 = frm.cmbFarbe.Color.ToArgb().ToString();
                            if (frm.chkSchraffiert.Checked)
                            {
                                _selectListBE.VALUE2 = "Tentative";
                            }
                            else
                            {
                                _selectListBE.VALUE2 = "";
                            }
                        }
                        // The entry is tied to the current schedule on save, whatever SCHEDID it
                        // had when it was loaded.
                        _selectListBE.SCHEDID = _scheduleID;
                        if (frm.chkCurrentSchedule.Checked)
                        {
                            _selectListBE.GROUPAREA = 1;
                        }
                        else
                        {
                            _selectListBE.GROUPAREA = 0;
                        }
                        // Creation date and user keep their loaded values, since only text,
                        // values, SCHEDID and GROUPAREA are changed before the update.
                        _selectListDA.UpdateSelectList(_selectListBE);
                        LoadSelectListData();
                    }
                }
            }
        }

        //<summary>
        //löscht den gewählten Eintrag in der Listbox
        //</summary>
        private void btnSelectListDelete_Click(object sender, EventArgs e)
        {
            // As in editing, the id comes from the focused row once any row is selected.
            if (grdSelectList.SelectedRowsCount > 0)
            {
                int intSelId;

                intSelId = Convert.ToInt32(grdSelectList.GetRowCellValue(grdSelectList.FocusedRowHandle, "SELID"));

                // Group, state and type entries cannot be deleted while schedule items still refer
                // to them: each branch asks the items data access object about that id and shows
                // msg1082 and returns when any exist. Entries of other list types are not checked.
                if (_selectListTyp == AuswahllistenId.SCHEDGROUP.ToString())
                {
                    if (_scheduleItemsDA.EntriesForScheduleGroupExist(intSelId))
                    {
                        JVHelper.ShowMessageDialog(JVHelper.ResourceHandler.GetMessage("msg1082"), MessageType.mTypeError, 1);
                        return;
                    }
                }
                else if (_selectListTyp == AuswahllistenId.SCHEDSTATE.ToString())
                {
                    if (_scheduleItemsDA.EntriesForScheduleStateExist(intSelId))
                    {
                        JVHelper.ShowMessageDialog(JVHelper.ResourceHandler.GetMessage("msg1082"), MessageType.mTypeError, 1);
                        return;
                    }
                }
                else if (_selectListTyp == AuswahllistenId.SCHEDTYPE.ToString())
                {
                    if (_scheduleItemsDA.EntriesForScheduleTypeExist(intSelId))
                    {
                        JVHelper.ShowMessageDialog(JVHelper.ResourceHandler.GetMessage("msg1082"), MessageType.mTypeError, 1);
                        return;
                    }
                }
                // The confirmation is asked only when the user's WarnOnDelete setting is 1; any
                // other value deletes without asking.
                if (_activeUserBE.UserSettingsBE.UsrGenerell.WarnOnDelete == 1)
                {
                    if (JVHelper.ShowMessageDialog(JVHelper.ResourceHandler.GetMessage("msg1003"), MessageType.mTypeQuestion, 4) == DialogResult.OK)
                    {
                        _selectListDA.DeleteSelectList(intSelId);
                    }
                }
                else
                {
                    _selectListDA.DeleteSelectList(intSelId);
                }
                // The list is reloaded whether or not the delete went ahead, so a cancelled
                // confirmation still refreshes the grid.
                LoadSelectListData();
            }
        }

        //<summary>
        //Ruft im Load die funktionen zum Setzen der Grids im Tab zu Mitarbeitern auf.
        //</summary>
        private void InitWorkingInfosGrid()
        {
            // All working-info records are loaded once into _workingInfosList; SetGlobalTimes and
            // SetGlobalScheduleTimes filter this cached list and do not reload it.
            _workingInfosList = _workingInfoDA.LoadAllWorkingInfo();
            _ressourceList = _schedResGrpIdDA.LoadAllRessourcesForSchedule(_scheduleID);
            ressourceBEBindingSource.DataSource = _ressourceList;
            SetGridCaptions();
            // The assignment table is rebuilt and bound to the grid before the times are filled,
            // so SetGlobalTimes runs last.
            CreateAssignmentTable();
            grdAssignment.DataSource = _dtAssignments;

            SetGlobalTimes();
        }

        //<summary>
        //Belegt die Arbeitszeiten für ganze Woche
        //</summary>
        private void SetGlobalTimes()
        {
            // The times are cleared first, so when no matching record exists, or its WORKINGTIMES
            // text is empty, the week stays empty instead of keeping earlier values.
            ClearWorkingTimes();

            //globale Einstellung suchen
            List<WorkingInfoBE> forGlobal = _workingInfosList.Where(p => p.AREA == 0).ToList();

            if (forGlobal.Count > 0)
            {
                // Only the first record with AREA 0 is used; further matches are ignored.
                if (forGlobal[0].WORKINGTIMES.Length > 0)
                {
                    FillWorkingTimes(forGlobal[0].WorkingTimesSettings);
                }
            }
        }

        //<summary>
        //Belegt die Arbeitszeiten für ganze Woche bei ScheduleEinstellungen
        //</summary>
        private void SetGlobalScheduleTimes()
        {
            ClearWorkingTimes();
            //Schedule-spezifische Einstellung suchen
            List<WorkingInfoBE> forGlobalForSchedule = _workingInfosList.Where(p => p.SCHEDID == _scheduleID && p.AREA == 1).ToList();
            if (forGlobalForSchedule.Count > 0)
            {
                if (forGlobalForSchedule[0].WORKINGTIMES.Length > 0)
                {
                    FillWorkingTimes(forGlobalForSchedule[0].WorkingTimesSettings);
                }
            }
        }

        //<summary>
        //Setzt die Caption der Ressourcenliste
        //</summary>
        private void SetGridCaptions()
        {
            // The two free text columns of the resource list take their captions from the resource
            // mapping, so the grid shows the names configured for TXTFIELD1 and TXTFIELD2.
            grdRessourcelisteView.Columns["TXTFIELD1"].Caption = _resSettingsBE.RessourceMapping.MAPTXTFIELD1;
            grdRessourcelisteView.Columns["TXTFIELD2"].Caption = _resSettingsBE.RessourceMapping.MAPTXTFIELD2;
        }

        //<summary>
        //Erstellt die Datastable für die Tab Zeiten.
        //</summary>
        private void CreateAssignmentTable()
        {
            // Rows and columns are both removed so the method can be called again on the same
            // table and always gives a fresh seven-row layout.
            _dtAssignments.Rows.Clear();
            _dtAssignments.Columns.Clear();

            //  create columns
            _dtAssignments.Columns.Add("ASSIGNDAY", Type.GetType("System.String"));
            // Each day has three start and end pairs; they are DateTime columns so that an empty
            // slot can be held as DBNull.
            _dtAssignments.Columns.Add("VON1", Type.GetType("System.DateTime"));
            _dtAssignments.Columns.Add("BIS1", Type.GetType("System.DateTime"));
            _dtAssignments.Columns.Add("VON2", Type.GetType("System.DateTime"));
            _dtAssignments.Columns.Add("BIS2", Type.GetType("System.DateTime"));
            _dtAssignments.Columns.Add("VON3", Type.GetType("System.DateTime"));
            _dtAssignments.Columns.Add("BIS3", Type.GetType("System.DateTime"));

            string weekDay = "";

            // Row index r runs from 0 to 6 and maps to Monday through Sunday, so row 0 is always
            // Monday; CheckAtLeastOneSelected later reads the rows by these same seven positions.
            for (int r = 0; r < 7; r++)
            {
                switch (r)
                {
                    case 0:
                        weekDay = "Montag";
                        break;
                    case 1:
                        weekDay = "Dienstag";
                        break;
                    case 2:
                        weekDay = "Mittwoch";
                        break;
                    case 3:
                        weekDay = "Donnerstag";
                        break;
                    case 4:
                        weekDay = "Freitag";
                        break;
                    case 5:
                        weekDay = "Samstag";
                        break;
                    case 6:
                        weekDay = "Sonntag";
                        break;
                }
                DataRow drMaTag = _dtAssignments.NewRow();
                drMaTag["ASSIGNDAY"] = weekDay;
                // Every slot starts as DBNull, which turns into an empty string via ToString; the
                // validation treats such a slot as not filled.
                drMaTag["VON1"] = DBNull.Value;
                drMaTag["BIS1"] = DBNull.Value;
                drMaTag["VON2"] = DBNull.Value;
                drMaTag["BIS2"] = DBNull.Value;
                drMaTag["VON3"] = DBNull.Value;
                drMaTag["BIS3"] = DBNull.Value;
                _dtAssignments.Rows.Add(drMaTag);
            }
        }


        /// <summary>
        /// Returns true only when resources are picked and the time grid holds at least one valid
        /// slot with no invalid one, showing an error message in each failing case.
        /// </summary>
        private bool CheckAtLeastOneSelected()
        {
            bool atLeastOneSelected = false;
            bool isValid = false;
            bool first = false;
            bool second = false;
            bool third = false;
            bool hasInvalidRange = false;

            // Resources are only checked when the area radio group is at index 2; then any row
            // whose Assigned flag is set is enough. For any other index the flag stays false, so
            // the method shows msg1084 and returns false.
            if (rgArea.SelectedIndex == 2)
            {
                for (int i = 0; i < grdRessourcelisteView.RowCount; i++)
                {
                    if (((RessourceBE)grdRessourcelisteView.GetRow(i)).Assigned)
                    {
                        atLeastOneSelected = true;
                    }
                }
            }
            if (!atLeastOneSelected)
            {
                JVHelper.ShowMessageDialog(JVHelper.ResourceHandler.GetMessage("msg1084"), MessageType.mTypeError, 1);
                return isValid;
            }

            // The seven rows are read by row handle 0 to 6 from the grid view, so the check
            // follows the grid's current row order.
            for (int i = 0; i < 7; i++)
            {
                DataRow drMaTag = grdAssignmentView.GetDataRow(i);
                if (drMaTag != null)
                {
                    // A slot counts only when both its start and end have text; a slot with just
                    // one of the two filled is skipped entirely.
                    if (drMaTag["VON1"].ToString().Length > 0 && drMaTag["BIS1"].ToString().Length > 0)
                    {
                        // Start must be strictly earlier than end. For example 08:00 to 12:00 sets
                        // first to true, while 12:00 to 12:00 or 14:00 to 13:00 marks the range as
                        // invalid.
                        if ((Convert.ToDateTime(drMaTag["VON1"]) < Convert.ToDateTime(drMaTag["BIS1"])))
                        {
                            first = true;
                        }
                        else
                        {
                            first = false;
                            // hasInvalidRange is never reset, so one bad slot in any row makes the
                            // whole week invalid, even if later rows are valid.
                            hasInvalidRange = true;
                        }
                    }
                    if (drMaTag["VON2"].ToString().Length > 0 && drMaTag["BIS2"].ToString().Length > 0)
                    {
                        if ((Convert.ToDateTime(drMaTag["VON2"]) < Convert.ToDateTime(drMaTag["BIS2"])))
                        {
                            second = true;
                        }
                        else
                        {
                            second = false;
                            hasInvalidRange = true;
                        }
                    }
                    if (drMaTag["VON3"].ToString().Length > 0 && drMaTag["BIS3"].ToString().Length > 0)
                    {
                        if ((Convert.ToDateTime(drMaTag["VON3"]) < Convert.ToDateTime(drMaTag["BIS3"])))
                        {
                            third = true;
                        }
                        else
                        {
                            third = false;
                            hasInvalidRange = true;
                        }
                    }

                    // A slot flag stays true until that slot is filled invalidly, so isValid is true
                    // once any row has a valid slot, and stays false once any filled slot has a start
                    // that is not earlier than its end.
                    if (!hasInvalidRange && (first || second || third))
                    {
                        isValid = true;
                    }
                    else
                    {
                        isValid = false;
                    }
                }
            }
            // If no row yields a valid slot, for instance when every slot is empty, isValid stays
            // false and msg1080 is shown before returning.
            if (!isValid)
            {
                JVHelper.ShowMessageDialog(JVHelper.ResourceHandler.GetMessage("msg1080"), MessageType.mTypeError, 1);
            }
            return isValid;
        }
    }
}
