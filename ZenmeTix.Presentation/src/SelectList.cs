/*
 * Maintains the entries of one selection list in a modal dialog. The constructor stores the list
 * type and schedule id, sets the title suffix and visible columns, loads the rows through
 * SelectListDA into a binding source behind the grid, and enables the buttons. New (F2), Edit (F3
 * or double-click) and Delete (F4) each open EditSelectList or a message box, write through the
 * data adapter and then reload the whole list. The list type decides which fields are shown and
 * stored: a colour in VALUE1, a tentative flag in VALUE2 for schedule states only, and GROUPAREA
 * as 1 or 0. The entity field _SelectListBE is shared by the insert and edit handlers.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.Globalization;
using System.Text;
using System.Windows.Forms;

using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraNavBar;
using System.Threading;
using ZenmeTix.Common;
using ZenmeTix.DataAdapter;
using ZenmeTix.BusinessEntities;

namespace ZenmeTix.Presentation
{
    /// <summary>
    /// Dialog for maintaining one selection list, chosen by the list type and schedule id given to
    /// the constructor. Entries are listed in a grid and added, edited or deleted through
    /// EditSelectList.
    /// </summary>
    public class SelectList : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// One adapter instance serves every load, single-row load, insert, update and delete in
        /// this dialog.
        /// </summary>
        private SelectListDA _SelectListDA = new SelectListDA();
        /// <summary>
        /// Shared entity. Insert fills this instance in place, while edit replaces it with the
        /// loaded row. Fields that insert does not assign, such as SELID, keep whatever the
        /// previous insert or edit left in them.
        /// </summary>
        private ZenmeTix.BusinessEntities.SelectListBE _SelectListBE = new ZenmeTix.BusinessEntities.SelectListBE();
        /// <summary>
        /// Captured once at construction and read only for the WarnOnDelete setting. Insert and
        /// edit read the user id from ActiveUserBE.Create directly instead.
        /// </summary>
        private ZenmeTix.BusinessEntities.ActiveUserBE _ActiveUserBE = ZenmeTix.BusinessEntities.ActiveUserBE.Create;
        /// <summary>
        /// Used only by the delete handler, to ask whether a schedule group, state or type entry is
        /// still referenced.
        /// </summary>
        private ScheduleItemsDA _ScheduleItemsDA = new ZenmeTix.DataAdapter.ScheduleItemsDA();

        /// <summary>
        /// Compared with the ToString() text of AuswahllistenId members by ordinary string
        /// equality, so it must match a member name exactly, including case. It is also passed to
        /// the load call and written to AREAID on insert.
        /// </summary>
        private string m_SelectListTyp;
        /// <summary>
        /// Passed to the load call and written to SCHEDID on every insert and every update.
        /// </summary>
        private string m_SchedId;

        /// <summary>
        /// Supplies the localized title suffixes in SetFormText.
        /// </summary>
        private ResourceHandler ressourceHandler = new ResourceHandler(typeof(ResourceHandler), "Common.Resources");

        /// <summary>
        /// Holds barManager1 and bindingSourceSelectList, which Dispose releases through this
        /// container.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.PanelControl pnlButtons;
        private DevExpress.XtraEditors.SimpleButton btnAbbruch;
        private DevExpress.XtraEditors.SimpleButton btnHilfe;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar2;
        private DevExpress.XtraBars.BarButtonItem btnNeu;
        private DevExpress.XtraBars.BarButtonItem btnBearbeiten;
        private DevExpress.XtraBars.BarButtonItem btnLoeschen;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraGrid.GridControl gridControlSelectList;
        private DevExpress.XtraGrid.Views.Grid.GridView grdSelectList;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        /// <summary>
        /// The grid binds to this source. LoadData swaps its DataSource, and its Count drives
        /// CheckButtons.
        /// </summary>
        private System.Windows.Forms.BindingSource bindingSourceSelectList;
        private DevExpress.XtraGrid.Columns.GridColumn colTEXT;
        private DevExpress.XtraGrid.Columns.GridColumn colVALUE1;
        private DevExpress.XtraGrid.Columns.GridColumn colVALUE2;
        /// <summary>
        /// Editor for the VALUE2 column, mapping "Tentative" to checked and "" to unchecked.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn colSELID;
        private DevExpress.XtraGrid.Columns.GridColumn colGROUPAREA;
        /// <summary>
        /// Editor for the GROUPAREA column, mapping 1 to checked and 0 to unchecked, with null
        /// drawn greyed.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit2;

        /// <summary>
        /// Sets the thread culture from Globals.GetCulture() before controls exist, so decimal
        /// separators follow it. This constructor leaves list type and schedule id null and loads
        /// no data.
        /// </summary>
        public SelectList()
        {
            // CurrentCulture für Dezimaltrennzeichen setzen
            CultureInfo culture = CultureInfo.CreateSpecificCulture(Globals.GetCulture());
            // Both cultures are set on the calling thread, so they also affect any later
            // formatting and resource lookups on that thread, not only this form. The two-argument
            // constructor does not do this and keeps whatever culture the thread already has.
            Thread.CurrentThread.CurrentCulture = culture;
            Thread.CurrentThread.CurrentUICulture = culture;            
            
            // Runs after the culture is set, so the resources that ComponentResourceManager
            // applies are taken for that UI culture.
            InitializeComponent();
        }

        /// <summary>
        /// InitializeComponent must run first. SetFormText builds on the form text applied from
        /// resources, and SetColumns and LoadData use the grid and binding source it creates.
        /// </summary>
        public SelectList(string SelectListTyp, string SchedId)
        {
            // The fields are stored before InitializeComponent, because SetFormText, SetColumns
            // and LoadData, which follow it, read them.
            m_SelectListTyp = SelectListTyp;
            m_SchedId = SchedId;
            
            InitializeComponent();
            SetFormText();
            SetColumns();
            LoadData();
            CheckButtons();
        }

        private void SetFormText()
        {
            // If the type matches none of the known lists, the title keeps its resource text with
            // no suffix.
            string TextTmp = this.Text + " - ";
            // These are independent ifs rather than else-if, but the member names differ, so at
            // most one matches. For example, type "CUSTROLE" produces the resource title, then " -
            // ", then the text of LabelCustRole.
            if (m_SelectListTyp == AuswahllistenId.CUSTCOUNTRY.ToString())
            {
                this.Text = TextTmp + ressourceHandler.GetString("LabelCustCountry");
            }
            if (m_SelectListTyp == AuswahllistenId.CUSTDEPARTMENT.ToString())
            {
                this.Text = TextTmp + ressourceHandler.GetString("LabelCustDepartment");
            }

            if (m_SelectListTyp == AuswahllistenId.CUSTROLE.ToString())
            {
                this.Text = TextTmp + ressourceHandler.GetString("LabelCustRole");
            }

            if (m_SelectListTyp == AuswahllistenId.CUSTSALUTATION.ToString())
            {
                this.Text = TextTmp + ressourceHandler.GetString("LabelCustSalutation");
            }

            if (m_SelectListTyp == AuswahllistenId.CUSTTITLE.ToString())
            {
                this.Text = TextTmp + ressourceHandler.GetString("LabelCustTitle");
            }

            if (m_SelectListTyp == AuswahllistenId.PINTYPE.ToString())
            {
                this.Text = TextTmp + ressourceHandler.GetString("LabelPinType");
            }

            if (m_SelectListTyp == AuswahllistenId.SCHEDGROUP.ToString())
            {
                this.Text = TextTmp + ressourceHandler.GetString("LabelScheduleGroup");
            }

            // ScheduleLabel is spelled in mixed case, unlike the other members, so the caller must
            // pass that exact spelling.
            if (m_SelectListTyp == AuswahllistenId.ScheduleLabel.ToString())
            {
                this.Text = TextTmp + ressourceHandler.GetString("LabelScheduleLabel");
            }

            if (m_SelectListTyp == AuswahllistenId.SCHEDSTATE.ToString())
            {
                this.Text = TextTmp + ressourceHandler.GetString("LabelScheduleState");
            }

            if (m_SelectListTyp == AuswahllistenId.SCHEDTYPE.ToString())
            {
                this.Text = TextTmp + ressourceHandler.GetString("LabelScheduleType");
            }

            if (m_SelectListTyp == AuswahllistenId.TODOPRIO.ToString())
            {
                this.Text = TextTmp + ressourceHandler.GetString("LabelToDoPrio");
            }

            if (m_SelectListTyp == AuswahllistenId.TODOTYPE.ToString())
            {
                this.Text = TextTmp + ressourceHandler.GetString("LabelToDoType");
            }

        }

        /// <summary>
        /// VALUE1 (colour) is shown only for lists that carry a colour. VALUE2 (tentative) is shown
        /// only for ScheduleState. This matches the lists where the edit dialog shows the colour
        /// and hatching fields.
        /// </summary>
        private void SetColumns()
        {
            // Both columns are hidden first, so the ifs below only have to switch on what a type
            // needs. For example, PINTYPE ends with VALUE1 visible and VALUE2 hidden. The lookups
            // use the column field names, so renaming a FieldName in InitializeComponent breaks
            // them.
            grdSelectList.Columns["VALUE1"].Visible = false;
            grdSelectList.Columns["VALUE2"].Visible = false;

            if (m_SelectListTyp == AuswahllistenId.SCHEDSTATE.ToString())
            {
                grdSelectList.Columns["VALUE1"].Visible = true;
                grdSelectList.Columns["VALUE2"].Visible = true;
            }
            if (m_SelectListTyp == AuswahllistenId.SCHEDTYPE.ToString())
            {
                grdSelectList.Columns["VALUE1"].Visible = true;
            }
            if (m_SelectListTyp == AuswahllistenId.TODOPRIO.ToString() || m_SelectListTyp == AuswahllistenId.TODOTYPE.ToString() || m_SelectListTyp == AuswahllistenId.PINTYPE.ToString())
            {
                grdSelectList.Columns["VALUE1"].Visible = true;
            }

        }

        private void LoadData()
        {
            List<ZenmeTix.BusinessEntities.SelectListBE> Auswahllistenzeilen = new List<SelectListBE>();
            // The adapter result replaces the empty list created on the line above. The rows are
            // selected by list type and schedule id.
            Auswahllistenzeilen = _SelectListDA.LoadSelectListByID(m_SelectListTyp, m_SchedId);
            // Replacing DataSource rebinds the grid to the freshly loaded list, so every change is
            // followed by a full reload.
            bindingSourceSelectList.DataSource = Auswahllistenzeilen;
            // Buttons are re-evaluated after every reload, so deleting the last row disables Edit
            // and Delete.
            CheckButtons();

        }

        /// <summary>
        /// New stays available at all times. Edit and delete need at least one row.
        /// </summary>
        private void CheckButtons()
        {
            // Count is the number of rows in the list that LoadData bound last.
            if (bindingSourceSelectList.Count > 0)
            {
                btnBearbeiten.Enabled = true;
                btnLoeschen.Enabled = true;
            }
            else
            {
                btnBearbeiten.Enabled = false;
                btnLoeschen.Enabled = false;
            }
        }

        private void grdSelectList_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            // Only VALUE1 holds a colour. Other columns and empty cells keep their default look
            // and skip the colour attempt.
            if (e.Column.FieldName != "VALUE1" || e.CellValue.ToString() == "")
            {
                return;
            }
            // Color Auswahlliste
            try
            {
                // A VALUE1 cell that converts to Int32 is drawn as that ARGB colour with its text
                // blanked. For example "-65536" paints opaque red. Values that fail conversion
                // keep normal drawing, and the exception is swallowed.
                e.Appearance.BackColor = Color.FromArgb(Convert.ToInt32(e.CellValue.ToString()));
                e.DisplayText = "";
            }
            catch
            {
            }

        }

        /// <summary>
        /// Bound to btnNeu, both for a click and for its F2 shortcut.
        /// </summary>
        private void barNeu_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The using block disposes the dialog, so every read of its controls has to happen
            // inside the block.
            using (EditSelectList frmEditSelectList = new EditSelectList())
            {
                // A new entry always starts without hatching.
                frmEditSelectList.chkSchraffiert.Checked = false;
                // Farbe bei einigen Listen nicht anzeigen
                if (m_SelectListTyp == AuswahllistenId.ScheduleLabel.ToString() || 
                    m_SelectListTyp == AuswahllistenId.SCHEDGROUP.ToString() ||
                    m_SelectListTyp == AuswahllistenId.CUSTCOUNTRY.ToString() ||
                    m_SelectListTyp == AuswahllistenId.CUSTDEPARTMENT.ToString() ||    
                    m_SelectListTyp == AuswahllistenId.CUSTROLE.ToString() ||
                    m_SelectListTyp == AuswahllistenId.CUSTSALUTATION.ToString() ||
                    m_SelectListTyp == AuswahllistenId.CUSTTITLE.ToString())
                {
                    // The same seven colourless list types are tested again on save and in the
                    // edit handler, and SetColumns keeps VALUE1 hidden for them. All these places
                    // must be changed together.
                    frmEditSelectList.lblFarbe.Visible = false;
                    frmEditSelectList.cmbFarbe.Visible = false;
                }

                // Schraffiert nur bei Schedulestatus zeigen
                if (m_SelectListTyp != AuswahllistenId.SCHEDSTATE.ToString())
                {
                    frmEditSelectList.chkSchraffiert.Visible = false;
                }
               
                // Neues Element anlegen
                if (frmEditSelectList.ShowDialog() == DialogResult.OK)
                {
                    // AREAID ties the new row to the open list type.
                    _SelectListBE.AREAID = m_SelectListTyp;
                    // DateTime.Today stores the date only, with time 00:00.
                    _SelectListBE.CREDATE = DateTime.Today;
                    // Creator and modifier are both set to the current user's id, and both dates
                    // to today.
                    _SelectListBE.CREUSER = ActiveUserBE.Create.UserBE.USRID;
                    _SelectListBE.MODDATE = DateTime.Today;
                    _SelectListBE.MODUSER = ActiveUserBE.Create.UserBE.USRID;
                    _SelectListBE.TEXT = frmEditSelectList.txtText.Text;

                    if (m_SelectListTyp == AuswahllistenId.ScheduleLabel.ToString() ||
                        m_SelectListTyp == AuswahllistenId.SCHEDGROUP.ToString() ||
                        m_SelectListTyp == AuswahllistenId.CUSTCOUNTRY.ToString() ||
                        m_SelectListTyp == AuswahllistenId.CUSTDEPARTMENT.ToString() ||
                        m_SelectListTyp == AuswahllistenId.CUSTROLE.ToString() ||
                        m_SelectListTyp == AuswahllistenId.CUSTSALUTATION.ToString() ||
                        m_SelectListTyp == AuswahllistenId.CUSTTITLE.ToString())
                    {
                        // Colourless lists store empty strings, which makes CustomDrawCell and the
                        // edit path skip colour parsing.
                        _SelectListBE.VALUE1 = "";
                        _SelectListBE.VALUE2 = "";
                    }
                    else
                    {
                        // The colour is stored as the signed decimal string of ToArgb(), so opaque
                        // red becomes "-65536". CustomDrawCell and the edit path parse it back
                        // with Convert.ToInt32.
                        _SelectListBE.VALUE1 = frmEditSelectList.cmbFarbe.Color.ToArgb().ToString();
                        if (frmEditSelectList.chkSchraffiert.Checked)
                        {
                            // "Tentative" and "" must match ValueChecked and ValueUnchecked of
                            // repositoryItemCheckEdit1, or the grid's VALUE2 check column stops
                            // showing the state.
                            _SelectListBE.VALUE2 = "Tentative";
                        }
                        else
                        {
                            _SelectListBE.VALUE2 = "";
                        }
                    }
                    // VALUE3 is always empty on insert. Editing leaves the loaded value untouched.
                    _SelectListBE.VALUE3 = "";
                    // The row belongs to the schedule this dialog was opened for.
                    _SelectListBE.SCHEDID = m_SchedId;
                    if (frmEditSelectList.chkCurrentSchedule.Checked)
                    {
                        // 1 and 0 must match ValueChecked and ValueUnchecked of
                        // repositoryItemCheckEdit2, which shows GROUPAREA as a checkbox.
                        _SelectListBE.GROUPAREA = 1;
                    }
                    else
                    {
                        _SelectListBE.GROUPAREA = 0;
                    }

                    // The insert is followed by a full reload, so the grid shows the new row
                    // together with any values the store assigned.
                    _SelectListDA.InsertSelectList(_SelectListBE);
                    LoadData();
                }
            }
        }

        /// <summary>
        /// Bound to btnBearbeiten, both for a click and for F3, and called from the grid's
        /// double-click with null args.
        /// </summary>
        private void btnBearbeiten_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The guard stops an empty grid from being read. The entry used is the focused row's
            // SELID.
            if (grdSelectList.SelectedRowsCount > 0)
            {
                // SELID is read from the focused row, and Convert.ToInt32 turns the cell value
                // into the key for the single-row load.
                int ID = Convert.ToInt32(grdSelectList.GetRowCellValue(grdSelectList.FocusedRowHandle, "SELID"));
                // From here on, the shared entity is the freshly loaded row. The update writes
                // this same object back, so fields the dialog never touches, including AREAID,
                // CREDATE, CREUSER, MODDATE, MODUSER and VALUE3, are saved as loaded.
                _SelectListBE = _SelectListDA.LoadSingleSelectListByID(ID);

                using (EditSelectList frmEditSelectList = new EditSelectList())
                {
                    // The dialog is filled from the stored row before its fields are hidden, so
                    // hidden fields still carry the stored values.
                    frmEditSelectList.txtText.Text = _SelectListBE.TEXT;

                    // Lists without a colour store "", so no conversion is tried. A non-numeric
                    // value leaves the colour picker at its default.
                    if (_SelectListBE.VALUE1.Length > 0)
                    {
                        try
                        {
                            frmEditSelectList.cmbFarbe.EditValue = Convert.ToInt32(_SelectListBE.VALUE1);
                        }
                        catch
                        {
                        }
                    }
                    // VALUE2 is handed to the checkbox as its raw stored value, "Tentative" or "".
                    frmEditSelectList.chkSchraffiert.EditValue = _SelectListBE.VALUE2;

                    // Farbe bei einigen Listen nicht anzeigen
                    if (_SelectListBE.AREAID == AuswahllistenId.ScheduleLabel.ToString() ||
                        _SelectListBE.AREAID == AuswahllistenId.SCHEDGROUP.ToString() ||
                        _SelectListBE.AREAID == AuswahllistenId.CUSTCOUNTRY.ToString() ||
                        _SelectListBE.AREAID == AuswahllistenId.CUSTDEPARTMENT.ToString() ||
                        _SelectListBE.AREAID == AuswahllistenId.CUSTROLE.ToString() ||
                        _SelectListBE.AREAID == AuswahllistenId.CUSTSALUTATION.ToString() ||
                        _SelectListBE.AREAID == AuswahllistenId.CUSTTITLE.ToString())
                    {
                        frmEditSelectList.lblFarbe.Visible = false;
                        frmEditSelectList.cmbFarbe.Visible = false;
                    }

                    // Schraffiert nur bei Schedulestatus zeigen
                    if (_SelectListBE.AREAID != AuswahllistenId.SCHEDSTATE.ToString())
                    {
                        frmEditSelectList.chkSchraffiert.Visible = false;
                    }

                    // Only GROUPAREA 1 ticks the box. Any other value leaves the dialog's initial
                    // state.
                    if (_SelectListBE.GROUPAREA == 1)
                    {
                        // With GROUPAREA 1, the dialog opens with the current-schedule box ticked.
                        frmEditSelectList.chkCurrentSchedule.Checked = true;
                    }

                    // Cancelling the dialog discards all of its changes, and the update and reload
                    // are skipped.
                    if (frmEditSelectList.ShowDialog() == DialogResult.OK)
                    {
                        _SelectListBE.TEXT = frmEditSelectList.txtText.Text;
                        // Saving clears VALUE1 and VALUE2 for lists without a colour, the same as
                        // on insert.
                        if (m_SelectListTyp == AuswahllistenId.ScheduleLabel.ToString() ||
                            m_SelectListTyp == AuswahllistenId.SCHEDGROUP.ToString() ||                            
                            m_SelectListTyp == AuswahllistenId.CUSTCOUNTRY.ToString() ||
                            m_SelectListTyp == AuswahllistenId.CUSTDEPARTMENT.ToString() ||
                            m_SelectListTyp == AuswahllistenId.CUSTROLE.ToString() ||
                            m_SelectListTyp == AuswahllistenId.CUSTSALUTATION.ToString() ||
                            m_SelectListTyp == AuswahllistenId.CUSTTITLE.ToString())
                        {
                            _SelectListBE.VALUE1 = "";
                            _SelectListBE.VALUE2 = "";
                        }
                        else
                        {
                            // For example, a pure blue pick is stored as the ToArgb() string
                            // "-16776961".
                            _SelectListBE.VALUE1 = frmEditSelectList.cmbFarbe.Color.ToArgb().ToString();
                            if (frmEditSelectList.chkSchraffiert.Checked)
                            {
                                _SelectListBE.VALUE2 = "Tentative";
                            }
                            else
                            {
                                _SelectListBE.VALUE2 = "";
                            }
                        }

                        // SCHEDID is overwritten with this dialog's schedule id on every save.
                        _SelectListBE.SCHEDID = m_SchedId;
                        if (frmEditSelectList.chkCurrentSchedule.Checked)
                        {
                            _SelectListBE.GROUPAREA = 1;
                        }
                        else
                        {
                            _SelectListBE.GROUPAREA = 0;
                        }
                        // The row is written back under the SELID that came from the single-row
                        // load.
                        _SelectListDA.UpdateSelectList(_SelectListBE);
                        LoadData();
                    }
                }
            }

        }

        /// <summary>
        /// Bound to btnLoeschen, both for a click and for F4.
        /// </summary>
        private void btnLoeschen_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (grdSelectList.SelectedRowsCount > 0)
            {
                // SELID is the key both for the usage checks and for the delete.
                int SELID = Convert.ToInt32(grdSelectList.GetRowCellValue(grdSelectList.FocusedRowHandle, "SELID"));
                // Only schedule groups, states and types are checked for use before deletion.
                // Entries of other lists are deleted without that check.
                if (m_SelectListTyp == AuswahllistenId.SCHEDGROUP.ToString())
                {
                    // For example, a schedule group with SELID 12 that is still used by schedule
                    // items is refused here, with the error message and no further step.
                    if (_ScheduleItemsDA.EntriesForScheduleGroupExist(SELID))
                    {
                        // An entry in use is never deleted, and the confirmation question is not
                        // shown.
                        JVHelper.ShowMessageDialog(JVHelper.ResourceHandler.GetMessage("msg1082"), MessageType.mTypeError, 1); // Dieser Eintrag ist im Einsatz!
                        return;
                    }
                }
                else if (m_SelectListTyp == AuswahllistenId.SCHEDSTATE.ToString())
                {
                    if (_ScheduleItemsDA.EntriesForScheduleStateExist(SELID))
                    {
                        JVHelper.ShowMessageDialog(JVHelper.ResourceHandler.GetMessage("msg1082"), MessageType.mTypeError, 1); // Dieser Eintrag ist im Einsatz!
                        return;
                    }
                }
                else if (m_SelectListTyp == AuswahllistenId.SCHEDTYPE.ToString())
                {
                    if (_ScheduleItemsDA.EntriesForScheduleTypeExist(SELID))
                    {
                        JVHelper.ShowMessageDialog(JVHelper.ResourceHandler.GetMessage("msg1082"), MessageType.mTypeError, 1); // Dieser Eintrag ist im Einsatz!
                        return;
                    }
                }

                // Confirmation is asked only when WarnOnDelete is 1. Any other value deletes at
                // once.
                if (_ActiveUserBE.UserSettingsBE.UsrGenerell.WarnOnDelete == 1)
                {
                    // Deletion runs only when this dialog returns OK. Any other result leaves the
                    // row in place.
                    if (JVHelper.ShowMessageDialog(JVHelper.ResourceHandler.GetMessage("msg1003"), MessageType.mTypeQuestion, 4) == DialogResult.OK)
                    { // Wollen sie Datensatz wirklich löschen?
                        _SelectListDA.DeleteSelectList(SELID);
                    }
                }
                else
                {
                    // With the warning turned off, the row is deleted at once, without a question.
                    _SelectListDA.DeleteSelectList(SELID);
                }
                // The reload runs even when the user declined the deletion.
                LoadData();
            }
        }

        /// <summary>
        /// Double-clicking anywhere on the view runs the same guard and the same focused-row lookup
        /// as the Edit button.
        /// </summary>
        private void grdSelectList_DoubleClick(object sender, EventArgs e)
        {
            // Double-click reuses the edit handler. It never reads its event args, so null is
            // passed.
            btnBearbeiten_ItemClick(sender, null);
        }

        private void SelectList_KeyUp(object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so the form sees these keys before the grid. F2 to F4 are the
            // shortcuts of New, Edit and Delete in the bar; F1 opens help.
            if (e.KeyCode == Keys.F1)
            {
                // btnHilfe_Click never reads its arguments, so null is passed here.
                btnHilfe_Click(sender, null);
            }

        }

        /// <summary>
        /// Both calls use the help file path from Globals.GetHelpFile().
        /// </summary>
        private void btnHilfe_Click(object sender, EventArgs e)
        {
            // Opens the table of contents first, then moves to the topic for this dialog.
            Help.ShowHelp(this, Globals.GetHelpFile(), HelpNavigator.TableOfContents, "");
            Help.ShowHelp(this, Globals.GetHelpFile(), HelpNavigator.TopicId, "145");
        }

        /// <summary>
        /// components releases the bar manager and the binding source. The base call disposes the
        /// form and the controls it contains.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Releasing components only when disposing is true keeps the finalizer path from
            // touching other managed objects.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The check editors' ValueChecked and ValueUnchecked set here ("Tentative"/"" and 1/0)
        /// must stay in step with the values the handlers write.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SelectList));
            this.pnlButtons = new DevExpress.XtraEditors.PanelControl();
            this.btnAbbruch = new DevExpress.XtraEditors.SimpleButton();
            this.btnHilfe = new DevExpress.XtraEditors.SimpleButton();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.btnNeu = new DevExpress.XtraBars.BarButtonItem();
            this.btnBearbeiten = new DevExpress.XtraBars.BarButtonItem();
            this.btnLoeschen = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.gridControlSelectList = new DevExpress.XtraGrid.GridControl();
            this.bindingSourceSelectList = new System.Windows.Forms.BindingSource(this.components);
            this.grdSelectList = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colTEXT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVALUE1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVALUE2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colGROUPAREA = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colSELID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.pnlButtons)).BeginInit();
            this.pnlButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlSelectList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceSelectList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdSelectList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.Controls.Add(this.btnAbbruch);
            this.pnlButtons.Controls.Add(this.btnHilfe);
            resources.ApplyResources(this.pnlButtons, "pnlButtons");
            this.pnlButtons.Name = "pnlButtons";
            // 
            // btnAbbruch
            // 
            resources.ApplyResources(this.btnAbbruch, "btnAbbruch");
            this.btnAbbruch.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnAbbruch.Image = ((System.Drawing.Image)(resources.GetObject("btnAbbruch.Image")));
            this.btnAbbruch.ImageIndex = 5;
            this.btnAbbruch.Name = "btnAbbruch";
            // 
            // btnHilfe
            // 
            this.btnHilfe.Image = ((System.Drawing.Image)(resources.GetObject("btnHilfe.Image")));
            this.btnHilfe.ImageIndex = 5;
            resources.ApplyResources(this.btnHilfe, "btnHilfe");
            this.btnHilfe.Name = "btnHilfe";
            this.btnHilfe.Click += new System.EventHandler(this.btnHilfe_Click);
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar2});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.btnNeu,
            this.btnBearbeiten,
            this.btnLoeschen});
            this.barManager1.MainMenu = this.bar2;
            this.barManager1.MaxItemId = 3;
            // 
            // bar2
            // 
            this.bar2.BarName = "Hauptmenü";
            this.bar2.DockCol = 0;
            this.bar2.DockRow = 0;
            this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnNeu),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnBearbeiten),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnLoeschen)});
            this.bar2.OptionsBar.MultiLine = true;
            this.bar2.OptionsBar.UseWholeRow = true;
            resources.ApplyResources(this.bar2, "bar2");
            // 
            // btnNeu
            // 
            resources.ApplyResources(this.btnNeu, "btnNeu");
            this.btnNeu.Id = 0;
            this.btnNeu.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnNeu.ImageOptions.Image")));
            this.btnNeu.ImageOptions.ImageIndex = 5;
            this.btnNeu.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F2);
            this.btnNeu.Name = "btnNeu";
            this.btnNeu.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.btnNeu.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barNeu_ItemClick);
            // 
            // btnBearbeiten
            // 
            resources.ApplyResources(this.btnBearbeiten, "btnBearbeiten");
            this.btnBearbeiten.Id = 1;
            this.btnBearbeiten.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnBearbeiten.ImageOptions.Image")));
            this.btnBearbeiten.ImageOptions.ImageIndex = 8;
            this.btnBearbeiten.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F3);
            this.btnBearbeiten.Name = "btnBearbeiten";
            this.btnBearbeiten.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.btnBearbeiten.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnBearbeiten_ItemClick);
            // 
            // btnLoeschen
            // 
            resources.ApplyResources(this.btnLoeschen, "btnLoeschen");
            this.btnLoeschen.Id = 2;
            this.btnLoeschen.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnLoeschen.ImageOptions.Image")));
            this.btnLoeschen.ImageOptions.ImageIndex = 7;
            this.btnLoeschen.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F4);
            this.btnLoeschen.Name = "btnLoeschen";
            this.btnLoeschen.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.btnLoeschen.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnLoeschen_ItemClick);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            resources.ApplyResources(this.barDockControlTop, "barDockControlTop");
            this.barDockControlTop.Manager = this.barManager1;
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            resources.ApplyResources(this.barDockControlBottom, "barDockControlBottom");
            this.barDockControlBottom.Manager = this.barManager1;
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            resources.ApplyResources(this.barDockControlLeft, "barDockControlLeft");
            this.barDockControlLeft.Manager = this.barManager1;
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            resources.ApplyResources(this.barDockControlRight, "barDockControlRight");
            this.barDockControlRight.Manager = this.barManager1;
            // 
            // gridControlSelectList
            // 
            this.gridControlSelectList.DataSource = this.bindingSourceSelectList;
            resources.ApplyResources(this.gridControlSelectList, "gridControlSelectList");
            this.gridControlSelectList.MainView = this.grdSelectList;
            this.gridControlSelectList.Name = "gridControlSelectList";
            this.gridControlSelectList.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1,
            this.repositoryItemCheckEdit2});
            this.gridControlSelectList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdSelectList,
            this.gridView2});
            // 
            // bindingSourceSelectList
            // 
            this.bindingSourceSelectList.DataSource = typeof(ZenmeTix.BusinessEntities.SelectListBE);
            // 
            // grdSelectList
            // 
            this.grdSelectList.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colTEXT,
            this.colVALUE1,
            this.colVALUE2,
            this.colGROUPAREA,
            this.colSELID});
            this.grdSelectList.GridControl = this.gridControlSelectList;
            this.grdSelectList.Name = "grdSelectList";
            this.grdSelectList.OptionsBehavior.Editable = false;
            this.grdSelectList.OptionsCustomization.AllowColumnMoving = false;
            this.grdSelectList.OptionsCustomization.AllowColumnResizing = false;
            this.grdSelectList.OptionsCustomization.AllowFilter = false;
            this.grdSelectList.OptionsCustomization.AllowGroup = false;
            this.grdSelectList.OptionsCustomization.AllowSort = false;
            this.grdSelectList.OptionsFilter.AllowColumnMRUFilterList = false;
            this.grdSelectList.OptionsFilter.AllowFilterEditor = false;
            this.grdSelectList.OptionsFilter.AllowMRUFilterList = false;
            this.grdSelectList.OptionsView.ShowGroupPanel = false;
            this.grdSelectList.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.grdSelectList_CustomDrawCell);
            this.grdSelectList.DoubleClick += new System.EventHandler(this.grdSelectList_DoubleClick);
            // 
            // colTEXT
            // 
            resources.ApplyResources(this.colTEXT, "colTEXT");
            this.colTEXT.FieldName = "TEXT";
            this.colTEXT.Name = "colTEXT";
            // 
            // colVALUE1
            // 
            resources.ApplyResources(this.colVALUE1, "colVALUE1");
            this.colVALUE1.FieldName = "VALUE1";
            this.colVALUE1.MaxWidth = 80;
            this.colVALUE1.Name = "colVALUE1";
            // 
            // colVALUE2
            // 
            resources.ApplyResources(this.colVALUE2, "colVALUE2");
            this.colVALUE2.ColumnEdit = this.repositoryItemCheckEdit1;
            this.colVALUE2.FieldName = "VALUE2";
            this.colVALUE2.MaxWidth = 80;
            this.colVALUE2.Name = "colVALUE2";
            // 
            // repositoryItemCheckEdit1
            // 
            resources.ApplyResources(this.repositoryItemCheckEdit1, "repositoryItemCheckEdit1");
            this.repositoryItemCheckEdit1.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            this.repositoryItemCheckEdit1.ValueChecked = "Tentative";
            this.repositoryItemCheckEdit1.ValueUnchecked = "";
            // 
            // colGROUPAREA
            // 
            resources.ApplyResources(this.colGROUPAREA, "colGROUPAREA");
            this.colGROUPAREA.ColumnEdit = this.repositoryItemCheckEdit2;
            this.colGROUPAREA.FieldName = "GROUPAREA";
            this.colGROUPAREA.Name = "colGROUPAREA";
            // 
            // repositoryItemCheckEdit2
            // 
            resources.ApplyResources(this.repositoryItemCheckEdit2, "repositoryItemCheckEdit2");
            this.repositoryItemCheckEdit2.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemCheckEdit2.Name = "repositoryItemCheckEdit2";
            this.repositoryItemCheckEdit2.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Grayed;
            this.repositoryItemCheckEdit2.ValueChecked = 1;
            this.repositoryItemCheckEdit2.ValueUnchecked = 0;
            // 
            // colSELID
            // 
            resources.ApplyResources(this.colSELID, "colSELID");
            this.colSELID.FieldName = "SELID";
            this.colSELID.Name = "colSELID";
            // 
            // gridView2
            // 
            this.gridView2.GridControl = this.gridControlSelectList;
            this.gridView2.Name = "gridView2";
            // 
            // SelectList
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnAbbruch;
            this.ControlBox = false;
            this.Controls.Add(this.gridControlSelectList);
            this.Controls.Add(this.pnlButtons);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SelectList";
            this.ShowInTaskbar = false;
            this.TopMost = true;
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.SelectList_KeyUp);
            ((System.ComponentModel.ISupportInitialize)(this.pnlButtons)).EndInit();
            this.pnlButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlSelectList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceSelectList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdSelectList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
