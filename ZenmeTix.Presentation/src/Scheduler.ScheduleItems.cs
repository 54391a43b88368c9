/*
 * Maps scheduler appointments to ScheduleItemBE records and handles the ribbon and grid events of
 * the schedule form. CreateNewAppointmentObject reads an appointment's built-in properties and
 * custom fields into a new item. SaveScheduleItem checks the item's interval against working times
 * and holidays, then inserts or updates it and keeps the in-memory list _lstScheduleItems in step
 * with the data layer. Edits and deletes from the calendar tab or the list tab end in GetData or a
 * grid refresh, so both views show the stored state. The other handlers switch views, move through
 * dates, zoom, open settings and write the main form's status bar.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using ZenmeTix.Common;
using ZenmeTix.BusinessEntities;
using ZenmeTix.Presentation;
using DevExpress.XtraBars;
using DevExpress.XtraGrid;
using DevExpress.XtraCharts;
using DevExpress.XtraScheduler;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Columns;
using DevExpress.Schedule;
using DevExpress.XtraWaitForm;
using DevExpress.XtraScheduler.Services;

namespace ZenmeTix.Presentation
{
    public partial class Scheduler : XtraForm
    {	
        #region Load/Save ScheduleItems
        /// <summary>
        /// Builds a new item from an appointment and is used to hand an appointment to the edit
        /// dialog. AllDay becomes WHOLEDAY 1 or 0, and custom fields that are null become empty
        /// strings. The modification stamp is today's date plus the active user's id.
        /// </summary>
        public ScheduleItemBE CreateNewAppointmentObject(Appointment appointment)
        {
            ScheduleItemBE scItemBE = new ScheduleItemBE();
            
            if (appointment.AllDay == true)
                scItemBE.WHOLEDAY = 1;
            else
                scItemBE.WHOLEDAY = 0;
            
            if (appointment.RecurrenceInfo != null)
                scItemBE.SERIESINFO = appointment.RecurrenceInfo.ToString();
            else
                scItemBE.SERIESINFO = string.Empty;

            scItemBE.STARTDATE = appointment.Start;
            scItemBE.ENDDATE = appointment.End;
            scItemBE.SCHEDULETYPE = appointment.LabelId;
            scItemBE.SCHEDULESTATE = appointment.StatusId;

            // A missing SCHEDULEGROUP custom field is written back onto the appointment as 0. A
            // present but empty value gives group 0; otherwise the text is parsed, so "3" gives 3,
            // and non-numeric text makes Convert.ToInt32 throw FormatException.
            if (appointment.CustomFields["SCHEDULEGROUP"] == null)
                appointment.CustomFields["SCHEDULEGROUP"] = 0;
            else
            {
                if (appointment.CustomFields["SCHEDULEGROUP"].ToString().Length > 0)
                    scItemBE.SCHEDULEGROUP = System.Convert.ToInt32(appointment.CustomFields["SCHEDULEGROUP"].ToString());
                else
                    scItemBE.SCHEDULEGROUP = 0;
            }

            scItemBE.DESCRIPTION = appointment.Description;
            try
            {
                // ResourceId is converted through its string form. Any failure, such as a null id
                // (ToString throws) or a non-numeric one, is swallowed, and RESID is then not
                // assigned by this method.
                scItemBE.RESID = System.Convert.ToInt32((appointment.ResourceId).ToString());
            }
            catch
            { }
            scItemBE.CAPTION = appointment.Subject;
            // Only the date is stored, because DateTime.Today carries a midnight time.
            scItemBE.MODDATE = System.DateTime.Today;
            scItemBE.MODUSER = _activeUserBE.UserBE.USRID;

            // The item always belongs to the currently loaded schedule, whatever the appointment
            // carries.
            scItemBE.SCHEDID = _scheduleBE.SCHEDID;
            if (appointment.CustomFields["RESNAME"] != null)
                scItemBE.RESNAME = appointment.CustomFields["RESNAME"].ToString();
            else
                scItemBE.RESNAME = string.Empty;

            if (appointment.CustomFields["CUSTID"] != null)
                scItemBE.CUSTID = appointment.CustomFields["CUSTID"].ToString();
            else
                scItemBE.CUSTID = string.Empty;

            // Identifiers are read back from custom fields as strings; absent fields become empty
            // strings, not null.
            if (appointment.CustomFields["SCHEDITEMID"] != null)
                scItemBE.SCHEDITEMID = appointment.CustomFields["SCHEDITEMID"].ToString();
            else
                scItemBE.SCHEDITEMID = string.Empty;

            if (appointment.CustomFields["SERIESINFO"] != null)
                scItemBE.SERIESINFO = appointment.CustomFields["SERIESINFO"].ToString();
            else
                scItemBE.SERIESINFO = string.Empty;

            if (appointment.CustomFields["SERIESID"] != null)
                scItemBE.SERIESID = appointment.CustomFields["SERIESID"].ToString();
            else
                scItemBE.SERIESID = string.Empty;

            if (appointment.CustomFields["RESORIGID"] != null)
                scItemBE.RESORIGID = appointment.CustomFields["RESORIGID"].ToString();
            else
                scItemBE.RESORIGID = string.Empty;
            
            return scItemBE;
        }

        /// <summary>
        /// Makes a field-by-field copy so the data layer can work on its own instance.
        /// </summary>
        public ScheduleItemBE CreateCopyScheduleItemObject(ScheduleItemBE scItemBE)
        {
            // Copies every property that CreateNewAppointmentObject sets. A property added to
            // ScheduleItemBE must also be added here, or the copy handed to the data layer will
            // lack it.
            return new ScheduleItemBE() { WHOLEDAY = scItemBE.WHOLEDAY, SERIESINFO = scItemBE.SERIESINFO, STARTDATE = scItemBE.STARTDATE,
                ENDDATE = scItemBE.ENDDATE, SCHEDULETYPE = scItemBE.SCHEDULETYPE, SCHEDULESTATE = scItemBE.SCHEDULESTATE, SCHEDULEGROUP = scItemBE.SCHEDULEGROUP,
                DESCRIPTION = scItemBE.DESCRIPTION, RESID = scItemBE.RESID, CAPTION = scItemBE.CAPTION, MODDATE = scItemBE.MODDATE,
                MODUSER = scItemBE.MODUSER, SCHEDID = scItemBE.SCHEDID, RESNAME = scItemBE.RESNAME, CUSTID = scItemBE.CUSTID,
                SCHEDITEMID = scItemBE.SCHEDITEMID, SERIESID = scItemBE.SERIESID, RESORIGID = scItemBE.RESORIGID };
        }
        
        /// <summary>
        /// Persists one item only if its interval is valid working time for its resource, given the
        /// schedule and holiday list. Otherwise nothing is stored or refreshed, and the caller gets
        /// no signal.
        /// </summary>
        private void SaveScheduleItem(ScheduleItemBE scheduleItemBE)
        {
            if (_workingTimeHelper.IsValidWorkingTime(scheduleItemBE.STARTDATE, scheduleItemBE.ENDDATE, 
                scheduleItemBE.RESORIGID, _scheduleBE, _holidaysList) == true)
            {
                // The insert path is taken when the global capture status is New or the item has a
                // null id. An empty-string id with a non-New status goes to the update path.
                if (Globals.ErfassStatus == (int)Globals.ErfassStatusTypes.New || scheduleItemBE.SCHEDITEMID == null)
                {
                    // Outside a drag, the data layer receives a copy, so it does not work on the
                    // caller's object. During a drag, the passed object itself is handed over.
                    // Either way, the instance returned by InsertScheduleItem is the one added to
                    // the list.
                    if (_dragOn == false)
                        scheduleItemBE = _scheduleItemsDA.InsertScheduleItem(CreateCopyScheduleItemObject(scheduleItemBE));
                    else
                        scheduleItemBE = _scheduleItemsDA.InsertScheduleItem(scheduleItemBE);

                    _lstScheduleItems.Add(scheduleItemBE);
                }
                else
                {
                    // FindScheduleItem reads _selectedScheduleItemID, so that field must be set
                    // before FindIndex runs. The list entry is replaced by the passed object
                    // before the data layer update.
                    _selectedScheduleItemID = (string)scheduleItemBE.SCHEDITEMID;
                    _lstScheduleItems[_lstScheduleItems.FindIndex(new Predicate<ScheduleItemBE>(FindScheduleItem))] = scheduleItemBE;
                    _scheduleItemsDA.UpdateScheduleItem(scheduleItemBE);
                }

                // AsyncInvoke is posted to the scheduler control's message loop and runs after
                // this method returns. The grid refresh and the layout update below happen
                // immediately.
                scScheduler.BeginInvoke(new MethodInvoker(AsyncInvoke));
                grdSchedule.RefreshDataSource();

                scScheduler.ActiveView.LayoutChanged();
            }
        }

        /// <summary>
        /// Predicate for List.FindIndex that compares each item's SCHEDITEMID with
        /// _selectedScheduleItemID using ==.
        /// </summary>
        private bool FindScheduleItem(ScheduleItemBE scItemBE)
        {
            if (scItemBE.SCHEDITEMID == _selectedScheduleItemID)
                return true;
            else
                return false;
        }
        #endregion

        #region SetStatusBar
        /// <summary>
        /// Rewrites the main form's status bar in this order: view name, filter marker, active
        /// schedule name, loaded fetch interval as short dates, and the number of items in
        /// _lstScheduleItems. It then repaints the bar.
        /// </summary>
        public void SetStatusBar()
        {
            // Ansichtstypbeschriftung
			if (scScheduler.ActiveViewType == SchedulerViewType.Day)
				fMainform.barLabelView.Caption = JVHelper.ResourceHandler.GetString("cvdaily");
			else
				fMainform.barLabelView.Caption = string.Empty;

			// The Day check above sets an empty caption for every other view, and these checks
			// overwrite it. A view with no branch here, such as Agenda, therefore shows an empty
			// caption.
			if (scScheduler.ActiveViewType == SchedulerViewType.Month)
				fMainform.barLabelView.Caption = JVHelper.ResourceHandler.GetString("cvmonthly");

			if (scScheduler.ActiveViewType == SchedulerViewType.Week)
			{
				fMainform.barLabelView.Caption = JVHelper.ResourceHandler.GetString("cvweekly");
			}

			if (scScheduler.ActiveViewType == SchedulerViewType.WorkWeek)
				fMainform.barLabelView.Caption = JVHelper.ResourceHandler.GetString("cvworkingweek");

			if (scScheduler.ActiveViewType == SchedulerViewType.Timeline)
				fMainform.barLabelView.Caption = JVHelper.ResourceHandler.GetString("cvtimeline");

			// Filter aktiv
			if (fMainform.barFilterzustand.Tag != null)
				if ((int)fMainform.barFilterzustand.Tag == 1)
				{
					// Reached only when the bar item's Tag is non-null and boxes the int 1. In any
					// other state the image and caption stay as they were, so this method never
					// clears the marker. A Tag holding a non-int makes the cast throw.
					fMainform.barFilterzustand.ImageIndex = 4;
					fMainform.barFilterzustand.Caption = JVHelper.ResourceHandler.GetString("Filter");
				}

			// Name des aktuellen Schedulers
			fMainform.barLabelScheduler.Caption = string.Format("{0}: {1}", JVHelper.ResourceHandler.GetString("actualScheduler"),
				_activeUserBE.UserSettingsBE.UsrGenerell.LastScheduleName);

			// aktuell geladene Intervall-Beginn und -Ende
			fMainform.barLoadedFetchArea.Caption = string.Format("{0}: {1} - {2}", JVHelper.ResourceHandler.GetString("fetchArea"),
				_fetchInterval.Start.ToShortDateString(), _fetchInterval.End.ToShortDateString());

			// zählt die Einträge
            fMainform.barAnzahl.Caption =
                string.Format("{0}: {1}", JVHelper.ResourceHandler.GetString("countedRecords"), System.Linq.Enumerable.Count(_lstScheduleItems));

            // Repaints the status bar so the new captions show at once.
            fMainform.ribbonStatusBar1.Refresh();
        }
        #endregion

        #region FindHoliday
        /// <summary>
        /// Returns "DisplayName (long date)" for the holiday among the scheduler's work days whose
        /// Date equals the given value, or null when none matches. The comparison is DateTime ==,
        /// so a differing time part on either side prevents a match.
        /// </summary>
        private string FindHoliday(DateTime date)
        {
            foreach (WorkDay day in scScheduler.WorkDays)
            {
                if (day is Holiday)
                {
                    Holiday holiday = (Holiday)day;
                    if (holiday.Date == date)
                        return 
                            string.Format("{0} ({1})", holiday.DisplayName, holiday.Date.ToLongDateString());
                }
            }
            return null;
        }
        #endregion

        #region Views
		/// <summary>Navigationsleiste für die Tagesansicht anzeigen</summary>
		public void btnTag_ItemClick(object sender, ItemClickEventArgs e)
		{
			// The time-scale group is enabled only for the Day and WorkWeek views. Printing is
			// enabled for Day, WorkWeek, Week and Month, and disabled for Timeline and Agenda.
			scScheduler.ActiveViewType = SchedulerViewType.Day;

			btnTag.Down = true;
			rgZeitskala.Enabled = true;
            rpgPrint.Enabled = true;
			// Refreshes the ribbon so the changed Enabled and Down states are painted.
			fMainform.rbcMain.Refresh();
		}

		/// <summary>Navigationsleiste für die Monatsansicht anzeigen</summary>
		public void btnMonat_ItemClick(object sender, ItemClickEventArgs e)
		{
			scScheduler.ActiveViewType = SchedulerViewType.Month;
			
			btnMonat.Down = true;
			rgZeitskala.Enabled = false;
            rpgPrint.Enabled = true;
            fMainform.rbcMain.Refresh();
		}

		/// <summary>Navigationsleiste für die Arbeitswoche anzeigen</summary>
		public void btnArbeitswoche_ItemClick(object sender, ItemClickEventArgs e)
		{
			scScheduler.ActiveViewType = SchedulerViewType.WorkWeek;

			btnArbeitswoche.Down = true;
			rgZeitskala.Enabled = true;
            rpgPrint.Enabled = true;
            fMainform.rbcMain.Refresh();
		}

		/// <summary>Navigationsleiste für die Wochenansicht anzeigen</summary>
		public void btnWoche_ItemClick(object sender, ItemClickEventArgs e)
		{
			scScheduler.ActiveViewType = SchedulerViewType.Week;

			btnWoche.Down = true;
			rgZeitskala.Enabled = false;
            rpgPrint.Enabled = true;
			fMainform.rbcMain.Refresh();
		}

		/// <summary>Navigationsleiste für die zeitliche Folge anzeigen</summary>
		public void btnChronologisch_ItemClick(object sender, ItemClickEventArgs e)
		{
			scScheduler.ActiveViewType = SchedulerViewType.Timeline;

			btnChronologisch.Down = true;
			rgZeitskala.Enabled = false;
            rpgPrint.Enabled = false;
            fMainform.rbcMain.Refresh();
		}

		public void btnAgendaView_ItemClick(object sender, ItemClickEventArgs e)
		{
			// Agenda disables both the time scale and printing, as Timeline does. SetStatusBar has
			// no caption for this view.
			scScheduler.ActiveViewType = SchedulerViewType.Agenda;

			btnAgendaView.Down = true;
			rgZeitskala.Enabled = false;
			rpgPrint.Enabled = false;
			fMainform.rbcMain.Refresh();
		}
		#endregion

		#region Date - Heute und Datum
		/// <summary>Auf das heutige Datum gehen (Heute)</summary>
		private void btnHeute_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Moves the visible start to today at midnight; the active view type stays the same.
            scScheduler.Start = DateTime.Today;
        }

		/// <summary>Dialog für die Datumseingabe anzeigen (Gehe zu Datum)</summary>
		private void btnDatum_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Opens the scheduler control's built-in go-to-date dialog.
            scScheduler.ShowGotoDateForm();
        }
		#endregion

		#region Listenansicht
        private void grdScheduleView_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            // Asks the customer/resource helper to reload its information, with the current
            // resource settings, on every focus change in the list.
            _scheduleCustResHelper.GetCustResInfos(_resSettingsBE);
        }

        private void grdScheduleView_MouseDown(object sender, MouseEventArgs e)
        {
            // Records the press position, in grid view coordinates, in _p.
            _p = new Point(e.X, e.Y);
        }

        private void grdScheduleView_DoubleClick(object sender, EventArgs e)
        {
            // The edit dialog opens only when the double click lands on a data cell and the user's
            // group allows editing schedule items.
            GridView view = grdScheduleView;
            // The position comes from the cursor rather than the event args, because
            // btnPlanungBearbeiten_ItemClick calls this handler with null args.
            System.Drawing.Point pt = grdSchedule.PointToClient(Cursor.Position);
            if (view.CalcHitInfo(pt).HitTest == GridHitTest.RowCell
                && _activeUserBE.UserGroupBE.USERGROUPSETTINGS.SchedulePage.AllowEditScheduleItem == 1)
            {
                ScheduleItemBE scItem = (ScheduleItemBE)view.GetRow(view.FocusedRowHandle);
                if (scItem != null)
                {
                    // The matching appointment is looked up among those in the item's start–end
                    // interval by comparing Subject with CAPTION. If several match, the last one
                    // in the collection wins.
                    AppointmentBaseCollection apps = schedulerStorage1.Appointments.Items.GetAppointments(new TimeInterval(scItem.STARTDATE, scItem.ENDDATE));

                    Appointment app = null;
                    foreach (Appointment app2 in apps)
                    {
                        if (app2.Subject == scItem.CAPTION)
                            app = app2;
                    }

                    // The capture status is switched to Update only when a matching appointment
                    // was found.
                    if (app != null)
                        Globals.ErfassStatus = (int)Globals.ErfassStatusTypes.Update;

                    using (EditScheduleItem form = new EditScheduleItem(CreateNewAppointmentObject(app), scScheduler, _ressourceGroupBE, _scheduleBE, _resSettingsBE, this, _holidaysList))
                    {
                        // The dialog starts with the type and status last chosen in this schedule.
                        // The new choices are stored back only when the dialog returns OK.
                        form.cmbPlanungstyp.SelectedIndex = _scheduleBE.SETTINGSBE.ActiveScheduleGlobal.LastScheduleItemType;
                        form.cmbPlanungsstatus.SelectedIndex = _scheduleBE.SETTINGSBE.ActiveScheduleGlobal.LastScheduleItemStatus;

                        if (form.ShowDialog() == DialogResult.OK)
                        {
                            _scheduleBE.SETTINGSBE.ActiveScheduleGlobal.LastScheduleItemType = form.cmbPlanungstyp.SelectedIndex;
                            _scheduleBE.SETTINGSBE.ActiveScheduleGlobal.LastScheduleItemStatus = form.cmbPlanungsstatus.SelectedIndex;
                            // Data is reloaded only after OK; the grid refresh and scheduler
                            // refresh below run whatever the dialog result.
                            GetData();
                        }
                    }

                    grdSchedule.RefreshDataSource();

                    // The scheduler reloads its data only when its state service allows a refresh
                    // at this moment.
                    if (scScheduler.Services.SchedulerState.IsDataRefreshAllowed == true)
                        scScheduler.RefreshData();
                }
                else
                    JVHelper.ShowMessageDialog(JVHelper.ResourceHandler.GetMessage("msg1023"),
                        MessageType.mTypeWarning, 1);
            }
        }

        /// <summary>
        /// Replaces the CUSTID text in the customer column with the customer's name. A null value
        /// converts to an empty string, so that cell keeps its raw text. Each painted cell with an
        /// id triggers a load through _customerDA and overwrites the shared _customerBE field.
        /// </summary>
        private void grdScheduleView_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            if (string.Compare(e.Column.Name, "colCUSTID") == 0)
            {
                string guidCustomer = System.Convert.ToString(grdScheduleView.GetRowCellValue(e.RowHandle, "CUSTID"));
                if (guidCustomer.Length > 0)
                {
                    _customerBE = _customerDA.LoadCustomerByID(guidCustomer);
                    e.DisplayText = _customerBE.NAME;
                }
            }
        }
		#endregion

        #region Planungsaktionen
        /// <summary>Neue Planung erfassen</summary>
        public void btnPlanungNeu_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Creates an unsaved normal appointment in the storage and opens the scheduler's own
            // edit form for it.
            scScheduler.ShowEditAppointmentForm(schedulerStorage1.CreateAppointment(AppointmentType.Normal));
        }

		/// <summary>Bearbeitet einen vorhandenen Termin</summary>
		private void btnPlanungBearbeiten_ItemClick(object sender, ItemClickEventArgs e)
		{
			// On the calendar tab, the first selected appointment is edited, or a warning appears
			// if none is selected. On the list tab, the double-click handler does the work.
			if (tbcSchedule.SelectedTabPage == tpScheduler)
			{
				if (scScheduler.SelectedAppointments.Count > 0)
					scScheduler.ShowEditAppointmentForm(scScheduler.SelectedAppointments[0]);
				else
					JVHelper.ShowMessageDialog(JVHelper.ResourceHandler.GetMessage("msg1023"), MessageType.mTypeWarning, 1);
			}
			else if (tbcSchedule.SelectedTabPage == tpScheduleList)
				grdScheduleView_DoubleClick(sender, null);
		}
        
		/// <summary>Einen Termin löschen</summary>
		private void btnPlanungLoeschen_ItemClick(object sender, ItemClickEventArgs e)
		{
			// Calendar tab: acts on the first selected appointment only. A non-empty SERIESID
			// triggers the series question, which does not consult WarnOnDelete. OK deletes the
			// whole series; any other answer deletes only this occurrence and its to-dos. Both
			// outcomes reload the data.
			if (tbcSchedule.SelectedTabPage == tpScheduler)
			{
				if (scScheduler.SelectedAppointments.Count > 0)
				{
					if (scScheduler.SelectedAppointments[0].CustomFields["SERIESID"] != null)
					{
						if (scScheduler.SelectedAppointments[0].CustomFields["SERIESID"].ToString().Length > 0)
						{
							if (JVHelper.ShowMessageDialog(JVHelper.ResourceHandler.GetMessage("msg1078"),
								MessageType.mTypeQuestion, 4) == DialogResult.OK)
							{
								_scheduleItemsDA.DeleteScheduleItemsOfSerie(scScheduler.SelectedAppointments[0].CustomFields["SERIESID"].ToString());
							}
							else
							{
								_scheduleItemsDA.DeleteScheduleItem(scScheduler.SelectedAppointments[0].CustomFields["SCHEDITEMID"].ToString());
								// To-dos are removed by the item id together with RESORIGID. Both
								// custom fields must be present, because ToString is called on
								// them.
								_todoDA.DeleteToDoForScheduleItem(scScheduler.SelectedAppointments[0].CustomFields["SCHEDITEMID"].ToString(),
									scScheduler.SelectedAppointments[0].CustomFields["RESORIGID"].ToString());
							}
							GetData();
						}
						else
						{
							// When WarnOnDelete is 1, the user confirms first, and a refusal
							// neither deletes nor reloads. Any other value deletes without asking.
							if (_activeUserBE.UserSettingsBE.UsrGenerell.WarnOnDelete == 1)
							{
								if (JVHelper.ShowMessageDialog(JVHelper.ResourceHandler.GetMessage("msg1024"),
									MessageType.mTypeQuestion, 4) == DialogResult.OK)
								{
									_scheduleItemsDA.DeleteScheduleItem(scScheduler.SelectedAppointments[0].CustomFields["SCHEDITEMID"].ToString());
									_todoDA.DeleteToDoForScheduleItem(scScheduler.SelectedAppointments[0].CustomFields["SCHEDITEMID"].ToString(),
										scScheduler.SelectedAppointments[0].CustomFields["RESORIGID"].ToString());
									GetData();
								}
							}
							else
							{
								_scheduleItemsDA.DeleteScheduleItem(scScheduler.SelectedAppointments[0].CustomFields["SCHEDITEMID"].ToString());
								_todoDA.DeleteToDoForScheduleItem(scScheduler.SelectedAppointments[0].CustomFields["SCHEDITEMID"].ToString(),
									scScheduler.SelectedAppointments[0].CustomFields["RESORIGID"].ToString());
								GetData();
							}
						}
					}
					else
					{
						// A SERIESID custom field that is absent is handled like an empty one: a
						// single-item delete that depends on WarnOnDelete.
						if (_activeUserBE.UserSettingsBE.UsrGenerell.WarnOnDelete == 1)
						{
							if (JVHelper.ShowMessageDialog(JVHelper.ResourceHandler.GetMessage("msg1024"),
								MessageType.mTypeQuestion, 4) == DialogResult.OK)
							{
								_scheduleItemsDA.DeleteScheduleItem(scScheduler.SelectedAppointments[0].CustomFields["SCHEDITEMID"].ToString());
								_todoDA.DeleteToDoForScheduleItem(scScheduler.SelectedAppointments[0].CustomFields["SCHEDITEMID"].ToString(),
									scScheduler.SelectedAppointments[0].CustomFields["RESORIGID"].ToString());
								GetData();
							}
						}
						else
						{
							_scheduleItemsDA.DeleteScheduleItem(scScheduler.SelectedAppointments[0].CustomFields["SCHEDITEMID"].ToString());
							_todoDA.DeleteToDoForScheduleItem(scScheduler.SelectedAppointments[0].CustomFields["SCHEDITEMID"].ToString(),
								scScheduler.SelectedAppointments[0].CustomFields["RESORIGID"].ToString());
							GetData();
						}
					}
				}
				else
				{
					// With nothing selected, only a warning is shown.
					JVHelper.ShowMessageDialog(JVHelper.ResourceHandler.GetMessage("msg1025"),
						MessageType.mTypeWarning, 1);
				}
			}
			else if (tbcSchedule.SelectedTabPage == tpScheduleList)
			{
				// List tab: acts on the focused row. If there is no row, nothing happens and no
				// message is shown, unlike on the calendar tab.
				ScheduleItemBE scItemBE = (ScheduleItemBE)grdScheduleView.GetRow(grdScheduleView.FocusedRowHandle);
				if (scItemBE != null)
				{
					if (_activeUserBE.UserSettingsBE.UsrGenerell.WarnOnDelete == 1)
					{
						if (JVHelper.ShowMessageDialog(JVHelper.ResourceHandler.GetMessage("msg1003"),
							MessageType.mTypeQuestion, 4) == DialogResult.OK)
						{
							_scheduleItemsDA.DeleteScheduleItem(scItemBE.SCHEDITEMID);
							_todoDA.DeleteToDoForScheduleItem(scItemBE.SCHEDITEMID, scItemBE.RESORIGID);
						}
					}
					else
					{
						_scheduleItemsDA.DeleteScheduleItem(scItemBE.SCHEDITEMID);
						_todoDA.DeleteToDoForScheduleItem(scItemBE.SCHEDITEMID, scItemBE.RESORIGID);
					}
					// GetData runs even when the user declined the confirmation.
					GetData();
				}
			}
		}

		/// <summary>Serienplanung erstellen</summary>
		private void btnSerienplanung_ItemClick(object sender, ItemClickEventArgs e)
		{
			// Sets the capture status to New before opening the series dialog, which receives no
			// existing item.
			Globals.ErfassStatus = (int)Globals.ErfassStatusTypes.New;
			using (EditScheduleItemSeries form = new EditScheduleItemSeries(null, scScheduler, _ressourceGroupBE, _scheduleBE,_resSettingsBE))
			{
				form.cmbPlanungstyp.SelectedIndex = _scheduleBE.SETTINGSBE.ActiveScheduleGlobal.LastScheduleItemType;
				form.cmbPlanungsstatus.SelectedIndex = _scheduleBE.SETTINGSBE.ActiveScheduleGlobal.LastScheduleItemStatus;
				
				form.ShowDialog();
				// Any result other than OK returns without storing the last-used type and status
				// and without reloading.
				if (form.DialogResult != DialogResult.OK)
					return;

				_scheduleBE.SETTINGSBE.ActiveScheduleGlobal.LastScheduleItemType = form.cmbPlanungstyp.SelectedIndex;
				_scheduleBE.SETTINGSBE.ActiveScheduleGlobal.LastScheduleItemStatus = form.cmbPlanungsstatus.SelectedIndex;

				GetData();
			}
		}
		#endregion
        
        #region Settings
		/// <summary>Schedülerübergreifende Einstellungen bearbeiten</summary>
        private void btnSettings_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Opens the settings for the current schedule. On OK, they are saved with the schedule
            // and the dependent lists, filters, working times and resources are rebuilt.
            ScheduleSettings form = new ScheduleSettings(_scheduleBE.SETTINGSBE, _scheduleBE.SCHEDID, _resSettingsBE);
            form.ShowDialog();
            if (form.DialogResult == DialogResult.OK)
            {
                _scheduleBE.SETTINGSBE = form.GetScheduleSettings();
                _scheduleDA.UpdateSchedule(_scheduleBE);

				// Auflistungen aktualisieren
                _scheduleSettingsHelper.SetTypes(_scheduleBE);
				_scheduleSettingsHelper.SetStatuses(_scheduleBE);
				_scheduleSettingsHelper.SetBeschriftung(_scheduleBE);
				_scheduleSettingsHelper.SetTeam();
                // Re-runs the type filter handler with null args so the filter matches the new
                // type list.
                btnTypFilter_Click(null, null);
				LoadWorkingTimes();
				CheckRessources();

				// InitSettings runs last, and its result replaces _scheduleBE, so code after this
				// point sees the reinitialised object.
				_scheduleBE = _scheduleSettingsHelper.InitSettings(_scheduleBE, _holidaysList);
            }
        }
        #endregion

		#region RefreshData
		/// <summary>Daten aktualisieren</summary>
		private void btnRefreshData_ItemClick(object sender, ItemClickEventArgs e)
		{
			GetData();
		}
		#endregion

		#region Navigiere nach hinten
		/// <summary>Zeitlich nach hinten navigieren</summary>
		private void btnZurueck_ItemClick(object sender, ItemClickEventArgs e)
		{
			// If the control provides no navigation service, the click does nothing.
			IDateTimeNavigationService service = scScheduler.GetService(typeof(IDateTimeNavigationService)) as IDateTimeNavigationService;
			if (service != null)
				service.NavigateBackward();
		}
		#endregion

		#region Navigiere nach vorne
		/// <summary>Zeitlich nach vorne navigieren</summary>
		private void btnVorwaerts_ItemClick(object sender, ItemClickEventArgs e)
		{
			IDateTimeNavigationService service = scScheduler.GetService(typeof(IDateTimeNavigationService)) as IDateTimeNavigationService;
			if (service != null)
				service.NavigateForward();
        }
		#endregion

		#region Zeitskala
		/// <summary>Vergrößert die Zeitskala des aktuellen Views</summary>
		private void btnZoomIn_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Zooming changes the time scale of whichever view is active.
            scScheduler.ActiveView.ZoomIn();
        }

		/// <summary>Verkleinert die Zeitskala des aktuellen Views</summary>
		private void btnZoomOut_ItemClick(object sender, ItemClickEventArgs e)
        {
            scScheduler.ActiveView.ZoomOut();
		}
		#endregion
	}
}
