/*
 * Lets a user edit a user group's name and its fixed set of 29 rights, shown as checkboxes in a
 * grid grouped by category, then saves the group. The constructor loads each right from the group
 * entity into a row of a private DataTable, tagged with a numeric ID. The grid edits that table
 * directly. When OK is pressed, the rows are validated, and each ID is mapped back to the same
 * entity property. A duplicate-name check runs next, and the group is then inserted or updated
 * through the data adapter. The row IDs and the switch cases in the OK handler must stay in step.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ZenmeTix.Common;
using ZenmeTix.DataAdapter;
using ZenmeTix.BusinessEntities;
using ResourceHandler = ZenmeTix.Common.JVHelper.ResourceHandler;

namespace ZenmeTix.Presentation
{
    /// <summary>
    /// Modal dialog form: the two buttons in the bottom panel are OK and help, and cancel closes it
    /// through CancelButton with DialogResult.Cancel.
    /// </summary>
    public class EditUserGroups : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Disposed in Dispose only when it is not null; InitializeComponent never assigns it, so
        /// the null check there matters.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.TextEdit txtUserGroupName;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn bandedGridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn bandedGridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraEditors.SimpleButton btnCancel;

        /// <summary>
        /// Replaced by the constructor argument, so the instance created here is not used once
        /// construction finishes; both SetRightsTreeList and btnOK_Click read and write this field.
        /// </summary>
        UserGroupBE m_UserGroupBE = new UserGroupBE();
        /// <summary>
        /// Data adapter used by btnOK_Click for the duplicate-name check and for the insert or
        /// update.
        /// </summary>
        UserGroupDA m_UserGroupDA = new UserGroupDA();

        /// <summary>
        /// Holds the single "Ressource" table the grid binds to; its rows are the working copy of
        /// the rights until OK copies them back into the entity.
        /// </summary>
        DataSet ds = new DataSet();

        /// <summary>
        /// The entity must already carry a USERGROUPSETTINGS object with all its sub-objects, since
        /// SetRightsTreeList reads every one of them during construction.
        /// </summary>
        public EditUserGroups(UserGroupBE userGroupBE)
        {
            // Must run first: SetRightsTreeList assigns to gridControl1 and txtUserGroupName,
            // which only exist after InitializeComponent.
            this.InitializeComponent();
            m_UserGroupBE = userGroupBE;
            // Runs once per form; a second call would append another 29 rows with repeated IDs to
            // the same table.
            SetRightsTreeList();
        }

        /// <summary>
        /// Returns the first table of ds, building the four-column schema only when the DataSet has
        /// no tables yet, so repeated calls return the same table and do not rebuild it.
        /// </summary>
        private DataTable CreateEmptyTable()
        {
            // Because the check is on table count, an existing table is returned as is, with any
            // rows it already holds.
            if (ds.Tables.Count == 0)
            {
                // GROUP and RIGHT hold localized display text, ALLOW holds 1 or 0 for the
                // checkbox, and ID ties a row to one entity property.
                ds.Tables.Add("Ressource");
                ds.Tables["Ressource"].Columns.Add("GROUP", Type.GetType("System.String"));
                ds.Tables["Ressource"].Columns.Add("RIGHT", Type.GetType("System.String"));
                ds.Tables["Ressource"].Columns.Add("ALLOW", Type.GetType("System.Int32"));
                ds.Tables["Ressource"].Columns.Add("ID", Type.GetType("System.Int32"));
            }
            // Index 0 is the table added just above, because it is the only table ever added to
            // ds.
            return ds.Tables[0];
        }

        /// <summary>
        /// Fills the table with one row per right in the order ID 0 to 28, reading the current flag
        /// from the entity, and then shows the group name.
        /// </summary>
        private void SetRightsTreeList()
        {
            // Binding happens before rows exist; the rows added below reach the grid through the
            // DataTable's change notifications.
            gridControl1.DataSource = this.CreateEmptyTable();
            // Row layout is GROUP text, RIGHT text, ALLOW flag, ID. For example, a group whose
            // User.AllowEditUser is 1 gives a checked row with ID 0 under the localized
            // "RightsUser" category.
            ds.Tables[0].Rows.Add(new object[] {ResourceHandler.GetString("RightsUser"), ResourceHandler.GetString("RightsEditUser"), m_UserGroupBE.USERGROUPSETTINGS.User.AllowEditUser, 0});
            ds.Tables[0].Rows.Add(new object[] { ResourceHandler.GetString("RightsUser"), ResourceHandler.GetString("RightsEditUserGroups"), m_UserGroupBE.USERGROUPSETTINGS.User.AllowEditUserGroups, 1 });
            ds.Tables[0].Rows.Add(new object[] { ResourceHandler.GetString("RightsSystem"), ResourceHandler.GetString("RightsEditSystemSettings"), m_UserGroupBE.USERGROUPSETTINGS.System.AllowEditSystemSettings, 2 });
            ds.Tables[0].Rows.Add(new object[] { ResourceHandler.GetString("RightsSystem"), ResourceHandler.GetString("RightsConvert"), m_UserGroupBE.USERGROUPSETTINGS.System.AllowConvert, 3 });
            ds.Tables[0].Rows.Add(new object[] { ResourceHandler.GetString("RightsStartPage"), ResourceHandler.GetString("RightsShowStartPage"), m_UserGroupBE.USERGROUPSETTINGS.StartPage.AllowViewShowPage, 4 });
            ds.Tables[0].Rows.Add(new object[] { ResourceHandler.GetString("RightsScheduler"), ResourceHandler.GetString("RightsCreateScheduler"), m_UserGroupBE.USERGROUPSETTINGS.Schedule.AllowCreateSchedules, 5 });
            ds.Tables[0].Rows.Add(new object[] { ResourceHandler.GetString("RightsScheduler"), ResourceHandler.GetString("RightsEditSchedules"), m_UserGroupBE.USERGROUPSETTINGS.Schedule.AllowEditSchedules, 6 });
            ds.Tables[0].Rows.Add(new object[] { ResourceHandler.GetString("RightsSchedulerPage"), ResourceHandler.GetString("RightsShowSchedulePage"), m_UserGroupBE.USERGROUPSETTINGS.SchedulePage.AllowViewSchedulePage, 7 });
            ds.Tables[0].Rows.Add(new object[] { ResourceHandler.GetString("RightsSchedulerPage"), ResourceHandler.GetString("RightsEditScheduleEntries"), m_UserGroupBE.USERGROUPSETTINGS.SchedulePage.AllowEditScheduleItem, 8 });
            ds.Tables[0].Rows.Add(new object[] { ResourceHandler.GetString("RightsSchedulerPage"), ResourceHandler.GetString("RightsPrintScheduleEntries"), m_UserGroupBE.USERGROUPSETTINGS.SchedulePage.AllowPrintSchedule, 9 });
            ds.Tables[0].Rows.Add(new object[] { ResourceHandler.GetString("RightsScheduleAdministration"), ResourceHandler.GetString("RightsShowSchedulerAdminPage"), m_UserGroupBE.USERGROUPSETTINGS.ScheduleAdminPage.AllowViewScheduleAdminPage, 10 });
            ds.Tables[0].Rows.Add(new object[] { ResourceHandler.GetString("RightsScheduleAdministration"), ResourceHandler.GetString("RightsEditScheduleSettings"), m_UserGroupBE.USERGROUPSETTINGS.ScheduleAdminPage.AllowEditScheduleSettings, 11 });
            ds.Tables[0].Rows.Add(new object[] { ResourceHandler.GetString("RightsScheduleAdministration"), ResourceHandler.GetString("RightsEditRessourceGroups"), m_UserGroupBE.USERGROUPSETTINGS.ScheduleAdminPage.AllowEditRessourceGroups, 12 });
            ds.Tables[0].Rows.Add(new object[] { ResourceHandler.GetString("RightsScheduleAdministration"), ResourceHandler.GetString("RightsEditRessourceGroupLabels"), m_UserGroupBE.USERGROUPSETTINGS.ScheduleAdminPage.AllowEditRessourceGroupLabels, 13 });
            ds.Tables[0].Rows.Add(new object[] { ResourceHandler.GetString("RightsScheduleAdministration"), ResourceHandler.GetString("RightsEditRessourceGroupLayout"), m_UserGroupBE.USERGROUPSETTINGS.ScheduleAdminPage.AllowEditRessourceGroupLayout, 14 });
            ds.Tables[0].Rows.Add(new object[] { ResourceHandler.GetString("RightsSchedulerAdministration"), ResourceHandler.GetString("RightsEditRessources"), m_UserGroupBE.USERGROUPSETTINGS.ScheduleAdminPage.AllowEditRessources, 15 });
            ds.Tables[0].Rows.Add(new object[] { ResourceHandler.GetString("RightsSchedulerAdministration"), ResourceHandler.GetString("RightsEditSelectLists"), m_UserGroupBE.USERGROUPSETTINGS.ScheduleAdminPage.AllowEditSelectLists, 16 });
            ds.Tables[0].Rows.Add(new object[] { ResourceHandler.GetString("RightsScheduleAdministration"), ResourceHandler.GetString("RightsEditWorkingTimes"), m_UserGroupBE.USERGROUPSETTINGS.ScheduleAdminPage.AllowEditWorkingTimes, 17 });
            ds.Tables[0].Rows.Add(new object[] { ResourceHandler.GetString("RightsCustomer"), ResourceHandler.GetString("RightsShowCustomerPage"), m_UserGroupBE.USERGROUPSETTINGS.Customer.AllowViewCustomerPage, 18 });
            ds.Tables[0].Rows.Add(new object[] { ResourceHandler.GetString("RightsCustomer"), ResourceHandler.GetString("RightsEditCustomer"), m_UserGroupBE.USERGROUPSETTINGS.Customer.AllowEditCustomer, 19 });
            ds.Tables[0].Rows.Add(new object[] { ResourceHandler.GetString("RightsCustomer"), ResourceHandler.GetString("RightsEditSelectLists"), m_UserGroupBE.USERGROUPSETTINGS.Customer.AllowEditSelectLists, 20 });
            ds.Tables[0].Rows.Add(new object[] { ResourceHandler.GetString("RightsCustomer"), ResourceHandler.GetString("RightsImportCustomer"), m_UserGroupBE.USERGROUPSETTINGS.Customer.AllowImportCustomers, 21 });
            ds.Tables[0].Rows.Add(new object[] { ResourceHandler.GetString("RightsToDo"), ResourceHandler.GetString("RightsShowToDoPage"), m_UserGroupBE.USERGROUPSETTINGS.ToDo.AllowViewToDoPage, 22 });
            ds.Tables[0].Rows.Add(new object[] { ResourceHandler.GetString("RightsToDo"), ResourceHandler.GetString("RightsEditToDo"), m_UserGroupBE.USERGROUPSETTINGS.ToDo.AllowEditToDo, 23 });
            ds.Tables[0].Rows.Add(new object[] { ResourceHandler.GetString("RightsToDo"), ResourceHandler.GetString("RightsEditSelectLists"), m_UserGroupBE.USERGROUPSETTINGS.ToDo.AllowEditSelectLists, 24 });
            ds.Tables[0].Rows.Add(new object[] { ResourceHandler.GetString("RightsPin"), ResourceHandler.GetString("RightsShowPin"), m_UserGroupBE.USERGROUPSETTINGS.Pin.AllowViewPinPage, 25 });
            ds.Tables[0].Rows.Add(new object[] { ResourceHandler.GetString("RightsPin"), ResourceHandler.GetString("RightsEditPin"), m_UserGroupBE.USERGROUPSETTINGS.Pin.AllowEditPin, 26 });
            ds.Tables[0].Rows.Add(new object[] { ResourceHandler.GetString("RightsPin"), ResourceHandler.GetString("RightsEditSelectLists"), m_UserGroupBE.USERGROUPSETTINGS.Pin.AllowEditSelectLists, 27 });
            // ID 28 is the last; a new right needs a row here with the next ID and matching cases
            // in both switches of btnOK_Click.
            ds.Tables[0].Rows.Add(new object[] { ResourceHandler.GetString("RightsReporting"), ResourceHandler.GetString("RightsAllowReporting"), m_UserGroupBE.USERGROUPSETTINGS.Reporting.AllowReporting, 28 });

            // Assigns the same table object that was bound before the rows were added.
            gridControl1.DataSource = ds.Tables[0];
            
            // Shows the stored name; btnOK_Click writes the edited text back to GROUPNAME.
            txtUserGroupName.Text = m_UserGroupBE.GROUPNAME;
        }

        /// <summary>
        /// Copies every grid row back into the entity, then saves the group only if its name is not
        /// already taken. Setting DialogResult to OK closes the modal form, while None keeps it
        /// open so the user can correct the input.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            // Requires a non-empty name and at least one checked right; otherwise nothing is
            // written and the dialog stays open.
            if(this.checkValidation())
            {
                // Each row sets one property, chosen by its ID column and not by its position, so
                // the grid's grouping and sorting do not affect the mapping.
                for (int i = 0; i < ds.Tables[0].Rows.Count; i++ )
                {
                    // Only the exact value 1 counts as allowed; any other value takes the else
                    // branch and writes 0.
                    if (Convert.ToInt32(ds.Tables[0].Rows[i]["ALLOW"]) == 1)
                    {
                        // Example: a checked row with ID 5 sets Schedule.AllowCreateSchedules to
                        // 1.
                        switch (Convert.ToInt32(ds.Tables[0].Rows[i]["ID"]))
                        {
                            case 0:
                                m_UserGroupBE.USERGROUPSETTINGS.User.AllowEditUser = 1;
                                // Inside a switch, continue moves straight to the next row of the
                                // for loop.
                                continue;
                            case 1:
                                m_UserGroupBE.USERGROUPSETTINGS.User.AllowEditUserGroups = 1;
                                continue;
                            case 2:
                                m_UserGroupBE.USERGROUPSETTINGS.System.AllowEditSystemSettings = 1;
                                continue;
                            case 3:
                                m_UserGroupBE.USERGROUPSETTINGS.System.AllowConvert = 1;
                                continue;
                            case 4:
                                m_UserGroupBE.USERGROUPSETTINGS.StartPage.AllowViewShowPage = 1;
                                continue;
                            case 5:
                                m_UserGroupBE.USERGROUPSETTINGS.Schedule.AllowCreateSchedules = 1;
                                continue;
                            case 6:
                                m_UserGroupBE.USERGROUPSETTINGS.Schedule.AllowEditSchedules = 1;
                                continue;
                            case 7:
                                m_UserGroupBE.USERGROUPSETTINGS.SchedulePage.AllowViewSchedulePage = 1;
                                continue;
                            case 8:
                                m_UserGroupBE.USERGROUPSETTINGS.SchedulePage.AllowEditScheduleItem = 1;
                                continue;
                            case 9:
                                m_UserGroupBE.USERGROUPSETTINGS.SchedulePage.AllowPrintSchedule = 1;
                                continue;
                            case 10:
                                m_UserGroupBE.USERGROUPSETTINGS.ScheduleAdminPage.AllowViewScheduleAdminPage = 1;
                                continue;
                            case 11:
                                m_UserGroupBE.USERGROUPSETTINGS.ScheduleAdminPage.AllowEditScheduleSettings = 1;
                                continue;
                            case 12:
                                m_UserGroupBE.USERGROUPSETTINGS.ScheduleAdminPage.AllowEditRessourceGroups = 1;
                                continue;
                            case 13:
                                m_UserGroupBE.USERGROUPSETTINGS.ScheduleAdminPage.AllowEditRessourceGroupLabels = 1;
                                continue;
                            case 14:
                                m_UserGroupBE.USERGROUPSETTINGS.ScheduleAdminPage.AllowEditRessourceGroupLayout = 1;
                                continue;
                            case 15:
                                m_UserGroupBE.USERGROUPSETTINGS.ScheduleAdminPage.AllowEditRessources = 1;
                                continue;
                            case 16:
                                m_UserGroupBE.USERGROUPSETTINGS.ScheduleAdminPage.AllowEditSelectLists = 1;
                                continue;
                            case 17:
                                m_UserGroupBE.USERGROUPSETTINGS.ScheduleAdminPage.AllowEditWorkingTimes = 1;
                                continue;
                            case 18:
                                m_UserGroupBE.USERGROUPSETTINGS.Customer.AllowViewCustomerPage = 1;
                                continue;
                            case 19:
                                m_UserGroupBE.USERGROUPSETTINGS.Customer.AllowEditCustomer = 1;
                                continue;
                            case 20:
                                m_UserGroupBE.USERGROUPSETTINGS.Customer.AllowEditSelectLists = 1;
                                continue;
                            case 21:
                                m_UserGroupBE.USERGROUPSETTINGS.Customer.AllowImportCustomers = 1;
                                continue;
                            case 22:
                                m_UserGroupBE.USERGROUPSETTINGS.ToDo.AllowViewToDoPage = 1;
                                continue;
                            case 23:
                                m_UserGroupBE.USERGROUPSETTINGS.ToDo.AllowEditToDo = 1;
                                continue;
                            case 24:
                                m_UserGroupBE.USERGROUPSETTINGS.ToDo.AllowEditSelectLists = 1;
                                continue;
                            case 25:
                                m_UserGroupBE.USERGROUPSETTINGS.Pin.AllowViewPinPage = 1;
                                continue;
                            case 26:
                                m_UserGroupBE.USERGROUPSETTINGS.Pin.AllowEditPin = 1;
                                continue;
                            case 27:
                                m_UserGroupBE.USERGROUPSETTINGS.Pin.AllowEditSelectLists = 1;
                                continue;
                            case 28:
                                m_UserGroupBE.USERGROUPSETTINGS.Reporting.AllowReporting = 1;
                                continue;
                            // An ID with no case leaves the entity unchanged for that row.
                            default:
                                continue;
                        }
                        
                    }
                    else
                    {
                        // Mirrors the switch above, writing 0 for the same ID-to-property pairs;
                        // for example, an unchecked row with ID 5 sets
                        // Schedule.AllowCreateSchedules to 0.
                        switch (Convert.ToInt32(ds.Tables[0].Rows[i]["ID"]))
                        {
                            case 0:
                                m_UserGroupBE.USERGROUPSETTINGS.User.AllowEditUser = 0;
                                continue;
                            case 1:
                                m_UserGroupBE.USERGROUPSETTINGS.User.AllowEditUserGroups = 0;
                                continue;
                            case 2:
                                m_UserGroupBE.USERGROUPSETTINGS.System.AllowEditSystemSettings = 0;
                                continue;
                            case 3:
                                m_UserGroupBE.USERGROUPSETTINGS.System.AllowConvert = 0;
                                continue;
                            case 4:
                                m_UserGroupBE.USERGROUPSETTINGS.StartPage.AllowViewShowPage = 0;
                                continue;
                            case 5:
                                m_UserGroupBE.USERGROUPSETTINGS.Schedule.AllowCreateSchedules = 0;
                                continue;
                            case 6:
                                m_UserGroupBE.USERGROUPSETTINGS.Schedule.AllowEditSchedules = 0;
                                continue;
                            case 7:
                                m_UserGroupBE.USERGROUPSETTINGS.SchedulePage.AllowViewSchedulePage = 0;
                                continue;
                            case 8:
                                m_UserGroupBE.USERGROUPSETTINGS.SchedulePage.AllowEditScheduleItem = 0;
                                continue;
                            case 9:
                                m_UserGroupBE.USERGROUPSETTINGS.SchedulePage.AllowPrintSchedule = 0;
                                continue;
                            case 10:
                                m_UserGroupBE.USERGROUPSETTINGS.ScheduleAdminPage.AllowViewScheduleAdminPage = 0;
                                continue;
                            case 11:
                                m_UserGroupBE.USERGROUPSETTINGS.ScheduleAdminPage.AllowEditScheduleSettings = 0;
                                continue;
                            case 12:
                                m_UserGroupBE.USERGROUPSETTINGS.ScheduleAdminPage.AllowEditRessourceGroups = 0;
                                continue;
                            case 13:
                                m_UserGroupBE.USERGROUPSETTINGS.ScheduleAdminPage.AllowEditRessourceGroupLabels = 0;
                                continue;
                            case 14:
                                m_UserGroupBE.USERGROUPSETTINGS.ScheduleAdminPage.AllowEditRessourceGroupLayout = 0;
                                continue;
                            case 15:
                                m_UserGroupBE.USERGROUPSETTINGS.ScheduleAdminPage.AllowEditRessources = 0;
                                continue;
                            case 16:
                                m_UserGroupBE.USERGROUPSETTINGS.ScheduleAdminPage.AllowEditSelectLists = 0;
                                continue;
                            case 17:
                                m_UserGroupBE.USERGROUPSETTINGS.ScheduleAdminPage.AllowEditWorkingTimes = 0;
                                continue;
                            case 18:
                                m_UserGroupBE.USERGROUPSETTINGS.Customer.AllowViewCustomerPage = 0;
                                continue;
                            case 19:
                                m_UserGroupBE.USERGROUPSETTINGS.Customer.AllowEditCustomer = 0;
                                continue;
                            case 20:
                                m_UserGroupBE.USERGROUPSETTINGS.Customer.AllowEditSelectLists = 0;
                                continue;
                            case 21:
                                m_UserGroupBE.USERGROUPSETTINGS.Customer.AllowImportCustomers = 0;
                                continue;
                            case 22:
                                m_UserGroupBE.USERGROUPSETTINGS.ToDo.AllowViewToDoPage = 0;
                                continue;
                            case 23:
                                m_UserGroupBE.USERGROUPSETTINGS.ToDo.AllowEditToDo = 0;
                                continue;
                            case 24:
                                m_UserGroupBE.USERGROUPSETTINGS.ToDo.AllowEditSelectLists = 0;
                                continue;
                            case 25:
                                m_UserGroupBE.USERGROUPSETTINGS.Pin.AllowViewPinPage = 0;
                                continue;
                            case 26:
                                m_UserGroupBE.USERGROUPSETTINGS.Pin.AllowEditPin = 0;
                                continue;
                            case 27:
                                m_UserGroupBE.USERGROUPSETTINGS.Pin.AllowEditSelectLists = 0;
                                continue;
                            case 28:
                                m_UserGroupBE.USERGROUPSETTINGS.Reporting.AllowReporting = 0;
                                continue;
                            default:
                                continue;
                        }
                    }
                }
                // The name and rights are written to the entity before the duplicate check, so
                // they remain on it even when the check fails and the dialog stays open.
                m_UserGroupBE.GROUPNAME = txtUserGroupName.Text;
                // The check looks at the typed name and leaves out the group being edited, so it
                // keeps its own name; a new group has no id yet and is checked against all groups.
                if (!m_UserGroupDA.CheckUserGroupExists(txtUserGroupName.Text, m_UserGroupBE.USRGRPID))
                {
                    // Globals.ErfassStatus equal to Globals.Erfassen.Einfuegen selects insert; any
                    // other state updates the existing group.
                    if (Globals.ErfassStatus == Globals.Erfassen.Einfuegen)
                    {
                        // A group created through this dialog is stored with ISADMIN set to "0".
                        m_UserGroupBE.ISADMIN = "0";
                        m_UserGroupDA.InsertUserGroup(m_UserGroupBE);
                    }
                    else
                    {
                        m_UserGroupDA.UpdateUserGroup(m_UserGroupBE);
                    }
                    // A non-None result closes the modal dialog and reports success to the caller.
                    DialogResult = DialogResult.OK;
                }
                else
                {
                    // The name is already used by another group: a message is shown, and None
                    // keeps the form open for another name.
                    JVHelper.ShowMessageDialog(ResourceHandler.GetMessage("msg1106"), MessageType.mTypeInformation, 1);
                    DialogResult = DialogResult.None;
                }
            }
            else
            {
                // Validation failed, so no message is shown and the dialog stays open.
                DialogResult = DialogResult.None;
            }
        }

        /// <summary>
        /// Returns true only when the name text is non-empty and at least one row has ALLOW equal
        /// to 1. For example, the name "Staff" with all 29 rows unchecked gives false.
        /// </summary>
        private bool checkValidation()
        {
            bool chkName;
            bool isChecked = false;
            // Only the length is tested, so a name made only of spaces passes.
            if (txtUserGroupName.Text.Length > 0)
            {
                chkName = true;
            }
            else
            {
                chkName = false;
            }

            // Scans all rows, even after a checked one is found; any single row with ALLOW equal
            // to 1 makes isChecked true.
            for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
            {
                if (Convert.ToInt32(ds.Tables[0].Rows[i]["ALLOW"]) == 1)
                {
                    isChecked = true;
                }
            }
            return chkName && isChecked;
        }

        /// <summary>
        /// Help button handler: opens the help file's table of contents, then navigates to the
        /// topic given by the id string.
        /// </summary>
        private void simpleButton2_Click(object sender, EventArgs e)
        {
            Help.ShowHelp(this, Globals.GetHelpFile(), HelpNavigator.TableOfContents, "");
            Help.ShowHelp(this, Globals.GetHelpFile(), HelpNavigator.TopicId, "148");
        }

        /// <summary>
        /// Standard form disposal: releases components when disposing explicitly, then lets the
        /// base form release its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout from the form's resources. The grid columns are bound to the GROUP,
        /// RIGHT and ALLOW fields, with the first two read-only. The view groups by GROUP in
        /// ascending order and does not allow new rows. The checkbox editor maps checked to 1 and
        /// unchecked to 0, which is the value btnOK_Click and checkValidation test.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EditUserGroups));
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.txtUserGroupName = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.bandedGridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.bandedGridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtUserGroupName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.btnCancel);
            this.panelControl2.Controls.Add(this.simpleButton2);
            this.panelControl2.Controls.Add(this.btnOK);
            resources.ApplyResources(this.panelControl2, "panelControl2");
            this.panelControl2.Name = "panelControl2";
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Image = ((System.Drawing.Image)(resources.GetObject("btnCancel.Image")));
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.Name = "btnCancel";
            // 
            // simpleButton2
            // 
            this.simpleButton2.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton2.Image")));
            resources.ApplyResources(this.simpleButton2, "simpleButton2");
            this.simpleButton2.Name = "simpleButton2";
            this.simpleButton2.Click += new System.EventHandler(this.simpleButton2_Click);
            // 
            // btnOK
            // 
            this.btnOK.Image = ((System.Drawing.Image)(resources.GetObject("btnOK.Image")));
            resources.ApplyResources(this.btnOK, "btnOK");
            this.btnOK.Name = "btnOK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.txtUserGroupName);
            this.groupControl1.Controls.Add(this.labelControl1);
            resources.ApplyResources(this.groupControl1, "groupControl1");
            this.groupControl1.Name = "groupControl1";
            // 
            // txtUserGroupName
            // 
            resources.ApplyResources(this.txtUserGroupName, "txtUserGroupName");
            this.txtUserGroupName.Name = "txtUserGroupName";
            // 
            // labelControl1
            // 
            resources.ApplyResources(this.labelControl1, "labelControl1");
            this.labelControl1.Name = "labelControl1";
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.gridControl1);
            resources.ApplyResources(this.groupControl2, "groupControl2");
            this.groupControl2.Name = "groupControl2";
            // 
            // gridControl1
            // 
            resources.ApplyResources(this.gridControl1, "gridControl1");
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1});
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Appearance.GroupRow.Font = ((System.Drawing.Font)(resources.GetObject("gridView1.Appearance.GroupRow.Font")));
            this.gridView1.Appearance.GroupRow.Options.UseFont = true;
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.bandedGridColumn1,
            this.bandedGridColumn2,
            this.gridColumn1});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.GroupCount = 1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.bandedGridColumn1, DevExpress.Data.ColumnSortOrder.Ascending)});
            // 
            // bandedGridColumn1
            // 
            resources.ApplyResources(this.bandedGridColumn1, "bandedGridColumn1");
            this.bandedGridColumn1.FieldName = "GROUP";
            this.bandedGridColumn1.Name = "bandedGridColumn1";
            this.bandedGridColumn1.OptionsColumn.AllowEdit = false;
            this.bandedGridColumn1.OptionsColumn.ReadOnly = true;
            // 
            // bandedGridColumn2
            // 
            this.bandedGridColumn2.FieldName = "RIGHT";
            this.bandedGridColumn2.Name = "bandedGridColumn2";
            this.bandedGridColumn2.OptionsColumn.AllowEdit = false;
            this.bandedGridColumn2.OptionsColumn.ReadOnly = true;
            this.bandedGridColumn2.OptionsColumn.ShowCaption = false;
            resources.ApplyResources(this.bandedGridColumn2, "bandedGridColumn2");
            // 
            // gridColumn1
            // 
            this.gridColumn1.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn1.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn1.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.gridColumn1, "gridColumn1");
            this.gridColumn1.ColumnEdit = this.repositoryItemCheckEdit1;
            this.gridColumn1.FieldName = "ALLOW";
            this.gridColumn1.Name = "gridColumn1";
            // 
            // repositoryItemCheckEdit1
            // 
            resources.ApplyResources(this.repositoryItemCheckEdit1, "repositoryItemCheckEdit1");
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            this.repositoryItemCheckEdit1.ValueChecked = 1;
            this.repositoryItemCheckEdit1.ValueUnchecked = 0;
            // 
            // EditUserGroups
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ControlBox = false;
            this.Controls.Add(this.groupControl2);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.panelControl2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "EditUserGroups";
            this.ShowInTaskbar = false;
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtUserGroupName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
