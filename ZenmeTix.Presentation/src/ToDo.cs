using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraPrinting;
using ZenmeTix.BusinessEntities;
using ZenmeTix.Common;
using ZenmeTix.DataAdapter;

namespace ZenmeTix.Presentation
{
    public partial class ToDo : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Needed from the first data load on: CheckButtons refreshes its rbcMain, and every data
        /// change calls its GetAlerts.
        /// </summary>
        MainForm fMainform; // Aufruf-MainForm
        /// <summary>
        /// Holds the edit dialog from the last edit. The new-entry dialog is a local in a using
        /// block instead.
        /// </summary>
        EditToDo fErfassToDo;

        /// <summary>
        /// The settings passed in replace the field initialisers' default objects before they are
        /// read. fMainform must be set before OpenDatasets, because the CheckButtons call inside it
        /// dereferences the main form.
        /// </summary>
        public ToDo(ActiveUserBE activeUserBE, SystemSettingsBE systemSettingsBE, MainForm mainForm)
        {
            InitializeComponent();

            fMainform = mainForm; // MainForm, von dem dieses Form aufgerufen wurde
            _activeUserBE = activeUserBE;
            _systemSettingsBE = systemSettingsBE;

            CheckUserRights();

            OpenDatasets();
        }

        /// <summary>
        /// Rights apply only when user accounts are active (UserAccountActive == 1). Otherwise both
        /// groups keep their designer visibility. A setting of 0 hides its group, and any other
        /// value shows it.
        /// </summary>
        private void CheckUserRights()
        {
            // Userrights prüfen
            if (_systemSettingsBE.SetGenerell.UserAccountActive != 1)
            {
                return;
            }

            if (_activeUserBE.UserGroupBE.USERGROUPSETTINGS.ToDo.AllowEditToDo == 0)
            {
                rpgToDo.Visible = false;
            }
            else
            {
                rpgToDo.Visible = true;
            }

            if (_activeUserBE.UserGroupBE.USERGROUPSETTINGS.ToDo.AllowEditSelectLists == 0)
            {
                rpgSettings.Visible = false;
            }
            else
            {
                rpgSettings.Visible = true;
            }
        }

        /// <summary>
        /// In this class only the constructor calls this. The refresh button calls LoadIDs alone,
        /// so the type and priority lists keep their earlier contents unless OpenDatasets is called
        /// again.
        /// </summary>
        public void OpenDatasets()
        {
            LoadIDs();
            _toDoTypesList = _selectListDA.LoadSelectListByID(AuswahllistenId.TODOTYPE.ToString(), null);
            _toDoPriosList = _selectListDA.LoadSelectListByID(AuswahllistenId.TODOPRIO.ToString(), null);
        }

