/*
 * Handles the scheduler form's control and storage events. It builds a row filter from unchecked
 * list items and keeps appointment type and status keys in step with the select lists `_typesList`
 * and `_statusesList`. It widens and reloads the fetched date range, opens the edit dialogs,
 * paints work-time and holiday cells, and creates items from drag-and-drop. Saves go through
 * `CreateNewAppointmentObject` and `SaveScheduleItem`, and reloads go through `GetData`. The
 * handlers share state: the `_copyOn` and `_dragOn` flags, the copy target fields,
 * `_fetchInterval` and the schedule settings. Many handlers catch every exception, so a failure
 * leaves the view unchanged without a message.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ZenmeTix.Common;
using ZenmeTix.BusinessEntities;
using ZenmeTix.DataAdapter;
using DevExpress.XtraScheduler;
using System.Drawing;
using DevExpress.XtraScheduler.Drawing;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors.Controls;

namespace ZenmeTix.Presentation
{
    public partial class Scheduler : DevExpress.XtraEditors.XtraForm
    {
        //---------------------------------------------------------------------------------------------
        private string GetFilterString()
        {
            // Each of these four parts collects `column <> value and ` clauses for the unchecked
            // items of one check list, and stays empty when every item of that list is checked. A
            // row passes only if it matches none of the unchecked values. For example, unchecked
            // teams with SELIDs 3 and 7 give `SCHEDULEGROUP <> 3 and SCHEDULEGROUP <> 7`.
            string sqlBefehleTeams = string.Empty;
            string sqlBefehleTypen = string.Empty;
            string sqlBefehleStatus = string.Empty;
            string sqlBefehleZusatzinfos = string.Empty;
            string sqlBefehle = string.Empty;

            // Team
            if (chkTeam.CheckedItems.Count < chkTeam.Items.Count)
            {
                // Items are matched to `_groupsList` entries of the SCHEDGROUP area by display
                // text, not by id.
                for (int i = 0; i < chkTeam.Items.Count; i++)
                {
                    if (chkTeam.Items[i].CheckState == CheckState.Unchecked)
                    {
                        IEnumerable<SelectListBE> result1 = from p in _groupsList
                                                            where p.TEXT == chkTeam.Items[i].Value.ToString() && p.AREAID == AuswahllistenId.SCHEDGROUP.ToString()
                                                            select p;

                        // An unchecked text with no matching entry adds no clause. If several
                        // entries match, only the first SELID is used.
                        if (result1.Count() >= 1)
                            sqlBefehleTeams += "SCHEDULEGROUP <> " + result1.ElementAt(0).SELID.ToString() + " and ";
                    }
                }
            }

            if (chkPlanungstyp.CheckedItems.Count < chkPlanungstyp.Items.Count)
            {
                for (int i = 0; i < chkPlanungstyp.Items.Count; i++)
                {
                    if (chkPlanungstyp.Items[i].CheckState == CheckState.Unchecked)
                    {
                        IEnumerable<SelectListBE> result2 = from p in _typesList
                                                            where p.TEXT == chkPlanungstyp.Items[i].Value.ToString() && p.AREAID == AuswahllistenId.SCHEDTYPE.ToString()
                                                            select p;
                        if (result2.Count() >= 1)
                            sqlBefehleTypen += "SCHEDULETYPE <> " + result2.ElementAt(0).SELID.ToString() + " and ";
                    }
                }
            }

            if (chkPlanungsstatus.CheckedItems.Count < chkPlanungsstatus.Items.Count)
            {
                for (int i = 0; i < chkPlanungsstatus.Items.Count; i++)
                {
                    if (chkPlanungsstatus.Items[i].CheckState == CheckState.Unchecked)
                    {
                        IEnumerable<SelectListBE> result3 = from p in _statusesList
                                                            where p.TEXT == chkPlanungsstatus.Items[i].Value.ToString() && p.AREAID == AuswahllistenId.SCHEDSTATE.ToString()
                                                            select p;
                        if (result3.Count() >= 1)
                            sqlBefehleStatus += "SCHEDULESTATE <> " + result3.ElementAt(0).SELID.ToString() + " and ";
                    }
                }
            }

            if (chkBeschriftung.CheckedItems.Count < chkBeschriftung.Items.Count)
            {
                for (int i = 0; i < chkBeschriftung.Items.Count; i++)
                {
                    if (chkBeschriftung.Items[i].CheckState == CheckState.Unchecked)
                    {
                        // Captions are compared as text literals, so single quotes are doubled: a
                        // caption `O'Neil` becomes `'O''Neil'`.
                        sqlBefehleZusatzinfos += "CAPTION <> '" + Convert.ToString(chkBeschriftung.Items[i]).Replace("'", "''") + "' and ";
                    }
                }
            }

            // The parts are joined in a fixed order: teams, types, statuses, captions. Every part
            // ends in `and `, so the joined string always ends that way when it is not empty.
            sqlBefehle = sqlBefehleTeams + sqlBefehleTypen + sqlBefehleStatus + sqlBefehleZusatzinfos;

            // Cutting five characters removes the trailing ` and `. For example, `SCHEDULETYPE <>
            // 2 and ` becomes `SCHEDULETYPE <> 2`. When all lists are fully checked, the result is
            // an empty string.
            if (sqlBefehle.Length > 0)
                sqlBefehle = sqlBefehle.Substring(0, sqlBefehle.Length - 5); // hinter letztem "and " das Leerzeichen und das and löschen

            return sqlBefehle;
        }

        private void schedulerStorage1_AppointmentsChanged(object sender, PersistentObjectsEventArgs e)
        {
            try
            {
                // While a copy or drag is in progress, changes raised by the storage are not saved
                // here.
                if ((_copyOn) || (_dragOn)) return;

                // Every save below runs with the global capture mode set to Aendern.
                Globals.ErfassStatus = Globals.Erfassen.Aendern;

                foreach (Appointment apt in e.Objects)
                {
                    // Appointments without custom fields or without a resource are not saved.
                    if (apt.CustomFields != null && apt.ResourceId != null)
                    {
                        // Do some changes before save - auto fillings
                        int statusId, labelKey;

                        // If parsing fails, `TryParse` sets the variable to 0, so an unparsable
                        // key then goes through the index check below as index 0.
                        int.TryParse(apt.StatusKey.ToString(), out statusId);
                        int.TryParse(apt.LabelKey.ToString(), out labelKey);

                        // When the stored status key is not a known SELID, it is treated as a list
                        // index and replaced by the SELID at that position. An index outside the
                        // list keeps its stored key, so the entry is still saved.
                        if (!(from p in _statusesList where p.SELID == statusId select p).ToList().Any()
                            && statusId >= 0 && statusId < _statusesList.Count())
                        {
                            // Example: if the status SELIDs are {10, 11, 12} and the stored key is
                            // 1, then 1 is not a SELID, so it is used as a position and the key
                            // becomes 11.
                            SelectListBE status = _statusesList[statusId];
                            apt.StatusKey = status.SELID;
                        }

                        // Label keys get the same index-to-SELID conversion, checked against
                        // `_typesList`.
                        if (!(from p in _typesList where p.SELID == labelKey select p).ToList().Any()
                            && labelKey >= 0 && labelKey < _typesList.Count())
                        {
                            SelectListBE type = _typesList[labelKey];
                            apt.LabelKey = Convert.ToInt32(type.SELID);
                        }
                        // Appointments are saved one at a time in the order of `e.Objects`. The
                        // catch sits outside the loop, so an exception in one save also skips the
                        // rest.
                        SaveScheduleItem(CreateNewAppointmentObject(apt));
                    }
                }
            }
            catch (Exception) { } // nothing to do
        }

        private void schedulerStorage1_FetchAppointments(object sender, FetchAppointmentsEventArgs e)
        {
            try
            {
                //get first date of available data 
                DateTime d1 = e.Interval.Start;
                //get last date of available data 
                DateTime d2 = e.Interval.End;

                // No fetch logic runs until `_blnFirstSchedulerStart` is set.
                if (_blnFirstSchedulerStart)
                {
                    // if interval is out range, the new data should be fetched
                    if (d1 < _fetchInterval.Start || d2 > _fetchInterval.End)
                    {
                        // The new range is built around the requested interval, not merged with
                        // the old one, so it moves with the view. Example: viewing the 1st to the
                        // 7th with 30 days before and 30 after fetches from 30 days before the 1st
                        // to 30 days after the 7th. Scrolling inside that range causes no reload.
                        _fetchInterval.Start = e.Interval.Start.AddDays(-1 * _scheduleBE.SETTINGSBE.ActiveScheduleGlobal.ScheduleFetchDaysFrom);
                        _fetchInterval.End = e.Interval.End.AddDays(_scheduleBE.SETTINGSBE.ActiveScheduleGlobal.ScheduleFetchDaysTo);
                        GetData();
                        // After `GetData` has refreshed the data, the storage is told to reload
                        // its appointments.
                        e.ForceReloadAppointments = true;
                        SetStatusBar();
                    }
                }
            }
            catch (Exception) { } // nothing to do
        }

        private void scScheduler_ActiveViewChanged(object sender, EventArgs e)
        {
            SetStatusBar();
        }

        private void scScheduler_AppointmentViewInfoCustomizing(object sender, AppointmentViewInfoCustomizingEventArgs e)
        {
            try
            {
                // customize label color
                List<SelectListBE> labelColor = (from p in _typesList
                                                 where p.SELID == e.ViewInfo.Appointment.LabelId
                                                 select p).ToList();
                // The color is applied only when exactly one type entry has this label id; zero or
                // duplicate matches keep the default. `VALUE1` is read as an ARGB integer. A
                // non-numeric value throws, which also skips the status coloring below.
                if (labelColor.Count == 1)
                {
                    e.ViewInfo.Appearance.BackColor = Color.FromArgb(Convert.ToInt32(labelColor.ElementAt(0).VALUE1));
                }

                // customize status color
                var statusColor = (from p in _statusesList
                                   where p.SELID == e.ViewInfo.Appointment.StatusId
                                   select p).ToList();
                if (statusColor.Count == 1)
                {
                    e.ViewInfo.Status.Color = Color.FromArgb(Convert.ToInt32(statusColor.ElementAt(0).VALUE1));
                    // A status whose `VALUE2` is "Tentative" uses the Tentative status type; any
                    // other value uses Custom with the stored color.
                    if (statusColor.ElementAt(0).VALUE2 == "Tentative")
                        e.ViewInfo.Status.Type = AppointmentStatusType.Tentative;
                    else
                        e.ViewInfo.Status.Type = AppointmentStatusType.Custom;
                }
            }
            catch (Exception) { }
        }

        private void scScheduler_Click(object sender, EventArgs e)
        {
            // Remembers the clicked cell as the target for a later paste. Clicks that do not land
            // on a cell change nothing.
            SchedulerHitInfo info = scScheduler.ActiveView.ViewInfo.CalcHitInfo(this.scScheduler.PointToClient(Control.MousePosition), false);

            if (info.HitTest != SchedulerHitTest.Cell)
                return;

            // A cell of the empty resource updates only the start time and keeps the previously
            // remembered resource.
            if (info.ViewInfo.Resource.Id != ResourceEmpty.Id)
                _copyRessource = Convert.ToInt32(info.ViewInfo.Resource.Id);
            _copyStartTime = info.ViewInfo.Interval.Start;
        }

        private void scScheduler_EditAppointmentFormShowing(object sender, AppointmentFormEventArgs e)
        {
            try
            {
                // Only users with edit right 1 get a dialog. Because `e.Handled` is set below in
                // every case, other users see no editor at all.
                if (_activeUserBE.UserGroupBE.USERGROUPSETTINGS.SchedulePage.AllowEditScheduleItem == 1)
                {
                    if (schedulerStorage1.Appointments.IsNewAppointment(e.Appointment))
                    {
                        // mode = 1
                        Globals.ErfassStatus = Globals.Erfassen.Einfuegen;
                    }
                    else
                    {
                        Globals.ErfassStatus = Globals.Erfassen.Aendern;
                    }

                    // The item is built from the appointment before the dialog opens, so the
                    // series check below sees its stored `SERIESID`.
                    ScheduleItemBE scheduleItemBE = CreateNewAppointmentObject(e.Appointment);

                    using (EditScheduleItem Erfassung = new EditScheduleItem(scheduleItemBE, scScheduler, _ressourceGroupBE,
                        _scheduleBE, _resSettingsBE, this, _holidaysList))
                    {
                        // Set default in form
                        if (Globals.ErfassStatus == Globals.Erfassen.Einfuegen)
                        {
                            // New items start at the type and status indexes saved after the last
                            // OK in a single-item dialog. These are positions in the combo boxes,
                            // not SELIDs.
                            Erfassung.cmbPlanungstyp.SelectedIndex = _scheduleBE.SETTINGSBE.ActiveScheduleGlobal.LastScheduleItemType;
                            Erfassung.cmbPlanungsstatus.SelectedIndex = _scheduleBE.SETTINGSBE.ActiveScheduleGlobal.LastScheduleItemStatus;
                        }

                        // A non-empty `SERIESID` asks message msg1076 first. OK edits the whole
                        // series, and any other answer edits only this occurrence. A null or empty
                        // `SERIESID` goes straight to the single-item dialog.
                        if (scheduleItemBE.SERIESID != null)
                        {
                            if (scheduleItemBE.SERIESID.Length > 0)
                            {
                                if (JVHelper.ShowMessageDialog(JVHelper.ResourceHandler.GetMessage("msg1076"),
                                                          MessageType.mTypeQuestion, 4) == DialogResult.OK)
                                {
                                    // The series dialog does not update the last-used type and
                                    // status, and the prepared single-item dialog is disposed
                                    // without being shown.
                                    using (EditScheduleItemSeries ErfassungSeries = new EditScheduleItemSeries(e.Appointment, scScheduler,
                                        _ressourceGroupBE, _scheduleBE, _resSettingsBE))
                                    {
                                        e.DialogResult = ErfassungSeries.ShowDialog();
                                    }

                                    if (e.DialogResult == DialogResult.OK)
                                    {
                                        // Data is reloaded only after OK; a cancelled dialog
                                        // leaves the loaded data as it was.
                                        GetData();
                                    }
                                }
                                else
                                {
                                    e.DialogResult = Erfassung.ShowDialog();

                                    if (e.DialogResult == DialogResult.OK)
                                    {
                                        _scheduleBE.SETTINGSBE.ActiveScheduleGlobal.LastScheduleItemType = Erfassung.cmbPlanungstyp.SelectedIndex;
                                        _scheduleBE.SETTINGSBE.ActiveScheduleGlobal.LastScheduleItemStatus = Erfassung.cmbPlanungsstatus.SelectedIndex;
                                        GetData();
                                    }
                                }
                            }
                            else
                            {
                                e.DialogResult = Erfassung.ShowDialog();

                                if (e.DialogResult == DialogResult.OK)
                                {
                                    {
                                        _scheduleBE.SETTINGSBE.ActiveScheduleGlobal.LastScheduleItemType = Erfassung.cmbPlanungstyp.SelectedIndex;
                                        _scheduleBE.SETTINGSBE.ActiveScheduleGlobal.LastScheduleItemStatus = Erfassung.cmbPlanungsstatus.SelectedIndex;
                                    }
                                    GetData();
                                }
                            }
                        }
                        else
                        {
                            e.DialogResult = Erfassung.ShowDialog();

                            if (e.DialogResult == DialogResult.OK)
                            {
                                _scheduleBE.SETTINGSBE.ActiveScheduleGlobal.LastScheduleItemType = Erfassung.cmbPlanungstyp.SelectedIndex;
                                _scheduleBE.SETTINGSBE.ActiveScheduleGlobal.LastScheduleItemStatus = Erfassung.cmbPlanungsstatus.SelectedIndex;
                                GetData();
                            }
                        }
                    }  
                }  
                // `AsyncInvoke` is queued on the control's message loop, so it runs after this
                // handler returns, even for users without edit right. An exception thrown earlier
                // skips it.
                scScheduler.BeginInvoke(new MethodInvoker(AsyncInvoke));
                // Marking the event handled keeps the control from opening its own appointment
                // form.
                e.Handled = true;
            }
            catch
            {
            }
        }

        private void scScheduler_CustomDrawTimeCell(object sender, CustomDrawObjectEventArgs e)
        {
            try
            {
                TimeCell timeCell = e.ObjectInfo as TimeCell;
                if (timeCell == null)
                {
                    return;
                }

                // The work-time color is applied first; a holiday color set below overwrites it
                // for the same cell. Both colors are stored as ARGB integers.
                if (timeCell.IsWorkTime && _scheduleBE.SETTINGSBE.ActiveScheduleGlobal.UseWorkingTimeColor)
                {
                    timeCell.Appearance.BackColor = Color.FromArgb((int)(_scheduleBE.SETTINGSBE.ActiveScheduleGlobal.WorkingTimeColor));
                }

                if (_scheduleBE.SETTINGSBE.ActiveScheduleGlobal.UseHolidays && _scheduleBE.SETTINGSBE.ActiveScheduleGlobal.UseHolidayColor)
                {
                    // Only the date part of the cell start is looked up, so every time cell of a
                    // holiday gets the color.
                    if (!String.IsNullOrEmpty(FindHoliday(timeCell.Interval.Start.Date)))
                    {
                        timeCell.Appearance.BackColor = Color.FromArgb((int)(_scheduleBE.SETTINGSBE.ActiveScheduleGlobal.HolidayColor));
                    }
                }
            }
            catch (Exception) { }
        }

        private void scScheduler_InitAppointmentDisplayText(object sender, AppointmentDisplayTextEventArgs e)
        {
            try
            {
                if (e.Appointment.CustomFields != null)
                {
                    // A missing CUSTID gives null through `?.`. The lifted comparison with `> 0`
                    // then yields false, so items without a customer keep their text.
                    if ((e.Appointment.CustomFields["CUSTID"])?.ToString().Length > 0 == true)
                    {
                        string myDescription = e.Description;

                        // The customer is loaded again each time the text is built, and the result
                        // overwrites the shared `_customerBE` field.
                        _customerBE = _customerDA.LoadCustomerByID((e.Appointment.CustomFields["CUSTID"]).ToString());

                        // The text becomes the localized customer label and name, followed by the
                        // previous description on a new line. For example, description "Check"
                        // becomes "label: name" and then "Check".
                        e.Description = $"{JVHelper.ResourceHandler.GetString("CustomerLabel")}: {_customerBE.NAME}";
                        e.Description += $"{System.Environment.NewLine}{myDescription}";
                    }
                }
            }
            catch (Exception) { } // nothing to do
        }

        private void scScheduler_KeyDown(object sender, KeyEventArgs e)
        {
            if (_activeUserBE.UserGroupBE.USERGROUPSETTINGS.SchedulePage.AllowEditScheduleItem == 1)
            {
                // Modifiers must be exactly Control, so Ctrl+Shift+C does nothing. Delete works
                // only with no modifier at all.
                if (e.Modifiers == Keys.Control)
                {
                    switch (e.KeyCode)
                    {
                        case Keys.C: CopyAppointment(); break;
                        case Keys.V: PasteAppointment(); break;
                    }
                }
                else
                {
                    if (e.Modifiers == Keys.None)
                    {
                        switch (e.KeyCode)
                        {
                            case Keys.Delete:
                                // Delete reuses the toolbar delete handler with null arguments.
                                btnPlanungLoeschen_ItemClick(null, null);
                                break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// F2 neu, F3 bearbeiten, F4 löschen (wie Pin_KeyUp, ToDo_KeyUp); nur mit Bearbeitungsrecht.
        /// </summary>
        public void Scheduler_KeyUp(object sender, KeyEventArgs e)
        {
            if (_activeUserBE.UserGroupBE.USERGROUPSETTINGS.SchedulePage.AllowEditScheduleItem != 1)
                return;
            // Modifiers are not checked here, so Shift+F2 also creates an item. F4 and the Delete
            // key in `KeyDown` reach the same delete handler.
            if (e.KeyCode == Keys.F2)
                btnPlanungNeu_ItemClick(sender, null);
            else if (e.KeyCode == Keys.F3)
                btnPlanungBearbeiten_ItemClick(sender, null);
            else if (e.KeyCode == Keys.F4)
                btnPlanungLoeschen_ItemClick(sender, null);
        }

        /// <summary>
        /// Zeigt Kunden- und Ressourceninfo des gewählten Termins (wie grdScheduleView_FocusedRowChanged).
        /// </summary>
        private void scScheduler_SelectionChanged(object sender, EventArgs e)
        {
            // Only the first selected appointment is shown. A missing CUSTID or resource becomes
            // an empty string through `Convert.ToString`.
            if (scScheduler.SelectedAppointments.Count > 0)
            {
                Appointment apt = scScheduler.SelectedAppointments[0];
                _scheduleCustResHelper.GetCustResInfos(_resSettingsBE, Convert.ToString(apt.CustomFields["CUSTID"]), Convert.ToString(apt.ResourceId));
            }
        }

        /// <summary>
        /// Ein verschobener Termin übernimmt die Ressource der Zielzelle; außerhalb der Arbeitszeit
        /// oder an Feiertagen wird er nicht verschoben (dieselbe Prüfung wie in SaveScheduleItem).
        /// </summary>
        private void scScheduler_AppointmentDrop(object sender, AppointmentDragEventArgs e)
        {
            try
            {
                // The target resource is found by its scheduler id. When none matches, `RESORIGID`
                // keeps the old resource, and the working-time check uses that old resource.
                RessourceBE ressourceBE = _ressourceList.FirstOrDefault(p => p.RESSCHEDID == Convert.ToInt32(e.EditedAppointment.ResourceId));
                if (ressourceBE != null)
                {
                    e.EditedAppointment.CustomFields["RESORIGID"] = ressourceBE.RESID;
                    e.EditedAppointment.CustomFields["RESNAME"] = ressourceBE.TXTFIELD1;
                }
                // If `e.Allow` is false, the move is cancelled. If an exception is thrown earlier,
                // for example from a non-numeric resource id, `e.Allow` keeps the value it had.
                e.Allow = _workingTimeHelper.IsValidWorkingTime(e.EditedAppointment.Start, e.EditedAppointment.End,
                    Convert.ToString(e.EditedAppointment.CustomFields["RESORIGID"]), _scheduleBE, _holidaysList);
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Terminkonflikte sind erlaubt, wenn die Planungseinstellung es zulässt.
        /// </summary>
        private void scScheduler_AllowAppointmentConflicts(object sender, AppointmentConflictEventArgs e)
        {
            // Clearing the conflict list lets the overlapping change go through; otherwise the
            // control's own conflict handling applies.
            if (_scheduleBE.SETTINGSBE.ActiveScheduleGlobal.AllowEditScheduleItemOnItemConflict)
                e.Conflicts.Clear();
        }

        /// <summary>
        /// Feiertage stehen mit Namen im Tageskopf.
        /// </summary>
        private void scScheduler_CustomDrawDayHeader(object sender, CustomDrawObjectEventArgs e)
        {
            DayHeader header = e.ObjectInfo as DayHeader;
            // The header shows the holiday name whenever holidays are used, whether or not holiday
            // coloring is on.
            if (header != null && _scheduleBE.SETTINGSBE.ActiveScheduleGlobal.UseHolidays)
            {
                string strHoliday = FindHoliday(header.Interval.Start.Date);
                if (!String.IsNullOrEmpty(strHoliday))
                    header.Caption = strHoliday;
            }
        }

        private void scScheduler_VisibleResourcesChanged(object sender, VisibleResourcesChangedEventArgs e)
        {
            // The status bar is refreshed whenever the set of visible resources changes.
            SetStatusBar();
        }

        /// <summary>
        /// Schnellanlage: die aus lbcBeschriftungen gezogene Beschriftung wird ein neuer Termin in der
        /// Zelle unter der Maus, mit Typ, Status, ganztägig und Dauer aus den Voreinstellungen.
        /// </summary>
        private void scScheduler_DragDrop(object sender, DragEventArgs e)
        {
            try
            {
                SchedulerHitInfo info = scScheduler.ActiveView.ViewInfo.CalcHitInfo(scScheduler.PointToClient(new Point(e.X, e.Y)), false);
                // Drops count only while a label drag started here is active and the pointer is
                // over a cell.
                if (!_dragOn || info.HitTest != SchedulerHitTest.Cell)
                    return;

                // If no resource matches the cell, `First` throws, the catch ends the handler, and
                // nothing is saved.
                RessourceBE ressourceBE = _ressourceList.First(p => p.RESSCHEDID == Convert.ToInt32(info.ViewInfo.Resource.Id));
                // A whole-day item runs from midnight of the cell's date to the next midnight.
                // Otherwise the end is the start plus `spDuration` minutes; for example, a 09:30
                // cell with 45 gives 09:30 to 10:15. The combo box indexes are used directly as
                // positions in `_typesList` and `_statusesList`.
                DateTime dtStart = chkWholeDay.Checked ? info.ViewInfo.Interval.Start.Date : info.ViewInfo.Interval.Start;
                ScheduleItemBE scItemBE = new ScheduleItemBE() { CAPTION = (string)e.Data.GetData(typeof(string)), STARTDATE = dtStart,
                    ENDDATE = chkWholeDay.Checked ? dtStart.AddDays(1) : dtStart.AddMinutes(Convert.ToDouble(spDuration.EditValue)),
                    WHOLEDAY = chkWholeDay.Checked ? 1 : 0, SCHEDULETYPE = _typesList[cmbScheduleType.SelectedIndex].SELID,
                    SCHEDULESTATE = _statusesList[cmbScheduleState.SelectedIndex].SELID, RESID = ressourceBE.RESSCHEDID,
                    RESORIGID = ressourceBE.RESID, RESNAME = ressourceBE.TXTFIELD1, SCHEDID = _scheduleBE.SCHEDID, CUSTID = string.Empty,
                    DESCRIPTION = string.Empty, SERIESINFO = string.Empty, SERIESID = string.Empty, MODDATE = DateTime.Today,
                    MODUSER = _activeUserBE.UserBE.USRID };

                // The capture mode is set to Einfuegen so that `SaveScheduleItem` treats the item
                // as a new entry.
                Globals.ErfassStatus = Globals.Erfassen.Einfuegen;
                SaveScheduleItem(scItemBE);
            }
            catch (Exception) { }
        }
    }
}
