using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using ZenmeTix.Common;
using DevExpress.XtraBars;
using DevExpress.XtraScheduler.Commands;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraScheduler;
using DevExpress.XtraScheduler.UI;
using ZenmeTix.BusinessEntities;

namespace ZenmeTix.Presentation
{
    /// <summary>
    /// überarbeitete Form Scheduler
    /// 
    /// </summary>
    public partial class Scheduler : DevExpress.XtraEditors.XtraForm
    {
        
        #region InitializeComponent

        private void InitializeComponentPart4()
        {

            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ZenmeTix.Presentation.Scheduler));
            // 
            // grdScheduleView
            // 
            this.grdSchedule.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdScheduleView});
            this.grdScheduleView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSCHEDITEMID,
            this.colSCHEDID,
            this.colRESID,
            this.colCAPTION,
            this.colSTARTDATE,
            this.colENDDATE,
            this.colWHOLEDAY,
            this.colSCHEDULETYPE,
            this.colSCHEDULESTATE,
            this.colGROUPNAME,
            this.colCUSTID});
            this.grdScheduleView.GridControl = this.grdSchedule;
            this.grdScheduleView.GroupCount = 1;
            this.grdScheduleView.Name = "grdScheduleView";
            this.grdScheduleView.OptionsBehavior.AutoExpandAllGroups = true;
            this.grdScheduleView.OptionsBehavior.Editable = false;
            this.grdScheduleView.OptionsView.ColumnAutoWidth = false;
            this.grdScheduleView.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colRESID, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.grdScheduleView.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.grdScheduleView_CustomDrawCell);
            this.grdScheduleView.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.grdScheduleView_FocusedRowChanged);
            this.grdScheduleView.MouseDown += new System.Windows.Forms.MouseEventHandler(this.grdScheduleView_MouseDown);
            this.grdScheduleView.DoubleClick += new System.EventHandler(this.grdScheduleView_DoubleClick);
            // 
            // colSCHEDITEMID
            // 
            this.colSCHEDITEMID.Caption = "SCHEDITEMID";
            this.colSCHEDITEMID.FieldName = "SCHEDITEMID";
            this.colSCHEDITEMID.Name = "colSCHEDITEMID";
            this.colSCHEDITEMID.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // colSCHEDID
            // 
            this.colSCHEDID.Caption = "SCHEDID";
            this.colSCHEDID.FieldName = "SCHEDID";
            this.colSCHEDID.Name = "colSCHEDID";
            this.colSCHEDID.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // colRESID
            // 
            this.colRESID.Caption = "Resource";
            this.colRESID.ColumnEdit = this.repositoryItemLookUpEdit1;
            this.colRESID.FieldName = "RESID";
            this.colRESID.Name = "colRESID";
            this.colRESID.Width = 120;
            // 
            // repositoryItemLookUpEdit1
            // 
            this.repositoryItemLookUpEdit1.AutoHeight = false;
            this.repositoryItemLookUpEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEdit1.DataSource = this.ressourceBEBindingSource;
            this.repositoryItemLookUpEdit1.DisplayMember = "TXTFIELD1";
            this.repositoryItemLookUpEdit1.Name = "repositoryItemLookUpEdit1";
            this.repositoryItemLookUpEdit1.ValueMember = "RESSCHEDID";
            // 
            // colCAPTION
            // 
            this.colCAPTION.Caption = "Beschriftung";
            this.colCAPTION.FieldName = "CAPTION";
            this.colCAPTION.Name = "colCAPTION";
            this.colCAPTION.Visible = true;
            this.colCAPTION.VisibleIndex = 2;
            this.colCAPTION.Width = 200;
            // 
            // colSTARTDATE
            // 
            this.colSTARTDATE.Caption = "Start";
            this.colSTARTDATE.DisplayFormat.FormatString = "g";
            this.colSTARTDATE.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colSTARTDATE.FieldName = "STARTDATE";
            this.colSTARTDATE.Name = "colSTARTDATE";
            this.colSTARTDATE.Visible = true;
            this.colSTARTDATE.VisibleIndex = 0;
            this.colSTARTDATE.Width = 120;
            // 
            // colENDDATE
            // 
            this.colENDDATE.Caption = "Ende";
            this.colENDDATE.DisplayFormat.FormatString = "g";
            this.colENDDATE.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colENDDATE.FieldName = "ENDDATE";
            this.colENDDATE.Name = "colENDDATE";
            this.colENDDATE.Visible = true;
            this.colENDDATE.VisibleIndex = 1;
            this.colENDDATE.Width = 120;
            // 
            // colWHOLEDAY
            // 
            this.colWHOLEDAY.Caption = "Ganztags";
            this.colWHOLEDAY.ColumnEdit = this.repositoryItemCheckEdit1;
            this.colWHOLEDAY.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colWHOLEDAY.FieldName = "WHOLEDAY";
            this.colWHOLEDAY.Name = "colWHOLEDAY";
            this.colWHOLEDAY.Visible = true;
            this.colWHOLEDAY.VisibleIndex = 3;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemCheckEdit1.DisplayValueChecked = "1";
            this.repositoryItemCheckEdit1.DisplayValueUnchecked = "0";
            this.repositoryItemCheckEdit1.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            this.repositoryItemCheckEdit1.ValueChecked = 1;
            this.repositoryItemCheckEdit1.ValueUnchecked = 0;
            // 
            // colSCHEDULETYPE
            // 
            this.colSCHEDULETYPE.Caption = "Planungstyp";
            this.colSCHEDULETYPE.ColumnEdit = this.repositoryItemLookUpEdit2;
            this.colSCHEDULETYPE.FieldName = "SCHEDULETYPE";
            this.colSCHEDULETYPE.Name = "colSCHEDULETYPE";
            this.colSCHEDULETYPE.Visible = true;
            this.colSCHEDULETYPE.VisibleIndex = 4;
            this.colSCHEDULETYPE.Width = 120;
            // 
            // repositoryItemLookUpEdit2
            // 
            this.repositoryItemLookUpEdit2.AutoHeight = false;
            this.repositoryItemLookUpEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEdit2.DataSource = this.typesBindingSource;
            this.repositoryItemLookUpEdit2.DisplayMember = "TEXT";
            this.repositoryItemLookUpEdit2.Name = "repositoryItemLookUpEdit2";
            this.repositoryItemLookUpEdit2.NullText = "";
            this.repositoryItemLookUpEdit2.ValueMember = "SELID";
            // 
            // typesBindingSource
            // 
            this.typesBindingSource.DataSource = typeof(ZenmeTix.BusinessEntities.SelectListBE);
            // 
            // colSCHEDULESTATE
            // 
            this.colSCHEDULESTATE.Caption = "Planungsstatus";
            this.colSCHEDULESTATE.ColumnEdit = this.repositoryItemLookUpEdit3;
            this.colSCHEDULESTATE.FieldName = "SCHEDULESTATE";
            this.colSCHEDULESTATE.Name = "colSCHEDULESTATE";
            this.colSCHEDULESTATE.Visible = true;
            this.colSCHEDULESTATE.VisibleIndex = 5;
            this.colSCHEDULESTATE.Width = 120;
            // 
            // repositoryItemLookUpEdit3
            // 
            this.repositoryItemLookUpEdit3.AutoHeight = false;
            this.repositoryItemLookUpEdit3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEdit3.DataSource = this.statusesBindingSource;
            this.repositoryItemLookUpEdit3.DisplayMember = "TEXT";
            this.repositoryItemLookUpEdit3.Name = "repositoryItemLookUpEdit3";
            this.repositoryItemLookUpEdit3.NullText = "";
            this.repositoryItemLookUpEdit3.ValueMember = "SELID";
            // 
            // statusesBindingSource
            // 
            this.statusesBindingSource.DataSource = typeof(ZenmeTix.BusinessEntities.SelectListBE);
            // 
            // colGROUPNAME
            // 
            this.colGROUPNAME.Caption = "Gruppe";
            this.colGROUPNAME.ColumnEdit = this.repositoryItemLookUpEdit4;
            this.colGROUPNAME.FieldName = "SCHEDULEGROUP";
            this.colGROUPNAME.Name = "colGROUPNAME";
            this.colGROUPNAME.Visible = true;
            this.colGROUPNAME.VisibleIndex = 6;
            this.colGROUPNAME.Width = 120;
            // 
            // repositoryItemLookUpEdit4
            // 
            this.repositoryItemLookUpEdit4.AutoHeight = false;
            this.repositoryItemLookUpEdit4.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEdit4.DataSource = this.groupsBindingSource;
            this.repositoryItemLookUpEdit4.DisplayMember = "TEXT";
            this.repositoryItemLookUpEdit4.Name = "repositoryItemLookUpEdit4";
            this.repositoryItemLookUpEdit4.ValueMember = "SELID";
            // 
            // groupsBindingSource
            // 
            this.groupsBindingSource.DataSource = typeof(ZenmeTix.BusinessEntities.SelectListBE);
            // 
            // colCUSTID
            // 
            this.colCUSTID.Caption = "Kunde";
            this.colCUSTID.CustomizationCaption = "Kunde";
            this.colCUSTID.FieldName = "CUSTID";
            this.colCUSTID.Name = "colCUSTID";
            this.colCUSTID.Visible = true;
            this.colCUSTID.VisibleIndex = 7;
            // 
            // splitterControl4
            // 
            this.splitterControl4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.splitterControl4.Location = new System.Drawing.Point(0, 463);
            this.splitterControl4.Name = "splitterControl4";
            this.splitterControl4.Size = new System.Drawing.Size(1244, 5);
            this.splitterControl4.TabIndex = 13;
            this.splitterControl4.TabStop = false;
            this.toolTipController1.SetToolTipIconType(this.splitterControl4, DevExpress.Utils.ToolTipIconType.None);
            // 
            // memoEdit1
            // 
            this.memoEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.scheduleItemBEBindingSource, "DESCRIPTION", true));
            this.memoEdit1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.memoEdit1.Location = new System.Drawing.Point(0, 468);
            this.memoEdit1.MenuManager = this.rbcPlanung;
            this.memoEdit1.Name = "memoEdit1";
            this.memoEdit1.Properties.NullValuePrompt = null;
            this.memoEdit1.Properties.ReadOnly = true;
            this.memoEdit1.Size = new System.Drawing.Size(1244, 107);
            this.memoEdit1.TabIndex = 12;
            // 
            // navBarGroupControlContainer3
            // 
            this.navBarGroupControlContainer3.Controls.Add(this.panelControl10);
            this.navBarGroupControlContainer3.Controls.Add(this.panelControl9);
            this.navBarGroupControlContainer3.Controls.Add(this.panelControl8);
            this.navBarGroupControlContainer3.Controls.Add(this.panelControl7);
            this.navBarGroupControlContainer3.Controls.Add(this.panelControl6);
            this.navBarGroupControlContainer3.Controls.Add(this.panelControl5);
            this.navBarGroupControlContainer3.Controls.Add(this.panelControl11);
            this.navBarGroupControlContainer3.Controls.Add(this.lbcBeschriftungen);
            this.navBarGroupControlContainer3.Controls.Add(this.panelControl2);
            this.navBarGroupControlContainer3.Name = "navBarGroupControlContainer3";
            this.navBarGroupControlContainer3.Size = new System.Drawing.Size(132, 596);
            this.navBarGroupControlContainer3.TabIndex = 0;
            this.toolTipController1.SetToolTipIconType(this.navBarGroupControlContainer3, DevExpress.Utils.ToolTipIconType.None);
            // 
            // panelControl10
            // 
            this.panelControl10.Controls.Add(this.spDuration);
            this.panelControl10.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl10.Location = new System.Drawing.Point(0, 266);
            this.panelControl10.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panelControl10.Name = "panelControl10";
            this.panelControl10.Size = new System.Drawing.Size(132, 24);
            this.panelControl10.TabIndex = 15;
            this.toolTipController1.SetToolTipIconType(this.panelControl10, DevExpress.Utils.ToolTipIconType.None);
            // 
            // spDuration
            // 
            this.spDuration.Dock = System.Windows.Forms.DockStyle.Fill;
            this.spDuration.EditValue = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.spDuration.Location = new System.Drawing.Point(2, 2);
            this.spDuration.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.spDuration.MenuManager = this.rbcPlanung;
            this.spDuration.Name = "spDuration";
            this.spDuration.Properties.AutoHeight = false;
            this.spDuration.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spDuration.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spDuration.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spDuration.Properties.Mask.EditMask = null;
            this.spDuration.Properties.Mask.IgnoreMaskBlank = false;
            this.spDuration.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.spDuration.Properties.Mask.SaveLiteral = false;
            this.spDuration.Properties.Mask.ShowPlaceHolders = false;
            this.spDuration.Properties.NullValuePrompt = null;
            this.spDuration.Size = new System.Drawing.Size(128, 20);
            this.spDuration.TabIndex = 0;
            // 
            // panelControl9
            // 
            this.panelControl9.Controls.Add(this.labelControl10);
            this.panelControl9.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl9.Location = new System.Drawing.Point(0, 242);
            this.panelControl9.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panelControl9.Name = "panelControl9";
            this.panelControl9.Size = new System.Drawing.Size(132, 24);
            this.panelControl9.TabIndex = 14;
            this.toolTipController1.SetToolTipIconType(this.panelControl9, DevExpress.Utils.ToolTipIconType.None);
            // 
            // labelControl10
            // 
            this.labelControl10.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl10.Location = new System.Drawing.Point(2, 2);
            this.labelControl10.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Padding = new System.Windows.Forms.Padding(2, 0, 0, 0);
            this.labelControl10.Size = new System.Drawing.Size(128, 20);
            this.labelControl10.TabIndex = 1;
            this.labelControl10.Text = "Dauer (Minuten)";
            // 
            // panelControl8
            // 
            this.panelControl8.Controls.Add(this.chkWholeDay);
            this.panelControl8.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl8.Location = new System.Drawing.Point(0, 218);
            this.panelControl8.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panelControl8.Name = "panelControl8";
            this.panelControl8.Size = new System.Drawing.Size(132, 24);
            this.panelControl8.TabIndex = 13;
            this.toolTipController1.SetToolTipIconType(this.panelControl8, DevExpress.Utils.ToolTipIconType.None);
            // 
            // chkWholeDay
            // 
            this.chkWholeDay.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkWholeDay.Location = new System.Drawing.Point(2, 2);
            this.chkWholeDay.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.chkWholeDay.MenuManager = this.rbcPlanung;
            this.chkWholeDay.Name = "chkWholeDay";
            this.chkWholeDay.Properties.AutoHeight = false;
            this.chkWholeDay.Properties.Caption = "Ganzer Tag?";
            this.chkWholeDay.Size = new System.Drawing.Size(128, 20);
            this.chkWholeDay.TabIndex = 0;
            // 
            // panelControl7
            // 
            this.panelControl7.Controls.Add(this.cmbScheduleState);
            this.panelControl7.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl7.Location = new System.Drawing.Point(0, 194);
            this.panelControl7.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panelControl7.Name = "panelControl7";
            this.panelControl7.Size = new System.Drawing.Size(132, 24);
            this.panelControl7.TabIndex = 12;
            this.toolTipController1.SetToolTipIconType(this.panelControl7, DevExpress.Utils.ToolTipIconType.None);
            // 
            // cmbScheduleState
            // 
            this.cmbScheduleState.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbScheduleState.Location = new System.Drawing.Point(2, 2);
            this.cmbScheduleState.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.cmbScheduleState.MenuManager = this.rbcPlanung;
            this.cmbScheduleState.Name = "cmbScheduleState";
            this.cmbScheduleState.Properties.AutoHeight = false;
            this.cmbScheduleState.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbScheduleState.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.cmbScheduleState.Properties.NullValuePrompt = null;
            this.cmbScheduleState.Size = new System.Drawing.Size(128, 20);
            this.cmbScheduleState.Storage = this.schedulerStorage1;
            this.cmbScheduleState.TabIndex = 0;
            // 
            // panelControl6
            // 
            this.panelControl6.Controls.Add(this.labelControl9);
            this.panelControl6.Controls.Add(this.btnQuickCreateEditScheduleStates);
            this.panelControl6.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl6.Location = new System.Drawing.Point(0, 170);
            this.panelControl6.Name = "panelControl6";
            this.panelControl6.Size = new System.Drawing.Size(132, 24);
            this.panelControl6.TabIndex = 11;
            this.toolTipController1.SetToolTipIconType(this.panelControl6, DevExpress.Utils.ToolTipIconType.None);
            // 
            // labelControl9
            // 
            this.labelControl9.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl9.Location = new System.Drawing.Point(2, 2);
            this.labelControl9.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Padding = new System.Windows.Forms.Padding(2, 0, 0, 0);
            this.labelControl9.Size = new System.Drawing.Size(108, 20);
            this.labelControl9.TabIndex = 5;
            this.labelControl9.Text = "Planungsstatus";
            // 
            // btnQuickCreateEditScheduleStates
            // 
            this.btnQuickCreateEditScheduleStates.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnQuickCreateEditScheduleStates.Image = ((System.Drawing.Image)(resources.GetObject("btnQuickCreateEditScheduleStates.Image")));
            this.btnQuickCreateEditScheduleStates.Location = new System.Drawing.Point(110, 2);
            this.btnQuickCreateEditScheduleStates.Margin = new System.Windows.Forms.Padding(0);
            this.btnQuickCreateEditScheduleStates.Name = "btnQuickCreateEditScheduleStates";
            this.btnQuickCreateEditScheduleStates.Size = new System.Drawing.Size(20, 20);
            this.btnQuickCreateEditScheduleStates.TabIndex = 4;
            this.btnQuickCreateEditScheduleStates.Click += new System.EventHandler(this.btnQuickCreateEditScheduleStates_Click);
            // 
            // panelControl5
            // 
            this.panelControl5.Controls.Add(this.cmbScheduleType);
            this.panelControl5.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl5.Location = new System.Drawing.Point(0, 146);
            this.panelControl5.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panelControl5.Name = "panelControl5";
            this.panelControl5.Size = new System.Drawing.Size(132, 24);
            this.panelControl5.TabIndex = 10;
            this.toolTipController1.SetToolTipIconType(this.panelControl5, DevExpress.Utils.ToolTipIconType.None);
            // 
            // cmbScheduleType
            // 
            this.cmbScheduleType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbScheduleType.Location = new System.Drawing.Point(2, 2);
            this.cmbScheduleType.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.cmbScheduleType.MenuManager = this.rbcPlanung;
            this.cmbScheduleType.Name = "cmbScheduleType";
            this.cmbScheduleType.Properties.AutoHeight = false;
            this.cmbScheduleType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbScheduleType.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.cmbScheduleType.Properties.NullValuePrompt = null;
            this.cmbScheduleType.Size = new System.Drawing.Size(128, 20);
            this.cmbScheduleType.Storage = this.schedulerStorage1;
            this.cmbScheduleType.TabIndex = 0;
            // 
            // panelControl11
            // 
            this.panelControl11.Controls.Add(this.labelControl8);
            this.panelControl11.Controls.Add(this.btnQuickCreateEditScheduleTypes);
            this.panelControl11.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl11.Location = new System.Drawing.Point(0, 122);
            this.panelControl11.Name = "panelControl11";
            this.panelControl11.Size = new System.Drawing.Size(132, 24);
            this.panelControl11.TabIndex = 8;
            this.toolTipController1.SetToolTipIconType(this.panelControl11, DevExpress.Utils.ToolTipIconType.None);
            // 
            // labelControl8
            // 
            this.labelControl8.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl8.Location = new System.Drawing.Point(2, 2);
            this.labelControl8.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Padding = new System.Windows.Forms.Padding(2, 0, 0, 0);
            this.labelControl8.Size = new System.Drawing.Size(108, 20);
            this.labelControl8.TabIndex = 4;
            this.labelControl8.Text = "Planungstyp";
            // 
            // btnQuickCreateEditScheduleTypes
            // 
            this.btnQuickCreateEditScheduleTypes.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnQuickCreateEditScheduleTypes.Image = ((System.Drawing.Image)(resources.GetObject("btnQuickCreateEditScheduleTypes.Image")));
            this.btnQuickCreateEditScheduleTypes.Location = new System.Drawing.Point(110, 2);
            this.btnQuickCreateEditScheduleTypes.Margin = new System.Windows.Forms.Padding(0);
            this.btnQuickCreateEditScheduleTypes.Name = "btnQuickCreateEditScheduleTypes";
            this.btnQuickCreateEditScheduleTypes.Size = new System.Drawing.Size(20, 20);
            this.btnQuickCreateEditScheduleTypes.TabIndex = 3;
            this.btnQuickCreateEditScheduleTypes.Click += new System.EventHandler(this.btnQuickCreateEditScheduleTypes_Click);
            // 
            // lbcBeschriftungen
            // 
            this.lbcBeschriftungen.Cursor = System.Windows.Forms.Cursors.Default;
            this.lbcBeschriftungen.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbcBeschriftungen.Location = new System.Drawing.Point(0, 24);
            this.lbcBeschriftungen.Name = "lbcBeschriftungen";
            this.lbcBeschriftungen.Size = new System.Drawing.Size(132, 98);
            this.lbcBeschriftungen.TabIndex = 9;
            this.lbcBeschriftungen.DragEnter += new System.Windows.Forms.DragEventHandler(this.lbcBeschriftungen_DragEnter);
            this.lbcBeschriftungen.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lbcBeschriftungen_MouseDown);
            this.lbcBeschriftungen.MouseMove += new System.Windows.Forms.MouseEventHandler(this.lbcBeschriftungen_MouseMove);
            this.lbcBeschriftungen.MouseUp += new System.Windows.Forms.MouseEventHandler(this.lbcBeschriftungen_MouseUp);
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.labelControl11);
            this.panelControl2.Controls.Add(this.btnQuickCreateEditLabels);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl2.Location = new System.Drawing.Point(0, 0);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(132, 24);
            this.panelControl2.TabIndex = 0;
            this.toolTipController1.SetToolTipIconType(this.panelControl2, DevExpress.Utils.ToolTipIconType.None);
            // 
            // labelControl11
            // 
            this.labelControl11.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl11.Location = new System.Drawing.Point(2, 2);
            this.labelControl11.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Padding = new System.Windows.Forms.Padding(2, 0, 0, 0);
            this.labelControl11.Size = new System.Drawing.Size(108, 20);
            this.labelControl11.TabIndex = 3;
            this.labelControl11.Text = "Bezeichnung";
            // 
            // btnQuickCreateEditLabels
            // 
            this.btnQuickCreateEditLabels.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnQuickCreateEditLabels.Image = ((System.Drawing.Image)(resources.GetObject("btnQuickCreateEditLabels.Image")));
            this.btnQuickCreateEditLabels.Location = new System.Drawing.Point(110, 2);
            this.btnQuickCreateEditLabels.Margin = new System.Windows.Forms.Padding(0);
            this.btnQuickCreateEditLabels.Name = "btnQuickCreateEditLabels";
            this.btnQuickCreateEditLabels.Size = new System.Drawing.Size(20, 20);
            this.btnQuickCreateEditLabels.TabIndex = 2;
            this.btnQuickCreateEditLabels.Click += new System.EventHandler(this.btnQuickCreateEditLabels_Click);
            // 
            // nbcQuickCreate
            // 
            this.nbcQuickCreate.ActiveGroup = this.navBarGroup2;
            this.nbcQuickCreate.Controls.Add(this.navBarGroupControlContainer3);
            this.nbcQuickCreate.Groups.AddRange(new DevExpress.XtraNavBar.NavBarGroup[] {
            this.navBarGroup2});
            this.nbcQuickCreate.Location = new System.Drawing.Point(368, 52);
            this.nbcQuickCreate.Name = "nbcQuickCreate";
            this.nbcQuickCreate.OptionsNavPane.CollapsedWidth = 0;
            this.nbcQuickCreate.OptionsNavPane.ExpandedWidth = 140;
            this.nbcQuickCreate.Size = new System.Drawing.Size(140, 656);
            this.nbcQuickCreate.TabIndex = 13;
            this.nbcQuickCreate.Text = "Beschriftung";
            this.nbcQuickCreate.Visible = false;
            // 
            // navBarGroup2
            // 
            this.navBarGroup2.Caption = "Voreinstellungen";
            this.navBarGroup2.ControlContainer = this.navBarGroupControlContainer3;
            this.navBarGroup2.Expanded = true;
            this.navBarGroup2.GroupClientHeight = 600;
            this.navBarGroup2.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.ControlContainer;
            this.navBarGroup2.Name = "navBarGroup2";
            // 
            // printableComponentLink1
            // 
            this.printableComponentLink1.Component = this.grdSchedule;
            this.printableComponentLink1.PaperKind = System.Drawing.Printing.PaperKind.A4;
            this.printableComponentLink1.PrintingSystemBase = this.printingSystem1;
            this.printableComponentLink1.CreateReportHeaderArea += new DevExpress.XtraPrinting.CreateAreaEventHandler(this.printableComponentLink1_CreateReportHeaderArea);
            this.printableComponentLink1.CreateReportFooterArea += new DevExpress.XtraPrinting.CreateAreaEventHandler(this.printableComponentLink1_CreateReportFooterArea);
            // 
            // printingSystem1
            // 
            this.printingSystem1.Links.AddRange(new object[] {
            this.printableComponentLink1});
            this.printingSystem1.Watermark.Text = null;
            // 
            // Scheduler
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1254, 749);
            this.Controls.Add(this.MainPanel);
            this.Controls.Add(this.nbcQuickCreate);
            this.Controls.Add(this.rbcPlanung);
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "Scheduler";
            this.ShowInTaskbar = false;
            this.Text = "Scheduler";
            this.toolTipController1.SetToolTipIconType(this, DevExpress.Utils.ToolTipIconType.None);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Scheduler_FormClosing);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Scheduler_KeyUp);
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRadioGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTimeEdit5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTimeEdit6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRadioGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbcPlanung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pmTag)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pmArbeitswoche)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pmWoche)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pmMonat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pmZeitskala)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.schedulerStorage1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.scheduleItemBEBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ressourceBEBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MainPanel)).EndInit();
            this.MainPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tbcSchedule)).EndInit();
            this.tbcSchedule.ResumeLayout(false);
            this.tpScheduler.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.SchedulePanel)).EndInit();
            this.SchedulePanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlInfo)).EndInit();
            this.pnlInfo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).EndInit();
            this.panelControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ressourceInfoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlCustInfo)).EndInit();
            this.pnlCustInfo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdCustInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.customerInfoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nbcQuickfilter)).EndInit();
            this.nbcQuickfilter.ResumeLayout(false);
            this.navBarGroupControlContainer2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.resourcesCheckedListBoxControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.scScheduler)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.navBarGroupControlContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkBeschriftung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPlanungsstatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPlanungstyp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkTeam)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateNavigator1.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateNavigator1)).EndInit();
            this.tpScheduleList.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdSchedule)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdScheduleView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.typesBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.statusesBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit1.Properties)).EndInit();
            this.navBarGroupControlContainer3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl10)).EndInit();
            this.panelControl10.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.spDuration.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl9)).EndInit();
            this.panelControl9.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl8)).EndInit();
            this.panelControl8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkWholeDay.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl7)).EndInit();
            this.panelControl7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cmbScheduleState.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl6)).EndInit();
            this.panelControl6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl5)).EndInit();
            this.panelControl5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cmbScheduleType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl11)).EndInit();
            this.panelControl11.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lbcBeschriftungen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.nbcQuickCreate)).EndInit();
            this.nbcQuickCreate.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.printingSystem1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