        /// <summary>
        /// Replaces _toDoList with a fresh list and rebinds it. The new, edit and delete handlers
        /// then change this same list object, which is why their RefreshDataSource calls show the
        /// change.
        /// </summary>
        public void LoadIDs()
        {
            this.Cursor = Cursors.WaitCursor;

            _toDoList = _toDoDA.LoadAll();
            toDoBEBindingSource.DataSource = _toDoList;

            CheckButtons();

            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Edit and delete are enabled only while the list has at least one entry, so deleting the
        /// last row disables both. rbcToDo always merges into the MDI parent's ribbon, so the main
        /// form's ribbon is refreshed to show the new states.
        /// </summary>
        private void CheckButtons()
        {
            rpgRefreshData.Visible = true;
            // Buttons prüfen
            if (_toDoList.Count == 0)
            {
                btnToDoEdit.Enabled = false;
                btnToDoDelete.Enabled = false;
            }
            else
            {
                btnToDoEdit.Enabled = true;
                btnToDoDelete.Enabled = true;
            }

            fMainform.rbcMain.Refresh();
        }

        /// <summary>
        /// Also called by F2 with e == null, which it ignores. The global capture status is set
        /// before the dialog is created. On cancel nothing is saved and alerts are not refreshed.
        /// The list receives the object returned by InsertToDo, not the dialog's own object.
        /// </summary>
        public void btnToDoNew_ItemClick(object sender, ItemClickEventArgs e)
        {
            Globals.ErfassStatus = Globals.Erfassen.Einfuegen;
            ToDoBE toDoBE = new ToDoBE();
            using (EditToDo frm1 = new EditToDo(toDoBE))
            {
                frm1.ShowDialog();
                if (frm1.DialogResult != DialogResult.OK) return;

                var toDoInserted = _toDoDA.InsertToDo(frm1.m_toDoBE);
                _toDoList.Add(toDoInserted);
                this.grdToDo.RefreshDataSource();

                fMainform.GetAlerts();


                this.CheckButtons();
            }
        }

        private void btnToDoEdit_ItemClick(object sender, ItemClickEventArgs e)
        {
            Globals.ErfassStatus = Globals.Erfassen.Aendern;
            int row = grdToDoView.FocusedRowHandle;

            if (row < 0) return; // clicked outside of grid

            var toDoBE = new ToDoBE();

            toDoBE = (ToDoBE) this.grdToDoView.GetRow(row);

            if (toDoBE.TODOID.Length <= 0) return;

            fErfassToDo = new EditToDo(toDoBE);
            fErfassToDo.ShowDialog();
            if (fErfassToDo.DialogResult != DialogResult.OK) return;

            _toDoDA.UpdateToDo(fErfassToDo.m_toDoBE);

            toDoBE = fErfassToDo.m_toDoBE;

            grdToDo.RefreshDataSource();

            fMainform.GetAlerts();

            this.CheckButtons();
        }

        private void btnToDoDelete_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (grdToDoView.FocusedRowHandle < 0) return;
            var rowHandle = grdToDoView.FocusedRowHandle;

            if (_activeUserBE.UserSettingsBE.UsrGenerell.WarnOnDelete == 1)
            {
                if (JVHelper.ShowMessageDialog(
                         JVHelper.ResourceHandler.GetMessage("msg1003"),
                         MessageType.mTypeQuestion, 4) ==
                     DialogResult.OK)
                {
                    if (grdToDoView.GetRowCellValue(rowHandle, "TODOID") != null)
                    {
                        _toDoDA.DeleteToDo(grdToDoView.GetRowCellValue(rowHandle, "TODOID").ToString());
                        _toDoList.Remove((ToDoBE)grdToDoView.GetRow(rowHandle));
                        grdToDo.RefreshDataSource();
                    }
                }
            }
            else
            {
                if (grdToDoView.GetRowCellValue(rowHandle, "TODOID") != null)
                {
                    _toDoDA.DeleteToDo(grdToDoView.GetRowCellValue(rowHandle, "TODOID").ToString());
                    _toDoList.Remove((ToDoBE)grdToDoView.GetRow(rowHandle));
                    grdToDo.RefreshDataSource();
                }
            }

            fMainform.GetAlerts();
            CheckButtons();
        }

        /// <summary>
        /// Opens the maintenance dialog for the priority list. _toDoPriosList is not reloaded
        /// afterwards.
        /// </summary>
        private void btnPrio_ItemClick(object sender, ItemClickEventArgs e)
        {
            using (SelectList frm1 = new SelectList(AuswahllistenId.TODOPRIO.ToString(), ""))
            {
                frm1.ShowDialog();
            }
        }

        /// <summary>
        /// Opens the maintenance dialog for the type list. _toDoTypesList is not reloaded
        /// afterwards.
        /// </summary>
        private void btnType_ItemClick(object sender, ItemClickEventArgs e)
        {
            using (SelectList frm1 = new SelectList(AuswahllistenId.TODOTYPE.ToString(), ""))
            {
                frm1.ShowDialog();
            }
        }

        /// <summary>
        /// Only a double-click on a data cell opens the editor; headers and empty grid area are
        /// ignored. With user accounts active, editing needs AllowEditToDo to be exactly 1.
        /// </summary>
        private void grdToDoView_DoubleClick(object sender, EventArgs e)
        {
            var view = (GridView)sender;
            var hi = view.CalcHitInfo(grdToDo.PointToClient(Cursor.Position));
            if (hi.HitTest == GridHitTest.RowCell)
            {
                if (_systemSettingsBE.SetGenerell.UserAccountActive == 1)
                {
                    if (_activeUserBE.UserGroupBE.USERGROUPSETTINGS.ToDo.AllowEditToDo == 1)
                    {
                        this.btnToDoEdit_ItemClick(sender, null);
                    }
                }
                else
                {
                    this.btnToDoEdit_ItemClick(sender, null);
                }
            }
        }

