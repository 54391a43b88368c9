namespace ZenmeTix.Presentation
{
	partial class Scheduler
	{
		private void InitializeComponentPart3()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Scheduler));
            DevExpress.XtraScheduler.Printing.DailyPrintStyle dailyPrintStyle1 = new DevExpress.XtraScheduler.Printing.DailyPrintStyle();
            DevExpress.XtraScheduler.Printing.WeeklyPrintStyle weeklyPrintStyle1 = new DevExpress.XtraScheduler.Printing.WeeklyPrintStyle();
            DevExpress.XtraScheduler.Printing.MonthlyPrintStyle monthlyPrintStyle1 = new DevExpress.XtraScheduler.Printing.MonthlyPrintStyle();
            DevExpress.XtraScheduler.Printing.TriFoldPrintStyle triFoldPrintStyle1 = new DevExpress.XtraScheduler.Printing.TriFoldPrintStyle();
            DevExpress.XtraScheduler.Printing.CalendarDetailsPrintStyle calendarDetailsPrintStyle1 = new DevExpress.XtraScheduler.Printing.CalendarDetailsPrintStyle();
            DevExpress.XtraScheduler.Printing.MemoPrintStyle memoPrintStyle1 = new DevExpress.XtraScheduler.Printing.MemoPrintStyle();
            DevExpress.XtraScheduler.TimeRuler timeRuler1 = new DevExpress.XtraScheduler.TimeRuler();
            DevExpress.XtraScheduler.TimeRuler timeRuler2 = new DevExpress.XtraScheduler.TimeRuler();
            this.gridControl1.Location = new System.Drawing.Point(2, 25);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.MenuManager = this.rbcPlanung;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(192, 270);
            this.gridControl1.TabIndex = 21;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.grdLabel,
            this.grdText});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsCustomization.AllowColumnMoving = false;
            this.gridView1.OptionsCustomization.AllowColumnResizing = false;
            this.gridView1.OptionsCustomization.AllowFilter = false;
            this.gridView1.OptionsCustomization.AllowGroup = false;
            this.gridView1.OptionsCustomization.AllowQuickHideColumns = false;
            this.gridView1.OptionsCustomization.AllowSort = false;
            this.gridView1.OptionsDetail.AllowZoomDetail = false;
            this.gridView1.OptionsDetail.EnableMasterViewMode = false;
            this.gridView1.OptionsDetail.ShowDetailTabs = false;
            this.gridView1.OptionsDetail.SmartDetailExpand = false;
            this.gridView1.OptionsFilter.AllowColumnMRUFilterList = false;
            this.gridView1.OptionsFilter.AllowFilterEditor = false;
            this.gridView1.OptionsFilter.AllowMRUFilterList = false;
            this.gridView1.OptionsHint.ShowCellHints = false;
            this.gridView1.OptionsHint.ShowColumnHeaderHints = false;
            this.gridView1.OptionsHint.ShowFooterHints = false;
            this.gridView1.OptionsNavigation.AutoMoveRowFocus = false;
            this.gridView1.OptionsNavigation.UseOfficePageNavigation = false;
            this.gridView1.OptionsNavigation.UseTabKey = false;
            this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView1.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.gridView1.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gridView1.OptionsSelection.UseIndicatorForSelection = false;
            this.gridView1.OptionsView.ShowColumnHeaders = false;
            this.gridView1.OptionsView.ShowDetailButtons = false;
            this.gridView1.OptionsView.ShowGroupExpandCollapseButtons = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.OptionsView.ShowIndicator = false;
            this.gridView1.OptionsView.ShowPreviewRowLines = DevExpress.Utils.DefaultBoolean.False;
            // 
            // grdLabel
            // 
            this.grdLabel.FieldName = "LABEL";
            this.grdLabel.Name = "grdLabel";
            this.grdLabel.Visible = true;
            this.grdLabel.VisibleIndex = 0;
            // 
            // grdText
            // 
            this.grdText.FieldName = "TEXT";
            this.grdText.Name = "grdText";
            this.grdText.Visible = true;
            this.grdText.VisibleIndex = 1;
            // 
            // labelControl7
            // 
            this.labelControl7.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl7.Appearance.Options.UseFont = true;
            this.labelControl7.Appearance.Options.UseTextOptions = true;
            this.labelControl7.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl7.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl7.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelControl7.Location = new System.Drawing.Point(2, 2);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Padding = new System.Windows.Forms.Padding(0, 0, 5, 0);
            this.labelControl7.Size = new System.Drawing.Size(192, 23);
            this.labelControl7.TabIndex = 20;
            this.labelControl7.Text = "Ressourceninformationen";
            // 
            // splcInfo
            // 
            this.splcInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.splcInfo.Location = new System.Drawing.Point(2, 271);
            this.splcInfo.Name = "splcInfo";
            this.splcInfo.Size = new System.Drawing.Size(196, 5);
            this.splcInfo.TabIndex = 8;
            this.splcInfo.TabStop = false;
            this.toolTipController1.SetToolTipIconType(this.splcInfo, DevExpress.Utils.ToolTipIconType.None);
            // 
            // pnlCustInfo
            // 
            this.pnlCustInfo.Controls.Add(this.grdCustInfo);
            this.pnlCustInfo.Controls.Add(this.lblCustInfo);
            this.pnlCustInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlCustInfo.Location = new System.Drawing.Point(2, 2);
            this.pnlCustInfo.Name = "pnlCustInfo";
            this.pnlCustInfo.Size = new System.Drawing.Size(196, 269);
            this.pnlCustInfo.TabIndex = 4;
            this.toolTipController1.SetToolTipIconType(this.pnlCustInfo, DevExpress.Utils.ToolTipIconType.None);
            // 
            // grdCustInfo
            // 
            this.grdCustInfo.DataSource = this.customerInfoBindingSource;
            this.grdCustInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdCustInfo.EmbeddedNavigator.AllowHtmlTextInToolTip = DevExpress.Utils.DefaultBoolean.True;
            this.grdCustInfo.EmbeddedNavigator.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.grdCustInfo.EmbeddedNavigator.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.grdCustInfo.EmbeddedNavigator.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.grdCustInfo.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.grdCustInfo.EmbeddedNavigator.TextLocation = DevExpress.XtraEditors.NavigatorButtonsTextLocation.None;
            this.grdCustInfo.EmbeddedNavigator.ToolTipIconType = DevExpress.Utils.ToolTipIconType.None;
            this.grdCustInfo.Location = new System.Drawing.Point(2, 25);
            this.grdCustInfo.MainView = this.gridView2;
            this.grdCustInfo.MenuManager = this.rbcPlanung;
            this.grdCustInfo.Name = "grdCustInfo";
            this.grdCustInfo.Size = new System.Drawing.Size(192, 242);
            this.grdCustInfo.TabIndex = 22;
            this.grdCustInfo.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView2});
            // 
            // gridView2
            // 
            this.gridView2.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn2});
            this.gridView2.GridControl = this.grdCustInfo;
            this.gridView2.Name = "gridView2";
            this.gridView2.OptionsBehavior.Editable = false;
            this.gridView2.OptionsCustomization.AllowColumnMoving = false;
            this.gridView2.OptionsCustomization.AllowColumnResizing = false;
            this.gridView2.OptionsCustomization.AllowFilter = false;
            this.gridView2.OptionsCustomization.AllowGroup = false;
            this.gridView2.OptionsCustomization.AllowQuickHideColumns = false;
            this.gridView2.OptionsCustomization.AllowSort = false;
            this.gridView2.OptionsDetail.AllowZoomDetail = false;
            this.gridView2.OptionsDetail.EnableMasterViewMode = false;
            this.gridView2.OptionsDetail.ShowDetailTabs = false;
            this.gridView2.OptionsDetail.SmartDetailExpand = false;
            this.gridView2.OptionsFilter.AllowColumnMRUFilterList = false;
            this.gridView2.OptionsFilter.AllowFilterEditor = false;
            this.gridView2.OptionsFilter.AllowMRUFilterList = false;
            this.gridView2.OptionsHint.ShowCellHints = false;
            this.gridView2.OptionsHint.ShowColumnHeaderHints = false;
            this.gridView2.OptionsHint.ShowFooterHints = false;
            this.gridView2.OptionsNavigation.AutoMoveRowFocus = false;
            this.gridView2.OptionsNavigation.UseOfficePageNavigation = false;
            this.gridView2.OptionsNavigation.UseTabKey = false;
            this.gridView2.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView2.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.gridView2.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gridView2.OptionsSelection.UseIndicatorForSelection = false;
            this.gridView2.OptionsView.ShowColumnHeaders = false;
            this.gridView2.OptionsView.ShowDetailButtons = false;
            this.gridView2.OptionsView.ShowGroupExpandCollapseButtons = false;
            this.gridView2.OptionsView.ShowGroupPanel = false;
            this.gridView2.OptionsView.ShowIndicator = false;
            this.gridView2.OptionsView.ShowPreviewRowLines = DevExpress.Utils.DefaultBoolean.False;
            // 
            // gridColumn1
            // 
            this.gridColumn1.FieldName = "LABEL";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            // 
            // gridColumn2
            // 
            this.gridColumn2.FieldName = "TEXT";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 1;
            // 
            // lblCustInfo
            // 
            this.lblCustInfo.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblCustInfo.Appearance.Options.UseFont = true;
            this.lblCustInfo.Appearance.Options.UseTextOptions = true;
            this.lblCustInfo.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblCustInfo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblCustInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblCustInfo.Location = new System.Drawing.Point(2, 2);
            this.lblCustInfo.Name = "lblCustInfo";
            this.lblCustInfo.Padding = new System.Windows.Forms.Padding(0, 0, 5, 0);
            this.lblCustInfo.Size = new System.Drawing.Size(192, 23);
            this.lblCustInfo.TabIndex = 20;
            this.lblCustInfo.Text = "Kundeninformationen";
            // 
            // nbcQuickfilter
            // 
            this.nbcQuickfilter.ActiveGroup = this.navBarGroup1;
            this.nbcQuickfilter.ContentButtonHint = null;
            this.nbcQuickfilter.Controls.Add(this.navBarGroupControlContainer1);
            this.nbcQuickfilter.Controls.Add(this.navBarGroupControlContainer2);
            this.nbcQuickfilter.Groups.AddRange(new DevExpress.XtraNavBar.NavBarGroup[] {
            this.navBarGroup1,
            this.nbgFilter});
            this.nbcQuickfilter.Items.AddRange(new DevExpress.XtraNavBar.NavBarItem[] {
            this.navBarItem1,
            this.navBarItem2});
            this.nbcQuickfilter.Location = new System.Drawing.Point(141, 16);
            this.nbcQuickfilter.Name = "nbcQuickfilter";
            this.nbcQuickfilter.OptionsNavPane.CollapsedWidth = 0;
            this.nbcQuickfilter.OptionsNavPane.ExpandedWidth = 140;
            this.nbcQuickfilter.Size = new System.Drawing.Size(140, 553);
            this.nbcQuickfilter.TabIndex = 0;
            this.nbcQuickfilter.Text = "navBarControl1";
            this.nbcQuickfilter.Visible = false;
            // 
            // navBarGroup1
            // 
            this.navBarGroup1.Caption = "Ressource wählen";
            this.navBarGroup1.ControlContainer = this.navBarGroupControlContainer2;
            this.navBarGroup1.Expanded = true;
            this.navBarGroup1.GroupClientHeight = 189;
            this.navBarGroup1.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.ControlContainer;
            this.navBarGroup1.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItem2)});
            this.navBarGroup1.Name = "navBarGroup1";
            // 
            // navBarGroupControlContainer2
            // 
            this.navBarGroupControlContainer2.Controls.Add(this.resourcesCheckedListBoxControl1);
            this.navBarGroupControlContainer2.Controls.Add(this.panelControl1);
            this.navBarGroupControlContainer2.Name = "navBarGroupControlContainer2";
            this.navBarGroupControlContainer2.Size = new System.Drawing.Size(132, 185);
            this.navBarGroupControlContainer2.TabIndex = 1;
            this.toolTipController1.SetToolTipIconType(this.navBarGroupControlContainer2, DevExpress.Utils.ToolTipIconType.None);
            // 
            // resourcesCheckedListBoxControl1
            // 
            this.resourcesCheckedListBoxControl1.Cursor = System.Windows.Forms.Cursors.Default;
            this.resourcesCheckedListBoxControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.resourcesCheckedListBoxControl1.Location = new System.Drawing.Point(0, 25);
            this.resourcesCheckedListBoxControl1.Name = "resourcesCheckedListBoxControl1";
            this.resourcesCheckedListBoxControl1.SchedulerControl = this.scScheduler;
            this.resourcesCheckedListBoxControl1.Size = new System.Drawing.Size(132, 160);
            this.resourcesCheckedListBoxControl1.TabIndex = 6;
            // 
            // scScheduler
            // 
            this.scScheduler.BackColor = System.Drawing.SystemColors.Control;
            this.scScheduler.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.scScheduler.DataStorage = this.schedulerStorage1;
            this.scScheduler.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scScheduler.GroupType = DevExpress.XtraScheduler.SchedulerGroupType.Resource;
            this.scScheduler.Location = new System.Drawing.Point(0, 0);
            this.scScheduler.MenuManager = this.rbcPlanung;
            this.scScheduler.Name = "scScheduler";
            this.scScheduler.OptionsBehavior.ShowRemindersForm = false;
            this.scScheduler.OptionsCustomization.AllowAppointmentConflicts = DevExpress.XtraScheduler.AppointmentConflictsMode.Custom;
            this.scScheduler.OptionsCustomization.AllowAppointmentDelete = DevExpress.XtraScheduler.UsedAppointmentType.None;
            this.scScheduler.OptionsCustomization.AllowAppointmentEdit = ((DevExpress.XtraScheduler.UsedAppointmentType)((DevExpress.XtraScheduler.UsedAppointmentType.Recurring | DevExpress.XtraScheduler.UsedAppointmentType.Custom)));
            this.scScheduler.OptionsPrint.PrintStyle = DevExpress.XtraScheduler.Printing.SchedulerPrintStyleKind.Default;
            this.scScheduler.OptionsView.FirstDayOfWeek = DevExpress.XtraScheduler.FirstDayOfWeek.Monday;
            this.scScheduler.OptionsView.ResourceHeaders.Height = 60;
            this.scScheduler.OptionsView.ResourceHeaders.ImageSize = new System.Drawing.Size(50, 50);
            this.scScheduler.OptionsView.ResourceHeaders.ImageSizeMode = DevExpress.XtraScheduler.HeaderImageSizeMode.CenterImage;
            this.scScheduler.OptionsView.ToolTipVisibility = DevExpress.XtraScheduler.ToolTipVisibility.Never;
            dailyPrintStyle1.PrintAllAppointments = false;
            weeklyPrintStyle1.PrintAllAppointments = false;
            this.scScheduler.PrintStyles.Add(dailyPrintStyle1);
            this.scScheduler.PrintStyles.Add(weeklyPrintStyle1);
            this.scScheduler.PrintStyles.Add(monthlyPrintStyle1);
            this.scScheduler.PrintStyles.Add(triFoldPrintStyle1);
            this.scScheduler.PrintStyles.Add(calendarDetailsPrintStyle1);
            this.scScheduler.PrintStyles.Add(memoPrintStyle1);
            this.scScheduler.Size = new System.Drawing.Size(1244, 576);
            this.scScheduler.Start = new System.DateTime(2015, 12, 28, 0, 0, 0, 0);
            this.scScheduler.TabIndex = 12;
            this.scScheduler.ToolTipController = this.toolTipController1;
            this.scScheduler.Views.AgendaView.AppointmentDisplayOptions.ShowLabel = false;
            this.scScheduler.Views.AgendaView.AppointmentDisplayOptions.ShowResource = true;
            this.scScheduler.Views.AgendaView.DisplayName = "Agenda Kalender";
            this.scScheduler.Views.AgendaView.MenuCaption = "&Agendaansicht";
            this.scScheduler.Views.DayView.Appearance.AlternateHeaderCaption.Options.UseFont = true;
            this.scScheduler.Views.DayView.Appearance.Appointment.Options.UseFont = true;
            this.scScheduler.Views.DayView.ResourcesPerPage = 10;
            timeRuler1.ShowMinutes = true;
            this.scScheduler.Views.DayView.TimeRulers.Add(timeRuler1);
            this.scScheduler.Views.DayView.TimeScale = System.TimeSpan.Parse("00:05:00");
            this.scScheduler.Views.DayView.WorkTime = new DevExpress.XtraScheduler.WorkTimeInterval(System.TimeSpan.Parse("00:00:00"), System.TimeSpan.Parse("23:59:59"));
            this.scScheduler.Views.MonthView.AppointmentDisplayOptions.EndTimeVisibility = DevExpress.XtraScheduler.AppointmentTimeVisibility.Always;
            this.scScheduler.Views.MonthView.AppointmentDisplayOptions.StartTimeVisibility = DevExpress.XtraScheduler.AppointmentTimeVisibility.Always;
            this.scScheduler.Views.MonthView.AppointmentDisplayOptions.StatusDisplayType = DevExpress.XtraScheduler.AppointmentStatusDisplayType.Bounds;
            this.scScheduler.Views.MonthView.ResourcesPerPage = 10;
            this.scScheduler.Views.TimelineView.AppointmentDisplayOptions.AppointmentAutoHeight = true;
            this.scScheduler.Views.TimelineView.AppointmentDisplayOptions.EndTimeVisibility = DevExpress.XtraScheduler.AppointmentTimeVisibility.Always;
            this.scScheduler.Views.TimelineView.AppointmentDisplayOptions.ShowReminder = false;
            this.scScheduler.Views.TimelineView.AppointmentDisplayOptions.StartTimeVisibility = DevExpress.XtraScheduler.AppointmentTimeVisibility.Always;
            this.scScheduler.Views.TimelineView.AppointmentDisplayOptions.StatusDisplayType = DevExpress.XtraScheduler.AppointmentStatusDisplayType.Bounds;
            this.scScheduler.Views.TimelineView.ResourcesPerPage = 10;
            this.scScheduler.Views.WeekView.AppointmentDisplayOptions.EndTimeVisibility = DevExpress.XtraScheduler.AppointmentTimeVisibility.Always;
            this.scScheduler.Views.WeekView.AppointmentDisplayOptions.ShowReminder = false;
            this.scScheduler.Views.WeekView.AppointmentDisplayOptions.StartTimeVisibility = DevExpress.XtraScheduler.AppointmentTimeVisibility.Always;
            this.scScheduler.Views.WeekView.AppointmentDisplayOptions.StatusDisplayType = DevExpress.XtraScheduler.AppointmentStatusDisplayType.Bounds;
            this.scScheduler.Views.WeekView.ResourcesPerPage = 10;
            this.scScheduler.Views.WorkWeekView.ResourcesPerPage = 10;
            timeRuler2.ShowMinutes = true;
            this.scScheduler.Views.WorkWeekView.TimeRulers.Add(timeRuler2);
            this.scScheduler.Views.WorkWeekView.WorkTime = new DevExpress.XtraScheduler.WorkTimeInterval(System.TimeSpan.Parse("00:00:00"), System.TimeSpan.Parse("23:59:59"));
            this.scScheduler.SelectionChanged += new System.EventHandler(this.scScheduler_SelectionChanged);
            this.scScheduler.ActiveViewChanged += new System.EventHandler(this.scScheduler_ActiveViewChanged);
            this.scScheduler.QueryWorkTime += new DevExpress.XtraScheduler.QueryWorkTimeEventHandler(this.scScheduler_QueryWorkTime);
            this.scScheduler.InitAppointmentDisplayText += new DevExpress.XtraScheduler.AppointmentDisplayTextEventHandler(this.scScheduler_InitAppointmentDisplayText);
            this.scScheduler.AppointmentViewInfoCustomizing += new DevExpress.XtraScheduler.AppointmentViewInfoCustomizingEventHandler(this.scScheduler_AppointmentViewInfoCustomizing);
            this.scScheduler.AppointmentDrop += new DevExpress.XtraScheduler.AppointmentDragEventHandler(this.scScheduler_AppointmentDrop);
            this.scScheduler.AllowAppointmentConflicts += new DevExpress.XtraScheduler.AppointmentConflictEventHandler(this.scScheduler_AllowAppointmentConflicts);
            this.scScheduler.PreparePopupMenu += new DevExpress.XtraScheduler.PreparePopupMenuEventHandler(this.schedulerControl1_PreparePopupMenu);
            this.scScheduler.EditAppointmentFormShowing += new DevExpress.XtraScheduler.AppointmentFormEventHandler(this.scScheduler_EditAppointmentFormShowing);
            this.scScheduler.CustomDrawTimeCell += new DevExpress.XtraScheduler.CustomDrawObjectEventHandler(this.scScheduler_CustomDrawTimeCell);
            this.scScheduler.CustomDrawDayHeader += new DevExpress.XtraScheduler.CustomDrawObjectEventHandler(this.scScheduler_CustomDrawDayHeader);
            this.scScheduler.VisibleResourcesChanged += new DevExpress.XtraScheduler.VisibleResourcesChangedEventHandler(this.scScheduler_VisibleResourcesChanged);
            this.scScheduler.Click += new System.EventHandler(this.scScheduler_Click);
            this.scScheduler.DragDrop += new System.Windows.Forms.DragEventHandler(this.scScheduler_DragDrop);
            this.scScheduler.DragEnter += new System.Windows.Forms.DragEventHandler(this.scScheduler_DragEnter);
            this.scScheduler.KeyDown += new System.Windows.Forms.KeyEventHandler(this.scScheduler_KeyDown);
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.btnRessourcenKeiner);
            this.panelControl1.Controls.Add(this.btnRessourcenAlle);
            this.panelControl1.Controls.Add(this.labelControl5);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(132, 25);
            this.panelControl1.TabIndex = 5;
            this.toolTipController1.SetToolTipIconType(this.panelControl1, DevExpress.Utils.ToolTipIconType.None);
            // 
            // btnRessourcenKeiner
            // 
            this.btnRessourcenKeiner.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnRessourcenKeiner.Appearance.ForeColor = System.Drawing.Color.Red;
            this.btnRessourcenKeiner.Appearance.Options.UseFont = true;
            this.btnRessourcenKeiner.Appearance.Options.UseForeColor = true;
            this.btnRessourcenKeiner.Location = new System.Drawing.Point(27, 1);
            this.btnRessourcenKeiner.Name = "btnRessourcenKeiner";
            this.btnRessourcenKeiner.Size = new System.Drawing.Size(26, 22);
            this.btnRessourcenKeiner.TabIndex = 2;
            this.btnRessourcenKeiner.Text = "--";
            this.btnRessourcenKeiner.ToolTip = "Alle abwählen";
            this.btnRessourcenKeiner.Click += new System.EventHandler(this.btnRessourcenKeiner_Click);
            // 
            // btnRessourcenAlle
            // 
            this.btnRessourcenAlle.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnRessourcenAlle.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.btnRessourcenAlle.Appearance.Options.UseFont = true;
            this.btnRessourcenAlle.Appearance.Options.UseForeColor = true;
            this.btnRessourcenAlle.Location = new System.Drawing.Point(2, 1);
            this.btnRessourcenAlle.Name = "btnRessourcenAlle";
            this.btnRessourcenAlle.Size = new System.Drawing.Size(26, 22);
            this.btnRessourcenAlle.TabIndex = 0;
            this.btnRessourcenAlle.Text = "++";
            this.btnRessourcenAlle.ToolTip = "All wählen";
            this.btnRessourcenAlle.Click += new System.EventHandler(this.btnRessourcenAlle_Click);
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl5.Appearance.Options.UseFont = true;
            this.labelControl5.Appearance.Options.UseTextOptions = true;
            this.labelControl5.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl5.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl5.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelControl5.Location = new System.Drawing.Point(2, 2);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Padding = new System.Windows.Forms.Padding(0, 0, 5, 0);
            this.labelControl5.Size = new System.Drawing.Size(128, 23);
            this.labelControl5.TabIndex = 19;
            this.labelControl5.Text = "Ressourcen";
            // 
            // navBarItem2
            // 
            this.navBarItem2.Caption = "navBarItem2";
            this.navBarItem2.Name = "navBarItem2";
            // 
            // navBarGroupControlContainer1
            // 
            this.navBarGroupControlContainer1.Controls.Add(this.chkBeschriftung);
            this.navBarGroupControlContainer1.Controls.Add(this.btnBeschriftungKeiner);
            this.navBarGroupControlContainer1.Controls.Add(this.btnPlanungsStatusKeiner);
            this.navBarGroupControlContainer1.Controls.Add(this.btnPlanungsTypKeiner);
            this.navBarGroupControlContainer1.Controls.Add(this.btnTeamKeiner);
            this.navBarGroupControlContainer1.Controls.Add(this.btnBeschriftungAlle);
            this.navBarGroupControlContainer1.Controls.Add(this.labelControl3);
            this.navBarGroupControlContainer1.Controls.Add(this.chkPlanungsstatus);
            this.navBarGroupControlContainer1.Controls.Add(this.btnPlanungsStatusAlle);
            this.navBarGroupControlContainer1.Controls.Add(this.labelControl1);
            this.navBarGroupControlContainer1.Controls.Add(this.chkPlanungstyp);
            this.navBarGroupControlContainer1.Controls.Add(this.btnPlanungstypAlle);
            this.navBarGroupControlContainer1.Controls.Add(this.labelControl2);
            this.navBarGroupControlContainer1.Controls.Add(this.btnTeamAlle);
            this.navBarGroupControlContainer1.Controls.Add(this.chkTeam);
            this.navBarGroupControlContainer1.Controls.Add(this.labelControl4);
            this.navBarGroupControlContainer1.Controls.Add(this.btnTypFilter);
            this.navBarGroupControlContainer1.Name = "navBarGroupControlContainer1";
            this.navBarGroupControlContainer1.Size = new System.Drawing.Size(132, 568);
            this.navBarGroupControlContainer1.TabIndex = 0;
            this.toolTipController1.SetToolTipIconType(this.navBarGroupControlContainer1, DevExpress.Utils.ToolTipIconType.None);
            // 
            // chkBeschriftung
            // 
            this.chkBeschriftung.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkBeschriftung.HighlightedItemStyle = DevExpress.XtraEditors.HighlightStyle.Skinned;
            this.chkBeschriftung.Location = new System.Drawing.Point(0, 369);
            this.chkBeschriftung.Name = "chkBeschriftung";
            this.chkBeschriftung.Size = new System.Drawing.Size(132, 176);
            this.chkBeschriftung.TabIndex = 25;
            // 
            // btnBeschriftungKeiner
            // 
            this.btnBeschriftungKeiner.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnBeschriftungKeiner.Appearance.ForeColor = System.Drawing.Color.Red;
            this.btnBeschriftungKeiner.Appearance.Options.UseFont = true;
            this.btnBeschriftungKeiner.Appearance.Options.UseForeColor = true;
            this.btnBeschriftungKeiner.Location = new System.Drawing.Point(26, 347);
            this.btnBeschriftungKeiner.Name = "btnBeschriftungKeiner";
            this.btnBeschriftungKeiner.Size = new System.Drawing.Size(26, 22);
            this.btnBeschriftungKeiner.TabIndex = 29;
            this.btnBeschriftungKeiner.Text = "--";
            this.btnBeschriftungKeiner.Click += new System.EventHandler(this.btnBeschriftungKeiner_Click);
            // 
            // btnPlanungsStatusKeiner
            // 
            this.btnPlanungsStatusKeiner.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnPlanungsStatusKeiner.Appearance.ForeColor = System.Drawing.Color.Red;
            this.btnPlanungsStatusKeiner.Appearance.Options.UseFont = true;
            this.btnPlanungsStatusKeiner.Appearance.Options.UseForeColor = true;
            this.btnPlanungsStatusKeiner.Location = new System.Drawing.Point(26, 231);
            this.btnPlanungsStatusKeiner.Name = "btnPlanungsStatusKeiner";
            this.btnPlanungsStatusKeiner.Size = new System.Drawing.Size(26, 22);
            this.btnPlanungsStatusKeiner.TabIndex = 28;
            this.btnPlanungsStatusKeiner.Text = "--";
            this.btnPlanungsStatusKeiner.Click += new System.EventHandler(this.btnPlanungsStatusKeiner_Click);
            // 
            // btnPlanungsTypKeiner
            // 
            this.btnPlanungsTypKeiner.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnPlanungsTypKeiner.Appearance.ForeColor = System.Drawing.Color.Red;
            this.btnPlanungsTypKeiner.Appearance.Options.UseFont = true;
            this.btnPlanungsTypKeiner.Appearance.Options.UseForeColor = true;
            this.btnPlanungsTypKeiner.Location = new System.Drawing.Point(26, 115);
            this.btnPlanungsTypKeiner.Name = "btnPlanungsTypKeiner";
            this.btnPlanungsTypKeiner.Size = new System.Drawing.Size(26, 22);
            this.btnPlanungsTypKeiner.TabIndex = 27;
            this.btnPlanungsTypKeiner.Text = "--";
            this.btnPlanungsTypKeiner.Click += new System.EventHandler(this.btnPlanungsTypKeiner_Click);
            // 
            // btnTeamKeiner
            // 
            this.btnTeamKeiner.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnTeamKeiner.Appearance.ForeColor = System.Drawing.Color.Red;
            this.btnTeamKeiner.Appearance.Options.UseFont = true;
            this.btnTeamKeiner.Appearance.Options.UseForeColor = true;
            this.btnTeamKeiner.Location = new System.Drawing.Point(26, 1);
            this.btnTeamKeiner.Name = "btnTeamKeiner";
            this.btnTeamKeiner.Size = new System.Drawing.Size(26, 22);
            this.btnTeamKeiner.TabIndex = 26;
            this.btnTeamKeiner.Text = "--";
            this.btnTeamKeiner.Click += new System.EventHandler(this.btnTeamKeiner_Click);
            // 
            // btnBeschriftungAlle
            // 
            this.btnBeschriftungAlle.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnBeschriftungAlle.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.btnBeschriftungAlle.Appearance.Options.UseFont = true;
            this.btnBeschriftungAlle.Appearance.Options.UseForeColor = true;
            this.btnBeschriftungAlle.Location = new System.Drawing.Point(1, 347);
            this.btnBeschriftungAlle.Name = "btnBeschriftungAlle";
            this.btnBeschriftungAlle.Size = new System.Drawing.Size(26, 22);
            this.btnBeschriftungAlle.TabIndex = 14;
            this.btnBeschriftungAlle.Text = "++";
            this.btnBeschriftungAlle.Click += new System.EventHandler(this.btnBeschriftungAlle_Click);
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl3.Appearance.Options.UseFont = true;
            this.labelControl3.Appearance.Options.UseTextOptions = true;
            this.labelControl3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl3.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelControl3.Location = new System.Drawing.Point(0, 346);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Padding = new System.Windows.Forms.Padding(0, 0, 5, 0);
            this.labelControl3.Size = new System.Drawing.Size(132, 23);
            this.labelControl3.TabIndex = 24;
            this.labelControl3.Text = "Beschriftung";
            // 
            // chkPlanungsstatus
            // 
            this.chkPlanungsstatus.Cursor = System.Windows.Forms.Cursors.Default;
            this.chkPlanungsstatus.Dock = System.Windows.Forms.DockStyle.Top;
            this.chkPlanungsstatus.HighlightedItemStyle = DevExpress.XtraEditors.HighlightStyle.Skinned;
            this.chkPlanungsstatus.Location = new System.Drawing.Point(0, 253);
            this.chkPlanungsstatus.Name = "chkPlanungsstatus";
            this.chkPlanungsstatus.Size = new System.Drawing.Size(132, 93);
            this.chkPlanungsstatus.TabIndex = 23;
            // 
            // btnPlanungsStatusAlle
            // 
            this.btnPlanungsStatusAlle.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnPlanungsStatusAlle.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.btnPlanungsStatusAlle.Appearance.Options.UseFont = true;
            this.btnPlanungsStatusAlle.Appearance.Options.UseForeColor = true;
            this.btnPlanungsStatusAlle.Location = new System.Drawing.Point(1, 231);
            this.btnPlanungsStatusAlle.Name = "btnPlanungsStatusAlle";
            this.btnPlanungsStatusAlle.Size = new System.Drawing.Size(26, 22);
            this.btnPlanungsStatusAlle.TabIndex = 13;
            this.btnPlanungsStatusAlle.Text = "++";
            this.btnPlanungsStatusAlle.Click += new System.EventHandler(this.btnPlanungsStatusAlle_Click);
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Appearance.Options.UseTextOptions = true;
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelControl1.Location = new System.Drawing.Point(0, 230);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Padding = new System.Windows.Forms.Padding(0, 0, 5, 0);
            this.labelControl1.Size = new System.Drawing.Size(132, 23);
            this.labelControl1.TabIndex = 22;
            this.labelControl1.Text = "Planungsstatus";
            // 
            // chkPlanungstyp
            // 
            this.chkPlanungstyp.Cursor = System.Windows.Forms.Cursors.Default;
            this.chkPlanungstyp.Dock = System.Windows.Forms.DockStyle.Top;
            this.chkPlanungstyp.HighlightedItemStyle = DevExpress.XtraEditors.HighlightStyle.Skinned;
            this.chkPlanungstyp.Location = new System.Drawing.Point(0, 137);
            this.chkPlanungstyp.Name = "chkPlanungstyp";
            this.chkPlanungstyp.Size = new System.Drawing.Size(132, 93);
            this.chkPlanungstyp.TabIndex = 21;
            // 
            // btnPlanungstypAlle
            // 
            this.btnPlanungstypAlle.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnPlanungstypAlle.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.btnPlanungstypAlle.Appearance.Options.UseFont = true;
            this.btnPlanungstypAlle.Appearance.Options.UseForeColor = true;
            this.btnPlanungstypAlle.Location = new System.Drawing.Point(1, 115);
            this.btnPlanungstypAlle.Name = "btnPlanungstypAlle";
            this.btnPlanungstypAlle.Size = new System.Drawing.Size(26, 22);
            this.btnPlanungstypAlle.TabIndex = 12;
            this.btnPlanungstypAlle.Text = "++";
            this.btnPlanungstypAlle.Click += new System.EventHandler(this.btnPlanungstypAlle_Click);
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl2.Appearance.Options.UseFont = true;
            this.labelControl2.Appearance.Options.UseTextOptions = true;
            this.labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelControl2.Location = new System.Drawing.Point(0, 114);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Padding = new System.Windows.Forms.Padding(0, 0, 5, 0);
            this.labelControl2.Size = new System.Drawing.Size(132, 23);
            this.labelControl2.TabIndex = 20;
            this.labelControl2.Text = "Planungstyp";
            // 
            // btnTeamAlle
            // 
            this.btnTeamAlle.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnTeamAlle.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.btnTeamAlle.Appearance.Options.UseFont = true;
            this.btnTeamAlle.Appearance.Options.UseForeColor = true;
            this.btnTeamAlle.Location = new System.Drawing.Point(1, 1);
            this.btnTeamAlle.Name = "btnTeamAlle";
            this.btnTeamAlle.Size = new System.Drawing.Size(26, 22);
            this.btnTeamAlle.TabIndex = 15;
            this.btnTeamAlle.Text = "++";
            this.btnTeamAlle.Click += new System.EventHandler(this.btnTeamAlle_Click);
            // 
            // chkTeam
            // 
            this.chkTeam.Cursor = System.Windows.Forms.Cursors.Default;
            this.chkTeam.Dock = System.Windows.Forms.DockStyle.Top;
            this.chkTeam.HighlightedItemStyle = DevExpress.XtraEditors.HighlightStyle.Skinned;
            this.chkTeam.Location = new System.Drawing.Point(0, 23);
            this.chkTeam.Name = "chkTeam";
            this.chkTeam.Size = new System.Drawing.Size(132, 91);
            this.chkTeam.TabIndex = 19;
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl4.Appearance.Options.UseFont = true;
            this.labelControl4.Appearance.Options.UseTextOptions = true;
            this.labelControl4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl4.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelControl4.Location = new System.Drawing.Point(0, 0);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Padding = new System.Windows.Forms.Padding(0, 0, 5, 0);
            this.labelControl4.Size = new System.Drawing.Size(132, 23);
            this.labelControl4.TabIndex = 18;
            this.labelControl4.Text = "Gruppe";
            // 
            // btnTypFilter
            // 
            this.btnTypFilter.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btnTypFilter.Image = ((System.Drawing.Image)(resources.GetObject("btnTypFilter.Image")));
            this.btnTypFilter.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btnTypFilter.Location = new System.Drawing.Point(0, 545);
            this.btnTypFilter.Name = "btnTypFilter";
            this.btnTypFilter.Size = new System.Drawing.Size(132, 23);
            this.btnTypFilter.TabIndex = 5;
            this.btnTypFilter.Text = "Filtern";
            this.btnTypFilter.Click += new System.EventHandler(this.btnTypFilter_Click);
            // 
            // nbgFilter
            // 
            this.nbgFilter.Caption = "Planungsfilter";
            this.nbgFilter.ControlContainer = this.navBarGroupControlContainer1;
            this.nbgFilter.Expanded = true;
            this.nbgFilter.GroupClientHeight = 572;
            this.nbgFilter.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.ControlContainer;
            this.nbgFilter.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItem1)});
            this.nbgFilter.Name = "nbgFilter";
            // 
            // navBarItem1
            // 
            this.navBarItem1.Caption = "navBarItem1";
            this.navBarItem1.Name = "navBarItem1";
            // 
            // dateNavigator1
            // 
            this.dateNavigator1.AllowAnimatedContentChange = true;
            this.dateNavigator1.BoldAppointmentDates = false;
            this.dateNavigator1.CalendarTimeProperties.AutoHeight = false;
            this.dateNavigator1.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateNavigator1.CalendarTimeProperties.Mask.EditMask = null;
            this.dateNavigator1.CalendarTimeProperties.Mask.IgnoreMaskBlank = false;
            this.dateNavigator1.CalendarTimeProperties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.dateNavigator1.CalendarTimeProperties.Mask.SaveLiteral = false;
            this.dateNavigator1.CalendarTimeProperties.Mask.ShowPlaceHolders = false;
            this.dateNavigator1.CalendarTimeProperties.NullValuePrompt = null;
            this.dateNavigator1.CellPadding = new System.Windows.Forms.Padding(2);
            this.dateNavigator1.Cursor = System.Windows.Forms.Cursors.Default;
            this.dateNavigator1.FirstDayOfWeek = System.DayOfWeek.Monday;
            this.dateNavigator1.Location = new System.Drawing.Point(653, 41);
            this.dateNavigator1.Name = "dateNavigator1";
            this.dateNavigator1.SchedulerControl = this.scScheduler;
            this.dateNavigator1.Size = new System.Drawing.Size(174, 573);
            this.dateNavigator1.TabIndex = 9;
            this.dateNavigator1.ToolTipIconType = DevExpress.Utils.ToolTipIconType.None;
            this.dateNavigator1.Visible = false;
            // 
            // tpScheduleList
            // 
            this.tpScheduleList.Controls.Add(this.grdSchedule);
            this.tpScheduleList.Controls.Add(this.splitterControl4);
            this.tpScheduleList.Controls.Add(this.memoEdit1);
            this.tpScheduleList.Name = "tpScheduleList";
            this.tpScheduleList.Size = new System.Drawing.Size(1244, 575);
            this.tpScheduleList.Text = "Planungsliste";
            // 
            // grdSchedule
            // 
            this.grdSchedule.DataSource = this.scheduleItemBEBindingSource;
            this.grdSchedule.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdSchedule.EmbeddedNavigator.AllowHtmlTextInToolTip = DevExpress.Utils.DefaultBoolean.True;
            this.grdSchedule.EmbeddedNavigator.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.grdSchedule.EmbeddedNavigator.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.grdSchedule.EmbeddedNavigator.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.grdSchedule.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.grdSchedule.EmbeddedNavigator.TextLocation = DevExpress.XtraEditors.NavigatorButtonsTextLocation.None;
            this.grdSchedule.EmbeddedNavigator.ToolTipIconType = DevExpress.Utils.ToolTipIconType.None;
            this.grdSchedule.Location = new System.Drawing.Point(0, 0);
            this.grdSchedule.MainView = this.grdScheduleView;
            this.grdSchedule.Name = "grdSchedule";
            this.grdSchedule.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1,
            this.repositoryItemLookUpEdit1,
            this.repositoryItemLookUpEdit2,
            this.repositoryItemLookUpEdit3,
            this.repositoryItemLookUpEdit4});
            this.grdSchedule.Size = new System.Drawing.Size(1244, 463);
            this.grdSchedule.TabIndex = 14;
        }
	}
}
