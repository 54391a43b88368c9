/*
 * Shows a start page with three read-only grids for schedule items, to-dos and pins, each grouped
 * by calendar day and limited to a day count taken from the active user's settings. The
 * constructor stores the user, the system settings and the main form, builds the designer
 * controls, hides the "new" ribbon buttons the user group may not use, and caches five select
 * lists. OpenDatasets, which the caller must invoke, copies the two settings into the ribbon
 * editors, loads one DataTable per grid through StartDA and rebinds each binding source. Paint and
 * tooltip handlers then turn numeric type, state and priority codes into texts and colours from
 * the cached lists, and label the first three days. Changing the day count or the end-date box
 * updates the in-memory setting and reloads all three grids, while the three "new" buttons hand
 * control to MainForm.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraBars;
using System.Drawing.Text;
using System.Drawing.Drawing2D;
using DevExpress.XtraEditors.Repository;
using ZenmeTix.DataAdapter;
using ZenmeTix.BusinessEntities;



namespace ZenmeTix.Presentation
{

    /// <summary>
    /// A form created with the active user, the system settings and the owning main form. The grids
    /// stay empty until OpenDatasets is called, because the constructor itself loads nothing but
    /// the select lists.
    /// </summary>
    public class Start : DevExpress.XtraEditors.XtraForm
    {
        #region Declaration

        /// <summary>
        /// Receives every "new" request from the three ribbon buttons. It is null until the
        /// constructor assigns the instance passed in, so no click handler may run before that.
        /// </summary>
        private MainForm fMainform = null;
        /// <summary>
        /// Supplies the three grid tables. Each of its load calls returns a table that replaces the
        /// one held in the matching field.
        /// </summary>
        private StartDA startDA = new StartDA();
        /// <summary>
        /// Used only while the constructor runs, to fill the five select lists through the Set
        /// methods.
        /// </summary>
        private SelectListDA _selectListDA = new SelectListDA();
        /// <summary>
        /// Field initializers run before the constructor body, so ActiveUserBE.Create is evaluated
        /// even though the constructor then replaces the instance.
        /// </summary>
        ActiveUserBE m_ActiveUserBE = ActiveUserBE.Create;
        /// <summary>
        /// The constructor replaces this object before CheckUserRights runs, so the rights check
        /// reads UserAccountActive from the caller's settings and never from this initial instance.
        /// </summary>
        SystemSettingsBE m_SystemSettingsBE = new SystemSettingsBE();

        /// <summary>
        /// These start as empty tables and are replaced by each load, so the row counts in
        /// OpenDatasets refer to the last load.
        /// </summary>
        private DataTable dsSchedule = new DataTable();
        private DataTable dsTodo = new DataTable();
        private DataTable dsPin = new DataTable();


        /// <summary>
        /// Schedule type entries matched by SELID against the row's SCHEDULETYPE. VALUE1 gives the
        /// cell's ARGB back colour and TEXT gives the shown label. The list is read by the schedule
        /// cell painter and by the tooltip handler.
        /// </summary>
        List<SelectListBE> dtTypes = new List<SelectListBE>();
        /// <summary>
        /// Schedule state entries matched against SCHEDULESTATE, with the same VALUE1 and TEXT use
        /// and the same two readers as the type list.
        /// </summary>
        List<SelectListBE> dtStates = new List<SelectListBE>();

        List<SelectListBE> dtToDoTypes = new List<SelectListBE>();
        /// <summary>
        /// To-do priority entries matched against the PRIORITY field, used by the priority column's
        /// colour, its text and its tooltip.
        /// </summary>
        List<SelectListBE> dtToDoPrios = new List<SelectListBE>();

        /// <summary>
        /// Pin type entries matched against PINTYPE in the pin grid, both for painting and for
        /// tooltips.
        /// </summary>
        List<SelectListBE> dtPinTypes = new List<SelectListBE>();
        #endregion

        #region Constructor / Initialize / CheckRights

        /// <summary>
        /// Diese Methode ist der Konstruktor für die Klasse Start
        /// </summary>
        public Start(ActiveUserBE activeUserBE, SystemSettingsBE systemSettingsBE, MainForm mainForm)
        {
            // The three references are stored first because CheckUserRights, the select-list loads
            // and every later reload read them; swapping this block below InitializeComponent's
            // callers would leave them at their field defaults.
            fMainform = mainForm;
            m_ActiveUserBE = activeUserBE;
            m_SystemSettingsBE = systemSettingsBE;

            // The ribbon buttons are created here, so CheckUserRights must run after this call.
            InitializeComponent();

            CheckUserRights();

            // The select lists are loaded once, here, before any OpenDatasets call. Later changes
            // to them show only in a newly created Start form.
            SetTypes();
            // The five list loads do not depend on each other, but all must finish before the
            // first paint, since the draw handlers filter these lists on every visible cell.
            SetStates();
            SetToDoTypes();
            SetToDoPrios();
            SetPinTypes();
        }


        /// <summary>
        /// Diese Methode prüft die Berechtigungen für den aktiven Benutzer.
        /// </summary>
        private void CheckUserRights()
        {
            // Rights are applied only when user accounts are active (value 1). Otherwise the three
            // buttons keep the visibility set in the designer.
            if (m_SystemSettingsBE.SetGenerell.UserAccountActive != 1) return;

            // A right of 0 hides the button and any other value shows it. The same rule applies to
            // pins and to-dos below.
            if (m_ActiveUserBE.UserGroupBE.USERGROUPSETTINGS.SchedulePage.AllowEditScheduleItem == 0) btnSchedNew.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            else btnSchedNew.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;

            if (m_ActiveUserBE.UserGroupBE.USERGROUPSETTINGS.Pin.AllowEditPin == 0) btnPinNew.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            else btnPinNew.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;

            if (m_ActiveUserBE.UserGroupBE.USERGROUPSETTINGS.ToDo.AllowEditToDo == 0) btnToDoNew.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            else btnToDoNew.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
        }
        #endregion

        #region LoadSelectListItems

        /// <summary>
        /// Diese Methode holt den Aktivitätstyp der Terminplanung aus der Datenbank.
        /// Da die Taskpads und die Integration der DB von den Stammdatenkategorien definiert werden, ist derzeit ein fester Schlüssel hinterlegt.
        /// </summary>
        private void SetTypes()
        {
            // The key sent to the database is the enum member name produced by ToString(), so
            // renaming that member changes which select list is loaded.
            dtTypes = _selectListDA.LoadSelectListByID(Common.AuswahllistenId.SCHEDTYPE.ToString(), null);
        }

        /// <summary>
        /// Diese Methode holt den Aktivitätsstatus der Terminplanung aus der Datenbank.
        /// Da die Taskpads und die Integration der DB von den Stammdatenkategorien definiert werden, ist derzeit ein fester Schlüssel hinterlegt.
        /// </summary>
        private void SetStates()
        {
            // The second argument is passed as null for all five list loads; only the enum key
            // differs between them.
            dtStates = _selectListDA.LoadSelectListByID(Common.AuswahllistenId.SCHEDSTATE.ToString(), null);
        }

        /// <summary>
        /// Diese Methode holt die Aufgabentypen aus der Datenbank.
        /// Da die Taskpads und die Integration der DB von den Stammdatenkategorien definiert werden, ist derzeit ein fester Schlüssel hinterlegt.
        /// </summary>
        private void SetToDoTypes()
        {
            dtToDoTypes = _selectListDA.LoadSelectListByID(Common.AuswahllistenId.TODOTYPE.ToString(), null);
        }

        /// <summary>
        /// Diese Methode holt die Aufgabenprioritäten aus der Datenbank.
        /// Da die Taskpads und die Integration der DB von den Stammdatenkategorien definiert werden, ist derzeit ein fester Schlüssel hinterlegt.
        /// </summary>
        private void SetToDoPrios()
        {
            dtToDoPrios = _selectListDA.LoadSelectListByID(Common.AuswahllistenId.TODOPRIO.ToString(), null);
        }

        /// <summary>
        /// Diese Methode holt die Pintypen aus der Datenbank.
        /// Da die Taskpads und die Integration der DB von den Stammdatenkategorien definiert werden, ist derzeit ein fester Schlüssel hinterlegt.
        /// </summary>
        private void SetPinTypes()
        {
            // PINTYPE entries serve only the pin grid's type column and its tooltip.
            dtPinTypes = _selectListDA.LoadSelectListByID(Common.AuswahllistenId.PINTYPE.ToString(), null);
        }
        #endregion

        #region Load DataSets

        /// <summary>
        /// Diese Methode lädt Terminplaner, Aufgaben und Pins. Liefert true, wenn keine Einträge vorhanden sind.
        /// </summary>
        public bool OpenDatasets()
        {
            #region Tage
            // The form shows whatever the stored setting holds; the 1 to 365 limit applies only to
            // input typed into the spin editor.
            txtTage.EditValue = m_ActiveUserBE.UserSettingsBE.UsrGenerell.StartPageDays;
            #endregion

            #region Ende anzeigen
            // The setting is stored as an int; only 1 checks the box and any other value clears
            // it.
            if (m_ActiveUserBE.UserSettingsBE.UsrGenerell.EnddateInSelection == 1)
            {
                chkEndeInAnzeige.Checked = true;
            }
            else
            {
                chkEndeInAnzeige.Checked = false;
            }
            #endregion

            //Terminplaner
            LoadSchedule();

            //Aufgaben
            LoadTodo();

            //Termine
            LoadPin();

            // Returns true only when all three tables are empty; one row in any table gives false.
            // The event handlers that reload ignore this result.
            if (dsSchedule.Rows.Count > 0 || dsTodo.Rows.Count > 0 || dsPin.Rows.Count > 0)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Diese Methode füllt die Daten in die Gridview Terminplaner
        /// </summary>
        private void LoadSchedule()
        {
            // The wait cursor covers only the database call and the rebinding, and is reset right
            // after.
            this.Cursor = Cursors.WaitCursor;

            // Only the schedule query receives the end-date flag. To-dos and pins are filtered by
            // the day count alone.
            dsSchedule = startDA.LoadSchedule(m_ActiveUserBE.UserSettingsBE.UsrGenerell.StartPageDays, m_ActiveUserBE.UserSettingsBE.UsrGenerell.EnddateInSelection);
            // Assigning a new DataTable rebinds the grid, which regroups and resorts the rows by
            // the date column set in the designer.
            scheduleBindingSource.DataSource = dsSchedule;
            // Restoring the default cursor here means LoadTodo and LoadPin set the wait cursor
            // again, so it switches back and forth once between each of the three loads.
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Diese Methode füllt die Daten in die Gridview ToDo
        /// </summary>
        private void LoadTodo()
        {
            // Follows the same steps as LoadSchedule: wait cursor, query, rebind, default cursor.
            this.Cursor = Cursors.WaitCursor;

            dsTodo = startDA.LoadTODO(m_ActiveUserBE.UserSettingsBE.UsrGenerell.StartPageDays);
            // Rebinding lets grdTodoView group by the date part of DUE through grdTodoDue and sort
            // that column in ascending order, as set in the designer.
            todoBindingSource.DataSource = dsTodo;
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Diese Methode füllt die Daten in die Gridview Termine
        /// </summary>
        private void LoadPin()
        {
            this.Cursor = Cursors.WaitCursor;

            // Like the to-do query, this one receives only the day count.
            dsPin = startDA.LoadPIN(m_ActiveUserBE.UserSettingsBE.UsrGenerell.StartPageDays);
            // The pin view groups and sorts by gridColumn12, which is bound to DUE with a date
            // group interval.
            pinBindingSource.DataSource = dsPin;
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Diese Methode formatiert die beiden Spalten Terminplaner: Zeitraum und Datum für ein optimales 24-Stunden Format.
        /// </summary>
        private void grdScheduleView_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            // Any exception while drawing a cell, such as a DBNull cast or an unknown column
            // value, is swallowed and the cell is drawn with its default text and colour.
            try
            {
                // Columns are told apart by their designer Name, not by field. grdColumnTime,
                // grdColumnType and grdColumnState have no FieldName, so they show nothing unless
                // this handler sets DisplayText from other fields of the same row. Renaming one of
                // them in the designer silently drops its formatting.
                if (e.Column.Name == "grdColumnTime")
                {
                    // WHOLEDAY is compared as text, so only a value whose ToString() is "1" counts
                    // as a whole day. DBNull gives "" and falls through to the time range, where
                    // the DateTime casts need non-null STARTDATE and ENDDATE.
                    if (grdScheduleView.GetRowCellValue(e.RowHandle, "WHOLEDAY").ToString()!="1")
                    {
                        DateTime _Startdate = new DateTime();
                        _Startdate =(DateTime)(grdScheduleView.GetRowCellValue(e.RowHandle, "STARTDATE"));

                        DateTime _Enddate = new DateTime();
                        _Enddate = (DateTime)(grdScheduleView.GetRowCellValue(e.RowHandle, "ENDDATE"));

                        // ToShortTimeString follows the current culture, so a 24-hour culture
                        // shows "08:30 - 10:00". The date itself is left to the group row.
                        e.DisplayText = string.Format("{0} - {1}", _Startdate.ToShortTimeString(), _Enddate.ToShortTimeString());
                    }
                    else
                    {
                        // A whole-day item shows the localized "wholeday" resource text in place
                        // of a time range.
                        e.DisplayText = Common.JVHelper.ResourceHandler.GetString("wholeday");
                    }
                }
                else if (e.Column.Name == "grdColumnType")
                {
                    // Convert.ToInt32 throws on DBNull, which the catch absorbs. A null value
                    // becomes 0 and is looked up as SELID 0.
                    int _zeile = Convert.ToInt32(grdScheduleView.GetRowCellValue(e.RowHandle, "SCHEDULETYPE"));

                    // The lookup scans the whole cached list on each repaint of each visible cell.
                    // For example, a row with SCHEDULETYPE 3 collects every entry whose SELID is
                    // 3.
                    List<SelectListBE> templist = new List<SelectListBE>(dtTypes.Where(p => p.SELID == _zeile));

                    // Colour and text are applied only when exactly one select-list entry has this
                    // SELID. With no match or with duplicate SELIDs, the cell keeps its raw value
                    // and default colour.
                    if (templist.Count() == 1)
                    {
                        // Color.FromArgb(int) reads VALUE1 as a 32-bit ARGB value with alpha in
                        // the top byte. For example, -65536 (0xFFFF0000) is opaque red, while
                        // 16711680 (0x00FF0000) has alpha 0 and draws as fully transparent. If
                        // VALUE1 is not numeric, Convert throws and the empty catch keeps the
                        // default look.
                        e.Appearance.BackColor = Color.FromArgb(Convert.ToInt32(templist.ElementAt(0).VALUE1));
                        // The select-list label replaces the numeric code, so the user never sees
                        // the stored number when a match exists.
                        e.DisplayText = templist.ElementAt(0).TEXT;
                    }
                }
                else if (e.Column.Name == "grdColumnState")
                {
                    // The state column follows the type column's path step by step, using
                    // SCHEDULESTATE and dtStates in place of SCHEDULETYPE and dtTypes.
                    int _zeile = Convert.ToInt32(grdScheduleView.GetRowCellValue(e.RowHandle, "SCHEDULESTATE"));

                    List<SelectListBE> templist = new List<SelectListBE>(dtStates.Where(p => p.SELID == _zeile));

                    if (templist.Count() == 1)
                    {
                        e.Appearance.BackColor = Color.FromArgb(Convert.ToInt32(templist.ElementAt(0).VALUE1));
                        e.DisplayText = templist.ElementAt(0).TEXT;
                    }
                }
                else if (e.Column.Name == "grdColumnSerie")
                {
                    // The text is blanked so the SERIESID cell shows nothing but what its
                    // repItemSeries editor draws.
                    e.DisplayText = "";
                }
            }
            catch
            {

            }
        }
        /// <summary>
        /// Diese Methode formatiert die beiden Gruppen Tage mit Datum in ein optimales 24-Stunden Format.
        /// </summary>
        private void grdScheduleView_CustomDrawGroupRow(object sender, DevExpress.XtraGrid.Views.Base.RowObjectCustomDrawEventArgs e)
        {
            try
            {
                // The as-cast gives null for any Info that is not a group row, and the EditValue
                // read below then throws into the empty catch.
                DevExpress.XtraGrid.Views.Grid.ViewInfo.GridGroupRowInfo rowInfo =
                ((DevExpress.XtraGrid.Views.Base.CustomDrawObjectEventArgs)e).Info
                as DevExpress.XtraGrid.Views.Grid.ViewInfo.GridGroupRowInfo;
                // The group value is a date because the grouping column uses GroupInterval.Date.
                // If Info is not a GridGroupRowInfo or the value is not a DateTime, the exception
                // is swallowed and the default group text stays.
                DateTime grdDate = (DateTime)rowInfo.EditValue;
                // Both sides go through ToShortDateString in the same culture, so this compares
                // calendar days only. DateTime.Today is read on every paint, so the labels move to
                // the next day on the first repaint after midnight. Only today, today+1 and
                // today+2 get a label; later days keep the default group text.
                if (grdDate.ToShortDateString() == DateTime.Today.ToShortDateString())
                {
                    // The result reads "<label>: <short date>", for example the "tomorrow"
                    // resource text followed by the date of today+1.
                    rowInfo.GroupText = String.Format("{0}: {1}", Common.JVHelper.ResourceHandler.GetString("today"), Convert.ToDateTime((rowInfo.EditValue).ToString()).ToShortDateString());
                }
                else if (grdDate.ToShortDateString() == DateTime.Today.AddDays(1).ToShortDateString())
                {
                    // The shown date is formed by turning EditValue into text and back through the
                    // current culture, so it matches grdDate, the value already compared.
                    rowInfo.GroupText = String.Format("{0}: {1}", Common.JVHelper.ResourceHandler.GetString("tomorrow"), (Convert.ToDateTime((rowInfo.EditValue).ToString())).ToShortDateString());
                }
                else if (grdDate.ToShortDateString() == DateTime.Today.AddDays(2).ToShortDateString())
                {
                    rowInfo.GroupText = String.Format("{0}: {1}", Common.JVHelper.ResourceHandler.GetString("dayaftertomorrow"), Convert.ToDateTime((rowInfo.EditValue).ToString()).ToShortDateString());
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Diese Methoden erzeugen die Hilfetexte bzw. Popups für den Terminplaner, die Aufgaben die Termine. Es wird jeweils die ID der ausgewählten Kategorie aus der Datenbank herausgesucht und als Text ausgegeben.
        /// </summary>
        private void toolTipController1_GetActiveObjectInfo(object sender, DevExpress.Utils.ToolTipControllerGetActiveObjectInfoEventArgs e)
        {
            // info stays null unless one branch below finds exactly one select-list entry for the
            // hovered cell.
            DevExpress.Utils.ToolTipControlInfo info = null;
            // All three grids share toolTipController1, as set in the designer, so the sender grid
            // decides which field and which cached list apply.
            if (e.SelectedControl == grdSchedule)
            {
                // Only a GridView under the mouse is handled; any other view type returns at once
                // and leaves e.Info as it was.
                DevExpress.XtraGrid.Views.Grid.GridView view = grdSchedule.GetViewAt(e.ControlMousePosition) as DevExpress.XtraGrid.Views.Grid.GridView;
                if (view == null) return;

                // Hit info gives the hit kind, the row handle and the column. Group rows, headers
                // and empty space give a kind other than RowCell, so info stays null and the
                // tooltip is cleared.
                DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo hitInfo = view.CalcHitInfo(e.ControlMousePosition);
                if (hitInfo.HitTest == DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitTest.RowCell)
                {
                    // The two checks are separate ifs, but a column has only one name, so at most
                    // one of them sets info.
                    if(hitInfo.Column.Name=="grdColumnState")
                    {
                        // The schedule branch reads through grdScheduleView, while the to-do and
                        // pin branches read through the view found at the mouse position.
                        int _zeile = Convert.ToInt32(grdScheduleView.GetRowCellValue(hitInfo.RowHandle, "SCHEDULESTATE"));

                        List<SelectListBE> templist = new List<SelectListBE>(dtStates.Where(p =>p.SELID == _zeile));

                        if (templist.Count() == 1)
                        {
                            // This object identifies the hovered item for the tooltip. It is built
                            // from the hit kind and the row handle, so it changes when the mouse
                            // moves to another row.
                            object o = hitInfo.HitTest + hitInfo.RowHandle;
                            // The text reads "<label>: <entry>", for example the localized
                            // "ScheduleState" text followed by the state's TEXT.
                            string s = string.Format("{0}: {1}", Common.JVHelper.ResourceHandler.GetString("ScheduleState"), templist.ElementAt(0).TEXT);

                            info = new DevExpress.Utils.ToolTipControlInfo(o, s);
                        }
                    }
                    // The type tooltip follows the state tooltip's rule: one SELID match gives a
                    // text, and none or several give no tooltip.
                    if (hitInfo.Column.Name == "grdColumnType")
                    {
                        int _zeile = Convert.ToInt32(grdScheduleView.GetRowCellValue(hitInfo.RowHandle, "SCHEDULETYPE"));

                        List<SelectListBE> templist = new List<SelectListBE>(dtTypes.Where(p => p.SELID == _zeile));

                        if (templist.Count() == 1)
                        {
                            object o = hitInfo.HitTest + hitInfo.RowHandle;
                            string s = string.Format("{0}: {1}", Common.JVHelper.ResourceHandler.GetString("ScheduleType"), templist.ElementAt(0).TEXT);

                            info = new DevExpress.Utils.ToolTipControlInfo(o, s);
                        }
                    }
                }
            }
            else if (e.SelectedControl == grdTodo)
            {
                DevExpress.XtraGrid.Views.Grid.GridView view = grdTodo.GetViewAt(e.ControlMousePosition) as DevExpress.XtraGrid.Views.Grid.GridView;
                if (view == null) return;

                DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo hitInfo = view.CalcHitInfo(e.ControlMousePosition);
                if (hitInfo.HitTest == DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitTest.RowCell)
                {
                    if(hitInfo.Column.Name== "grdColumnToDoType")
                    {
                        int _zeile = Convert.ToInt32(view.GetRowCellValue(hitInfo.RowHandle, "TODOTYPE"));

                        List<SelectListBE> templist = new List<SelectListBE>(dtToDoTypes.Where(p => p.SELID == _zeile));

                        if (templist.Count() == 1)
                        {
                            object o = hitInfo.HitTest + hitInfo.RowHandle;
                            string s = string.Format("{0}: {1}", Common.JVHelper.ResourceHandler.GetString("ToDoType"), templist.ElementAt(0).TEXT);

                            info = new DevExpress.Utils.ToolTipControlInfo(o, s);
                        }
                    }
                    if (hitInfo.Column.Name == "grdColumnToDoPrio")
                    {
                        // PRIORITY is matched against dtToDoPrios, the same list the priority cell
                        // painter uses for its colour.
                        int _zeile = Convert.ToInt32(view.GetRowCellValue(hitInfo.RowHandle, "PRIORITY"));

                        List<SelectListBE> templist = new List<SelectListBE>(dtToDoPrios.Where(p => p.SELID == _zeile));

                        if (templist.Count() == 1)
                        {
                            object o = hitInfo.HitTest + hitInfo.RowHandle;
                            string s = string.Format("{0}: {1}", Common.JVHelper.ResourceHandler.GetString("ToDoPrio"), templist.ElementAt(0).TEXT);

                            info = new DevExpress.Utils.ToolTipControlInfo(o, s);
                        }
                    }

                }
            }
            else if (e.SelectedControl == grdPin)
            {
                // The pin grid has a single coded column, so only one tooltip kind is built here.
                DevExpress.XtraGrid.Views.Grid.GridView view = grdPin.GetViewAt(e.ControlMousePosition) as DevExpress.XtraGrid.Views.Grid.GridView;
                if (view == null) return;

                DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo hitInfo = view.CalcHitInfo(e.ControlMousePosition);
                if (hitInfo.HitTest == DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitTest.RowCell)
                {
                    if (hitInfo.Column.Name == "grdColumnPinType")
                    {
                        int _zeile = Convert.ToInt32(view.GetRowCellValue(hitInfo.RowHandle, "PINTYPE"));

                        List<SelectListBE> templist = new List<SelectListBE>(dtPinTypes.Where(p => p.SELID == _zeile));

                        if (templist.Count() == 1)
                        {
                            object o = hitInfo.HitTest + hitInfo.RowHandle;
                            string s = string.Format("{0}: {1}", Common.JVHelper.ResourceHandler.GetString("PinType"), templist.ElementAt(0).TEXT);

                            info = new DevExpress.Utils.ToolTipControlInfo(o, s);
                        }
                    }
                }
            }
            else 
            { 
                // Other controls that use this controller keep whatever tooltip the controller had
                // already set.
                return; 
            }
            // Reached only for the three grids. A null info here clears any tooltip over cells
            // without a single matching select-list entry. For other controls the method returns
            // earlier and leaves e.Info untouched.
            e.Info = info;

        }
        /// <summary>
        /// Diese Methode verhindert, dass eine Gruppe zugeklappt wird
        /// </summary>
        private void grdScheduleView_GroupRowCollapsing(object sender, DevExpress.XtraGrid.Views.Base.RowAllowEventArgs e)
        {
            // This blocks every attempt to collapse a group, not only the hidden expand buttons,
            // so all days in the range stay visible.
            e.Allow = false;
        }


        /// <summary>
        /// Diese Methode formatiert die beiden Spalten ToDo: Zeitraum und Datum für ein optimales 24-Stunden Format.
        /// </summary>
        private void grdTodoView_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            try
            {
                // DUE must be a non-null DateTime; otherwise the cast throws and the cell keeps
                // its default text.
                if (e.Column.Name == "grdTodoTime")
                {
                    // Only the time of DUE is shown here, because the date already appears in the
                    // group row above.
                    DateTime _Startdate = new DateTime();
                    _Startdate = (DateTime)(grdTodoView.GetRowCellValue(e.RowHandle, "DUE"));

                    e.DisplayText = _Startdate.ToShortTimeString();
                }
                // This is a separate if rather than else-if; the column names differ, so only one
                // branch runs per cell.
                if (e.Column.Name == "grdColumnToDoPrio")
                {
                    // PRIORITY follows the same single-match rule as the schedule columns. VALUE1
                    // holds the ARGB colour and TEXT the label.
                    int _zeile = Convert.ToInt32(grdTodoView.GetRowCellValue(e.RowHandle, "PRIORITY"));

                    List<SelectListBE> templist = new List<SelectListBE>(dtToDoPrios.Where(p => p.SELID == _zeile));

                    if (templist.Count() == 1)
                    {
                        // The colour is read into a local first, but the conversion is the same as
                        // in the schedule handler. A non-numeric VALUE1 throws here before any
                        // appearance changes.
                        int farbe = Convert.ToInt32(templist.ElementAt(0).VALUE1);
                        e.Appearance.BackColor = Color.FromArgb(farbe);
                        e.DisplayText = templist.ElementAt(0).TEXT;
                    }
                }
                else if (e.Column.Name == "grdColumnToDoType")
                {
                    int _zeile = Convert.ToInt32(grdTodoView.GetRowCellValue(e.RowHandle, "TODOTYPE"));

                    List<SelectListBE> templist = new List<SelectListBE>(dtToDoTypes.Where(p => p.SELID == _zeile));

                    if (templist.Count() == 1)
                    {
                        int farbe = Convert.ToInt32(templist.ElementAt(0).VALUE1);
                        e.Appearance.BackColor = Color.FromArgb(farbe);
                        e.DisplayText = templist.ElementAt(0).TEXT;
                    }
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Diese Methode formatiert die beiden Gruppen Tage mit Datum in ein optimales 24-Stunden Format.
        /// </summary>
        private void grdTodoView_CustomDrawGroupRow(object sender, DevExpress.XtraGrid.Views.Base.RowObjectCustomDrawEventArgs e)
        {
            try
            {
                DevExpress.XtraGrid.Views.Grid.ViewInfo.GridGroupRowInfo rowInfo =
                ((DevExpress.XtraGrid.Views.Base.CustomDrawObjectEventArgs)e).Info
                as DevExpress.XtraGrid.Views.Grid.ViewInfo.GridGroupRowInfo;
                // grdTodoDue groups DUE by date, so the group value is the due day without its
                // time of day.
                DateTime grdDate = (DateTime)rowInfo.EditValue;
                if (grdDate.ToShortDateString() == DateTime.Today.ToShortDateString())
                {
                    rowInfo.GroupText = String.Format("{0}: {1}", Common.JVHelper.ResourceHandler.GetString("today"), Convert.ToDateTime((rowInfo.EditValue).ToString()).ToShortDateString());
                }
                else if (grdDate.ToShortDateString() == DateTime.Today.AddDays(1).ToShortDateString())
                {
                    rowInfo.GroupText = String.Format("{0}: {1}", Common.JVHelper.ResourceHandler.GetString("tomorrow"), (Convert.ToDateTime((rowInfo.EditValue).ToString())).ToShortDateString());
                }
                else if (grdDate.ToShortDateString() == DateTime.Today.AddDays(2).ToShortDateString())
                {
                    rowInfo.GroupText = String.Format("{0}: {1}", Common.JVHelper.ResourceHandler.GetString("dayaftertomorrow"), Convert.ToDateTime((rowInfo.EditValue).ToString()).ToShortDateString());
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Diese Methode verhindert, dass eine Gruppe zugeklappt wird
        /// </summary>
        private void grdTodoView_GroupRowCollapsing(object sender, DevExpress.XtraGrid.Views.Base.RowAllowEventArgs e)
        {
            // Collapsing is refused for the to-do grid as well. With AutoExpandAllGroups set in
            // the designer, every day group stays open after each rebind.
            e.Allow = false;
        }
        #endregion

        #region Cust CustomDraw-GridView Pins

        /// <summary>
        /// Diese Methode formatiert die beiden Spalten Pins: Zeitraum und Datum für ein optimales 24-Stunden Format.
        /// </summary>
        private void grdPinView_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            try
            {
                if (e.Column.Name == "grdPinTime")
                {

                    DateTime _Startdate = new DateTime();
                    // Like the to-do time column, this requires a non-null DateTime in DUE;
                    // anything else throws into the catch and the cell stays blank.
                    _Startdate = (DateTime)(grdPinView.GetRowCellValue(e.RowHandle, "DUE"));

                    e.DisplayText = _Startdate.ToShortTimeString();

                }
                else if (e.Column.Name == "grdColumnPinType")
                {
                    // PINTYPE is looked up in dtPinTypes, with colour and text applied only when
                    // exactly one entry matches.
                    int _zeile = Convert.ToInt32(grdPinView.GetRowCellValue(e.RowHandle, "PINTYPE"));

                    List<SelectListBE> templist = new List<SelectListBE>(dtPinTypes.Where(p => p.SELID == _zeile));

                    if (templist.Count() == 1)
                    {
                        int farbe = Convert.ToInt32(templist.ElementAt(0).VALUE1);
                        e.Appearance.BackColor = Color.FromArgb(farbe);
                        e.DisplayText = templist.ElementAt(0).TEXT;
                    }
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Diese Methode formatiert die beiden Gruppen Tage mit Datum in ein optimales 24-Stunden Format.
        /// </summary>
        private void grdPinView_CustomDrawGroupRow(object sender, DevExpress.XtraGrid.Views.Base.RowObjectCustomDrawEventArgs e)
        {
            try
            {
                DevExpress.XtraGrid.Views.Grid.ViewInfo.GridGroupRowInfo rowInfo =
                ((DevExpress.XtraGrid.Views.Base.CustomDrawObjectEventArgs)e).Info
                as DevExpress.XtraGrid.Views.Grid.ViewInfo.GridGroupRowInfo;
                // The pin view groups by gridColumn12, which is bound to DUE with a date interval,
                // so this value is the due day.
                DateTime grdDate = (DateTime)rowInfo.EditValue;
                if (grdDate.ToShortDateString() == DateTime.Today.ToShortDateString())
                {
                    rowInfo.GroupText = String.Format("{0}: {1}", Common.JVHelper.ResourceHandler.GetString("today"), Convert.ToDateTime((rowInfo.EditValue).ToString()).ToShortDateString());
                }
                else if (grdDate.ToShortDateString() == DateTime.Today.AddDays(1).ToShortDateString())
                {
                    rowInfo.GroupText = String.Format("{0}: {1}", Common.JVHelper.ResourceHandler.GetString("tomorrow"), (Convert.ToDateTime((rowInfo.EditValue).ToString())).ToShortDateString());
                }
                else if (grdDate.ToShortDateString() == DateTime.Today.AddDays(2).ToShortDateString())
                {
                    rowInfo.GroupText = String.Format("{0}: {1}", Common.JVHelper.ResourceHandler.GetString("dayaftertomorrow"), Convert.ToDateTime((rowInfo.EditValue).ToString()).ToShortDateString());
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Diese Methode verhindert, dass eine Gruppe zugeklappt wird
        /// </summary>
        private void grdPinView_GroupRowCollapsing(object sender, DevExpress.XtraGrid.Views.Base.RowAllowEventArgs e)
        {
            // Collapsing is refused for the pin grid too, so all its day groups stay expanded.
            e.Allow = false;
        }
        #endregion

        #region Buttonclick

        /// <summary>
        /// Diese Prozedur erstellt ein neuen Terminplaner
        /// </summary>
        private void btnCustNew_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The handler names do not match the buttons: this one is wired to btnSchedNew,
            // barButtonItem1 to btnToDoNew and barButtonItem2 to btnPinNew.
            fMainform.ChangeToNewSchedule();
        }

        /// <summary>
        /// Diese Prozedur erstellt ein neues ToDo
        /// </summary>
        private void barButtonItem1_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Wired to btnToDoNew. This form only forwards the request and reloads nothing
            // afterwards.
            fMainform.ChangeToNewToDo();
        }

        /// <summary>
        /// Diese Prozedur erstellt einen neuen Pin
        /// </summary>
        private void barButtonItem2_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Wired to btnPinNew. Like the other two "new" handlers, it only calls into the main
            // form.
            fMainform.ChangeToNewPin();
        }

        /// <summary>
        /// Diese Methode übernimmt die Anzahl der Tage und lädt die Daten neu
        /// </summary>
        private void txtTage_EditValueChanged(object sender, EventArgs e)
        {
            // OpenDatasets writes StartPageDays back into txtTage, so the new value has to be
            // stored in the user settings first. Otherwise the old setting would overwrite what
            // the user just entered. The spin editor only accepts whole numbers from 1 to 365.
            m_ActiveUserBE.UserSettingsBE.UsrGenerell.StartPageDays = Convert.ToInt32(txtTage.EditValue);
            // All three queries take the day count, so all three grids are reloaded. The new value
            // lives only in the in-memory user settings, and this handler writes it to no store.
            OpenDatasets();
        }

        /// <summary>
        /// Diese Methode prüft ob das Ende des Termins angezeigt werden soll
        /// </summary>
        private void chkEndeInAnzeige_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            // EnddateInSelection is an int flag, 1 for checked and 0 for unchecked, the same
            // values OpenDatasets reads back.
            if (chkEndeInAnzeige.Checked)
            {
                // Only 1 and 0 are written here, matching the single value OpenDatasets tests for.
                m_ActiveUserBE.UserSettingsBE.UsrGenerell.EnddateInSelection = 1;
            }
            else
            {
                m_ActiveUserBE.UserSettingsBE.UsrGenerell.EnddateInSelection = 0;
            }
            // OpenDatasets sets chkEndeInAnzeige.Checked again from EnddateInSelection, so the
            // flag is stored first to keep the box as the user left it.
            OpenDatasets();
        }
        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components holds the binding sources, popup menu, tooltip controller and image
            // collection, so disposing it releases them with the form.
            if (disposing && (components != null))
            {
                // Disposing the container frees every component that was created with it in
                // InitializeComponent.
                components.Dispose();
            }
            // The base call must still run when disposing is false, so the form's own handle and
            // child controls are released.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Start));
            this.toolBarButton25 = new System.Windows.Forms.ToolBarButton();
            this.toolBarButton26 = new System.Windows.Forms.ToolBarButton();
            this.toolBarButton27 = new System.Windows.Forms.ToolBarButton();
            this.toolBarButton28 = new System.Windows.Forms.ToolBarButton();
            this.toolBarButton29 = new System.Windows.Forms.ToolBarButton();
            this.toolBarButton30 = new System.Windows.Forms.ToolBarButton();
            this.toolBarButton31 = new System.Windows.Forms.ToolBarButton();
            this.toolBarButton32 = new System.Windows.Forms.ToolBarButton();
            this.toolBarButton33 = new System.Windows.Forms.ToolBarButton();
            this.toolBarButton34 = new System.Windows.Forms.ToolBarButton();
            this.toolBarButton35 = new System.Windows.Forms.ToolBarButton();
            this.toolBarButton36 = new System.Windows.Forms.ToolBarButton();
            this.navBarGroup1 = new DevExpress.XtraNavBar.NavBarGroup();
            this.bindingNavigatorMoveFirstItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorMovePreviousItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.bindingNavigatorPositionItem = new System.Windows.Forms.ToolStripTextBox();
            this.bindingNavigatorCountItem = new System.Windows.Forms.ToolStripLabel();
            this.bindingNavigatorSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.bindingNavigatorMoveNextItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorMoveLastItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.bindingNavigatorAddNewItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorDeleteItem = new System.Windows.Forms.ToolStripButton();
            this.adressenBindingNavigatorSaveItem = new System.Windows.Forms.ToolStripButton();
            this.rbcCustomer = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.btnSchedNew = new DevExpress.XtraBars.BarButtonItem();
            this.btnToDoNew = new DevExpress.XtraBars.BarButtonItem();
            this.btnPinNew = new DevExpress.XtraBars.BarButtonItem();
            this.txtTage = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemSpinEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.btnSettings = new DevExpress.XtraBars.BarButtonItem();
            this.popupMenu1 = new DevExpress.XtraBars.PopupMenu(this.components);
            this.chkEndeInAnzeige = new DevExpress.XtraBars.BarCheckItem();
            this.rpStart = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.rpgStart = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rpgSettings = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.MainPanel = new DevExpress.XtraEditors.PanelControl();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.grdPin = new DevExpress.XtraGrid.GridControl();
            this.pinBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.grdPinView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grdColumnPinType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn12 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grdPinTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn13 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.toolTipController1 = new DevExpress.Utils.ToolTipController(this.components);
            this.grdSchedule = new DevExpress.XtraGrid.GridControl();
            this.scheduleBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.grdScheduleView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grdColumnTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grdColumnType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grdColumnState = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grdColumnSerie = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repItemSeries = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
            this.grdColumnRessource = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grdTodo = new DevExpress.XtraGrid.GridControl();
            this.todoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.grdTodoView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grdTodoDue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grdColumnToDoType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grdColumnToDoPrio = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grdTodoTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup5 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.splitterItem1 = new DevExpress.XtraLayout.SplitterItem();
            this.splitterItem2 = new DevExpress.XtraLayout.SplitterItem();
            this.textEdit3 = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            ((System.ComponentModel.ISupportInitialize)(this.rbcCustomer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MainPanel)).BeginInit();
            this.MainPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdPin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pinBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdPinView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdSchedule)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.scheduleBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdScheduleView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repItemSeries)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdTodo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.todoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdTodoView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            this.SuspendLayout();
            // 
            // toolBarButton25
            // 
            resources.ApplyResources(this.toolBarButton25, "toolBarButton25");
            this.toolBarButton25.Name = "toolBarButton25";
            // 
            // toolBarButton26
            // 
            resources.ApplyResources(this.toolBarButton26, "toolBarButton26");
            this.toolBarButton26.Name = "toolBarButton26";
            // 
            // toolBarButton27
            // 
            resources.ApplyResources(this.toolBarButton27, "toolBarButton27");
            this.toolBarButton27.Name = "toolBarButton27";
            // 
            // toolBarButton28
            // 
            resources.ApplyResources(this.toolBarButton28, "toolBarButton28");
            this.toolBarButton28.Name = "toolBarButton28";
            // 
            // toolBarButton29
            // 
            this.toolBarButton29.Name = "toolBarButton29";
            resources.ApplyResources(this.toolBarButton29, "toolBarButton29");
            this.toolBarButton29.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
            // 
            // toolBarButton30
            // 
            resources.ApplyResources(this.toolBarButton30, "toolBarButton30");
            this.toolBarButton30.Name = "toolBarButton30";
            // 
            // toolBarButton31
            // 
            resources.ApplyResources(this.toolBarButton31, "toolBarButton31");
            this.toolBarButton31.Name = "toolBarButton31";
            // 
            // toolBarButton32
            // 
            this.toolBarButton32.Name = "toolBarButton32";
            resources.ApplyResources(this.toolBarButton32, "toolBarButton32");
            this.toolBarButton32.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
            // 
            // toolBarButton33
            // 
            resources.ApplyResources(this.toolBarButton33, "toolBarButton33");
            this.toolBarButton33.Name = "toolBarButton33";
            // 
            // toolBarButton34
            // 
            resources.ApplyResources(this.toolBarButton34, "toolBarButton34");
            this.toolBarButton34.Name = "toolBarButton34";
            // 
            // toolBarButton35
            // 
            this.toolBarButton35.Name = "toolBarButton35";
            resources.ApplyResources(this.toolBarButton35, "toolBarButton35");
            this.toolBarButton35.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
            // 
            // toolBarButton36
            // 
            resources.ApplyResources(this.toolBarButton36, "toolBarButton36");
            this.toolBarButton36.Name = "toolBarButton36";
            // 
            // navBarGroup1
            // 
            resources.ApplyResources(this.navBarGroup1, "navBarGroup1");
            this.navBarGroup1.Expanded = true;
            this.navBarGroup1.Name = "navBarGroup1";
            // 
            // bindingNavigatorMoveFirstItem
            // 
            resources.ApplyResources(this.bindingNavigatorMoveFirstItem, "bindingNavigatorMoveFirstItem");
            this.bindingNavigatorMoveFirstItem.Name = "bindingNavigatorMoveFirstItem";
            // 
            // bindingNavigatorMovePreviousItem
            // 
            resources.ApplyResources(this.bindingNavigatorMovePreviousItem, "bindingNavigatorMovePreviousItem");
            this.bindingNavigatorMovePreviousItem.Name = "bindingNavigatorMovePreviousItem";
            // 
            // bindingNavigatorSeparator
            // 
            this.bindingNavigatorSeparator.Name = "bindingNavigatorSeparator";
            resources.ApplyResources(this.bindingNavigatorSeparator, "bindingNavigatorSeparator");
            // 
            // bindingNavigatorPositionItem
            // 
            this.bindingNavigatorPositionItem.Name = "bindingNavigatorPositionItem";
            resources.ApplyResources(this.bindingNavigatorPositionItem, "bindingNavigatorPositionItem");
            // 
            // bindingNavigatorCountItem
            // 
            this.bindingNavigatorCountItem.Name = "bindingNavigatorCountItem";
            resources.ApplyResources(this.bindingNavigatorCountItem, "bindingNavigatorCountItem");
            // 
            // bindingNavigatorSeparator1
            // 
            this.bindingNavigatorSeparator1.Name = "bindingNavigatorSeparator1";
            resources.ApplyResources(this.bindingNavigatorSeparator1, "bindingNavigatorSeparator1");
            // 
            // bindingNavigatorMoveNextItem
            // 
            resources.ApplyResources(this.bindingNavigatorMoveNextItem, "bindingNavigatorMoveNextItem");
            this.bindingNavigatorMoveNextItem.Name = "bindingNavigatorMoveNextItem";
            // 
            // bindingNavigatorMoveLastItem
            // 
            resources.ApplyResources(this.bindingNavigatorMoveLastItem, "bindingNavigatorMoveLastItem");
            this.bindingNavigatorMoveLastItem.Name = "bindingNavigatorMoveLastItem";
            // 
            // bindingNavigatorSeparator2
            // 
            this.bindingNavigatorSeparator2.Name = "bindingNavigatorSeparator2";
            resources.ApplyResources(this.bindingNavigatorSeparator2, "bindingNavigatorSeparator2");
            // 
            // bindingNavigatorAddNewItem
            // 
            resources.ApplyResources(this.bindingNavigatorAddNewItem, "bindingNavigatorAddNewItem");
            this.bindingNavigatorAddNewItem.Name = "bindingNavigatorAddNewItem";
            // 
            // bindingNavigatorDeleteItem
            // 
            resources.ApplyResources(this.bindingNavigatorDeleteItem, "bindingNavigatorDeleteItem");
            this.bindingNavigatorDeleteItem.Name = "bindingNavigatorDeleteItem";
            // 
            // adressenBindingNavigatorSaveItem
            // 
            resources.ApplyResources(this.adressenBindingNavigatorSaveItem, "adressenBindingNavigatorSaveItem");
            this.adressenBindingNavigatorSaveItem.Name = "adressenBindingNavigatorSaveItem";
            // 
            // rbcCustomer
            // 
            resources.ApplyResources(this.rbcCustomer, "rbcCustomer");
            // 
            // 
            // 
            this.rbcCustomer.ExpandCollapseItem.Id = 0;
            this.rbcCustomer.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.rbcCustomer.ExpandCollapseItem,
            this.btnSchedNew,
            this.btnToDoNew,
            this.btnPinNew,
            this.txtTage,
            this.btnSettings,
            this.chkEndeInAnzeige});
            this.rbcCustomer.MaxItemId = 7;
            this.rbcCustomer.MdiMergeStyle = DevExpress.XtraBars.Ribbon.RibbonMdiMergeStyle.Always;
            this.rbcCustomer.Name = "rbcCustomer";
            this.rbcCustomer.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.rpStart});
            this.rbcCustomer.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTextEdit1,
            this.repositoryItemSpinEdit1});
            // 
            // btnSchedNew
            // 
            resources.ApplyResources(this.btnSchedNew, "btnSchedNew");
            this.btnSchedNew.Id = 0;
            this.btnSchedNew.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnSchedNew.ImageOptions.Image")));
            this.btnSchedNew.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnSchedNew.ImageOptions.LargeImage")));
            this.btnSchedNew.Name = "btnSchedNew";
            this.btnSchedNew.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCustNew_ItemClick);
            // 
            // btnToDoNew
            // 
            resources.ApplyResources(this.btnToDoNew, "btnToDoNew");
            this.btnToDoNew.Id = 1;
            this.btnToDoNew.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnToDoNew.ImageOptions.Image")));
            this.btnToDoNew.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnToDoNew.ImageOptions.LargeImage")));
            this.btnToDoNew.Name = "btnToDoNew";
            this.btnToDoNew.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem1_ItemClick);
            // 
            // btnPinNew
            // 
            resources.ApplyResources(this.btnPinNew, "btnPinNew");
            this.btnPinNew.Id = 2;
            this.btnPinNew.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnPinNew.ImageOptions.Image")));
            this.btnPinNew.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnPinNew.ImageOptions.LargeImage")));
            this.btnPinNew.Name = "btnPinNew";
            this.btnPinNew.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem2_ItemClick);
            // 
            // txtTage
            // 
            resources.ApplyResources(this.txtTage, "txtTage");
            this.txtTage.Edit = this.repositoryItemSpinEdit1;
            this.txtTage.Id = 4;
            this.txtTage.Name = "txtTage";
            this.txtTage.EditValueChanged += new System.EventHandler(this.txtTage_EditValueChanged);
            // 
            // repositoryItemSpinEdit1
            // 
            resources.ApplyResources(this.repositoryItemSpinEdit1, "repositoryItemSpinEdit1");
            this.repositoryItemSpinEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemSpinEdit1.DisplayFormat.FormatString = "N00";
            this.repositoryItemSpinEdit1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemSpinEdit1.EditFormat.FormatString = "N00";
            this.repositoryItemSpinEdit1.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemSpinEdit1.IsFloatValue = false;
            this.repositoryItemSpinEdit1.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("repositoryItemSpinEdit1.Mask.AutoComplete")));
            this.repositoryItemSpinEdit1.Mask.BeepOnError = ((bool)(resources.GetObject("repositoryItemSpinEdit1.Mask.BeepOnError")));
            this.repositoryItemSpinEdit1.Mask.EditMask = resources.GetString("repositoryItemSpinEdit1.Mask.EditMask");
            this.repositoryItemSpinEdit1.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("repositoryItemSpinEdit1.Mask.IgnoreMaskBlank")));
            this.repositoryItemSpinEdit1.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("repositoryItemSpinEdit1.Mask.MaskType")));
            this.repositoryItemSpinEdit1.Mask.PlaceHolder = ((char)(resources.GetObject("repositoryItemSpinEdit1.Mask.PlaceHolder")));
            this.repositoryItemSpinEdit1.Mask.SaveLiteral = ((bool)(resources.GetObject("repositoryItemSpinEdit1.Mask.SaveLiteral")));
            this.repositoryItemSpinEdit1.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("repositoryItemSpinEdit1.Mask.ShowPlaceHolders")));
            this.repositoryItemSpinEdit1.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("repositoryItemSpinEdit1.Mask.UseMaskAsDisplayFormat")));
            this.repositoryItemSpinEdit1.MaxLength = 3;
            this.repositoryItemSpinEdit1.MaxValue = new decimal(new int[] {
            365,
            0,
            0,
            0});
            this.repositoryItemSpinEdit1.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.repositoryItemSpinEdit1.Name = "repositoryItemSpinEdit1";
            // 
            // btnSettings
            // 
            resources.ApplyResources(this.btnSettings, "btnSettings");
            this.btnSettings.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.btnSettings.DropDownControl = this.popupMenu1;
            this.btnSettings.Id = 5;
            this.btnSettings.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnSettings.ImageOptions.Image")));
            this.btnSettings.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnSettings.ImageOptions.LargeImage")));
            this.btnSettings.Name = "btnSettings";
            // 
            // popupMenu1
            // 
            this.popupMenu1.ItemLinks.Add(this.txtTage);
            this.popupMenu1.ItemLinks.Add(this.chkEndeInAnzeige);
            this.popupMenu1.MenuAppearance.HeaderItemAppearance.FontSizeDelta = ((int)(resources.GetObject("popupMenu1.MenuAppearance.HeaderItemAppearance.FontSizeDelta")));
            this.popupMenu1.MenuAppearance.HeaderItemAppearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("popupMenu1.MenuAppearance.HeaderItemAppearance.FontStyleDelta")));
            this.popupMenu1.MenuAppearance.HeaderItemAppearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("popupMenu1.MenuAppearance.HeaderItemAppearance.GradientMode")));
            this.popupMenu1.MenuAppearance.HeaderItemAppearance.Image = ((System.Drawing.Image)(resources.GetObject("popupMenu1.MenuAppearance.HeaderItemAppearance.Image")));
            this.popupMenu1.Name = "popupMenu1";
            this.popupMenu1.Ribbon = this.rbcCustomer;
            // 
            // chkEndeInAnzeige
            // 
            resources.ApplyResources(this.chkEndeInAnzeige, "chkEndeInAnzeige");
            this.chkEndeInAnzeige.Id = 6;
            this.chkEndeInAnzeige.Name = "chkEndeInAnzeige";
            this.chkEndeInAnzeige.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.chkEndeInAnzeige_CheckedChanged);
            // 
            // rpStart
            // 
            this.rpStart.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.rpgStart,
            this.rpgSettings});
            this.rpStart.Name = "rpStart";
            resources.ApplyResources(this.rpStart, "rpStart");
            // 
            // rpgStart
            // 
            this.rpgStart.ItemLinks.Add(this.btnSchedNew);
            this.rpgStart.ItemLinks.Add(this.btnToDoNew);
            this.rpgStart.ItemLinks.Add(this.btnPinNew);
            this.rpgStart.Name = "rpgStart";
            this.rpgStart.ShowCaptionButton = false;
            resources.ApplyResources(this.rpgStart, "rpgStart");
            // 
            // rpgSettings
            // 
            this.rpgSettings.AllowTextClipping = false;
            this.rpgSettings.ItemLinks.Add(this.btnSettings);
            this.rpgSettings.Name = "rpgSettings";
            this.rpgSettings.ShowCaptionButton = false;
            resources.ApplyResources(this.rpgSettings, "rpgSettings");
            // 
            // repositoryItemTextEdit1
            // 
            resources.ApplyResources(this.repositoryItemTextEdit1, "repositoryItemTextEdit1");
            this.repositoryItemTextEdit1.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("repositoryItemTextEdit1.Mask.AutoComplete")));
            this.repositoryItemTextEdit1.Mask.BeepOnError = ((bool)(resources.GetObject("repositoryItemTextEdit1.Mask.BeepOnError")));
            this.repositoryItemTextEdit1.Mask.EditMask = resources.GetString("repositoryItemTextEdit1.Mask.EditMask");
            this.repositoryItemTextEdit1.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("repositoryItemTextEdit1.Mask.IgnoreMaskBlank")));
            this.repositoryItemTextEdit1.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("repositoryItemTextEdit1.Mask.MaskType")));
            this.repositoryItemTextEdit1.Mask.PlaceHolder = ((char)(resources.GetObject("repositoryItemTextEdit1.Mask.PlaceHolder")));
            this.repositoryItemTextEdit1.Mask.SaveLiteral = ((bool)(resources.GetObject("repositoryItemTextEdit1.Mask.SaveLiteral")));
            this.repositoryItemTextEdit1.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("repositoryItemTextEdit1.Mask.ShowPlaceHolders")));
            this.repositoryItemTextEdit1.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("repositoryItemTextEdit1.Mask.UseMaskAsDisplayFormat")));
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // MainPanel
            // 
            this.toolTipController1.SetAllowHtmlText(this.MainPanel, ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("MainPanel.AllowHtmlText"))));
            resources.ApplyResources(this.MainPanel, "MainPanel");
            this.MainPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.MainPanel.Controls.Add(this.layoutControl1);
            this.MainPanel.Controls.Add(this.textEdit3);
            this.MainPanel.Name = "MainPanel";
            this.toolTipController1.SetTitle(this.MainPanel, resources.GetString("MainPanel.Title"));
            this.toolTipController1.SetToolTip(this.MainPanel, resources.GetString("MainPanel.ToolTip"));
            this.toolTipController1.SetToolTipIconType(this.MainPanel, ((DevExpress.Utils.ToolTipIconType)(resources.GetObject("MainPanel.ToolTipIconType"))));
            // 
            // layoutControl1
            // 
            resources.ApplyResources(this.layoutControl1, "layoutControl1");
            this.layoutControl1.AllowCustomization = false;
            this.layoutControl1.Appearance.DisabledLayoutGroupCaption.FontSizeDelta = ((int)(resources.GetObject("layoutControl1.Appearance.DisabledLayoutGroupCaption.FontSizeDelta")));
            this.layoutControl1.Appearance.DisabledLayoutGroupCaption.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("layoutControl1.Appearance.DisabledLayoutGroupCaption.FontStyleDelta")));
            this.layoutControl1.Appearance.DisabledLayoutGroupCaption.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("layoutControl1.Appearance.DisabledLayoutGroupCaption.GradientMode")));
            this.layoutControl1.Appearance.DisabledLayoutGroupCaption.Image = ((System.Drawing.Image)(resources.GetObject("layoutControl1.Appearance.DisabledLayoutGroupCaption.Image")));
            this.layoutControl1.Appearance.DisabledLayoutItem.FontSizeDelta = ((int)(resources.GetObject("layoutControl1.Appearance.DisabledLayoutItem.FontSizeDelta")));
            this.layoutControl1.Appearance.DisabledLayoutItem.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("layoutControl1.Appearance.DisabledLayoutItem.FontStyleDelta")));
            this.layoutControl1.Appearance.DisabledLayoutItem.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("layoutControl1.Appearance.DisabledLayoutItem.GradientMode")));
            this.layoutControl1.Appearance.DisabledLayoutItem.Image = ((System.Drawing.Image)(resources.GetObject("layoutControl1.Appearance.DisabledLayoutItem.Image")));
            this.layoutControl1.Controls.Add(this.grdPin);
            this.layoutControl1.Controls.Add(this.grdSchedule);
            this.layoutControl1.Controls.Add(this.grdTodo);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsPrint.AppearanceGroupCaption.FontSizeDelta = ((int)(resources.GetObject("layoutControl1.OptionsPrint.AppearanceGroupCaption.FontSizeDelta")));
            this.layoutControl1.OptionsPrint.AppearanceGroupCaption.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("layoutControl1.OptionsPrint.AppearanceGroupCaption.FontStyleDelta")));
            this.layoutControl1.OptionsPrint.AppearanceGroupCaption.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("layoutControl1.OptionsPrint.AppearanceGroupCaption.GradientMode")));
            this.layoutControl1.OptionsPrint.AppearanceGroupCaption.Image = ((System.Drawing.Image)(resources.GetObject("layoutControl1.OptionsPrint.AppearanceGroupCaption.Image")));
            this.layoutControl1.OptionsPrint.AppearanceItemCaption.FontSizeDelta = ((int)(resources.GetObject("layoutControl1.OptionsPrint.AppearanceItemCaption.FontSizeDelta")));
            this.layoutControl1.OptionsPrint.AppearanceItemCaption.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("layoutControl1.OptionsPrint.AppearanceItemCaption.FontStyleDelta")));
            this.layoutControl1.OptionsPrint.AppearanceItemCaption.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("layoutControl1.OptionsPrint.AppearanceItemCaption.GradientMode")));
            this.layoutControl1.OptionsPrint.AppearanceItemCaption.Image = ((System.Drawing.Image)(resources.GetObject("layoutControl1.OptionsPrint.AppearanceItemCaption.Image")));
            this.layoutControl1.Root = this.layoutControlGroup1;
            // 
            // grdPin
            // 
            resources.ApplyResources(this.grdPin, "grdPin");
            this.grdPin.DataSource = this.pinBindingSource;
            // 
            // grdPin.EmbeddedNavigator
            // 
            this.grdPin.EmbeddedNavigator.AccessibleDescription = resources.GetString("grdPin.EmbeddedNavigator.AccessibleDescription");
            this.grdPin.EmbeddedNavigator.AccessibleName = resources.GetString("grdPin.EmbeddedNavigator.AccessibleName");
            this.grdPin.EmbeddedNavigator.AllowHtmlTextInToolTip = ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("grdPin.EmbeddedNavigator.AllowHtmlTextInToolTip")));
            this.grdPin.EmbeddedNavigator.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("grdPin.EmbeddedNavigator.Anchor")));
            this.grdPin.EmbeddedNavigator.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("grdPin.EmbeddedNavigator.BackgroundImage")));
            this.grdPin.EmbeddedNavigator.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("grdPin.EmbeddedNavigator.BackgroundImageLayout")));
            this.grdPin.EmbeddedNavigator.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("grdPin.EmbeddedNavigator.ImeMode")));
            this.grdPin.EmbeddedNavigator.MaximumSize = ((System.Drawing.Size)(resources.GetObject("grdPin.EmbeddedNavigator.MaximumSize")));
            this.grdPin.EmbeddedNavigator.TextLocation = ((DevExpress.XtraEditors.NavigatorButtonsTextLocation)(resources.GetObject("grdPin.EmbeddedNavigator.TextLocation")));
            this.grdPin.EmbeddedNavigator.ToolTip = resources.GetString("grdPin.EmbeddedNavigator.ToolTip");
            this.grdPin.EmbeddedNavigator.ToolTipIconType = ((DevExpress.Utils.ToolTipIconType)(resources.GetObject("grdPin.EmbeddedNavigator.ToolTipIconType")));
            this.grdPin.EmbeddedNavigator.ToolTipTitle = resources.GetString("grdPin.EmbeddedNavigator.ToolTipTitle");
            this.grdPin.MainView = this.grdPinView;
            this.grdPin.MenuManager = this.rbcCustomer;
            this.grdPin.Name = "grdPin";
            this.grdPin.ToolTipController = this.toolTipController1;
            this.grdPin.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdPinView});
            // 
            // grdPinView
            // 
            this.grdPinView.Appearance.GroupPanel.FontSizeDelta = ((int)(resources.GetObject("grdPinView.Appearance.GroupPanel.FontSizeDelta")));
            this.grdPinView.Appearance.GroupPanel.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("grdPinView.Appearance.GroupPanel.FontStyleDelta")));
            this.grdPinView.Appearance.GroupPanel.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("grdPinView.Appearance.GroupPanel.GradientMode")));
            this.grdPinView.Appearance.GroupPanel.Image = ((System.Drawing.Image)(resources.GetObject("grdPinView.Appearance.GroupPanel.Image")));
            this.grdPinView.Appearance.GroupPanel.Options.UseFont = true;
            this.grdPinView.Appearance.GroupRow.Font = ((System.Drawing.Font)(resources.GetObject("grdPinView.Appearance.GroupRow.Font")));
            this.grdPinView.Appearance.GroupRow.FontSizeDelta = ((int)(resources.GetObject("grdPinView.Appearance.GroupRow.FontSizeDelta")));
            this.grdPinView.Appearance.GroupRow.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("grdPinView.Appearance.GroupRow.FontStyleDelta")));
            this.grdPinView.Appearance.GroupRow.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("grdPinView.Appearance.GroupRow.GradientMode")));
            this.grdPinView.Appearance.GroupRow.Image = ((System.Drawing.Image)(resources.GetObject("grdPinView.Appearance.GroupRow.Image")));
            this.grdPinView.Appearance.GroupRow.Options.UseFont = true;
            resources.ApplyResources(this.grdPinView, "grdPinView");
            this.grdPinView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn10,
            this.grdColumnPinType,
            this.gridColumn12,
            this.grdPinTime,
            this.gridColumn13});
            this.grdPinView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            this.grdPinView.GridControl = this.grdPin;
            this.grdPinView.GroupCount = 1;
            this.grdPinView.Name = "grdPinView";
            this.grdPinView.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.grdPinView.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.grdPinView.OptionsBehavior.AutoExpandAllGroups = true;
            this.grdPinView.OptionsBehavior.Editable = false;
            this.grdPinView.OptionsCustomization.AllowColumnMoving = false;
            this.grdPinView.OptionsCustomization.AllowColumnResizing = false;
            this.grdPinView.OptionsCustomization.AllowFilter = false;
            this.grdPinView.OptionsCustomization.AllowGroup = false;
            this.grdPinView.OptionsCustomization.AllowQuickHideColumns = false;
            this.grdPinView.OptionsCustomization.AllowSort = false;
            this.grdPinView.OptionsDetail.AllowZoomDetail = false;
            this.grdPinView.OptionsDetail.ShowDetailTabs = false;
            this.grdPinView.OptionsFilter.AllowColumnMRUFilterList = false;
            this.grdPinView.OptionsFilter.AllowFilterEditor = false;
            this.grdPinView.OptionsFilter.AllowMRUFilterList = false;
            this.grdPinView.OptionsMenu.EnableColumnMenu = false;
            this.grdPinView.OptionsMenu.EnableFooterMenu = false;
            this.grdPinView.OptionsMenu.EnableGroupPanelMenu = false;
            this.grdPinView.OptionsMenu.ShowGroupSortSummaryItems = false;
            this.grdPinView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.grdPinView.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.grdPinView.OptionsSelection.EnableAppearanceHideSelection = false;
            this.grdPinView.OptionsSelection.UseIndicatorForSelection = false;
            this.grdPinView.OptionsView.GroupDrawMode = DevExpress.XtraGrid.Views.Grid.GroupDrawMode.Office2003;
            this.grdPinView.OptionsView.ShowDetailButtons = false;
            this.grdPinView.OptionsView.ShowGroupExpandCollapseButtons = false;
            this.grdPinView.OptionsView.ShowGroupPanel = false;
            this.grdPinView.OptionsView.ShowIndicator = false;
            this.grdPinView.OptionsView.ShowPreviewRowLines = DevExpress.Utils.DefaultBoolean.False;
            this.grdPinView.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            this.grdPinView.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gridColumn12, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.grdPinView.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.grdPinView_CustomDrawCell);
            this.grdPinView.CustomDrawGroupRow += new DevExpress.XtraGrid.Views.Base.RowObjectCustomDrawEventHandler(this.grdPinView_CustomDrawGroupRow);
            this.grdPinView.GroupRowCollapsing += new DevExpress.XtraGrid.Views.Base.RowAllowEventHandler(this.grdPinView_GroupRowCollapsing);
            // 
            // gridColumn10
            // 
            resources.ApplyResources(this.gridColumn10, "gridColumn10");
            this.gridColumn10.FieldName = "CAPTION";
            this.gridColumn10.Name = "gridColumn10";
            this.gridColumn10.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem()});
            // 
            // grdColumnPinType
            // 
            resources.ApplyResources(this.grdColumnPinType, "grdColumnPinType");
            this.grdColumnPinType.MaxWidth = 80;
            this.grdColumnPinType.Name = "grdColumnPinType";
            this.grdColumnPinType.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem()});
            // 
            // gridColumn12
            // 
            this.gridColumn12.AppearanceCell.Font = ((System.Drawing.Font)(resources.GetObject("gridColumn12.AppearanceCell.Font")));
            this.gridColumn12.AppearanceCell.FontSizeDelta = ((int)(resources.GetObject("gridColumn12.AppearanceCell.FontSizeDelta")));
            this.gridColumn12.AppearanceCell.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("gridColumn12.AppearanceCell.FontStyleDelta")));
            this.gridColumn12.AppearanceCell.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("gridColumn12.AppearanceCell.GradientMode")));
            this.gridColumn12.AppearanceCell.Image = ((System.Drawing.Image)(resources.GetObject("gridColumn12.AppearanceCell.Image")));
            this.gridColumn12.AppearanceCell.Options.UseFont = true;
            resources.ApplyResources(this.gridColumn12, "gridColumn12");
            this.gridColumn12.DisplayFormat.FormatString = "g";
            this.gridColumn12.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gridColumn12.FieldName = "DUE";
            this.gridColumn12.GroupInterval = DevExpress.XtraGrid.ColumnGroupInterval.Date;
            this.gridColumn12.Name = "gridColumn12";
            // 
            // grdPinTime
            // 
            resources.ApplyResources(this.grdPinTime, "grdPinTime");
            this.grdPinTime.MaxWidth = 80;
            this.grdPinTime.Name = "grdPinTime";
            // 
            // gridColumn13
            // 
            resources.ApplyResources(this.gridColumn13, "gridColumn13");
            this.gridColumn13.FieldName = "PINID";
            this.gridColumn13.Name = "gridColumn13";
            // 
            // toolTipController1
            // 
            this.toolTipController1.Rounded = true;
            this.toolTipController1.ShowBeak = true;
            this.toolTipController1.GetActiveObjectInfo += new DevExpress.Utils.ToolTipControllerGetActiveObjectInfoEventHandler(this.toolTipController1_GetActiveObjectInfo);
            // 
            // grdSchedule
            // 
            resources.ApplyResources(this.grdSchedule, "grdSchedule");
            this.grdSchedule.DataSource = this.scheduleBindingSource;
            // 
            // grdSchedule.EmbeddedNavigator
            // 
            this.grdSchedule.EmbeddedNavigator.AccessibleDescription = resources.GetString("grdSchedule.EmbeddedNavigator.AccessibleDescription");
            this.grdSchedule.EmbeddedNavigator.AccessibleName = resources.GetString("grdSchedule.EmbeddedNavigator.AccessibleName");
            this.grdSchedule.EmbeddedNavigator.AllowHtmlTextInToolTip = ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("grdSchedule.EmbeddedNavigator.AllowHtmlTextInToolTip")));
            this.grdSchedule.EmbeddedNavigator.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("grdSchedule.EmbeddedNavigator.Anchor")));
            this.grdSchedule.EmbeddedNavigator.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("grdSchedule.EmbeddedNavigator.BackgroundImage")));
            this.grdSchedule.EmbeddedNavigator.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("grdSchedule.EmbeddedNavigator.BackgroundImageLayout")));
            this.grdSchedule.EmbeddedNavigator.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("grdSchedule.EmbeddedNavigator.ImeMode")));
            this.grdSchedule.EmbeddedNavigator.MaximumSize = ((System.Drawing.Size)(resources.GetObject("grdSchedule.EmbeddedNavigator.MaximumSize")));
            this.grdSchedule.EmbeddedNavigator.TextLocation = ((DevExpress.XtraEditors.NavigatorButtonsTextLocation)(resources.GetObject("grdSchedule.EmbeddedNavigator.TextLocation")));
            this.grdSchedule.EmbeddedNavigator.ToolTip = resources.GetString("grdSchedule.EmbeddedNavigator.ToolTip");
            this.grdSchedule.EmbeddedNavigator.ToolTipIconType = ((DevExpress.Utils.ToolTipIconType)(resources.GetObject("grdSchedule.EmbeddedNavigator.ToolTipIconType")));
            this.grdSchedule.EmbeddedNavigator.ToolTipTitle = resources.GetString("grdSchedule.EmbeddedNavigator.ToolTipTitle");
            this.grdSchedule.MainView = this.grdScheduleView;
            this.grdSchedule.MenuManager = this.rbcCustomer;
            this.grdSchedule.Name = "grdSchedule";
            this.grdSchedule.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repItemSeries});
            this.grdSchedule.ToolTipController = this.toolTipController1;
            this.grdSchedule.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdScheduleView});
            // 
            // grdScheduleView
            // 
            this.grdScheduleView.Appearance.GroupRow.Font = ((System.Drawing.Font)(resources.GetObject("grdScheduleView.Appearance.GroupRow.Font")));
            this.grdScheduleView.Appearance.GroupRow.FontSizeDelta = ((int)(resources.GetObject("grdScheduleView.Appearance.GroupRow.FontSizeDelta")));
            this.grdScheduleView.Appearance.GroupRow.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("grdScheduleView.Appearance.GroupRow.FontStyleDelta")));
            this.grdScheduleView.Appearance.GroupRow.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("grdScheduleView.Appearance.GroupRow.GradientMode")));
            this.grdScheduleView.Appearance.GroupRow.Image = ((System.Drawing.Image)(resources.GetObject("grdScheduleView.Appearance.GroupRow.Image")));
            this.grdScheduleView.Appearance.GroupRow.Options.UseFont = true;
            resources.ApplyResources(this.grdScheduleView, "grdScheduleView");
            this.grdScheduleView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn3,
            this.gridColumn4,
            this.grdColumnTime,
            this.grdColumnType,
            this.grdColumnState,
            this.grdColumnSerie,
            this.grdColumnRessource});
            this.grdScheduleView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            this.grdScheduleView.GridControl = this.grdSchedule;
            this.grdScheduleView.GroupCount = 1;
            this.grdScheduleView.Name = "grdScheduleView";
            this.grdScheduleView.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.grdScheduleView.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.grdScheduleView.OptionsBehavior.AutoExpandAllGroups = true;
            this.grdScheduleView.OptionsBehavior.Editable = false;
            this.grdScheduleView.OptionsCustomization.AllowColumnMoving = false;
            this.grdScheduleView.OptionsCustomization.AllowColumnResizing = false;
            this.grdScheduleView.OptionsCustomization.AllowFilter = false;
            this.grdScheduleView.OptionsCustomization.AllowGroup = false;
            this.grdScheduleView.OptionsCustomization.AllowQuickHideColumns = false;
            this.grdScheduleView.OptionsCustomization.AllowSort = false;
            this.grdScheduleView.OptionsDetail.AllowZoomDetail = false;
            this.grdScheduleView.OptionsDetail.ShowDetailTabs = false;
            this.grdScheduleView.OptionsFilter.AllowColumnMRUFilterList = false;
            this.grdScheduleView.OptionsFilter.AllowFilterEditor = false;
            this.grdScheduleView.OptionsFilter.AllowMRUFilterList = false;
            this.grdScheduleView.OptionsMenu.EnableColumnMenu = false;
            this.grdScheduleView.OptionsMenu.EnableFooterMenu = false;
            this.grdScheduleView.OptionsMenu.EnableGroupPanelMenu = false;
            this.grdScheduleView.OptionsMenu.ShowGroupSortSummaryItems = false;
            this.grdScheduleView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.grdScheduleView.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.grdScheduleView.OptionsSelection.EnableAppearanceHideSelection = false;
            this.grdScheduleView.OptionsSelection.UseIndicatorForSelection = false;
            this.grdScheduleView.OptionsView.GroupDrawMode = DevExpress.XtraGrid.Views.Grid.GroupDrawMode.Office2003;
            this.grdScheduleView.OptionsView.ShowDetailButtons = false;
            this.grdScheduleView.OptionsView.ShowGroupExpandCollapseButtons = false;
            this.grdScheduleView.OptionsView.ShowGroupPanel = false;
            this.grdScheduleView.OptionsView.ShowIndicator = false;
            this.grdScheduleView.OptionsView.ShowPreviewRowLines = DevExpress.Utils.DefaultBoolean.False;
            this.grdScheduleView.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            this.grdScheduleView.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gridColumn2, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.grdScheduleView.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.grdScheduleView_CustomDrawCell);
            this.grdScheduleView.CustomDrawGroupRow += new DevExpress.XtraGrid.Views.Base.RowObjectCustomDrawEventHandler(this.grdScheduleView_CustomDrawGroupRow);
            this.grdScheduleView.GroupRowCollapsing += new DevExpress.XtraGrid.Views.Base.RowAllowEventHandler(this.grdScheduleView_GroupRowCollapsing);
            // 
            // gridColumn1
            // 
            resources.ApplyResources(this.gridColumn1, "gridColumn1");
            this.gridColumn1.FieldName = "CAPTION";
            this.gridColumn1.Name = "gridColumn1";
            // 
            // gridColumn2
            // 
            resources.ApplyResources(this.gridColumn2, "gridColumn2");
            this.gridColumn2.DisplayFormat.FormatString = "g";
            this.gridColumn2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gridColumn2.FieldName = "STARTDATE";
            this.gridColumn2.GroupFormat.FormatString = "g";
            this.gridColumn2.GroupFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gridColumn2.GroupInterval = DevExpress.XtraGrid.ColumnGroupInterval.Date;
            this.gridColumn2.Name = "gridColumn2";
            // 
            // gridColumn3
            // 
            resources.ApplyResources(this.gridColumn3, "gridColumn3");
            this.gridColumn3.DisplayFormat.FormatString = "g";
            this.gridColumn3.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gridColumn3.FieldName = "ENDDATE";
            this.gridColumn3.Name = "gridColumn3";
            // 
            // gridColumn4
            // 
            resources.ApplyResources(this.gridColumn4, "gridColumn4");
            this.gridColumn4.FieldName = "SCHEDITEMID";
            this.gridColumn4.Name = "gridColumn4";
            // 
            // grdColumnTime
            // 
            resources.ApplyResources(this.grdColumnTime, "grdColumnTime");
            this.grdColumnTime.MaxWidth = 80;
            this.grdColumnTime.Name = "grdColumnTime";
            this.grdColumnTime.OptionsColumn.ShowCaption = false;
            // 
            // grdColumnType
            // 
            this.grdColumnType.AppearanceCell.BorderColor = ((System.Drawing.Color)(resources.GetObject("grdColumnType.AppearanceCell.BorderColor")));
            this.grdColumnType.AppearanceCell.FontSizeDelta = ((int)(resources.GetObject("grdColumnType.AppearanceCell.FontSizeDelta")));
            this.grdColumnType.AppearanceCell.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("grdColumnType.AppearanceCell.FontStyleDelta")));
            this.grdColumnType.AppearanceCell.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("grdColumnType.AppearanceCell.GradientMode")));
            this.grdColumnType.AppearanceCell.Image = ((System.Drawing.Image)(resources.GetObject("grdColumnType.AppearanceCell.Image")));
            this.grdColumnType.AppearanceCell.Options.UseBorderColor = true;
            resources.ApplyResources(this.grdColumnType, "grdColumnType");
            this.grdColumnType.MaxWidth = 80;
            this.grdColumnType.MinWidth = 10;
            this.grdColumnType.Name = "grdColumnType";
            this.grdColumnType.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem()});
            // 
            // grdColumnState
            // 
            this.grdColumnState.AppearanceCell.BorderColor = ((System.Drawing.Color)(resources.GetObject("grdColumnState.AppearanceCell.BorderColor")));
            this.grdColumnState.AppearanceCell.FontSizeDelta = ((int)(resources.GetObject("grdColumnState.AppearanceCell.FontSizeDelta")));
            this.grdColumnState.AppearanceCell.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("grdColumnState.AppearanceCell.FontStyleDelta")));
            this.grdColumnState.AppearanceCell.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("grdColumnState.AppearanceCell.GradientMode")));
            this.grdColumnState.AppearanceCell.Image = ((System.Drawing.Image)(resources.GetObject("grdColumnState.AppearanceCell.Image")));
            this.grdColumnState.AppearanceCell.Options.UseBorderColor = true;
            resources.ApplyResources(this.grdColumnState, "grdColumnState");
            this.grdColumnState.MaxWidth = 80;
            this.grdColumnState.MinWidth = 10;
            this.grdColumnState.Name = "grdColumnState";
            this.grdColumnState.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem()});
            // 
            // grdColumnSerie
            // 
            resources.ApplyResources(this.grdColumnSerie, "grdColumnSerie");
            this.grdColumnSerie.ColumnEdit = this.repItemSeries;
            this.grdColumnSerie.FieldName = "SERIESID";
            this.grdColumnSerie.MaxWidth = 45;
            this.grdColumnSerie.Name = "grdColumnSerie";
            this.grdColumnSerie.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem()});
            // 
            // repItemSeries
            // 
            resources.ApplyResources(this.repItemSeries, "repItemSeries");
            this.repItemSeries.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("repItemSeries.Items"), resources.GetString("repItemSeries.Items1"), ((int)(resources.GetObject("repItemSeries.Items2")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("repItemSeries.Items3"), resources.GetString("repItemSeries.Items4"), ((int)(resources.GetObject("repItemSeries.Items5"))))});
            this.repItemSeries.Name = "repItemSeries";
            this.repItemSeries.SmallImages = this.imageCollection1;
            // 
            // imageCollection1
            // 
            this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
            this.imageCollection1.Images.SetKeyName(0, "Serie.png");
            // 
            // grdColumnRessource
            // 
            resources.ApplyResources(this.grdColumnRessource, "grdColumnRessource");
            this.grdColumnRessource.FieldName = "TXTFIELD1";
            this.grdColumnRessource.Name = "grdColumnRessource";
            // 
            // grdTodo
            // 
            resources.ApplyResources(this.grdTodo, "grdTodo");
            this.grdTodo.DataSource = this.todoBindingSource;
            // 
            // grdTodo.EmbeddedNavigator
            // 
            this.grdTodo.EmbeddedNavigator.AccessibleDescription = resources.GetString("grdTodo.EmbeddedNavigator.AccessibleDescription");
            this.grdTodo.EmbeddedNavigator.AccessibleName = resources.GetString("grdTodo.EmbeddedNavigator.AccessibleName");
            this.grdTodo.EmbeddedNavigator.AllowHtmlTextInToolTip = ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("grdTodo.EmbeddedNavigator.AllowHtmlTextInToolTip")));
            this.grdTodo.EmbeddedNavigator.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("grdTodo.EmbeddedNavigator.Anchor")));
            this.grdTodo.EmbeddedNavigator.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("grdTodo.EmbeddedNavigator.BackgroundImage")));
            this.grdTodo.EmbeddedNavigator.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("grdTodo.EmbeddedNavigator.BackgroundImageLayout")));
            this.grdTodo.EmbeddedNavigator.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("grdTodo.EmbeddedNavigator.ImeMode")));
            this.grdTodo.EmbeddedNavigator.MaximumSize = ((System.Drawing.Size)(resources.GetObject("grdTodo.EmbeddedNavigator.MaximumSize")));
            this.grdTodo.EmbeddedNavigator.TextLocation = ((DevExpress.XtraEditors.NavigatorButtonsTextLocation)(resources.GetObject("grdTodo.EmbeddedNavigator.TextLocation")));
            this.grdTodo.EmbeddedNavigator.ToolTip = resources.GetString("grdTodo.EmbeddedNavigator.ToolTip");
            this.grdTodo.EmbeddedNavigator.ToolTipIconType = ((DevExpress.Utils.ToolTipIconType)(resources.GetObject("grdTodo.EmbeddedNavigator.ToolTipIconType")));
            this.grdTodo.EmbeddedNavigator.ToolTipTitle = resources.GetString("grdTodo.EmbeddedNavigator.ToolTipTitle");
            this.grdTodo.MainView = this.grdTodoView;
            this.grdTodo.MenuManager = this.rbcCustomer;
            this.grdTodo.Name = "grdTodo";
            this.grdTodo.ToolTipController = this.toolTipController1;
            this.grdTodo.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdTodoView});
            // 
            // grdTodoView
            // 
            this.grdTodoView.Appearance.GroupRow.Font = ((System.Drawing.Font)(resources.GetObject("grdTodoView.Appearance.GroupRow.Font")));
            this.grdTodoView.Appearance.GroupRow.FontSizeDelta = ((int)(resources.GetObject("grdTodoView.Appearance.GroupRow.FontSizeDelta")));
            this.grdTodoView.Appearance.GroupRow.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("grdTodoView.Appearance.GroupRow.FontStyleDelta")));
            this.grdTodoView.Appearance.GroupRow.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("grdTodoView.Appearance.GroupRow.GradientMode")));
            this.grdTodoView.Appearance.GroupRow.Image = ((System.Drawing.Image)(resources.GetObject("grdTodoView.Appearance.GroupRow.Image")));
            this.grdTodoView.Appearance.GroupRow.Options.UseFont = true;
            resources.ApplyResources(this.grdTodoView, "grdTodoView");
            this.grdTodoView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn5,
            this.grdTodoDue,
            this.grdColumnToDoType,
            this.grdColumnToDoPrio,
            this.gridColumn9,
            this.grdTodoTime});
            this.grdTodoView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            this.grdTodoView.GridControl = this.grdTodo;
            this.grdTodoView.GroupCount = 1;
            this.grdTodoView.Name = "grdTodoView";
            this.grdTodoView.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.grdTodoView.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.grdTodoView.OptionsBehavior.AutoExpandAllGroups = true;
            this.grdTodoView.OptionsBehavior.Editable = false;
            this.grdTodoView.OptionsCustomization.AllowColumnMoving = false;
            this.grdTodoView.OptionsCustomization.AllowColumnResizing = false;
            this.grdTodoView.OptionsCustomization.AllowFilter = false;
            this.grdTodoView.OptionsCustomization.AllowGroup = false;
            this.grdTodoView.OptionsCustomization.AllowQuickHideColumns = false;
            this.grdTodoView.OptionsCustomization.AllowSort = false;
            this.grdTodoView.OptionsDetail.AllowZoomDetail = false;
            this.grdTodoView.OptionsDetail.ShowDetailTabs = false;
            this.grdTodoView.OptionsFilter.AllowColumnMRUFilterList = false;
            this.grdTodoView.OptionsFilter.AllowFilterEditor = false;
            this.grdTodoView.OptionsFilter.AllowMRUFilterList = false;
            this.grdTodoView.OptionsMenu.EnableColumnMenu = false;
            this.grdTodoView.OptionsMenu.EnableFooterMenu = false;
            this.grdTodoView.OptionsMenu.EnableGroupPanelMenu = false;
            this.grdTodoView.OptionsMenu.ShowGroupSortSummaryItems = false;
            this.grdTodoView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.grdTodoView.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.grdTodoView.OptionsSelection.EnableAppearanceHideSelection = false;
            this.grdTodoView.OptionsView.GroupDrawMode = DevExpress.XtraGrid.Views.Grid.GroupDrawMode.Office2003;
            this.grdTodoView.OptionsView.ShowDetailButtons = false;
            this.grdTodoView.OptionsView.ShowGroupExpandCollapseButtons = false;
            this.grdTodoView.OptionsView.ShowGroupPanel = false;
            this.grdTodoView.OptionsView.ShowIndicator = false;
            this.grdTodoView.OptionsView.ShowPreviewRowLines = DevExpress.Utils.DefaultBoolean.False;
            this.grdTodoView.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            this.grdTodoView.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.grdTodoDue, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.grdTodoView.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.grdTodoView_CustomDrawCell);
            this.grdTodoView.CustomDrawGroupRow += new DevExpress.XtraGrid.Views.Base.RowObjectCustomDrawEventHandler(this.grdTodoView_CustomDrawGroupRow);
            this.grdTodoView.GroupRowCollapsing += new DevExpress.XtraGrid.Views.Base.RowAllowEventHandler(this.grdTodoView_GroupRowCollapsing);
            // 
            // gridColumn5
            // 
            resources.ApplyResources(this.gridColumn5, "gridColumn5");
            this.gridColumn5.FieldName = "CAPTION";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem()});
            // 
            // grdTodoDue
            // 
            resources.ApplyResources(this.grdTodoDue, "grdTodoDue");
            this.grdTodoDue.DisplayFormat.FormatString = "t";
            this.grdTodoDue.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.grdTodoDue.FieldName = "DUE";
            this.grdTodoDue.GroupInterval = DevExpress.XtraGrid.ColumnGroupInterval.Date;
            this.grdTodoDue.Name = "grdTodoDue";
            this.grdTodoDue.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem()});
            // 
            // grdColumnToDoType
            // 
            resources.ApplyResources(this.grdColumnToDoType, "grdColumnToDoType");
            this.grdColumnToDoType.MaxWidth = 80;
            this.grdColumnToDoType.Name = "grdColumnToDoType";
            this.grdColumnToDoType.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem()});
            // 
            // grdColumnToDoPrio
            // 
            resources.ApplyResources(this.grdColumnToDoPrio, "grdColumnToDoPrio");
            this.grdColumnToDoPrio.MaxWidth = 45;
            this.grdColumnToDoPrio.Name = "grdColumnToDoPrio";
            // 
            // gridColumn9
            // 
            resources.ApplyResources(this.gridColumn9, "gridColumn9");
            this.gridColumn9.FieldName = "TODOID";
            this.gridColumn9.Name = "gridColumn9";
            // 
            // grdTodoTime
            // 
            resources.ApplyResources(this.grdTodoTime, "grdTodoTime");
            this.grdTodoTime.MaxWidth = 80;
            this.grdTodoTime.Name = "grdTodoTime";
            // 
            // layoutControlGroup1
            // 
            resources.ApplyResources(this.layoutControlGroup1, "layoutControlGroup1");
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup3,
            this.layoutControlGroup4,
            this.layoutControlGroup5,
            this.splitterItem1,
            this.splitterItem2});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Size = new System.Drawing.Size(1038, 559);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlGroup3
            // 
            resources.ApplyResources(this.layoutControlGroup3, "layoutControlGroup3");
            this.layoutControlGroup3.ExpandButtonVisible = true;
            this.layoutControlGroup3.HeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem3});
            this.layoutControlGroup3.Location = new System.Drawing.Point(519, 0);
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.Size = new System.Drawing.Size(499, 254);
            // 
            // layoutControlItem3
            // 
            resources.ApplyResources(this.layoutControlItem3, "layoutControlItem3");
            this.layoutControlItem3.Control = this.grdTodo;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(475, 208);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // layoutControlGroup4
            // 
            resources.ApplyResources(this.layoutControlGroup4, "layoutControlGroup4");
            this.layoutControlGroup4.ExpandButtonVisible = true;
            this.layoutControlGroup4.HeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            this.layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem4});
            this.layoutControlGroup4.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup4.Name = "layoutControlGroup4";
            this.layoutControlGroup4.Size = new System.Drawing.Size(513, 539);
            // 
            // layoutControlItem4
            // 
            resources.ApplyResources(this.layoutControlItem4, "layoutControlItem4");
            this.layoutControlItem4.Control = this.grdSchedule;
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(489, 493);
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // layoutControlGroup5
            // 
            resources.ApplyResources(this.layoutControlGroup5, "layoutControlGroup5");
            this.layoutControlGroup5.ExpandButtonVisible = true;
            this.layoutControlGroup5.HeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            this.layoutControlGroup5.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1});
            this.layoutControlGroup5.Location = new System.Drawing.Point(519, 260);
            this.layoutControlGroup5.Name = "layoutControlGroup5";
            this.layoutControlGroup5.Size = new System.Drawing.Size(499, 279);
            // 
            // layoutControlItem1
            // 
            resources.ApplyResources(this.layoutControlItem1, "layoutControlItem1");
            this.layoutControlItem1.Control = this.grdPin;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(475, 233);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // splitterItem1
            // 
            this.splitterItem1.AllowHotTrack = true;
            resources.ApplyResources(this.splitterItem1, "splitterItem1");
            this.splitterItem1.Inverted = false;
            this.splitterItem1.Location = new System.Drawing.Point(513, 0);
            this.splitterItem1.Name = "splitterItem1";
            this.splitterItem1.Size = new System.Drawing.Size(6, 539);
            // 
            // splitterItem2
            // 
            this.splitterItem2.AllowHotTrack = true;
            resources.ApplyResources(this.splitterItem2, "splitterItem2");
            this.splitterItem2.Inverted = false;
            this.splitterItem2.Location = new System.Drawing.Point(519, 254);
            this.splitterItem2.Name = "splitterItem2";
            this.splitterItem2.Size = new System.Drawing.Size(499, 6);
            // 
            // textEdit3
            // 
            resources.ApplyResources(this.textEdit3, "textEdit3");
            this.textEdit3.Name = "textEdit3";
            this.textEdit3.Properties.AccessibleDescription = resources.GetString("textEdit3.Properties.AccessibleDescription");
            this.textEdit3.Properties.AccessibleName = resources.GetString("textEdit3.Properties.AccessibleName");
            this.textEdit3.Properties.AutoHeight = ((bool)(resources.GetObject("textEdit3.Properties.AutoHeight")));
            this.textEdit3.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("textEdit3.Properties.Mask.AutoComplete")));
            this.textEdit3.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("textEdit3.Properties.Mask.BeepOnError")));
            this.textEdit3.Properties.Mask.EditMask = resources.GetString("textEdit3.Properties.Mask.EditMask");
            this.textEdit3.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("textEdit3.Properties.Mask.IgnoreMaskBlank")));
            this.textEdit3.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("textEdit3.Properties.Mask.MaskType")));
            this.textEdit3.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("textEdit3.Properties.Mask.PlaceHolder")));
            this.textEdit3.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("textEdit3.Properties.Mask.SaveLiteral")));
            this.textEdit3.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("textEdit3.Properties.Mask.ShowPlaceHolders")));
            this.textEdit3.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("textEdit3.Properties.Mask.UseMaskAsDisplayFormat")));
            this.textEdit3.Properties.NullValuePrompt = resources.GetString("textEdit3.Properties.NullValuePrompt");
            this.textEdit3.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("textEdit3.Properties.NullValuePromptShowForEmptyValue")));
            this.textEdit3.Properties.ReadOnly = true;
            // 
            // layoutControlGroup2
            // 
            resources.ApplyResources(this.layoutControlGroup2, "layoutControlGroup2");
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.OptionsItemText.TextToControlDistance = 5;
            this.layoutControlGroup2.Size = new System.Drawing.Size(1018, 108);
            // 
            // Start
            // 
            resources.ApplyResources(this, "$this");
            this.toolTipController1.SetAllowHtmlText(this, ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("$this.AllowHtmlText"))));
            this.Controls.Add(this.MainPanel);
            this.Controls.Add(this.rbcCustomer);
            this.Name = "Start";
            this.ShowInTaskbar = false;
            this.toolTipController1.SetTitle(this, resources.GetString("$this.Title"));
            this.toolTipController1.SetToolTip(this, resources.GetString("$this.ToolTip"));
            this.toolTipController1.SetToolTipIconType(this, ((DevExpress.Utils.ToolTipIconType)(resources.GetObject("$this.ToolTipIconType"))));
            ((System.ComponentModel.ISupportInitialize)(this.rbcCustomer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MainPanel)).EndInit();
            this.MainPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdPin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pinBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdPinView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdSchedule)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.scheduleBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdScheduleView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repItemSeries)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdTodo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.todoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdTodoView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        /// <summary>
        /// The container passed to the binding sources, popup menu, tooltip controller and image
        /// collection when they are created; Dispose frees it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ToolBarButton toolBarButton25;
        private System.Windows.Forms.ToolBarButton toolBarButton26;
        private System.Windows.Forms.ToolBarButton toolBarButton27;
        private System.Windows.Forms.ToolBarButton toolBarButton28;
        private System.Windows.Forms.ToolBarButton toolBarButton29;
        private System.Windows.Forms.ToolBarButton toolBarButton30;
        private System.Windows.Forms.ToolBarButton toolBarButton31;
        private System.Windows.Forms.ToolBarButton toolBarButton32;
        private System.Windows.Forms.ToolBarButton toolBarButton33;
        private System.Windows.Forms.ToolBarButton toolBarButton34;
        private System.Windows.Forms.ToolBarButton toolBarButton35;
        private System.Windows.Forms.ToolBarButton toolBarButton36;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroup1;
        private System.Windows.Forms.ToolStripButton bindingNavigatorAddNewItem;
        private System.Windows.Forms.ToolStripLabel bindingNavigatorCountItem;
        private System.Windows.Forms.ToolStripButton bindingNavigatorDeleteItem;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMoveFirstItem;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMovePreviousItem;
        private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator;
        private System.Windows.Forms.ToolStripTextBox bindingNavigatorPositionItem;
        private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator1;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMoveNextItem;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMoveLastItem;
        private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator2;
        private System.Windows.Forms.ToolStripButton adressenBindingNavigatorSaveItem;
        /// <summary>
        /// Public, so code outside the form can reach the panel that holds the layout control with
        /// the three grids and the read-only textEdit3.
        /// </summary>
        public DevExpress.XtraEditors.PanelControl MainPanel;
        private DevExpress.XtraEditors.TextEdit textEdit3;
        /// <summary>
        /// Public ribbon whose MdiMergeStyle is Always. It holds the three "new" buttons and the
        /// settings drop-down, and it is also the menu manager of all three grids.
        /// </summary>
        public DevExpress.XtraBars.Ribbon.RibbonControl rbcCustomer;
        /// <summary>
        /// Its Visibility is set by CheckUserRights only when user accounts are active; otherwise
        /// it keeps the designer setting.
        /// </summary>
        private DevExpress.XtraBars.BarButtonItem btnSchedNew;
        public DevExpress.XtraBars.Ribbon.RibbonPage rpStart;
        private DevExpress.XtraBars.BarButtonItem btnToDoNew;
        private DevExpress.XtraBars.BarButtonItem btnPinNew;
        private DevExpress.XtraGrid.GridControl grdTodo;
        private DevExpress.XtraGrid.Views.Grid.GridView grdTodoView;
        private DevExpress.XtraGrid.GridControl grdSchedule;
        private DevExpress.XtraGrid.Views.Grid.GridView grdScheduleView;
        private DevExpress.XtraGrid.GridControl grdPin;
        private DevExpress.XtraGrid.Views.Grid.GridView grdPinView;
        /// <summary>
        /// Its DataSource is replaced on each schedule load, and grdSchedule is bound to it rather
        /// than to the table.
        /// </summary>
        private System.Windows.Forms.BindingSource scheduleBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private System.Windows.Forms.BindingSource todoBindingSource;
        private System.Windows.Forms.BindingSource pinBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private DevExpress.XtraGrid.Columns.GridColumn grdColumnPinType;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn13;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn grdTodoDue;
        private DevExpress.XtraGrid.Columns.GridColumn grdColumnToDoType;
        private DevExpress.XtraGrid.Columns.GridColumn grdColumnToDoPrio;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        /// <summary>
        /// Unbound column whose text comes from STARTDATE, ENDDATE and WHOLEDAY in the cell
        /// painter.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn grdColumnTime;
        /// <summary>
        /// Unbound column whose colour and text come from SCHEDULETYPE through dtTypes.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn grdColumnType;
        /// <summary>
        /// Unbound column whose colour and text come from SCHEDULESTATE through dtStates.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn grdColumnState;
        /// <summary>
        /// Shared by grdSchedule, grdTodo and grdPin, and handled in one GetActiveObjectInfo method
        /// for all three.
        /// </summary>
        private DevExpress.Utils.ToolTipController toolTipController1;
        /// <summary>
        /// Unbound to-do column that shows the time part of DUE.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn grdTodoTime;
        /// <summary>
        /// Unbound pin column that shows the time part of DUE.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn grdPinTime;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        /// <summary>
        /// The vertical splitter between the schedule group on the left and the to-do and pin
        /// groups on the right.
        /// </summary>
        private DevExpress.XtraLayout.SplitterItem splitterItem1;
        /// <summary>
        /// The horizontal splitter between the to-do group above and the pin group below.
        /// </summary>
        private DevExpress.XtraLayout.SplitterItem splitterItem2;
        /// <summary>
        /// Day-count editor inside the settings drop-down. Its spin properties allow whole numbers
        /// from 1 to 365 with at most three digits, and each change triggers a full reload.
        /// </summary>
        private DevExpress.XtraBars.BarEditItem txtTage;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit1;
        private DevExpress.XtraBars.BarButtonItem btnSettings;
        private DevExpress.XtraBars.PopupMenu popupMenu1;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        /// <summary>
        /// End-date checkbox in the same drop-down. Its CheckedChanged handler stores 1 or 0 and
        /// then reloads the grids.
        /// </summary>
        private DevExpress.XtraBars.BarCheckItem chkEndeInAnzeige;
        /// <summary>
        /// Bound to SERIESID and drawn by repItemSeries; the cell painter blanks its text.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn grdColumnSerie;
        /// <summary>
        /// Bound to TXTFIELD1 and shown without any custom drawing.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn grdColumnRessource;
        /// <summary>
        /// Image combo with two items whose values and images come from resources. Its small images
        /// are taken from imageCollection1.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repItemSeries;
        private DevExpress.Utils.ImageCollection imageCollection1;
        /// <summary>
        /// Public group holding the three "new" buttons, whose visibility CheckUserRights sets.
        /// </summary>
        public DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgStart;
        public DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgSettings;
    }
}