        private void grdToDoView_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            if (e.Column.Name == "grdColumnPrioColor")
            {
                int zeile = Convert.ToInt32(grdToDoView.GetRowCellValue(e.RowHandle, "PRIORITY"));
                List<SelectListBE> ret = _toDoPriosList.Where(p => p.SELID == zeile).ToList();

                if (ret.Count() == 1)
                {
                    Int32 varRGB = Convert.ToInt32(ret.ElementAt(0).VALUE1);
                    e.Appearance.BackColor = Color.FromArgb(varRGB);
                }
            }
            else if (e.Column.Name == "grdColumnTypeColor")
            {
                int zeile = Convert.ToInt32(grdToDoView.GetRowCellValue(e.RowHandle, "TODOTYPE"));
                List<SelectListBE> ret = _toDoTypesList.Where(p => p.SELID == zeile).ToList();

                if (ret.Count() == 1)
                {
                    Int32 varRGB = Convert.ToInt32(ret.ElementAt(0).VALUE1);
                    e.Appearance.BackColor = Color.FromArgb(varRGB);
                }
            }
        }

        /// <summary>
        /// Shows the TEXT of the matching select-list entry when the mouse is over a colour cell.
        /// The object key adds the row handle to the hit-test value, so each row gets its own
        /// tooltip identity. In every other case e.Info stays null and no tooltip appears.
        /// </summary>
        private void toolTipController1_GetActiveObjectInfo(object sender, ToolTipControllerGetActiveObjectInfoEventArgs e)
        {
            ToolTipControlInfo info = null;

            if (e.SelectedControl == grdToDo)
            {
                GridView View = grdToDo.GetViewAt(e.ControlMousePosition) as GridView;
                if (View == null) return;
                GridHitInfo hi = View.CalcHitInfo(e.ControlMousePosition);
                if (hi.HitTest == GridHitTest.RowCell)
                {
                    if (hi.Column.Name == "grdColumnTypeColor")
                    {
                        var zeile = Convert.ToInt32(grdToDoView.GetRowCellValue(hi.RowHandle, "TODOTYPE"));
                        var ret = _toDoTypesList.Where(p => p.SELID == zeile).ToList();
                        if (ret.Count() == 1)
                        {
                            object obj = (GridHitTest)(hi.HitTest + hi.RowHandle);
                            string text = ret.ElementAt(0).TEXT;
                            info = new ToolTipControlInfo(obj, text);
                        }
                    }

                    if (hi.Column.Name == "grdColumnPrioColor")
                    {
                        var zeile = Convert.ToInt32(grdToDoView.GetRowCellValue(hi.RowHandle, "PRIORITY"));
                        var ret = _toDoPriosList.Where(p => p.SELID == zeile).ToList();
                        if (ret.Count() == 1)
                        {
                            object obj = (GridHitTest)(hi.HitTest + hi.RowHandle);
                            string text = ret.ElementAt(0).TEXT;
                            info = new ToolTipControlInfo(obj, text);
                        }
                    }
                }
            }
            e.Info = info;
        }

        /// <summary>
        /// A null or empty value keeps the default text. Otherwise the number is replaced by the
        /// priority caption. No match, several matches, or a non-numeric value such as "abc" (a
        /// FormatException that is caught) all give a blank display. With an empty list no
        /// conversion runs, and the result is blank.
        /// </summary>
        private void txtPrio_CustomDisplayText(object sender, DevExpress.XtraEditors.Controls.CustomDisplayTextEventArgs e)
        {
            if (txtPrio.EditValue == null) return;
            if (txtPrio.EditValue.ToString() == "") return;

            try
            {
                var ret = _toDoPriosList.Where(p => p.SELID == Convert.ToInt32(txtPrio.EditValue)).ToList();

                if (ret.Count() == 1)
                {
                    e.DisplayText = ret.ElementAt(0).TEXT;
                }
                else
                {
                    e.DisplayText = "";
                }
            }
            catch
            {
                e.DisplayText = "";
            }
        }

        /// <summary>
        /// Works the same way as txtPrio_CustomDisplayText, but looks the value up in the type
        /// list.
        /// </summary>
        private void txtType_CustomDisplayText(object sender, DevExpress.XtraEditors.Controls.CustomDisplayTextEventArgs e)
        {
            if (txtType.EditValue == null) return;
            if (txtType.EditValue.ToString() == "") return;

            try
            {
                var ret = _toDoTypesList.Where(p => p.SELID == Convert.ToInt32(txtType.EditValue)).ToList();

                if (ret.Count() == 1)
                {
                    e.DisplayText = ret.ElementAt(0).TEXT;
                }
                else
                {
                    e.DisplayText = "";
                }
            }
            catch
            {
                e.DisplayText = "";
            }
        }

        /// <summary>
        /// Reloads only the to-do entries and the button states.
        /// </summary>
        private void btnRefreshData_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.LoadIDs();
        }

        public void ToDo_KeyUp(object sender, KeyEventArgs e)
        {
            // F2, F3 and F4 reach this form because KeyPreview is enabled. They call the button
            // handlers directly, so they apply the same group right that CheckUserRights uses
            // for the ribbon group visibility.
            if (_systemSettingsBE.SetGenerell.UserAccountActive == 1 &&
                _activeUserBE.UserGroupBE.USERGROUPSETTINGS.ToDo.AllowEditToDo == 0) return;

            // The handlers get e == null and the form as sender; neither value is read by them.
            if (e.KeyCode == Keys.F2)
            {
                this.btnToDoNew_ItemClick(sender, null);
            }
            else if (e.KeyCode == Keys.F3)
            {
                this.btnToDoEdit_ItemClick(sender, null);
            }
            else if (e.KeyCode == Keys.F4)
            {
                this.btnToDoDelete_ItemClick(sender, null);
            }
        }

        /// <summary>
        /// Prints the grid in portrait on A4 paper through the print dialog. The same header and
        /// footer handlers as the preview add the title and the program footer. The link is
        /// disposed when PrintDlg returns.
        /// </summary>
        private void btnPrint_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Print.
            using (PrintableComponentLink pcl =
                new PrintableComponentLink(new PrintingSystem()))
            {
                pcl.Component = grdToDo;

                pcl.CreateReportFooterArea += link_CreateReportFooterArea;
                pcl.CreateReportHeaderArea += link_CreateReportHeaderArea;

                pcl.Landscape = false;

                pcl.PaperKind = PaperKind.A4;

                pcl.PrintDlg();
            }
        }

        private void btnPrintPreview_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Like btnPrint_ItemClick, but the link stays alive for the preview window.
            PrintableComponentLink pcl = new PrintableComponentLink(new PrintingSystem());
            pcl.Component = grdToDo;
            pcl.CreateReportFooterArea += link_CreateReportFooterArea;
            pcl.CreateReportHeaderArea += link_CreateReportHeaderArea;
            pcl.Landscape = false;
            pcl.PaperKind = PaperKind.A4;
            pcl.ShowPreview();
        }

        /// <summary>
        /// Draws _strReportFooter left-aligned in 8pt Arial, in a strip 20 units high across the
        /// full printable width.
        /// </summary>
        void link_CreateReportFooterArea(object sender, CreateAreaEventArgs e)
        {
            e.Graph.StringFormat = new BrickStringFormat(StringAlignment.Near);
            e.Graph.Font = new System.Drawing.Font("Arial", 8, FontStyle.Regular);

            var r = new RectangleF(0, 0, e.Graph.ClientPageSize.Width, 20);

            e.Graph.DrawString(this._strReportFooter, System.Drawing.Color.Black, r, BorderSide.None);
        }

        /// <summary>
        /// Draws the fixed list title in 10pt bold Arial, in the same 20-unit strip as the footer.
        /// </summary>
        void link_CreateReportHeaderArea(object sender, CreateAreaEventArgs e)
        {
            e.Graph.StringFormat = new BrickStringFormat(StringAlignment.Near);
            e.Graph.Font = new System.Drawing.Font("Arial", 10, FontStyle.Bold);

            var r = new RectangleF(0, 0, e.Graph.ClientPageSize.Width, 20);

            e.Graph.DrawString("ToDo-Liste", System.Drawing.Color.Black, r, BorderSide.None);
        }

        #region Filter, Suche, Sortierung
        private void btnShowFilterEditor_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Passing null opens the editor without a preselected column.
            grdToDoView.ShowFilterEditor(null);
        }

        /// <summary>
        /// Removes the column filters from the view.
        /// </summary>
        private void btnClearFilter_ItemClick(object sender, ItemClickEventArgs e)
        {
            grdToDoView.ClearColumnsFilter();
        }

        private void btnFilterSuchzeile_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The button is check-style, so Down holds its toggled state, and the auto-filter row
            // follows it.
            grdToDoView.OptionsView.ShowAutoFilterRow = btnFilterSuchzeile.Down;
        }

        private void btnFilterSuchLeiste_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The check-style button's Down state decides whether the find panel is shown or
            // hidden.
            if (btnFilterSuchLeiste.Down)
            {
                grdToDoView.ShowFindPanel();
            }
            else
            {
                grdToDoView.HideFindPanel();
            }

        }
        #endregion

        public delegate void CloseMessage(int tbID, bool blEnabled);
    }
}
