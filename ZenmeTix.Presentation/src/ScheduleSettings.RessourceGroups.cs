/*
 * Loads the resource list and the resource groups into this schedule settings form, labels and
 * shows or hides the resource grid's generic columns from the resource mapping settings, and
 * handles the New, Edit and Delete buttons for groups. Groups live in the shared DataSet
 * _dsGroups: group rows in table 0 and resource rows in table 1, joined on RESGRPID. The first
 * load builds both tables and the relation. Later loads clear and refill the same tables, so the
 * relation and the grid binding stay in place. The flag blnIsRessGroupForScheduler picks the mode.
 * In one mode the buttons work on all groups; in the other they work on the groups assigned to
 * _scheduleID.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ZenmeTix.BusinessEntities;
using ZenmeTix.Common;
using ZenmeTix.DataAdapter;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;

namespace ZenmeTix.Presentation
{
    public partial class ScheduleSettings : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Reloads every resource, binds the list to the resource grid and sets the Edit and Delete
        /// buttons. An empty result disables both buttons, so their handlers are not reached with
        /// no row to act on.
        /// </summary>
        private void GetAllRessources()
        {
            // Each call replaces _ressourceList and the binding source's DataSource with a fresh
            // list, so changes made elsewhere show up after a reload.
            _ressourceList = _ressourceDA.LoadAll();
            ressourceBEBindingSource.DataSource = _ressourceList;
            // The count is read after the new DataSource is set, so it reflects the list just
            // loaded. For example, 0 rows gives disabled buttons and 3 rows gives enabled ones.
            if (ressourceBEBindingSource.Count == 0)
            {
                this.btnResEdit.Enabled = false;
                this.btnResDelete.Enabled = false;
            }
            else
            {
                this.btnResEdit.Enabled = true;
                this.btnResDelete.Enabled = true;
            }
        }

        /// <summary>
        /// Sets each generic resource column visible or hidden from its SHOW flag in
        /// _resSettingsBE.RessourceMapping. There are 25 text columns and five each of date,
        /// integer, double and boolean columns. The column names used as keys must match the grid
        /// view's column names, and the mapping must be loaded before this runs.
        /// </summary>
        private void GetRessourceColumnVisibility()
        {
            grdSelectRessourceView.Columns["TXTFIELD1"].Visible = _resSettingsBE.RessourceMapping.SHOWTXTFIELD1;
            grdSelectRessourceView.Columns["TXTFIELD2"].Visible = _resSettingsBE.RessourceMapping.SHOWTXTFIELD2;
            grdSelectRessourceView.Columns["TXTFIELD3"].Visible = _resSettingsBE.RessourceMapping.SHOWTXTFIELD3;
            grdSelectRessourceView.Columns["TXTFIELD4"].Visible = _resSettingsBE.RessourceMapping.SHOWTXTFIELD4;
            grdSelectRessourceView.Columns["TXTFIELD5"].Visible = _resSettingsBE.RessourceMapping.SHOWTXTFIELD5;
            grdSelectRessourceView.Columns["TXTFIELD6"].Visible = _resSettingsBE.RessourceMapping.SHOWTXTFIELD6;
            grdSelectRessourceView.Columns["TXTFIELD7"].Visible = _resSettingsBE.RessourceMapping.SHOWTXTFIELD7;
            grdSelectRessourceView.Columns["TXTFIELD8"].Visible = _resSettingsBE.RessourceMapping.SHOWTXTFIELD8;
            grdSelectRessourceView.Columns["TXTFIELD9"].Visible = _resSettingsBE.RessourceMapping.SHOWTXTFIELD9;
            grdSelectRessourceView.Columns["TXTFIELD10"].Visible = _resSettingsBE.RessourceMapping.SHOWTXTFIELD10;
            grdSelectRessourceView.Columns["TXTFIELD11"].Visible = _resSettingsBE.RessourceMapping.SHOWTXTFIELD11;
            grdSelectRessourceView.Columns["TXTFIELD12"].Visible = _resSettingsBE.RessourceMapping.SHOWTXTFIELD12;
            grdSelectRessourceView.Columns["TXTFIELD13"].Visible = _resSettingsBE.RessourceMapping.SHOWTXTFIELD13;
            grdSelectRessourceView.Columns["TXTFIELD14"].Visible = _resSettingsBE.RessourceMapping.SHOWTXTFIELD14;
            grdSelectRessourceView.Columns["TXTFIELD15"].Visible = _resSettingsBE.RessourceMapping.SHOWTXTFIELD15;
            grdSelectRessourceView.Columns["TXTFIELD16"].Visible = _resSettingsBE.RessourceMapping.SHOWTXTFIELD16;
            grdSelectRessourceView.Columns["TXTFIELD17"].Visible = _resSettingsBE.RessourceMapping.SHOWTXTFIELD17;
            grdSelectRessourceView.Columns["TXTFIELD18"].Visible = _resSettingsBE.RessourceMapping.SHOWTXTFIELD18;
            grdSelectRessourceView.Columns["TXTFIELD19"].Visible = _resSettingsBE.RessourceMapping.SHOWTXTFIELD19;
            grdSelectRessourceView.Columns["TXTFIELD20"].Visible = _resSettingsBE.RessourceMapping.SHOWTXTFIELD20;
            grdSelectRessourceView.Columns["TXTFIELD21"].Visible = _resSettingsBE.RessourceMapping.SHOWTXTFIELD21;
            grdSelectRessourceView.Columns["TXTFIELD22"].Visible = _resSettingsBE.RessourceMapping.SHOWTXTFIELD22;
            grdSelectRessourceView.Columns["TXTFIELD23"].Visible = _resSettingsBE.RessourceMapping.SHOWTXTFIELD23;
            grdSelectRessourceView.Columns["TXTFIELD24"].Visible = _resSettingsBE.RessourceMapping.SHOWTXTFIELD24;
            grdSelectRessourceView.Columns["TXTFIELD25"].Visible = _resSettingsBE.RessourceMapping.SHOWTXTFIELD25;

            // The date, integer, double and boolean groups follow the same name-to-flag pattern as
            // the text columns, each numbered 1 to 5.
            grdSelectRessourceView.Columns["DTFIELD1"].Visible = _resSettingsBE.RessourceMapping.SHOWDTFIELD1;
            grdSelectRessourceView.Columns["DTFIELD2"].Visible = _resSettingsBE.RessourceMapping.SHOWDTFIELD2;
            grdSelectRessourceView.Columns["DTFIELD3"].Visible = _resSettingsBE.RessourceMapping.SHOWDTFIELD3;
            grdSelectRessourceView.Columns["DTFIELD4"].Visible = _resSettingsBE.RessourceMapping.SHOWDTFIELD4;
            grdSelectRessourceView.Columns["DTFIELD5"].Visible = _resSettingsBE.RessourceMapping.SHOWDTFIELD5;

            grdSelectRessourceView.Columns["INTFIELD1"].Visible = _resSettingsBE.RessourceMapping.SHOWINTFIELD1;
            grdSelectRessourceView.Columns["INTFIELD2"].Visible = _resSettingsBE.RessourceMapping.SHOWINTFIELD2;
            grdSelectRessourceView.Columns["INTFIELD3"].Visible = _resSettingsBE.RessourceMapping.SHOWINTFIELD3;
            grdSelectRessourceView.Columns["INTFIELD4"].Visible = _resSettingsBE.RessourceMapping.SHOWINTFIELD4;
            grdSelectRessourceView.Columns["INTFIELD5"].Visible = _resSettingsBE.RessourceMapping.SHOWINTFIELD5;

            grdSelectRessourceView.Columns["DBLFIELD1"].Visible = _resSettingsBE.RessourceMapping.SHOWDBLFIELD1;
            grdSelectRessourceView.Columns["DBLFIELD2"].Visible = _resSettingsBE.RessourceMapping.SHOWDBLFIELD2;
            grdSelectRessourceView.Columns["DBLFIELD3"].Visible = _resSettingsBE.RessourceMapping.SHOWDBLFIELD3;
            grdSelectRessourceView.Columns["DBLFIELD4"].Visible = _resSettingsBE.RessourceMapping.SHOWDBLFIELD4;
            grdSelectRessourceView.Columns["DBLFIELD5"].Visible = _resSettingsBE.RessourceMapping.SHOWDBLFIELD5;

            grdSelectRessourceView.Columns["BLNFIELD1"].Visible = _resSettingsBE.RessourceMapping.SHOWBLNFIELD1;
            grdSelectRessourceView.Columns["BLNFIELD2"].Visible = _resSettingsBE.RessourceMapping.SHOWBLNFIELD2;
            grdSelectRessourceView.Columns["BLNFIELD3"].Visible = _resSettingsBE.RessourceMapping.SHOWBLNFIELD3;
            grdSelectRessourceView.Columns["BLNFIELD4"].Visible = _resSettingsBE.RessourceMapping.SHOWBLNFIELD4;
            grdSelectRessourceView.Columns["BLNFIELD5"].Visible = _resSettingsBE.RessourceMapping.SHOWBLNFIELD5;
        }

        /// <summary>
        /// Copies the user-defined caption for each generic resource column from the MAP properties
        /// of the same mapping. Header text and visibility come from one settings object, so a
        /// column keeps the same meaning in both methods.
        /// </summary>
        private void GetRessourceGridLabels()
        {
            grdSelectRessourceView.Columns["TXTFIELD1"].Caption = _resSettingsBE.RessourceMapping.MAPTXTFIELD1;
            grdSelectRessourceView.Columns["TXTFIELD2"].Caption = _resSettingsBE.RessourceMapping.MAPTXTFIELD2;
            grdSelectRessourceView.Columns["TXTFIELD3"].Caption = _resSettingsBE.RessourceMapping.MAPTXTFIELD3;
            grdSelectRessourceView.Columns["TXTFIELD4"].Caption = _resSettingsBE.RessourceMapping.MAPTXTFIELD4;
            grdSelectRessourceView.Columns["TXTFIELD5"].Caption = _resSettingsBE.RessourceMapping.MAPTXTFIELD5;
            grdSelectRessourceView.Columns["TXTFIELD6"].Caption = _resSettingsBE.RessourceMapping.MAPTXTFIELD6;
            grdSelectRessourceView.Columns["TXTFIELD7"].Caption = _resSettingsBE.RessourceMapping.MAPTXTFIELD7;
            grdSelectRessourceView.Columns["TXTFIELD8"].Caption = _resSettingsBE.RessourceMapping.MAPTXTFIELD8;
            grdSelectRessourceView.Columns["TXTFIELD9"].Caption = _resSettingsBE.RessourceMapping.MAPTXTFIELD9;
            grdSelectRessourceView.Columns["TXTFIELD10"].Caption = _resSettingsBE.RessourceMapping.MAPTXTFIELD10;
            grdSelectRessourceView.Columns["TXTFIELD11"].Caption = _resSettingsBE.RessourceMapping.MAPTXTFIELD11;
            grdSelectRessourceView.Columns["TXTFIELD12"].Caption = _resSettingsBE.RessourceMapping.MAPTXTFIELD12;
            grdSelectRessourceView.Columns["TXTFIELD13"].Caption = _resSettingsBE.RessourceMapping.MAPTXTFIELD13;
            grdSelectRessourceView.Columns["TXTFIELD14"].Caption = _resSettingsBE.RessourceMapping.MAPTXTFIELD14;
            grdSelectRessourceView.Columns["TXTFIELD15"].Caption = _resSettingsBE.RessourceMapping.MAPTXTFIELD15;
            grdSelectRessourceView.Columns["TXTFIELD16"].Caption = _resSettingsBE.RessourceMapping.MAPTXTFIELD16;
            grdSelectRessourceView.Columns["TXTFIELD17"].Caption = _resSettingsBE.RessourceMapping.MAPTXTFIELD17;
            grdSelectRessourceView.Columns["TXTFIELD18"].Caption = _resSettingsBE.RessourceMapping.MAPTXTFIELD18;
            grdSelectRessourceView.Columns["TXTFIELD19"].Caption = _resSettingsBE.RessourceMapping.MAPTXTFIELD19;
            grdSelectRessourceView.Columns["TXTFIELD20"].Caption = _resSettingsBE.RessourceMapping.MAPTXTFIELD20;
            grdSelectRessourceView.Columns["TXTFIELD21"].Caption = _resSettingsBE.RessourceMapping.MAPTXTFIELD21;
            grdSelectRessourceView.Columns["TXTFIELD22"].Caption = _resSettingsBE.RessourceMapping.MAPTXTFIELD22;
            grdSelectRessourceView.Columns["TXTFIELD23"].Caption = _resSettingsBE.RessourceMapping.MAPTXTFIELD23;
            grdSelectRessourceView.Columns["TXTFIELD24"].Caption = _resSettingsBE.RessourceMapping.MAPTXTFIELD24;
            grdSelectRessourceView.Columns["TXTFIELD25"].Caption = _resSettingsBE.RessourceMapping.MAPTXTFIELD25;

            grdSelectRessourceView.Columns["DTFIELD1"].Caption = _resSettingsBE.RessourceMapping.MAPDTFIELD1;
            grdSelectRessourceView.Columns["DTFIELD2"].Caption = _resSettingsBE.RessourceMapping.MAPDTFIELD2;
            grdSelectRessourceView.Columns["DTFIELD3"].Caption = _resSettingsBE.RessourceMapping.MAPDTFIELD3;
            grdSelectRessourceView.Columns["DTFIELD4"].Caption = _resSettingsBE.RessourceMapping.MAPDTFIELD4;
            grdSelectRessourceView.Columns["DTFIELD5"].Caption = _resSettingsBE.RessourceMapping.MAPDTFIELD5;

            grdSelectRessourceView.Columns["INTFIELD1"].Caption = _resSettingsBE.RessourceMapping.MAPINTFIELD1;
            grdSelectRessourceView.Columns["INTFIELD2"].Caption = _resSettingsBE.RessourceMapping.MAPINTFIELD2;
            grdSelectRessourceView.Columns["INTFIELD3"].Caption = _resSettingsBE.RessourceMapping.MAPINTFIELD3;
            grdSelectRessourceView.Columns["INTFIELD4"].Caption = _resSettingsBE.RessourceMapping.MAPINTFIELD4;
            grdSelectRessourceView.Columns["INTFIELD5"].Caption = _resSettingsBE.RessourceMapping.MAPINTFIELD5;

            grdSelectRessourceView.Columns["DBLFIELD1"].Caption = _resSettingsBE.RessourceMapping.MAPDBLFIELD1;
            grdSelectRessourceView.Columns["DBLFIELD2"].Caption = _resSettingsBE.RessourceMapping.MAPDBLFIELD2;
            grdSelectRessourceView.Columns["DBLFIELD3"].Caption = _resSettingsBE.RessourceMapping.MAPDBLFIELD3;
            grdSelectRessourceView.Columns["DBLFIELD4"].Caption = _resSettingsBE.RessourceMapping.MAPDBLFIELD4;
            grdSelectRessourceView.Columns["DBLFIELD5"].Caption = _resSettingsBE.RessourceMapping.MAPDBLFIELD5;

            grdSelectRessourceView.Columns["BLNFIELD1"].Caption = _resSettingsBE.RessourceMapping.MAPBLNFIELD1;
            grdSelectRessourceView.Columns["BLNFIELD2"].Caption = _resSettingsBE.RessourceMapping.MAPBLNFIELD2;
            grdSelectRessourceView.Columns["BLNFIELD3"].Caption = _resSettingsBE.RessourceMapping.MAPBLNFIELD3;
            grdSelectRessourceView.Columns["BLNFIELD4"].Caption = _resSettingsBE.RessourceMapping.MAPBLNFIELD4;
            grdSelectRessourceView.Columns["BLNFIELD5"].Caption = _resSettingsBE.RessourceMapping.MAPBLNFIELD5;

            // PICTURE and COLOR take their captions from mapping properties without the MAP
            // prefix. They have no SHOW flag in GetRessourceColumnVisibility, so their visibility
            // is not changed by that method.
            grdSelectRessourceView.Columns["PICTURE"].Caption = _resSettingsBE.RessourceMapping.PICTURE;
            grdSelectRessourceView.Columns["COLOR"].Caption = _resSettingsBE.RessourceMapping.COLOR;
        }

        /// <summary>
        /// Loads all resource groups and the group-to-resource rows into _dsGroups and binds the
        /// group table to the group grid. It also copies the focused group into _ressourceGroupBE
        /// and enables or disables the group Edit and Delete buttons.
        /// </summary>
        private void GetRessourceGroups()
        {
            // An empty table collection means this is the first load. Table index 0 must hold the
            // groups and index 1 the resources, because the relation and every later refill use
            // those indexes.
            if (_dsGroups.Tables.Count == 0)
            {
                _dsGroups.Tables.Add(_ressourceGroupDA.LoadAllAsTable());
                _dsGroups.Tables.Add(_ressourceDA.LoadAllRessourcesForGroups());

                DataColumn mColumn1 = _dsGroups.Tables[0].Columns["RESGRPID"];
                DataColumn mColumn2 = _dsGroups.Tables[1].Columns["RESGRPID"];

                // The relation "Level1" makes groups the parent and resources the child on
                // RESGRPID. The last argument false means no unique or foreign key constraints are
                // created. So resource rows whose RESGRPID has no matching group row can be loaded
                // without an error.
                _dsGroups.Relations.Add("Level1", mColumn1, mColumn2, false);
            }
            else
            {
                // The freshly loaded tables are wrapped in readers and loaded into the existing
                // DataTable objects instead of replacing them. This keeps the "Level1" relation
                // and the binding pointing at the same tables.
                DataTableReader myTableReader = new DataTableReader(_ressourceGroupDA.LoadAllAsTable());
                DataTableReader myTableReader2 = new DataTableReader(_ressourceDA.LoadAllRessourcesForGroups());

                // The child table is cleared before the parent table and refilled after it, which
                // follows the parent-child order of the relation.
                _dsGroups.Tables[1].Clear();
                _dsGroups.Tables[0].Clear();

                _dsGroups.Tables[0].Load(myTableReader);
                _dsGroups.Tables[1].Load(myTableReader2);
            }
            // ForceInitialize makes the grid build its view from the rebound table right away.
            // FillRessourceGroupBusinessObject then reads FocusedRowHandle from the current rows.
            ressourceGroupBEBindingSource.DataSource = _dsGroups.Tables[0];
            grdSelectRessourceGroup.ForceInitialize();
            FillRessourceGroupBusinessObject();
            // The same rule as for resources applies here: no group rows means the group Edit and
            // Delete buttons are disabled.
            if (ressourceGroupBEBindingSource.Count == 0)
            {
                this.btnResGroupEdit.Enabled = false;
                this.btnResGroupDelete.Enabled = false;
            }
            else
            {
                this.btnResGroupEdit.Enabled = true;
                this.btnResGroupDelete.Enabled = true;
            }
        }

        /// <summary>
        /// Mirrors GetRessourceGroups, but the group table holds only the groups assigned to
        /// _scheduleID. Both methods share _dsGroups and the "Level1" relation, so whichever one
        /// ran last decides what table 0 contains.
        /// </summary>
        private void GetRessourceGroupsForScheduler()
        {
            if (_dsGroups.Tables.Count == 0)
            {
                // Only the group table is filtered by schedule. The resource table comes from the
                // same unfiltered loader that GetRessourceGroups uses.
                _dsGroups.Tables.Add(_schedResGrpIdDA.LoadAllRessourceGroupsForScheduleAsTable(_scheduleID));
                _dsGroups.Tables.Add(_ressourceDA.LoadAllRessourcesForGroups());

                DataColumn mColumn1 = _dsGroups.Tables[0].Columns["RESGRPID"];
                DataColumn mColumn2 = _dsGroups.Tables[1].Columns["RESGRPID"];

                _dsGroups.Relations.Add("Level1", mColumn1, mColumn2, false);
            }
            else
            {
                DataTableReader myTableReader = new DataTableReader(_schedResGrpIdDA.LoadAllRessourceGroupsForScheduleAsTable(_scheduleID));
                DataTableReader myTableReader2 = new DataTableReader(_ressourceDA.LoadAllRessourcesForGroups());

                _dsGroups.Tables[1].Clear();
                _dsGroups.Tables[0].Clear();

                _dsGroups.Tables[0].Load(myTableReader);
                _dsGroups.Tables[1].Load(myTableReader2);
            }
            ressourceGroupBEBindingSource.DataSource = _dsGroups.Tables[0];
            grdSelectRessourceGroup.ForceInitialize();
            FillRessourceGroupBusinessObject();
            if (ressourceGroupBEBindingSource.Count == 0)
            {
                this.btnResGroupEdit.Enabled = false;
                this.btnResGroupDelete.Enabled = false;
            }
            else
            {
                this.btnResGroupEdit.Enabled = true;
                this.btnResGroupDelete.Enabled = true;
            }
        }

        /// <summary>
        /// Copies RESGRPID, GROUPNAME and NOTE of the focused group row into the shared
        /// _ressourceGroupBE that the edit dialog receives. When no row is focused, GetDataRow
        /// yields null and the object keeps its previous values.
        /// </summary>
        private void FillRessourceGroupBusinessObject()
        {
            DataRow mRow = grdSelectRessourceGroupView.GetDataRow(grdSelectRessourceGroupView.FocusedRowHandle);
            if (mRow != null)
            {
                // Convert.ToString turns a DBNull cell into an empty string. For example, a group
                // with no note gets NOTE = "" instead of causing an error.
                _ressourceGroupBE.RESGRPID = Convert.ToString(mRow["RESGRPID"]);
                _ressourceGroupBE.GROUPNAME = Convert.ToString(mRow["GROUPNAME"]);
                _ressourceGroupBE.NOTE = Convert.ToString(mRow["NOTE"]);
            }
        }

        /// <summary>
        /// In scheduler mode this opens the selection dialog for _scheduleID to assign existing
        /// groups. Otherwise it opens the edit dialog to create a new group. Either way the grid is
        /// reloaded only when the dialog returns OK.
        /// </summary>
        private void btnResGroupNew_Click(object sender, EventArgs e)
        {
            if (blnIsRessGroupForScheduler)
            {
                _selectRessourceGroup = new SelectRessourceGroup(_scheduleID);
                if (_selectRessourceGroup.ShowDialog() == DialogResult.OK)
                {
                    GetRessourceGroupsForScheduler();
                }
            }
            else
            {
                // Globals.ErfassStatus is a shared global. Here it is set to Einfuegen for insert,
                // and btnResGroupEdit_Click sets it to Aendern for change, before each dialog is
                // built.
                Globals.ErfassStatus = Globals.Erfassen.Einfuegen;
                // _ressourceGroupBE is reused between actions, so the name left over from the last
                // focused group is blanked before the insert dialog is built.
                _ressourceGroupBE.GROUPNAME = "";
                _editRessourceGroup = new EditRessourceGroup(_ressourceGroupBE, _resSettingsBE, _scheduleID);
                if (_editRessourceGroup.ShowDialog() == DialogResult.OK)
                {
                    GetRessourceGroups();
                }
            }
        }

        /// <summary>
        /// Editing works only in the mode with all groups; in scheduler mode this click does
        /// nothing. The business object is refreshed from the focused row first, so the dialog gets
        /// the group the user selected and not stale values.
        /// </summary>
        private void btnResGroupEdit_Click(object sender, EventArgs e)
        {
            if (!blnIsRessGroupForScheduler)
            {
                Globals.ErfassStatus = Globals.Erfassen.Aendern;
                FillRessourceGroupBusinessObject();
                _editRessourceGroup = new EditRessourceGroup(_ressourceGroupBE, _resSettingsBE, _scheduleID);
                if (_editRessourceGroup.ShowDialog() == DialogResult.OK)
                {
                    GetRessourceGroups();
                }
            }
        }

        /// <summary>
        /// Deletes the focused group after an optional confirmation. In the mode with all groups it
        /// removes the group itself. In scheduler mode it removes only the group's assignment to
        /// _scheduleID.
        /// </summary>
        private void btnResGroupDelete_Click(object sender, EventArgs e)
        {
            bool blnFrageDelete = true;
            // The warning dialog appears only when WarnOnDelete equals 1. With any other value,
            // for example 0, blnFrageDelete stays true and the delete runs without asking.
            if (_activeUserBE.UserSettingsBE.UsrGenerell.WarnOnDelete == 1)
            {
                blnFrageDelete = false;
                if (JVHelper.ShowMessageDialog(JVHelper.ResourceHandler.GetMessage("msg1003"), MessageType.mTypeWarning, 4) == DialogResult.OK)
                {
                    blnFrageDelete = true;
                }
            }
            if (blnFrageDelete)
            {
                // The delete goes ahead only if more than one group exists in total, so the last
                // group can never be removed. The count comes from _ressourceGroupDA for all
                // groups, even in scheduler mode, where only an assignment would be deleted.
                if (_ressourceGroupDA.CountRessourceGroups() > 1)
                {
                    // The id is taken from the focused row of the group grid, the same row
                    // FillRessourceGroupBusinessObject reads.
                    string strId = grdSelectRessourceGroupView.GetRowCellValue(grdSelectRessourceGroupView.FocusedRowHandle, "RESGRPID").ToString();
                    if (!blnIsRessGroupForScheduler)
                    {
                        // The group row is deleted first, then its schedule assignments, then its
                        // resource memberships. After that the grid is reloaded, which also sets
                        // the button states.
                        _ressourceGroupDA.DeleteRessourceGroup(strId);
                        _schedResGrpIdDA.DeleteRessourceGroupForScheduler(strId);
                        _resGrpRessourceIdDA.DeleteAllRessourcesFromGroup(strId);
                        GetRessourceGroups();
                    }
                    else
                    {
                        // Only the link between _scheduleID and this group is removed. The group
                        // and its resource memberships stay in place for other schedules.
                        _schedResGrpIdDA.DeleteRessourceGroupFromSchedule(_scheduleID, strId);
                        GetRessourceGroupsForScheduler();
                    }
                }
                else
                {
                    // Shown when one group or fewer remains, in place of deleting.
                    JVHelper.ShowMessageDialog(JVHelper.ResourceHandler.GetMessage("msg1102"), MessageType.mTypeInformation, 1);
                }
            }
        }
    }
}
