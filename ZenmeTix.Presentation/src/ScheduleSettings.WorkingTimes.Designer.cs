namespace ZenmeTix.Presentation
{
    public partial class ScheduleSettings
    {

        private void InitializeComponentPart4()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ScheduleSettings));
            DevExpress.XtraScheduler.TimeScaleYear timeScaleYear1 = new DevExpress.XtraScheduler.TimeScaleYear();
            DevExpress.XtraScheduler.TimeScaleQuarter timeScaleQuarter1 = new DevExpress.XtraScheduler.TimeScaleQuarter();
            DevExpress.XtraScheduler.TimeScaleMonth timeScaleMonth1 = new DevExpress.XtraScheduler.TimeScaleMonth();
            DevExpress.XtraScheduler.TimeScaleWeek timeScaleWeek1 = new DevExpress.XtraScheduler.TimeScaleWeek();
            DevExpress.XtraScheduler.TimeScaleDay timeScaleDay1 = new DevExpress.XtraScheduler.TimeScaleDay();
            DevExpress.XtraScheduler.TimeScaleHour timeScaleHour1 = new DevExpress.XtraScheduler.TimeScaleHour();
            DevExpress.XtraScheduler.TimeScale15Minutes timeScale15Minutes1 = new DevExpress.XtraScheduler.TimeScale15Minutes();
            DevExpress.XtraScheduler.TimeRuler timeRuler1 = new DevExpress.XtraScheduler.TimeRuler();

            // 
            // scScheduler
            // 
            timeScaleYear1.Visible = false;
            timeScaleQuarter1.Visible = false;
            timeScaleMonth1.Enabled = false;
            timeScaleHour1.Enabled = false;
            timeScale15Minutes1.Enabled = false;
            this.scScheduler.Views.TimelineView.Scales.Add(timeScaleYear1);
            this.scScheduler.Views.TimelineView.Scales.Add(timeScaleQuarter1);
            this.scScheduler.Views.TimelineView.Scales.Add(timeScaleMonth1);
            this.scScheduler.Views.TimelineView.Scales.Add(timeScaleWeek1);
            this.scScheduler.Views.TimelineView.Scales.Add(timeScaleDay1);
            this.scScheduler.Views.TimelineView.Scales.Add(timeScaleHour1);
            this.scScheduler.Views.TimelineView.Scales.Add(timeScale15Minutes1);
            this.scScheduler.Views.WorkWeekView.TimeRulers.Add(timeRuler1);
            // 
            // tbpMainArbeitszeiten
            // 
            this.tbpMainArbeitszeiten.Controls.Add(grpEinsatzzeiten);
            this.tbpMainArbeitszeiten.Controls.Add(groupControl4);
            this.tbpMainArbeitszeiten.Name = "tbpMainArbeitszeiten";
            this.tbpMainArbeitszeiten.Size = new global::System.Drawing.Size(702, 465);
            this.tbpMainArbeitszeiten.Text = "Arbeitszeiten";
            // 
            // grpEinsatzzeiten
            // 
            this.grpEinsatzzeiten.Controls.Add(btnSave);
            this.grpEinsatzzeiten.Controls.Add(grdAssignment);
            this.grpEinsatzzeiten.Dock = global::System.Windows.Forms.DockStyle.Top;
            this.grpEinsatzzeiten.Location = new global::System.Drawing.Point(290, 0);
            this.grpEinsatzzeiten.Margin = new global::System.Windows.Forms.Padding(3, 2, 3, 2);
            this.grpEinsatzzeiten.Name = "grpEinsatzzeiten";
            this.grpEinsatzzeiten.Size = new global::System.Drawing.Size(412, 462);
            this.grpEinsatzzeiten.TabIndex = 13;
            this.grpEinsatzzeiten.Text = "Einsatzzeiten bearbeiten";
            // 
            // btnSave
            // 
            this.btnSave.Anchor = global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Right;
            this.btnSave.Appearance.Font = new global::System.Drawing.Font("Tahoma", 8.25F, global::System.Drawing.FontStyle.Bold);
            this.btnSave.Appearance.Options.UseFont = true;
            this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
            this.btnSave.ImageIndex = 5;
            this.btnSave.Location = new global::System.Drawing.Point(205, 432);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new global::System.Drawing.Size(200, 25);
            this.btnSave.TabIndex = 9;
            this.btnSave.Text = "Globale Zeiten speichern";
            this.btnSave.Click += new global::System.EventHandler(this.btnSave_Click);
            // 
            // grdAssignment
            // 
            this.grdAssignment.Dock = global::System.Windows.Forms.DockStyle.Top;
            this.grdAssignment.Location = new global::System.Drawing.Point(2, 20);
            this.grdAssignment.MainView = this.grdAssignmentView;
            this.grdAssignment.Name = "grdAssignment";
            this.grdAssignment.RepositoryItems.AddRange(new global::DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit5,
            this.repositoryItemTimeEdit1});
            this.grdAssignment.Size = new global::System.Drawing.Size(408, 191);
            this.grdAssignment.TabIndex = 1;
            this.grdAssignment.ViewCollection.AddRange(new global::DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdAssignmentView});
            // 
            // grdAssignmentView
            // 
            this.grdAssignmentView.Bands.AddRange(new global::DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand1,
            this.gridBand2,
            this.gridBand3,
            this.gridBand4});
            this.grdAssignmentView.Columns.AddRange(new global::DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.Tag,
            this.bandedGridColumn4,
            this.gridColumn4,
            this.gridColumn5,
            this.bandedGridColumn1,
            this.bandedGridColumn2,
            this.bandedGridColumn3});
            this.grdAssignmentView.GridControl = this.grdAssignment;
            this.grdAssignmentView.Name = "grdAssignmentView";
            this.grdAssignmentView.OptionsNavigation.AutoFocusNewRow = true;
            this.grdAssignmentView.OptionsView.ShowGroupPanel = false;
            // 
            // Tag
            // 
            this.Tag.AppearanceCell.BackColor = ((global::System.Drawing.Color)(global::System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))))));
            this.Tag.AppearanceCell.Options.UseBackColor = true;
            this.Tag.Caption = "Tag";
            this.Tag.FieldName = "ASSIGNDAY";
            this.Tag.Name = "Tag";
            this.Tag.OptionsColumn.AllowEdit = false;
            this.Tag.OptionsColumn.AllowFocus = false;
            this.Tag.Visible = true;
            this.Tag.Width = 41;
            // 
            // gridBand1
            // 
            this.gridBand1.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand1.AppearanceHeader.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Center;
            this.gridBand1.Caption = "gridBand1";
            this.gridBand1.Columns.Add(this.Tag);
            this.gridBand1.MinWidth = 20;
            this.gridBand1.Name = "gridBand1";
            this.gridBand1.OptionsBand.ShowCaption = false;
            this.gridBand1.VisibleIndex = 0;
            this.gridBand1.Width = 41;
            // 
            // bandedGridColumn4
            // 
            this.bandedGridColumn4.AppearanceHeader.Options.UseTextOptions = true;
            this.bandedGridColumn4.AppearanceHeader.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Center;
            this.bandedGridColumn4.Caption = "von";
            this.bandedGridColumn4.ColumnEdit = this.repositoryItemTimeEdit1;
            this.bandedGridColumn4.FieldName = "VON1";
            this.bandedGridColumn4.Name = "bandedGridColumn4";
            this.bandedGridColumn4.Visible = true;
            this.bandedGridColumn4.Width = 41;
            // 
            // repositoryItemTimeEdit1
            // 
            this.repositoryItemTimeEdit1.AutoHeight = false;
            this.repositoryItemTimeEdit1.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[] {
            new global::DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemTimeEdit1.Mask.EditMask = "HH:mm";
            this.repositoryItemTimeEdit1.Name = "repositoryItemTimeEdit1";
            // 
            // gridColumn4
            // 
            this.gridColumn4.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn4.AppearanceHeader.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn4.Caption = "bis";
            this.gridColumn4.ColumnEdit = this.repositoryItemTimeEdit1;
            this.gridColumn4.FieldName = "BIS1";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.Visible = true;
            this.gridColumn4.Width = 41;
            // 
            // gridBand2
            // 
            this.gridBand2.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand2.AppearanceHeader.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Center;
            this.gridBand2.Caption = "Bereich 1";
            this.gridBand2.Columns.Add(this.bandedGridColumn4);
            this.gridBand2.Columns.Add(this.gridColumn4);
            this.gridBand2.MinWidth = 20;
            this.gridBand2.Name = "gridBand2";
            this.gridBand2.VisibleIndex = 1;
            this.gridBand2.Width = 82;
            // 
            // gridColumn5
            // 
            this.gridColumn5.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn5.AppearanceHeader.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn5.Caption = "von";
            this.gridColumn5.ColumnEdit = this.repositoryItemTimeEdit1;
            this.gridColumn5.FieldName = "VON2";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.Visible = true;
            this.gridColumn5.Width = 41;
            // 
            // bandedGridColumn1
            // 
            this.bandedGridColumn1.AppearanceHeader.Options.UseTextOptions = true;
            this.bandedGridColumn1.AppearanceHeader.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Center;
            this.bandedGridColumn1.Caption = "bis";
            this.bandedGridColumn1.ColumnEdit = this.repositoryItemTimeEdit1;
            this.bandedGridColumn1.FieldName = "BIS2";
            this.bandedGridColumn1.Name = "bandedGridColumn1";
            this.bandedGridColumn1.Visible = true;
            this.bandedGridColumn1.Width = 41;
            // 
            // gridBand3
            // 
            this.gridBand3.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand3.AppearanceHeader.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Center;
            this.gridBand3.Caption = "Bereich 2";
            this.gridBand3.Columns.Add(this.gridColumn5);
            this.gridBand3.Columns.Add(this.bandedGridColumn1);
            this.gridBand3.MinWidth = 20;
            this.gridBand3.Name = "gridBand3";
            this.gridBand3.VisibleIndex = 2;
            this.gridBand3.Width = 82;
            // 
            // bandedGridColumn2
            // 
            this.bandedGridColumn2.AppearanceHeader.Options.UseTextOptions = true;
            this.bandedGridColumn2.AppearanceHeader.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Center;
            this.bandedGridColumn2.Caption = "von";
            this.bandedGridColumn2.ColumnEdit = this.repositoryItemTimeEdit1;
            this.bandedGridColumn2.FieldName = "VON3";
            this.bandedGridColumn2.Name = "bandedGridColumn2";
            this.bandedGridColumn2.Visible = true;
            this.bandedGridColumn2.Width = 42;
            // 
            // bandedGridColumn3
            // 
            this.bandedGridColumn3.AppearanceHeader.Options.UseTextOptions = true;
            this.bandedGridColumn3.AppearanceHeader.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Center;
            this.bandedGridColumn3.Caption = "bis";
            this.bandedGridColumn3.ColumnEdit = this.repositoryItemTimeEdit1;
            this.bandedGridColumn3.FieldName = "BIS3";
            this.bandedGridColumn3.Name = "bandedGridColumn3";
            this.bandedGridColumn3.Visible = true;
            this.bandedGridColumn3.Width = 33;
            // 
            // gridBand4
            // 
            this.gridBand4.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand4.AppearanceHeader.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Center;
            this.gridBand4.Caption = "Bereich 3";
            this.gridBand4.Columns.Add(this.bandedGridColumn2);
            this.gridBand4.Columns.Add(this.bandedGridColumn3);
            this.gridBand4.MinWidth = 20;
            this.gridBand4.Name = "gridBand4";
            this.gridBand4.VisibleIndex = 3;
            this.gridBand4.Width = 75;
            // 
            // repositoryItemCheckEdit5
            // 
            this.repositoryItemCheckEdit5.AutoHeight = false;
            this.repositoryItemCheckEdit5.Name = "repositoryItemCheckEdit5";
            // 
            // groupControl4
            // 
            this.groupControl4.Controls.Add(grdRessourceListe);
            this.groupControl4.Controls.Add(rgArea);
            this.groupControl4.Dock = global::System.Windows.Forms.DockStyle.Left;
            this.groupControl4.Location = new global::System.Drawing.Point(0, 0);
            this.groupControl4.Name = "groupControl4";
            this.groupControl4.Size = new global::System.Drawing.Size(290, 465);
            this.groupControl4.TabIndex = 12;
            this.groupControl4.Text = "Ressourcen wählen";
            // 
            // grdRessourceListe
            // 
            this.grdRessourceListe.AllowDrop = true;
            this.grdRessourceListe.DataSource = this.ressourceBEBindingSource;
            this.grdRessourceListe.Dock = global::System.Windows.Forms.DockStyle.Fill;
            // 
            // grdRessourceListe.EmbeddedNavigator
            // 
            this.grdRessourceListe.EmbeddedNavigator.AllowHtmlTextInToolTip = DevExpress.Utils.DefaultBoolean.True;
            this.grdRessourceListe.EmbeddedNavigator.Anchor = global::System.Windows.Forms.AnchorStyles.None;
            this.grdRessourceListe.EmbeddedNavigator.BackgroundImageLayout = global::System.Windows.Forms.ImageLayout.None;
            this.grdRessourceListe.EmbeddedNavigator.ImeMode = global::System.Windows.Forms.ImeMode.NoControl;
            this.grdRessourceListe.EmbeddedNavigator.Margin = new global::System.Windows.Forms.Padding(0);
            this.grdRessourceListe.EmbeddedNavigator.TextLocation = global::DevExpress.XtraEditors.NavigatorButtonsTextLocation.None;
            this.grdRessourceListe.EmbeddedNavigator.ToolTipIconType = DevExpress.Utils.ToolTipIconType.None;
            this.grdRessourceListe.Enabled = false;
            this.grdRessourceListe.Location = new global::System.Drawing.Point(2, 90);
            this.grdRessourceListe.MainView = this.grdRessourcelisteView;
            this.grdRessourceListe.Name = "grdRessourceListe";
            this.grdRessourceListe.RepositoryItems.AddRange(new global::DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit6});
            this.grdRessourceListe.Size = new global::System.Drawing.Size(286, 373);
            this.grdRessourceListe.TabIndex = 9;
            this.grdRessourceListe.ViewCollection.AddRange(new global::DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdRessourcelisteView});
            // 
            // grdRessourcelisteView
            // 
            this.grdRessourcelisteView.Columns.AddRange(new global::DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colNAME,
            this.colVORNAME,
            this.colUSERIDNUMBER,
            this.colUSRID,
            this.colAssigned});
            this.grdRessourcelisteView.GridControl = this.grdRessourceListe;
            this.grdRessourcelisteView.Name = "grdRessourcelisteView";
            this.grdRessourcelisteView.OptionsBehavior.EditorShowMode = global::DevExpress.Utils.EditorShowMode.MouseUp;
            this.grdRessourcelisteView.OptionsView.ShowGroupPanel = false;
            this.grdRessourcelisteView.FocusedRowChanged += new global::DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.grdRessourcelisteView_FocusedRowChanged);
            // 
            // colNAME
            // 
            this.colNAME.Caption = "Nachname";
            this.colNAME.FieldName = "TXTFIELD1";
            this.colNAME.Name = "colNAME";
            this.colNAME.OptionsColumn.ReadOnly = true;
            this.colNAME.Visible = true;
            this.colNAME.VisibleIndex = 1;
            this.colNAME.Width = 523;
            // 
            // colVORNAME
            // 
            this.colVORNAME.Caption = "Vorname";
            this.colVORNAME.FieldName = "TXTFIELD2";
            this.colVORNAME.Name = "colVORNAME";
            this.colVORNAME.OptionsColumn.ReadOnly = true;
            this.colVORNAME.Visible = true;
            this.colVORNAME.VisibleIndex = 2;
            this.colVORNAME.Width = 366;
            // 
            // colUSERIDNUMBER
            // 
            this.colUSERIDNUMBER.Caption = "RESSCHEDID";
            this.colUSERIDNUMBER.FieldName = "RESSCHEDID";
            this.colUSERIDNUMBER.Name = "colUSERIDNUMBER";
            this.colUSERIDNUMBER.OptionsColumn.ReadOnly = true;
            // 
            // colUSRID
            // 
            this.colUSRID.Caption = "RESID";
            this.colUSRID.FieldName = "RESID";
            this.colUSRID.Name = "colUSRID";
            this.colUSRID.OptionsColumn.ReadOnly = true;
            // 
            // colAssigned
            // 
            this.colAssigned.Caption = "Wählen?";
            this.colAssigned.ColumnEdit = this.repositoryItemCheckEdit6;
            this.colAssigned.FieldName = "Assigned";
            this.colAssigned.Name = "colAssigned";
            this.colAssigned.Visible = true;
            this.colAssigned.VisibleIndex = 0;
            this.colAssigned.Width = 219;
            // 
            // repositoryItemCheckEdit6
            // 
            this.repositoryItemCheckEdit6.AutoHeight = false;
            this.repositoryItemCheckEdit6.DisplayValueChecked = "true";
            this.repositoryItemCheckEdit6.DisplayValueUnchecked = "false";
            this.repositoryItemCheckEdit6.Name = "repositoryItemCheckEdit6";
            // 
            // rgArea
            // 
            this.rgArea.Dock = global::System.Windows.Forms.DockStyle.Top;
            this.rgArea.EditValue = ((short)(0));
            this.rgArea.Location = new global::System.Drawing.Point(2, 20);
            this.rgArea.Name = "rgArea";
            this.rgArea.Properties.Items.AddRange(new global::DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new global::DevExpress.XtraEditors.Controls.RadioGroupItem(((short)(0)), "Allgemeine planungsübergreifende Zeiten"),
            new global::DevExpress.XtraEditors.Controls.RadioGroupItem(((short)(1)), "Globale Zeiten zur Planung"),
            new global::DevExpress.XtraEditors.Controls.RadioGroupItem(((short)(2)), "Zeiten pro Ressource")});
            this.rgArea.Size = new global::System.Drawing.Size(286, 70);
            this.rgArea.TabIndex = 7;
            this.rgArea.SelectedIndexChanged += new global::System.EventHandler(this.rgArea_SelectedIndexChanged);
            // 
            // tbpMainAuswahllisten
            // 
            this.tbpMainAuswahllisten.Controls.Add(gridControlSelectList);
            this.tbpMainAuswahllisten.Controls.Add(panelControl6);
            this.tbpMainAuswahllisten.Name = "tbpMainAuswahllisten";
            this.tbpMainAuswahllisten.Size = new global::System.Drawing.Size(702, 465);
            this.tbpMainAuswahllisten.Text = "Auswahllisten";
            // 
            // gridControlSelectList
            // 
            this.gridControlSelectList.DataSource = this.bindingSourceSelectList;
            this.gridControlSelectList.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.gridControlSelectList.Location = new global::System.Drawing.Point(0, 0);
            this.gridControlSelectList.MainView = this.grdSelectList;
            this.gridControlSelectList.Name = "gridControlSelectList";
            this.gridControlSelectList.RepositoryItems.AddRange(new global::DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit3,
            this.repositoryItemCheckEdit4});
            this.gridControlSelectList.Size = new global::System.Drawing.Size(702, 432);
            this.gridControlSelectList.TabIndex = 8;
            this.gridControlSelectList.ViewCollection.AddRange(new global::DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdSelectList,
            this.gridView4});
            // 
            // bindingSourceSelectList
            // 
            this.bindingSourceSelectList.DataSource = typeof(global::ZenmeTix.BusinessEntities.SelectListBE);
            // 
            // grdSelectList
            // 
            this.grdSelectList.Columns.AddRange(new global::DevExpress.XtraGrid.Columns.GridColumn[] {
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
            this.grdSelectList.OptionsCustomization.AllowQuickHideColumns = false;
            this.grdSelectList.OptionsCustomization.AllowSort = false;
            this.grdSelectList.OptionsFilter.AllowColumnMRUFilterList = false;
            this.grdSelectList.OptionsFilter.AllowFilterEditor = false;
            this.grdSelectList.OptionsFilter.AllowMRUFilterList = false;
            this.grdSelectList.OptionsLayout.Columns.AddNewColumns = false;
            this.grdSelectList.OptionsLayout.Columns.RemoveOldColumns = false;
            this.grdSelectList.OptionsLayout.Columns.StoreLayout = false;
            this.grdSelectList.OptionsLayout.StoreDataSettings = false;
            this.grdSelectList.OptionsLayout.StoreVisualOptions = false;
            this.grdSelectList.OptionsView.ShowGroupPanel = false;
            this.grdSelectList.CustomDrawCell += new global::DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.grdSelectList_CustomDrawCell);
            this.grdSelectList.DoubleClick += new global::System.EventHandler(this.grdSelectList_DoubleClick);
            // 
            // colTEXT
            // 
            this.colTEXT.Caption = "Text";
            this.colTEXT.FieldName = "TEXT";
            this.colTEXT.Name = "colTEXT";
            this.colTEXT.Visible = true;
            this.colTEXT.VisibleIndex = 0;
            this.colTEXT.Width = 294;
            // 
            // colVALUE1
            // 
            this.colVALUE1.Caption = "Farbe";
            this.colVALUE1.FieldName = "VALUE1";
            this.colVALUE1.MaxWidth = 80;
            this.colVALUE1.Name = "colVALUE1";
            this.colVALUE1.Visible = true;
            this.colVALUE1.VisibleIndex = 1;
            this.colVALUE1.Width = 80;
            // 
            // colVALUE2
            // 
            this.colVALUE2.Caption = "Schraffiert?";
            this.colVALUE2.ColumnEdit = this.repositoryItemCheckEdit3;
            this.colVALUE2.FieldName = "VALUE2";
            this.colVALUE2.MaxWidth = 80;
            this.colVALUE2.Name = "colVALUE2";
            this.colVALUE2.Visible = true;
            this.colVALUE2.VisibleIndex = 2;
            this.colVALUE2.Width = 80;
            // 
            // repositoryItemCheckEdit3
            // 
            this.repositoryItemCheckEdit3.AutoHeight = false;
            this.repositoryItemCheckEdit3.EditFormat.FormatType = global::DevExpress.Utils.FormatType.Custom;
            this.repositoryItemCheckEdit3.Name = "repositoryItemCheckEdit3";
            this.repositoryItemCheckEdit3.ValueChecked = "Tentative";
            this.repositoryItemCheckEdit3.ValueUnchecked = "";
            // 
            // colGROUPAREA
            // 
            this.colGROUPAREA.Caption = "Nur in aktueller Planung?";
            this.colGROUPAREA.ColumnEdit = this.repositoryItemCheckEdit4;
            this.colGROUPAREA.FieldName = "GROUPAREA";
            this.colGROUPAREA.Name = "colGROUPAREA";
            this.colGROUPAREA.Visible = true;
            this.colGROUPAREA.VisibleIndex = 3;
            this.colGROUPAREA.Width = 110;
            // 
            // repositoryItemCheckEdit4
            // 
            this.repositoryItemCheckEdit4.AutoHeight = false;
            this.repositoryItemCheckEdit4.EditFormat.FormatType = global::DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemCheckEdit4.Name = "repositoryItemCheckEdit4";
            this.repositoryItemCheckEdit4.NullStyle = global::DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.repositoryItemCheckEdit4.ValueChecked = 1;
            this.repositoryItemCheckEdit4.ValueUnchecked = 0;
            // 
            // colSELID
            // 
            this.colSELID.Caption = "SELID";
            this.colSELID.FieldName = "SELID";
            this.colSELID.Name = "colSELID";
            // 
            // gridView4
            // 
            this.gridView4.GridControl = this.gridControlSelectList;
            this.gridView4.Name = "gridView4";
            // 
            // panelControl6
            // 
            this.panelControl6.Controls.Add(btnSelectListNew);
            this.panelControl6.Controls.Add(btnSelectListEdit);
            this.panelControl6.Controls.Add(btnSelectListDelete);
            this.panelControl6.Dock = global::System.Windows.Forms.DockStyle.Bottom;
            this.panelControl6.Location = new global::System.Drawing.Point(0, 432);
            this.panelControl6.Name = "panelControl6";
            this.panelControl6.Size = new global::System.Drawing.Size(702, 33);
            this.panelControl6.TabIndex = 27;
            // 
            // btnSelectListNew
            // 
            this.btnSelectListNew.Anchor = global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Right;
            this.btnSelectListNew.Image = ((System.Drawing.Image)(resources.GetObject("btnSelectListNew.Image")));
            this.btnSelectListNew.ImageIndex = 1;
            this.btnSelectListNew.Location = new global::System.Drawing.Point(390, 6);
            this.btnSelectListNew.Name = "btnSelectListNew";
            this.btnSelectListNew.Size = new global::System.Drawing.Size(98, 23);
            this.btnSelectListNew.TabIndex = 1;
            this.btnSelectListNew.Text = "Neu...";
            this.btnSelectListNew.Click += new global::System.EventHandler(this.btnSelectListNew_Click);
            // 
            // btnSelectListEdit
            // 
            this.btnSelectListEdit.Anchor = global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Right;
            this.btnSelectListEdit.Image = ((System.Drawing.Image)(resources.GetObject("btnSelectListEdit.Image")));
            this.btnSelectListEdit.ImageIndex = 0;
            this.btnSelectListEdit.Location = new global::System.Drawing.Point(494, 6);
            this.btnSelectListEdit.Name = "btnSelectListEdit";
            this.btnSelectListEdit.Size = new global::System.Drawing.Size(98, 23);
            this.btnSelectListEdit.TabIndex = 1;
            this.btnSelectListEdit.Text = "Bearbeiten...";
            this.btnSelectListEdit.Click += new global::System.EventHandler(this.btnSelectListEdit_Click);
            // 
            // btnSelectListDelete
            // 
            this.btnSelectListDelete.Anchor = global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Right;
            this.btnSelectListDelete.Image = ((System.Drawing.Image)(resources.GetObject("btnSelectListDelete.Image")));
            this.btnSelectListDelete.ImageIndex = 2;
            this.btnSelectListDelete.Location = new global::System.Drawing.Point(597, 6);
            this.btnSelectListDelete.Name = "btnSelectListDelete";
            this.btnSelectListDelete.Size = new global::System.Drawing.Size(98, 23);
            this.btnSelectListDelete.TabIndex = 0;
            this.btnSelectListDelete.Text = "Löschen";
            this.btnSelectListDelete.Click += new global::System.EventHandler(this.btnSelectListDelete_Click);
            // 
            // tbpMainHoliday
            // 
            this.tbpMainHoliday.Controls.Add(grdEventsAndVacations);
            this.tbpMainHoliday.Controls.Add(panelControl8);
            this.tbpMainHoliday.Name = "tbpMainHoliday";
            this.tbpMainHoliday.Size = new global::System.Drawing.Size(702, 465);
            this.tbpMainHoliday.Text = "Holiday";
            // 
            // grdEventsAndVacations
            // 
            this.grdEventsAndVacations.DataSource = this.bindinggrdEventsAndVacationsList;
            this.grdEventsAndVacations.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.grdEventsAndVacations.Location = new global::System.Drawing.Point(0, 0);
            this.grdEventsAndVacations.MainView = this.grdEventsAndVacationsView;
            this.grdEventsAndVacations.Name = "grdEventsAndVacations";
            this.grdEventsAndVacations.RepositoryItems.AddRange(new global::DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit8,
            this.repositoryItemCheckEdit9});
            this.grdEventsAndVacations.Size = new global::System.Drawing.Size(702, 432);
            this.grdEventsAndVacations.TabIndex = 78;
            this.grdEventsAndVacations.ViewCollection.AddRange(new global::DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdEventsAndVacationsView,
            this.gridView5});
            // 
            // bindinggrdEventsAndVacationsList
            // 
            this.bindinggrdEventsAndVacationsList.DataSource = typeof(global::ZenmeTix.BusinessEntities.EventsAndVacationsBE);
            // 
            // grdEventsAndVacationsView
            // 
            this.grdEventsAndVacationsView.Columns.AddRange(new global::DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colDate,
            this.colLabel,
            this.colCountry});
            this.grdEventsAndVacationsView.GridControl = this.grdEventsAndVacations;
            this.grdEventsAndVacationsView.Name = "grdEventsAndVacationsView";
            this.grdEventsAndVacationsView.OptionsBehavior.Editable = false;
            this.grdEventsAndVacationsView.OptionsCustomization.AllowColumnMoving = false;
            this.grdEventsAndVacationsView.OptionsCustomization.AllowColumnResizing = false;
            this.grdEventsAndVacationsView.OptionsCustomization.AllowFilter = false;
            this.grdEventsAndVacationsView.OptionsCustomization.AllowGroup = false;
            this.grdEventsAndVacationsView.OptionsCustomization.AllowSort = false;
            this.grdEventsAndVacationsView.OptionsFilter.AllowColumnMRUFilterList = false;
            this.grdEventsAndVacationsView.OptionsFilter.AllowFilterEditor = false;
            this.grdEventsAndVacationsView.OptionsFilter.AllowMRUFilterList = false;
            this.grdEventsAndVacationsView.OptionsView.ShowGroupPanel = false;
            // 
            // colDate
            // 
            this.colDate.Caption = "Datum";
            this.colDate.FieldName = "DATEPERIOD";
            this.colDate.Name = "colDate";
            this.colDate.Visible = true;
            this.colDate.VisibleIndex = 0;
            this.colDate.Width = 160;
            // 
            // colLabel
            // 
            this.colLabel.Caption = "Bezeichnung";
            this.colLabel.FieldName = "TEXT";
            this.colLabel.Name = "colLabel";
            this.colLabel.Visible = true;
            this.colLabel.VisibleIndex = 1;
            this.colLabel.Width = 200;
            // 
            // colCountry
            // 
            this.colCountry.Caption = "Land";
            this.colCountry.FieldName = "TEXT2";
            this.colCountry.Name = "colCountry";
            this.colCountry.Visible = true;
            this.colCountry.VisibleIndex = 2;
            this.colCountry.Width = 263;
            // 
            // repositoryItemCheckEdit8
            // 
            this.repositoryItemCheckEdit8.AutoHeight = false;
            this.repositoryItemCheckEdit8.EditFormat.FormatType = global::DevExpress.Utils.FormatType.Custom;
            this.repositoryItemCheckEdit8.Name = "repositoryItemCheckEdit8";
            this.repositoryItemCheckEdit8.ValueChecked = "Tentative";
            this.repositoryItemCheckEdit8.ValueUnchecked = "";
            // 
            // repositoryItemCheckEdit9
            // 
            this.repositoryItemCheckEdit9.AutoHeight = false;
            this.repositoryItemCheckEdit9.EditFormat.FormatType = global::DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemCheckEdit9.Name = "repositoryItemCheckEdit9";
            this.repositoryItemCheckEdit9.NullStyle = global::DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.repositoryItemCheckEdit9.ValueChecked = 1;
            this.repositoryItemCheckEdit9.ValueUnchecked = 0;
            // 
            // gridView5
            // 
            this.gridView5.GridControl = this.grdEventsAndVacations;
            this.gridView5.Name = "gridView5";
            // 
            // panelControl8
            // 
            this.panelControl8.Controls.Add(btnEditHolidays);
            this.panelControl8.Dock = global::System.Windows.Forms.DockStyle.Bottom;
            this.panelControl8.Location = new global::System.Drawing.Point(0, 432);
            this.panelControl8.Name = "panelControl8";
            this.panelControl8.Size = new global::System.Drawing.Size(702, 33);
            this.panelControl8.TabIndex = 77;
            // 
            // btnEditHolidays
            // 
            this.btnEditHolidays.Anchor = global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Right;
            this.btnEditHolidays.Appearance.Font = new global::System.Drawing.Font("Tahoma", 8.25F, global::System.Drawing.FontStyle.Bold);
            this.btnEditHolidays.Appearance.Options.UseFont = true;
            this.btnEditHolidays.Image = ((System.Drawing.Image)(resources.GetObject("btnEditHolidays.Image")));
            this.btnEditHolidays.ImageIndex = 5;
            this.btnEditHolidays.Location = new global::System.Drawing.Point(575, 5);
            this.btnEditHolidays.Name = "btnEditHolidays";
            this.btnEditHolidays.Size = new global::System.Drawing.Size(120, 25);
            this.btnEditHolidays.TabIndex = 39;
            this.btnEditHolidays.Text = "Bearbeiten...";
            this.btnEditHolidays.Click += new global::System.EventHandler(this.btnEditHolidays_Click);
            // 
            // tbpMainVacations
            // 
            this.tbpMainVacations.Name = "tbpMainVacations";
            this.tbpMainVacations.Size = new global::System.Drawing.Size(702, 465);
            this.tbpMainVacations.Text = "Abwesenheiten";
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(lblBereich);
            this.panelControl1.Controls.Add(imgArea);
            this.panelControl1.Dock = global::System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new global::System.Drawing.Point(226, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new global::System.Drawing.Size(708, 32);
            this.panelControl1.TabIndex = 35;
            // 
            // lblBereich
            // 
            this.lblBereich.Appearance.Font = new global::System.Drawing.Font("Tahoma", 12F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBereich.Appearance.Options.UseFont = true;
            this.lblBereich.AutoSizeMode = global::DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblBereich.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.lblBereich.Location = new global::System.Drawing.Point(30, 2);
            this.lblBereich.Name = "lblBereich";
            this.lblBereich.Padding = new global::System.Windows.Forms.Padding(5, 0, 0, 0);
            this.lblBereich.Size = new global::System.Drawing.Size(676, 28);
            this.lblBereich.TabIndex = 0;
            // 
            // imgArea
            // 
            this.imgArea.Cursor = global::System.Windows.Forms.Cursors.Default;
            this.imgArea.Dock = global::System.Windows.Forms.DockStyle.Left;
            this.imgArea.Location = new global::System.Drawing.Point(2, 2);
            this.imgArea.Name = "imgArea";
            this.imgArea.Properties.Appearance.BackColor = global::System.Drawing.Color.Transparent;
            this.imgArea.Properties.Appearance.Options.UseBackColor = true;
            this.imgArea.Properties.BorderStyle = global::DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.imgArea.Properties.ShowCameraMenuItem = global::DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.imgArea.Properties.ZoomAccelerationFactor = 1D;
            this.imgArea.Size = new global::System.Drawing.Size(28, 28);
            this.imgArea.TabIndex = 1;
            // 
            // bar1
            // 
            this.bar1.BarName = "Befehle";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = global::DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.Text = "Befehle";
            // 
            // bar4
            // 
            this.bar4.BarName = "Benutzerdefiniert 5";
            this.bar4.DockCol = 0;
            this.bar4.DockRow = 1;
            this.bar4.DockStyle = global::DevExpress.XtraBars.BarDockStyle.Top;
            this.bar4.Text = "Benutzerdefiniert 5";
            // 
            // ScheduleSettings
            // 
            this.AutoScaleDimensions = new global::System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnOk;
            this.ClientSize = new global::System.Drawing.Size(934, 539);
            this.ControlBox = false;
            this.Controls.Add(tbcMain);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.navBarControl1);
            this.Controls.Add(this.panelControl2);
            this.FormBorderStyle = global::System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "ScheduleSettings";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = global::System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Planungsvorgaben";
            ((System.ComponentModel.ISupportInitialize)grdRessources).EndInit();
            ((System.ComponentModel.ISupportInitialize)grdSelectRessourceGroup).EndInit();
            ((System.ComponentModel.ISupportInitialize)ressourceGroupBEBindingSource).EndInit();
            ((System.ComponentModel.ISupportInitialize)grdSelectRessourceGroupView).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemCheckEdit2).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemLookUpEdit2).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemColorEdit1).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.gridView3).EndInit();
            ((System.ComponentModel.ISupportInitialize)panelControl2).EndInit();
            ((System.Windows.Forms.Control)this.panelControl2).ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)navBarControl1).EndInit();
            ((System.ComponentModel.ISupportInitialize)tbcMain).EndInit();
            ((System.Windows.Forms.Control)tbcMain).ResumeLayout(false);
            ((System.Windows.Forms.Control)this.tbpMainAllgemein).ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)groupControl6).EndInit();
            ((System.Windows.Forms.Control)groupControl6).ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)chkWeekDaySunday.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)chkWeekDaySaturday.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)chkWeekDayFriday.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)chkWeekDayThursday.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)chkWeekDayWednesday.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)chkWeekDayTuesday.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)chkWeekDayMonday.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)grpFeiertage).EndInit();
            ((System.Windows.Forms.Control)this.grpFeiertage).ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)chkAllowEditScheduleItemOnHoliday.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)chkUseHolidayColors.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)cmbFarbeFeiertage.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)chkUseHolidays.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)grpArbeitszeiten).EndInit();
            ((System.Windows.Forms.Control)this.grpArbeitszeiten).ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)chkAllowEditScheduleItemOnItemConflict.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)chkUserWorkingTimeColor.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)cmbFarbeArbeitszeiten.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)groupControl1).EndInit();
            ((System.Windows.Forms.Control)groupControl1).ResumeLayout(false);
            ((System.Windows.Forms.Control)groupControl1).PerformLayout();
            ((System.ComponentModel.ISupportInitialize)this.spAnzahlRessourcen.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.spSichtbareZeitBis.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.spSichtbareZeitVon.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)cmbZeitskala.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)groupControl2).EndInit();
            ((System.Windows.Forms.Control)groupControl2).ResumeLayout(false);
            ((System.Windows.Forms.Control)groupControl2).PerformLayout();
            ((System.ComponentModel.ISupportInitialize)this.spFetchTageZukunft.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.spFetchTageVergangenheit.Properties).EndInit();
            ((System.Windows.Forms.Control)this.tbpMainRessourcen).ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)tbcRessourcen).EndInit();
            ((System.Windows.Forms.Control)tbcRessourcen).ResumeLayout(false);
            ((System.Windows.Forms.Control)this.tbpRessourceFieldMap).ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)grdMapping).EndInit();
            ((System.ComponentModel.ISupportInitialize)grdMappingView).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemTextEdit1).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemCheckEdit7).EndInit();
            ((System.ComponentModel.ISupportInitialize)panelControl7).EndInit();
            ((System.Windows.Forms.Control)panelControl7).ResumeLayout(false);
            ((System.Windows.Forms.Control)this.tbpRessourcengruppen).ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)panelControl4).EndInit();
            ((System.Windows.Forms.Control)panelControl4).ResumeLayout(false);
            ((System.Windows.Forms.Control)this.tbpRessourcen).ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)grdSelectRessource).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.ressourceBEBindingSource).EndInit();
            ((System.ComponentModel.ISupportInitialize)grdSelectRessourceView).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemCheckEdit1).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.gridView2).EndInit();
            ((System.ComponentModel.ISupportInitialize)panelControl5).EndInit();
            ((System.Windows.Forms.Control)panelControl5).ResumeLayout(false);
            ((System.Windows.Forms.Control)this.tbpMain2).ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)tbcAnzeigebereich).EndInit();
            ((System.Windows.Forms.Control)tbcAnzeigebereich).ResumeLayout(false);
            ((System.Windows.Forms.Control)this.tbpAnzeigeWoche).ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)chkWocheRollbalken.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)chkWocheNavigator.Properties).EndInit();
            ((System.Windows.Forms.Control)this.tbpAnzeigeTag).ResumeLayout(false);
            ((System.Windows.Forms.Control)this.tbpAnzeigeTag).PerformLayout();
            ((System.ComponentModel.ISupportInitialize)spTagZeilenhöhe.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)chkTagNavigator.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)chkTagMinuten.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)chkTagBeschriftung.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)chkTagUhrzeit.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)chkTagJederTag.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)chkTagZeitleiste.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)chkTagRollbalken.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)chkTagArbeitszeit.Properties).EndInit();
            ((System.Windows.Forms.Control)this.tbpAnzeigeArbeitswoche).ResumeLayout(false);
            ((System.Windows.Forms.Control)this.tbpAnzeigeArbeitswoche).PerformLayout();
            ((System.ComponentModel.ISupportInitialize)spArbeitswocheSichtbareZeitBis.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)spArbeitswocheSichtbareZeitVon.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)chkArbeitswocheGanzeWoche.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)spArbeitswocheZeilenhoehe.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)chkArbeitswocheNavigator.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)chkArbeitswocheMinuten.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)chkArbeitswocheBeschriftungen.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)chkArbeitswocheUhrzeit.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)chkArbeitswocheJederTag.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)chkArbeitswocheZeitleiste.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)chkArbeitswocheRollbalken.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)chkArbeitswocheArbeitszeit.Properties).EndInit();
            ((System.Windows.Forms.Control)this.tbpAnzeigeMonat).ResumeLayout(false);
            ((System.Windows.Forms.Control)this.tbpAnzeigeMonat).PerformLayout();
            ((System.ComponentModel.ISupportInitialize)spMonatAnzahlWochen.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)chkMonatNavigator.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)chkMonatWochenendeAnzeigen.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)chkMonatWochenendeVerkuerzt.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)chkMonatRollbalken.Properties).EndInit();
            ((System.Windows.Forms.Control)this.tbpAnzeigeChronologisch).ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)chkChronologischNavigator.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)chkChronologischAuswahlleiste.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)chkChronologischRollbalken.Properties).EndInit();
            ((System.Windows.Forms.Control)this.tbpAnzeigeBereichsregler).ResumeLayout(false);
            ((System.Windows.Forms.Control)this.tbpAnzeigeBereichsregler).PerformLayout();
            ((System.ComponentModel.ISupportInitialize)chkBereichsreglerSkalaMinute.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)chkBereichsreglerSkalaStunde.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)chkBereichsreglerSkalaTag.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)chkBereichsreglerSkalaWoche.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)chkBereichsreglerSkalaMonat.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)chkBereichsreglerSkalaQuartal.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)chkBereichsreglerSkalaJahr.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)chkBereichsreglerDatenBild.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)chkBereichsreglerDatenZahl.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)chkBereichsreglerDatenAuto.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)chkBereichsreglerWechsel.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)chkBereichsreglerSichtbar.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)panelControl3).EndInit();
            ((System.Windows.Forms.Control)panelControl3).ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)scScheduler).EndInit();
            ((System.ComponentModel.ISupportInitialize)schedulerStorage1).EndInit();
            ((System.Windows.Forms.Control)this.tbpMainArbeitszeiten).ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)grpEinsatzzeiten).EndInit();
            ((System.Windows.Forms.Control)this.grpEinsatzzeiten).ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)grdAssignment).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.grdAssignmentView).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemTimeEdit1).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemCheckEdit5).EndInit();
            ((System.ComponentModel.ISupportInitialize)groupControl4).EndInit();
            ((System.Windows.Forms.Control)groupControl4).ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)grdRessourceListe).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.grdRessourcelisteView).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemCheckEdit6).EndInit();
            ((System.ComponentModel.ISupportInitialize)rgArea.Properties).EndInit();
            ((System.Windows.Forms.Control)this.tbpMainAuswahllisten).ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)gridControlSelectList).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.bindingSourceSelectList).EndInit();
            ((System.ComponentModel.ISupportInitialize)grdSelectList).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemCheckEdit3).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemCheckEdit4).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.gridView4).EndInit();
            ((System.ComponentModel.ISupportInitialize)panelControl6).EndInit();
            ((System.Windows.Forms.Control)panelControl6).ResumeLayout(false);
            ((System.Windows.Forms.Control)this.tbpMainHoliday).ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)grdEventsAndVacations).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.bindinggrdEventsAndVacationsList).EndInit();
            ((System.ComponentModel.ISupportInitialize)grdEventsAndVacationsView).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemCheckEdit8).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemCheckEdit9).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.gridView5).EndInit();
            ((System.ComponentModel.ISupportInitialize)panelControl8).EndInit();
            ((System.Windows.Forms.Control)panelControl8).ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)this.bindingSource1).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.panelControl1).EndInit();
            ((System.Windows.Forms.Control)this.panelControl1).ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)imgArea.Properties).EndInit();
            this.ResumeLayout(false);

        }
    }
}
