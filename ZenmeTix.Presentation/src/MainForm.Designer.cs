namespace ZenmeTix.Presentation
{
    partial class MainForm
    {
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            DevExpress.XtraBars.Ribbon.GalleryItemGroup galleryItemGroup1 = new DevExpress.XtraBars.Ribbon.GalleryItemGroup();
            DevExpress.XtraBars.Alerter.AlertButton alertButton1 = new DevExpress.XtraBars.Alerter.AlertButton();
            this.defaultLookAndFeel1 = new DevExpress.LookAndFeel.DefaultLookAndFeel(this.components);
            this.rbcMain = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.backstageViewControl1 = new DevExpress.XtraBars.Ribbon.BackstageViewControl();
            this.barAndDockingController1 = new DevExpress.XtraBars.BarAndDockingController(this.components);
            this.backstageViewClientControl2 = new DevExpress.XtraBars.Ribbon.BackstageViewClientControl();
            this.grdSelectSchedule = new DevExpress.XtraGrid.GridControl();
            this.grdSelectScheduleView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSCHEDID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDESCRIPTION = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNOTE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemRichTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.btnOpenSelectedScheduler = new DevExpress.XtraEditors.SimpleButton();
            this.backstageViewClientControl3 = new DevExpress.XtraBars.Ribbon.BackstageViewClientControl();
            this.grdDeleteSchedule = new DevExpress.XtraGrid.GridControl();
            this.grdDeleteScheduleView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.btnDeleteSelectedScheduler = new DevExpress.XtraEditors.SimpleButton();
            this.btnBackStageNewSchedule = new DevExpress.XtraBars.Ribbon.BackstageViewButtonItem();
            this.backstageViewTabItem2 = new DevExpress.XtraBars.Ribbon.BackstageViewTabItem();
            this.btnBackStageEditSchedule = new DevExpress.XtraBars.Ribbon.BackstageViewButtonItem();
            this.backstageViewItemSeparator1 = new DevExpress.XtraBars.Ribbon.BackstageViewItemSeparator();
            this.backstageViewTabItem3 = new DevExpress.XtraBars.Ribbon.BackstageViewTabItem();
            this.backstageViewItemSeparator2 = new DevExpress.XtraBars.Ribbon.BackstageViewItemSeparator();
            this.btnBackStageHelp = new DevExpress.XtraBars.Ribbon.BackstageViewButtonItem();
            this.backstageViewItemSeparator3 = new DevExpress.XtraBars.Ribbon.BackstageViewItemSeparator();
            this.btnBackStageQuit = new DevExpress.XtraBars.Ribbon.BackstageViewButtonItem();
            this.imgSmall = new DevExpress.Utils.ImageCollection(this.components);
            this.rgbiSkins = new DevExpress.XtraBars.RibbonGalleryBarItem();
            this.btnCustomer = new DevExpress.XtraBars.BarButtonItem();
            this.btnHilfe = new DevExpress.XtraBars.BarButtonItem();
            this.btnPlanung = new DevExpress.XtraBars.BarButtonItem();
            this.btnUeber = new DevExpress.XtraBars.BarButtonItem();
            this.barLabelView = new DevExpress.XtraBars.BarStaticItem();
            this.barFilterzustand = new DevExpress.XtraBars.BarStaticItem();
            this.btnRessources = new DevExpress.XtraBars.BarButtonItem();
            this.barLabelClient = new DevExpress.XtraBars.BarStaticItem();
            this.barLabelScheduler = new DevExpress.XtraBars.BarStaticItem();
            this.btnInternet = new DevExpress.XtraBars.BarButtonItem();
            this.btnSupport = new DevExpress.XtraBars.BarButtonItem();
            this.btnFAQ = new DevExpress.XtraBars.BarButtonItem();
            this.btnNewVersions = new DevExpress.XtraBars.BarButtonItem();
            this.btnVersionInfos = new DevExpress.XtraBars.BarButtonItem();
            this.btnQuit = new DevExpress.XtraBars.BarButtonItem();
            this.btnNewSchedule = new DevExpress.XtraBars.BarButtonItem();
            this.btnOpenSchedule = new DevExpress.XtraBars.BarButtonItem();
            this.btnEditSchedule = new DevExpress.XtraBars.BarButtonItem();
            this.btnSoftwareInfos = new DevExpress.XtraBars.BarButtonItem();
            this.barLoadedFetchArea = new DevExpress.XtraBars.BarStaticItem();
            this.barAnzahl = new DevExpress.XtraBars.BarStaticItem();
            this.btnConvert = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPageCategory2 = new DevExpress.XtraBars.Ribbon.RibbonPageCategory();
            this.rpMainEinstellungen = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.rpgAussehen = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageCategory1 = new DevExpress.XtraBars.Ribbon.RibbonPageCategory();
            this.rpMainHilfe = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.rpgHelp = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rpgInternetLinks = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rpgCurrentActive = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.rpgPage2 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.rpgPage3 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.rpgPage4 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.repositoryItemMarqueeProgressBar1 = new DevExpress.XtraEditors.Repository.RepositoryItemMarqueeProgressBar();
            this.repositoryItemZoomTrackBar1 = new DevExpress.XtraEditors.Repository.RepositoryItemZoomTrackBar();
            this.ribbonStatusBar1 = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.popupMenu1 = new DevExpress.XtraBars.PopupMenu(this.components);
            this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
            this.imageCollection2 = new DevExpress.Utils.ImageCollection(this.components);
            this.alertControl1 = new DevExpress.XtraBars.Alerter.AlertControl(this.components);
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.imgLogo = new DevExpress.Utils.ImageCollection(this.components);
            this.imgLogoSmall = new DevExpress.Utils.ImageCollection(this.components);
            this.dmMain = new DevExpress.XtraBars.Docking.DockManager(this.components);
            this.dp1 = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel1_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.dp2 = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel4_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.dp4 = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel2_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.dp3 = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel3_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.dpMainNavigation = new DevExpress.XtraBars.Docking.DockPanel();
            this.controlContainer1 = new DevExpress.XtraBars.Docking.ControlContainer();
            this.panelControl4 = new DevExpress.XtraEditors.PanelControl();
            this.hyperLinkEdit2 = new DevExpress.XtraEditors.HyperLinkEdit();
            this.lblDate = new DevExpress.XtraEditors.LabelControl();
            this.lblUserRole = new DevExpress.XtraEditors.LabelControl();
            this.lblVersion = new DevExpress.XtraEditors.LabelControl();
            this.lblLizenz = new DevExpress.XtraEditors.LabelControl();
            this.lblUser = new DevExpress.XtraEditors.LabelControl();
            this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            this.hyperLinkEdit1 = new DevExpress.XtraEditors.HyperLinkEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.splashScreenManagerWait = new DevExpress.XtraSplashScreen.SplashScreenManager(this, typeof(WaitForm1), true, true);
            this.mainPanel = new DevExpress.XtraEditors.PanelControl();
            this.tbcArbeitsbereich = new DevExpress.XtraTab.XtraTabControl();
            this.tbpgStartseite = new DevExpress.XtraTab.XtraTabPage();
            this.tbpgListenauswertungen = new DevExpress.XtraTab.XtraTabPage();
            this.tbpgChartauswertungen = new DevExpress.XtraTab.XtraTabPage();
            this.tbpgDruckauswertungen = new DevExpress.XtraTab.XtraTabPage();
            this.tbpgKunden = new DevExpress.XtraTab.XtraTabPage();
            this.tbpgTermine = new DevExpress.XtraTab.XtraTabPage();
            this.tbpgToDo = new DevExpress.XtraTab.XtraTabPage();
            this.tbpgPin = new DevExpress.XtraTab.XtraTabPage();
            this.tbpgFormulare = new DevExpress.XtraTab.XtraTabPage();
            this.tbpgVorlagen = new DevExpress.XtraTab.XtraTabPage();
            this.tbpgBenutzergruppen = new DevExpress.XtraTab.XtraTabPage();
            this.tbpgBenutzer = new DevExpress.XtraTab.XtraTabPage();
            this.pnlHeader = new DevExpress.XtraEditors.PanelControl();
            this.lblArea = new DevExpress.XtraEditors.LabelControl();
            this.imgSymbol = new DevExpress.XtraEditors.PictureEdit();
            this.navBarControlOffice = new DevExpress.XtraNavBar.NavBarControl();
            this.nbgSystem = new DevExpress.XtraNavBar.NavBarGroup();
            this.nbiSettings = new DevExpress.XtraNavBar.NavBarItem();
            this.nbiBenutzergruppen = new DevExpress.XtraNavBar.NavBarItem();
            this.nbiBenutzer = new DevExpress.XtraNavBar.NavBarItem();
            this.nbiKennwortAendern = new DevExpress.XtraNavBar.NavBarItem();
            this.nbiUpdate = new DevExpress.XtraNavBar.NavBarItem();
            this.nbiDatenübernahme = new DevExpress.XtraNavBar.NavBarItem();
            this.nbgUebersicht = new DevExpress.XtraNavBar.NavBarGroup();
            this.nbiStartseite = new DevExpress.XtraNavBar.NavBarItem();
            this.nbgPlanung = new DevExpress.XtraNavBar.NavBarGroup();
            this.nbiPlanung = new DevExpress.XtraNavBar.NavBarItem();
            this.nbiKunden = new DevExpress.XtraNavBar.NavBarItem();
            this.nbiToDos = new DevExpress.XtraNavBar.NavBarItem();
            this.nbiPin = new DevExpress.XtraNavBar.NavBarItem();
            this.nbgAuswertungen = new DevExpress.XtraNavBar.NavBarGroup();
            this.nbiStatistikauswertungen = new DevExpress.XtraNavBar.NavBarItem();
            this.nbiChartauswertungen = new DevExpress.XtraNavBar.NavBarItem();
            this.nbgRegistrierung = new DevExpress.XtraNavBar.NavBarGroup();
            this.nbiBestellen = new DevExpress.XtraNavBar.NavBarItem();
            this.nbiLizenzschluesselEingeben = new DevExpress.XtraNavBar.NavBarItem();
            this.imgNavBarLarge = new DevExpress.Utils.ImageCollection(this.components);
            this.imgNavBarSmall = new DevExpress.Utils.ImageCollection(this.components);
            this.dockManager1 = new DevExpress.XtraBars.Docking.DockManager(this.components);
            this.splitterControl1 = new DevExpress.XtraEditors.SplitterControl();
            ((System.ComponentModel.ISupportInitialize)(this.rbcMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.backstageViewControl1)).BeginInit();
            this.backstageViewControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.barAndDockingController1)).BeginInit();
            this.backstageViewClientControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdSelectSchedule)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdSelectScheduleView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRichTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.backstageViewClientControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdDeleteSchedule)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdDeleteScheduleView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgSmall)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMarqueeProgressBar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemZoomTrackBar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgLogo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgLogoSmall)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dmMain)).BeginInit();
            this.dp1.SuspendLayout();
            this.dp2.SuspendLayout();
            this.dp4.SuspendLayout();
            this.dp3.SuspendLayout();
            this.dpMainNavigation.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).BeginInit();
            this.panelControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.hyperLinkEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hyperLinkEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mainPanel)).BeginInit();
            this.mainPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbcArbeitsbereich)).BeginInit();
            this.tbcArbeitsbereich.SuspendLayout();
            this.tbpgStartseite.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlHeader)).BeginInit();
            this.pnlHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgSymbol.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.navBarControlOffice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgNavBarLarge)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgNavBarSmall)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).BeginInit();
            this.SuspendLayout();
            // 
            // defaultLookAndFeel1
            // 
            this.defaultLookAndFeel1.LookAndFeel.SkinName = "Blue";
            // 
            // rbcMain
            // 
            this.rbcMain.ApplicationButtonDropDownControl = this.backstageViewControl1;
            resources.ApplyResources(this.rbcMain, "rbcMain");
            this.rbcMain.Controller = this.barAndDockingController1;
            this.rbcMain.ExpandCollapseItem.Id = 0;
            this.rbcMain.Images = this.imgSmall;
            this.rbcMain.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.rbcMain.ExpandCollapseItem,
            this.rgbiSkins,
            this.btnCustomer,
            this.btnHilfe,
            this.btnPlanung,
            this.btnUeber,
            this.barLabelView,
            this.barFilterzustand,
            this.btnRessources,
            this.barLabelClient,
            this.barLabelScheduler,
            this.btnInternet,
            this.btnSupport,
            this.btnFAQ,
            this.btnNewVersions,
            this.btnVersionInfos,
            this.btnQuit,
            this.btnNewSchedule,
            this.btnOpenSchedule,
            this.btnEditSchedule,
            this.btnSoftwareInfos,
            this.barLoadedFetchArea,
            this.barAnzahl,
            this.btnConvert});
            this.rbcMain.MaxItemId = 2;
            this.rbcMain.Name = "rbcMain";
            this.rbcMain.PageCategories.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageCategory[] {
            this.ribbonPageCategory2,
            this.ribbonPageCategory1});
            this.rbcMain.PageCategoryAlignment = DevExpress.XtraBars.Ribbon.RibbonPageCategoryAlignment.Right;
            this.rbcMain.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.rpgCurrentActive,
            this.rpgPage2,
            this.rpgPage3,
            this.rpgPage4});
            this.rbcMain.QuickToolbarItemLinks.Add(this.btnHilfe, true);
            this.rbcMain.QuickToolbarItemLinks.Add(this.btnQuit, true);
            this.rbcMain.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemMarqueeProgressBar1,
            this.repositoryItemZoomTrackBar1});
            this.rbcMain.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office2013;
            this.rbcMain.ShowCategoryInCaption = false;
            this.rbcMain.ShowToolbarCustomizeItem = false;
            this.rbcMain.StatusBar = this.ribbonStatusBar1;
            this.rbcMain.Toolbar.ShowCustomizeItem = false;
            // 
            // backstageViewControl1
            // 
            this.backstageViewControl1.Controller = this.barAndDockingController1;
            this.backstageViewControl1.Controls.Add(this.backstageViewClientControl2);
            this.backstageViewControl1.Controls.Add(this.backstageViewClientControl3);
            this.backstageViewControl1.Items.Add(this.btnBackStageNewSchedule);
            this.backstageViewControl1.Items.Add(this.backstageViewTabItem2);
            this.backstageViewControl1.Items.Add(this.btnBackStageEditSchedule);
            this.backstageViewControl1.Items.Add(this.backstageViewItemSeparator1);
            this.backstageViewControl1.Items.Add(this.backstageViewTabItem3);
            this.backstageViewControl1.Items.Add(this.backstageViewItemSeparator2);
            this.backstageViewControl1.Items.Add(this.btnBackStageHelp);
            this.backstageViewControl1.Items.Add(this.backstageViewItemSeparator3);
            this.backstageViewControl1.Items.Add(this.btnBackStageQuit);
            resources.ApplyResources(this.backstageViewControl1, "backstageViewControl1");
            this.backstageViewControl1.Name = "backstageViewControl1";
            this.backstageViewControl1.OwnerControl = this.rbcMain;
            this.backstageViewControl1.SelectedTab = this.backstageViewTabItem2;
            this.backstageViewControl1.SelectedTabIndex = 1;
            this.backstageViewControl1.Style = DevExpress.XtraBars.Ribbon.BackstageViewStyle.Office2013;
            this.backstageViewControl1.VisibleChanged += new System.EventHandler(this.backstageViewControl1_VisibleChanged);
            // 
            // barAndDockingController1
            // 
            this.barAndDockingController1.PropertiesBar.DefaultGlyphSize = new System.Drawing.Size(16, 16);
            this.barAndDockingController1.PropertiesBar.DefaultLargeGlyphSize = new System.Drawing.Size(32, 32);
            // 
            // backstageViewClientControl2
            // 
            this.backstageViewClientControl2.Controls.Add(this.grdSelectSchedule);
            this.backstageViewClientControl2.Controls.Add(this.panelControl1);
            resources.ApplyResources(this.backstageViewClientControl2, "backstageViewClientControl2");
            this.backstageViewClientControl2.Name = "backstageViewClientControl2";
            // 
            // grdSelectSchedule
            // 
            resources.ApplyResources(this.grdSelectSchedule, "grdSelectSchedule");
            this.grdSelectSchedule.MainView = this.grdSelectScheduleView;
            this.grdSelectSchedule.Name = "grdSelectSchedule";
            this.grdSelectSchedule.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemRichTextEdit1});
            this.grdSelectSchedule.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdSelectScheduleView,
            this.gridView2});
            // 
            // grdSelectScheduleView
            // 
            this.grdSelectScheduleView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSCHEDID,
            this.colNAME,
            this.colDESCRIPTION,
            this.colNOTE});
            this.grdSelectScheduleView.GridControl = this.grdSelectSchedule;
            this.grdSelectScheduleView.Name = "grdSelectScheduleView";
            this.grdSelectScheduleView.OptionsBehavior.Editable = false;
            this.grdSelectScheduleView.OptionsCustomization.AllowFilter = false;
            this.grdSelectScheduleView.OptionsCustomization.AllowGroup = false;
            this.grdSelectScheduleView.OptionsView.ShowGroupPanel = false;
            this.grdSelectScheduleView.DoubleClick += new System.EventHandler(this.grdSelectScheduleView_DoubleClick);
            // 
            // colSCHEDID
            // 
            resources.ApplyResources(this.colSCHEDID, "colSCHEDID");
            this.colSCHEDID.FieldName = "SCHEDID";
            this.colSCHEDID.Name = "colSCHEDID";
            // 
            // colNAME
            // 
            resources.ApplyResources(this.colNAME, "colNAME");
            this.colNAME.FieldName = "NAME";
            this.colNAME.Name = "colNAME";
            // 
            // colDESCRIPTION
            // 
            resources.ApplyResources(this.colDESCRIPTION, "colDESCRIPTION");
            this.colDESCRIPTION.FieldName = "DESCRIPTION";
            this.colDESCRIPTION.Name = "colDESCRIPTION";
            // 
            // colNOTE
            // 
            resources.ApplyResources(this.colNOTE, "colNOTE");
            this.colNOTE.FieldName = "NOTE";
            this.colNOTE.Name = "colNOTE";
            // 
            // repositoryItemRichTextEdit1
            // 
            this.repositoryItemRichTextEdit1.Name = "repositoryItemRichTextEdit1";
            this.repositoryItemRichTextEdit1.ReadOnly = true;
            this.repositoryItemRichTextEdit1.ShowCaretInReadOnly = false;
            // 
            // gridView2
            // 
            this.gridView2.GridControl = this.grdSelectSchedule;
            this.gridView2.Name = "gridView2";
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.btnOpenSelectedScheduler);
            resources.ApplyResources(this.panelControl1, "panelControl1");
            this.panelControl1.Name = "panelControl1";
            // 
            // btnOpenSelectedScheduler
            // 
            this.btnOpenSelectedScheduler.Image = ((System.Drawing.Image)(resources.GetObject("btnOpenSelectedScheduler.Image")));
            resources.ApplyResources(this.btnOpenSelectedScheduler, "btnOpenSelectedScheduler");
            this.btnOpenSelectedScheduler.Name = "btnOpenSelectedScheduler";
            this.btnOpenSelectedScheduler.Click += new System.EventHandler(this.btnOpenSelectedScheduler_Click);
            // 
            // backstageViewClientControl3
            // 
            this.backstageViewClientControl3.Controls.Add(this.grdDeleteSchedule);
            this.backstageViewClientControl3.Controls.Add(this.panelControl3);
            this.backstageViewClientControl3.Controls.Add(this.panelControl2);
            resources.ApplyResources(this.backstageViewClientControl3, "backstageViewClientControl3");
            this.backstageViewClientControl3.Name = "backstageViewClientControl3";
            // 
            // grdDeleteSchedule
            // 
            resources.ApplyResources(this.grdDeleteSchedule, "grdDeleteSchedule");
            this.grdDeleteSchedule.MainView = this.grdDeleteScheduleView;
            this.grdDeleteSchedule.Name = "grdDeleteSchedule";
            this.grdDeleteSchedule.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdDeleteScheduleView,
            this.gridView3});
            // 
            // grdDeleteScheduleView
            // 
            this.grdDeleteScheduleView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn3,
            this.gridColumn4});
            this.grdDeleteScheduleView.GridControl = this.grdDeleteSchedule;
            this.grdDeleteScheduleView.Name = "grdDeleteScheduleView";
            this.grdDeleteScheduleView.OptionsBehavior.Editable = false;
            this.grdDeleteScheduleView.OptionsCustomization.AllowFilter = false;
            this.grdDeleteScheduleView.OptionsCustomization.AllowGroup = false;
            this.grdDeleteScheduleView.OptionsView.ShowGroupPanel = false;
            this.grdDeleteScheduleView.DoubleClick += new System.EventHandler(this.grdDeleteScheduleView_DoubleClick);
            // 
            // gridColumn1
            // 
            resources.ApplyResources(this.gridColumn1, "gridColumn1");
            this.gridColumn1.FieldName = "SCHEDID";
            this.gridColumn1.Name = "gridColumn1";
            // 
            // gridColumn2
            // 
            resources.ApplyResources(this.gridColumn2, "gridColumn2");
            this.gridColumn2.FieldName = "NAME";
            this.gridColumn2.Name = "gridColumn2";
            // 
            // gridColumn3
            // 
            resources.ApplyResources(this.gridColumn3, "gridColumn3");
            this.gridColumn3.FieldName = "DESCRIPTION";
            this.gridColumn3.Name = "gridColumn3";
            // 
            // gridColumn4
            // 
            resources.ApplyResources(this.gridColumn4, "gridColumn4");
            this.gridColumn4.FieldName = "NOTE";
            this.gridColumn4.Name = "gridColumn4";
            // 
            // gridView3
            // 
            this.gridView3.GridControl = this.grdDeleteSchedule;
            this.gridView3.Name = "gridView3";
            // 
            // panelControl3
            // 
            this.panelControl3.Controls.Add(this.labelControl1);
            resources.ApplyResources(this.panelControl3, "panelControl3");
            this.panelControl3.Name = "panelControl3";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("labelControl1.Appearance.ForeColor")));
            this.labelControl1.Appearance.Options.UseForeColor = true;
            this.labelControl1.Appearance.Options.UseTextOptions = true;
            this.labelControl1.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            resources.ApplyResources(this.labelControl1, "labelControl1");
            this.labelControl1.Name = "labelControl1";
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.btnDeleteSelectedScheduler);
            resources.ApplyResources(this.panelControl2, "panelControl2");
            this.panelControl2.Name = "panelControl2";
            // 
            // btnDeleteSelectedScheduler
            // 
            this.btnDeleteSelectedScheduler.Image = ((System.Drawing.Image)(resources.GetObject("btnDeleteSelectedScheduler.Image")));
            resources.ApplyResources(this.btnDeleteSelectedScheduler, "btnDeleteSelectedScheduler");
            this.btnDeleteSelectedScheduler.Name = "btnDeleteSelectedScheduler";
            this.btnDeleteSelectedScheduler.Click += new System.EventHandler(this.btnDeleteSelectedScheduler_Click);
            // 
            // btnBackStageNewSchedule
            // 
            resources.ApplyResources(this.btnBackStageNewSchedule, "btnBackStageNewSchedule");
            this.btnBackStageNewSchedule.Glyph = ((System.Drawing.Image)(resources.GetObject("btnBackStageNewSchedule.Glyph")));
            this.btnBackStageNewSchedule.Name = "btnBackStageNewSchedule";
            this.btnBackStageNewSchedule.ItemClick += new DevExpress.XtraBars.Ribbon.BackstageViewItemEventHandler(this.btnBackstageNewSchedule_ItemClick);
            // 
            // backstageViewTabItem2
            // 
            resources.ApplyResources(this.backstageViewTabItem2, "backstageViewTabItem2");
            this.backstageViewTabItem2.ContentControl = this.backstageViewClientControl2;
            this.backstageViewTabItem2.Glyph = ((System.Drawing.Image)(resources.GetObject("backstageViewTabItem2.Glyph")));
            this.backstageViewTabItem2.Name = "backstageViewTabItem2";
            this.backstageViewTabItem2.Selected = true;
            // 
            // btnBackStageEditSchedule
            // 
            resources.ApplyResources(this.btnBackStageEditSchedule, "btnBackStageEditSchedule");
            this.btnBackStageEditSchedule.Glyph = ((System.Drawing.Image)(resources.GetObject("btnBackStageEditSchedule.Glyph")));
            this.btnBackStageEditSchedule.Name = "btnBackStageEditSchedule";
            this.btnBackStageEditSchedule.ItemClick += new DevExpress.XtraBars.Ribbon.BackstageViewItemEventHandler(this.btnBackStageEditSchedule_ItemClick);
            // 
            // backstageViewItemSeparator1
            // 
            this.backstageViewItemSeparator1.Name = "backstageViewItemSeparator1";
            // 
            // backstageViewTabItem3
            // 
            resources.ApplyResources(this.backstageViewTabItem3, "backstageViewTabItem3");
            this.backstageViewTabItem3.ContentControl = this.backstageViewClientControl3;
            this.backstageViewTabItem3.Glyph = ((System.Drawing.Image)(resources.GetObject("backstageViewTabItem3.Glyph")));
            this.backstageViewTabItem3.Name = "backstageViewTabItem3";
            this.backstageViewTabItem3.Selected = false;
            // 
            // backstageViewItemSeparator2
            // 
            this.backstageViewItemSeparator2.Name = "backstageViewItemSeparator2";
            // 
            // btnBackStageHelp
            // 
            resources.ApplyResources(this.btnBackStageHelp, "btnBackStageHelp");
            this.btnBackStageHelp.Glyph = ((System.Drawing.Image)(resources.GetObject("btnBackStageHelp.Glyph")));
            this.btnBackStageHelp.Name = "btnBackStageHelp";
            this.btnBackStageHelp.ItemClick += new DevExpress.XtraBars.Ribbon.BackstageViewItemEventHandler(this.btnBackstageHelp_ItemClick);
            // 
            // backstageViewItemSeparator3
            // 
            this.backstageViewItemSeparator3.Name = "backstageViewItemSeparator3";
            // 
            // btnBackStageQuit
            // 
            resources.ApplyResources(this.btnBackStageQuit, "btnBackStageQuit");
            this.btnBackStageQuit.Glyph = ((System.Drawing.Image)(resources.GetObject("btnBackStageQuit.Glyph")));
            this.btnBackStageQuit.Name = "btnBackStageQuit";
            this.btnBackStageQuit.ItemClick += new DevExpress.XtraBars.Ribbon.BackstageViewItemEventHandler(this.btnBackstageQuit_ItemClick);
            // 
            // imgSmall
            // 
            this.imgSmall.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imgSmall.ImageStream")));
            // 
            // rgbiSkins
            // 
            resources.ApplyResources(this.rgbiSkins, "rgbiSkins");
            this.rgbiSkins.Gallery.Groups.AddRange(new DevExpress.XtraBars.Ribbon.GalleryItemGroup[] {
            galleryItemGroup1});
            this.rgbiSkins.Id = 14;
            this.rgbiSkins.Name = "rgbiSkins";
            this.rgbiSkins.GalleryItemClick += new DevExpress.XtraBars.Ribbon.GalleryItemClickEventHandler(this.rgbiSkins_GalleryItemClick);
            this.rgbiSkins.GalleryInitDropDownGallery += new DevExpress.XtraBars.Ribbon.InplaceGalleryEventHandler(this.rgbiSkins_GalleryInitDropDownGallery);
            // 
            // btnCustomer
            // 
            this.btnCustomer.Id = 20;
            this.btnCustomer.Name = "btnCustomer";
            // 
            // btnHilfe
            // 
            resources.ApplyResources(this.btnHilfe, "btnHilfe");
            this.btnHilfe.Id = 4;
            this.btnHilfe.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnHilfe.ImageOptions.Image")));
            this.btnHilfe.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnHilfe.ImageOptions.LargeImage")));
            this.btnHilfe.Name = "btnHilfe";
            this.btnHilfe.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnHilfe_ItemClick);
            // 
            // btnPlanung
            // 
            this.btnPlanung.Id = 21;
            this.btnPlanung.Name = "btnPlanung";
            // 
            // btnUeber
            // 
            resources.ApplyResources(this.btnUeber, "btnUeber");
            this.btnUeber.Id = 5;
            this.btnUeber.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnUeber.ImageOptions.LargeImage")));
            this.btnUeber.Name = "btnUeber";
            this.btnUeber.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnUeber_ItemClick);
            // 
            // barLabelView
            // 
            this.barLabelView.Id = 17;
            this.barLabelView.Name = "barLabelView";
            this.barLabelView.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barFilterzustand
            // 
            this.barFilterzustand.Id = 18;
            this.barFilterzustand.Name = "barFilterzustand";
            this.barFilterzustand.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // btnRessources
            // 
            resources.ApplyResources(this.btnRessources, "btnRessources");
            this.btnRessources.Id = 19;
            this.btnRessources.Name = "btnRessources";
            // 
            // barLabelClient
            // 
            this.barLabelClient.Id = 23;
            this.barLabelClient.Name = "barLabelClient";
            this.barLabelClient.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barLabelScheduler
            // 
            this.barLabelScheduler.Id = 24;
            this.barLabelScheduler.Name = "barLabelScheduler";
            this.barLabelScheduler.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // btnInternet
            // 
            resources.ApplyResources(this.btnInternet, "btnInternet");
            this.btnInternet.Id = 28;
            this.btnInternet.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnInternet.ImageOptions.LargeImage")));
            this.btnInternet.Name = "btnInternet";
            this.btnInternet.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnInternet_ItemClick);
            // 
            // btnSupport
            // 
            resources.ApplyResources(this.btnSupport, "btnSupport");
            this.btnSupport.Id = 29;
            this.btnSupport.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnSupport.ImageOptions.LargeImage")));
            this.btnSupport.Name = "btnSupport";
            this.btnSupport.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.btnSupport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSupport_ItemClick);
            // 
            // btnFAQ
            // 
            resources.ApplyResources(this.btnFAQ, "btnFAQ");
            this.btnFAQ.Id = 30;
            this.btnFAQ.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnFAQ.ImageOptions.LargeImage")));
            this.btnFAQ.Name = "btnFAQ";
            this.btnFAQ.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnFAQ_ItemClick);
            // 
            // btnNewVersions
            // 
            resources.ApplyResources(this.btnNewVersions, "btnNewVersions");
            this.btnNewVersions.Id = 31;
            this.btnNewVersions.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnNewVersions.ImageOptions.LargeImage")));
            this.btnNewVersions.Name = "btnNewVersions";
            this.btnNewVersions.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnNewVersions_ItemClick);
            // 
            // btnVersionInfos
            // 
            resources.ApplyResources(this.btnVersionInfos, "btnVersionInfos");
            this.btnVersionInfos.Id = 32;
            this.btnVersionInfos.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnVersionInfos.ImageOptions.LargeImage")));
            this.btnVersionInfos.Name = "btnVersionInfos";
            this.btnVersionInfos.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnVersionInfos_ItemClick);
            // 
            // btnQuit
            // 
            resources.ApplyResources(this.btnQuit, "btnQuit");
            this.btnQuit.Id = 35;
            this.btnQuit.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnQuit.ImageOptions.Image")));
            this.btnQuit.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnQuit.ImageOptions.LargeImage")));
            this.btnQuit.Name = "btnQuit";
            this.btnQuit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnQuit_ItemClick);
            // 
            // btnNewSchedule
            // 
            resources.ApplyResources(this.btnNewSchedule, "btnNewSchedule");
            this.btnNewSchedule.Id = 36;
            this.btnNewSchedule.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnNewSchedule.ImageOptions.Image")));
            this.btnNewSchedule.Name = "btnNewSchedule";
            this.btnNewSchedule.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.btnNewSchedule.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnNewSchedule_ItemClick);
            // 
            // btnOpenSchedule
            // 
            resources.ApplyResources(this.btnOpenSchedule, "btnOpenSchedule");
            this.btnOpenSchedule.Id = 37;
            this.btnOpenSchedule.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnOpenSchedule.ImageOptions.Image")));
            this.btnOpenSchedule.Name = "btnOpenSchedule";
            this.btnOpenSchedule.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // btnEditSchedule
            // 
            resources.ApplyResources(this.btnEditSchedule, "btnEditSchedule");
            this.btnEditSchedule.Id = 41;
            this.btnEditSchedule.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnEditSchedule.ImageOptions.Image")));
            this.btnEditSchedule.Name = "btnEditSchedule";
            this.btnEditSchedule.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.btnEditSchedule.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnEditSchedule_ItemClick);
            // 
            // btnSoftwareInfos
            // 
            resources.ApplyResources(this.btnSoftwareInfos, "btnSoftwareInfos");
            this.btnSoftwareInfos.Id = 43;
            this.btnSoftwareInfos.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnSoftwareInfos.ImageOptions.LargeImage")));
            this.btnSoftwareInfos.Name = "btnSoftwareInfos";
            this.btnSoftwareInfos.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSoftwareInfos_ItemClick);
            // 
            // barLoadedFetchArea
            // 
            this.barLoadedFetchArea.Id = 1;
            this.barLoadedFetchArea.Name = "barLoadedFetchArea";
            this.barLoadedFetchArea.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barAnzahl
            // 
            this.barAnzahl.Id = 2;
            this.barAnzahl.Name = "barAnzahl";
            this.barAnzahl.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // btnConvert
            // 
            resources.ApplyResources(this.btnConvert, "btnConvert");
            this.btnConvert.Id = 1;
            this.btnConvert.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnConvert.ImageOptions.Image")));
            this.btnConvert.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnConvert.ImageOptions.LargeImage")));
            this.btnConvert.Name = "btnConvert";
            this.btnConvert.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnConvert_ItemClick);
            // 
            // ribbonPageCategory2
            // 
            resources.ApplyResources(this.ribbonPageCategory2, "ribbonPageCategory2");
            this.ribbonPageCategory2.Name = "ribbonPageCategory2";
            this.ribbonPageCategory2.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.rpMainEinstellungen});
            // 
            // rpMainEinstellungen
            // 
            this.rpMainEinstellungen.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.rpgAussehen});
            this.rpMainEinstellungen.Name = "rpMainEinstellungen";
            resources.ApplyResources(this.rpMainEinstellungen, "rpMainEinstellungen");
            // 
            // rpgAussehen
            // 
            this.rpgAussehen.ItemLinks.Add(this.rgbiSkins);
            this.rpgAussehen.Name = "rpgAussehen";
            this.rpgAussehen.ShowCaptionButton = false;
            resources.ApplyResources(this.rpgAussehen, "rpgAussehen");
            // 
            // ribbonPageCategory1
            // 
            resources.ApplyResources(this.ribbonPageCategory1, "ribbonPageCategory1");
            this.ribbonPageCategory1.Name = "ribbonPageCategory1";
            this.ribbonPageCategory1.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.rpMainHilfe});
            // 
            // rpMainHilfe
            // 
            this.rpMainHilfe.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.rpgHelp,
            this.rpgInternetLinks});
            this.rpMainHilfe.Name = "rpMainHilfe";
            resources.ApplyResources(this.rpMainHilfe, "rpMainHilfe");
            // 
            // rpgHelp
            // 
            this.rpgHelp.ItemLinks.Add(this.btnHilfe);
            this.rpgHelp.ItemLinks.Add(this.btnUeber);
            this.rpgHelp.ItemLinks.Add(this.btnSoftwareInfos);
            this.rpgHelp.ItemLinks.Add(this.btnVersionInfos);
            this.rpgHelp.Name = "rpgHelp";
            this.rpgHelp.ShowCaptionButton = false;
            resources.ApplyResources(this.rpgHelp, "rpgHelp");
            // 
            // rpgInternetLinks
            // 
            this.rpgInternetLinks.ItemLinks.Add(this.btnInternet);
            this.rpgInternetLinks.ItemLinks.Add(this.btnSupport);
            this.rpgInternetLinks.ItemLinks.Add(this.btnFAQ);
            this.rpgInternetLinks.Name = "rpgInternetLinks";
            this.rpgInternetLinks.ShowCaptionButton = false;
            resources.ApplyResources(this.rpgInternetLinks, "rpgInternetLinks");
            // 
            // rpgCurrentActive
            // 
            this.rpgCurrentActive.Name = "rpgCurrentActive";
            resources.ApplyResources(this.rpgCurrentActive, "rpgCurrentActive");
            // 
            // rpgPage2
            // 
            this.rpgPage2.Name = "rpgPage2";
            resources.ApplyResources(this.rpgPage2, "rpgPage2");
            this.rpgPage2.Visible = false;
            // 
            // rpgPage3
            // 
            this.rpgPage3.Name = "rpgPage3";
            resources.ApplyResources(this.rpgPage3, "rpgPage3");
            this.rpgPage3.Visible = false;
            // 
            // rpgPage4
            // 
            this.rpgPage4.Name = "rpgPage4";
            resources.ApplyResources(this.rpgPage4, "rpgPage4");
            this.rpgPage4.Visible = false;
            // 
            // repositoryItemMarqueeProgressBar1
            // 
            this.repositoryItemMarqueeProgressBar1.Name = "repositoryItemMarqueeProgressBar1";
            resources.ApplyResources(this.repositoryItemMarqueeProgressBar1, "repositoryItemMarqueeProgressBar1");
            this.repositoryItemMarqueeProgressBar1.ShowTitle = true;
            // 
            // repositoryItemZoomTrackBar1
            // 
            this.repositoryItemZoomTrackBar1.LargeChange = 2;
            this.repositoryItemZoomTrackBar1.Maximum = 7;
            this.repositoryItemZoomTrackBar1.Middle = 4;
            this.repositoryItemZoomTrackBar1.Minimum = 1;
            this.repositoryItemZoomTrackBar1.Name = "repositoryItemZoomTrackBar1";
            this.repositoryItemZoomTrackBar1.ScrollThumbStyle = DevExpress.XtraEditors.Repository.ScrollThumbStyle.ArrowDownRight;
            this.repositoryItemZoomTrackBar1.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.repositoryItemZoomTrackBar1_EditValueChanging);
            // 
            // ribbonStatusBar1
            // 
            this.ribbonStatusBar1.ItemLinks.Add(this.barLabelScheduler, true);
            this.ribbonStatusBar1.ItemLinks.Add(this.barLabelView, true);
            this.ribbonStatusBar1.ItemLinks.Add(this.barLoadedFetchArea, true);
            this.ribbonStatusBar1.ItemLinks.Add(this.barAnzahl, true);
            this.ribbonStatusBar1.ItemLinks.Add(this.barFilterzustand, true);
            resources.ApplyResources(this.ribbonStatusBar1, "ribbonStatusBar1");
            this.ribbonStatusBar1.Name = "ribbonStatusBar1";
            this.ribbonStatusBar1.Ribbon = this.rbcMain;
            // 
            // popupMenu1
            // 
            this.popupMenu1.ItemLinks.Add(this.btnNewSchedule);
            this.popupMenu1.ItemLinks.Add(this.btnEditSchedule);
            this.popupMenu1.ItemLinks.Add(this.btnOpenSchedule);
            this.popupMenu1.ItemLinks.Add(this.btnQuit, true);
            this.popupMenu1.Name = "popupMenu1";
            this.popupMenu1.Ribbon = this.rbcMain;
            // 
            // imageCollection1
            // 
            resources.ApplyResources(this.imageCollection1, "imageCollection1");
            this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
            // 
            // imageCollection2
            // 
            this.imageCollection2.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection2.ImageStream")));
            // 
            // alertControl1
            // 
            alertButton1.Hint = "Remove reminder!";
            alertButton1.Name = "alertButton1";
            this.alertControl1.Buttons.Add(alertButton1);
            this.alertControl1.Images = this.imageCollection1;
            this.alertControl1.ButtonClick += new DevExpress.XtraBars.Alerter.AlertButtonClickEventHandler(this.alertControl1_ButtonClick);
            this.alertControl1.BeforeFormShow += new DevExpress.XtraBars.Alerter.AlertFormEventHandler(this.alertControl1_BeforeFormShow);
            this.alertControl1.FormClosing += new DevExpress.XtraBars.Alerter.AlertFormClosingEventHandler(this.alertControl1_FormClosing);
            // 
            // timer1
            // 
            this.timer1.Interval = 60000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // imgLogo
            // 
            resources.ApplyResources(this.imgLogo, "imgLogo");
            this.imgLogo.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imgLogo.ImageStream")));
            this.imgLogo.Images.SetKeyName(0, "ProgrammIcon-oben-links.png");
            // 
            // imgLogoSmall
            // 
            this.imgLogoSmall.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imgLogoSmall.ImageStream")));
            this.imgLogoSmall.Images.SetKeyName(0, "ProgrammIcon-oben-links_small.png");
            // 
            // dmMain
            // 
            this.dmMain.Controller = this.barAndDockingController1;
            this.dmMain.DockingOptions.ShowCaptionImage = true;
            this.dmMain.Form = this;
            this.dmMain.HiddenPanels.AddRange(new DevExpress.XtraBars.Docking.DockPanel[] {
            this.dp1,
            this.dp4,
            this.dp2,
            this.dp3});
            this.dmMain.RootPanels.AddRange(new DevExpress.XtraBars.Docking.DockPanel[] {
            this.dpMainNavigation});
            this.dmMain.TopZIndexControls.AddRange(new string[] {
            "DevExpress.XtraBars.BarDockControl",
            "DevExpress.XtraBars.StandaloneBarDockControl",
            "System.Windows.Forms.StatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonStatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonControl"});
            // 
            // dp1
            // 
            this.dp1.Controls.Add(this.dockPanel1_Container);
            this.dp1.Dock = DevExpress.XtraBars.Docking.DockingStyle.Fill;
            this.dp1.FloatVertical = true;
            this.dp1.ID = new System.Guid("1cb61f32-a7be-4a1a-b69d-086b4775cbf4");
            this.dp1.Image = ((System.Drawing.Image)(resources.GetObject("dp1.Image")));
            resources.ApplyResources(this.dp1, "dp1");
            this.dp1.Name = "dp1";
            this.dp1.Options.ShowMaximizeButton = false;
            this.dp1.OriginalSize = new System.Drawing.Size(200, 200);
            this.dp1.SavedDock = DevExpress.XtraBars.Docking.DockingStyle.Fill;
            this.dp1.SavedIndex = 1;
            this.dp1.SavedParent = this.dp2;
            this.dp1.SavedTabbed = true;
            this.dp1.TabsPosition = DevExpress.XtraBars.Docking.TabsPosition.Top;
            this.dp1.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;
            // 
            // dockPanel1_Container
            // 
            resources.ApplyResources(this.dockPanel1_Container, "dockPanel1_Container");
            this.dockPanel1_Container.Name = "dockPanel1_Container";
            // 
            // dp2
            // 
            this.dp2.Controls.Add(this.dockPanel4_Container);
            this.dp2.Dock = DevExpress.XtraBars.Docking.DockingStyle.Left;
            this.dp2.FloatVertical = true;
            this.dp2.ID = new System.Guid("25465e50-c64c-4c77-917e-992c6c61440a");
            this.dp2.Image = ((System.Drawing.Image)(resources.GetObject("dp2.Image")));
            resources.ApplyResources(this.dp2, "dp2");
            this.dp2.Name = "dp2";
            this.dp2.Options.ShowMaximizeButton = false;
            this.dp2.OriginalSize = new System.Drawing.Size(200, 200);
            this.dp2.SavedDock = DevExpress.XtraBars.Docking.DockingStyle.Left;
            this.dp2.SavedIndex = 1;
            this.dp2.TabsPosition = DevExpress.XtraBars.Docking.TabsPosition.Top;
            this.dp2.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;
            // 
            // dockPanel4_Container
            // 
            resources.ApplyResources(this.dockPanel4_Container, "dockPanel4_Container");
            this.dockPanel4_Container.Name = "dockPanel4_Container";
            // 
            // dp4
            // 
            this.dp4.Controls.Add(this.dockPanel2_Container);
            this.dp4.Dock = DevExpress.XtraBars.Docking.DockingStyle.Right;
            this.dp4.FloatVertical = true;
            this.dp4.ID = new System.Guid("682cf976-26c9-43e3-956b-3cdd7c1f4e80");
            this.dp4.Image = ((System.Drawing.Image)(resources.GetObject("dp4.Image")));
            resources.ApplyResources(this.dp4, "dp4");
            this.dp4.Name = "dp4";
            this.dp4.Options.ShowMaximizeButton = false;
            this.dp4.OriginalSize = new System.Drawing.Size(194, 392);
            this.dp4.SavedDock = DevExpress.XtraBars.Docking.DockingStyle.Right;
            this.dp4.SavedIndex = 0;
            this.dp4.TabsPosition = DevExpress.XtraBars.Docking.TabsPosition.Top;
            this.dp4.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;
            // 
            // dockPanel2_Container
            // 
            resources.ApplyResources(this.dockPanel2_Container, "dockPanel2_Container");
            this.dockPanel2_Container.Name = "dockPanel2_Container";
            // 
            // dp3
            // 
            this.dp3.Controls.Add(this.dockPanel3_Container);
            this.dp3.Dock = DevExpress.XtraBars.Docking.DockingStyle.Right;
            this.dp3.ID = new System.Guid("e6a15826-8655-4e2d-8677-cddfecaa1c98");
            this.dp3.Image = ((System.Drawing.Image)(resources.GetObject("dp3.Image")));
            resources.ApplyResources(this.dp3, "dp3");
            this.dp3.Name = "dp3";
            this.dp3.Options.ShowMaximizeButton = false;
            this.dp3.OriginalSize = new System.Drawing.Size(200, 200);
            this.dp3.SavedDock = DevExpress.XtraBars.Docking.DockingStyle.Right;
            this.dp3.SavedIndex = 0;
            this.dp3.TabsPosition = DevExpress.XtraBars.Docking.TabsPosition.Top;
            this.dp3.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;
            // 
            // dockPanel3_Container
            // 
            resources.ApplyResources(this.dockPanel3_Container, "dockPanel3_Container");
            this.dockPanel3_Container.Name = "dockPanel3_Container";
            // 
            // dpMainNavigation
            // 
            this.dpMainNavigation.Controls.Add(this.controlContainer1);
            this.dpMainNavigation.Dock = DevExpress.XtraBars.Docking.DockingStyle.Left;
            this.dpMainNavigation.FloatVertical = true;
            this.dpMainNavigation.ID = new System.Guid("8fe4003b-fc21-4287-a3f5-e04ea9d68aed");
            this.dpMainNavigation.Image = ((System.Drawing.Image)(resources.GetObject("dpMainNavigation.Image")));
            this.dpMainNavigation.ImageIndex = 0;
            resources.ApplyResources(this.dpMainNavigation, "dpMainNavigation");
            this.dpMainNavigation.Name = "dpMainNavigation";
            this.dpMainNavigation.Options.AllowDockBottom = false;
            this.dpMainNavigation.Options.AllowDockFill = false;
            this.dpMainNavigation.Options.AllowDockRight = false;
            this.dpMainNavigation.Options.AllowDockTop = false;
            this.dpMainNavigation.Options.AllowFloating = false;
            this.dpMainNavigation.Options.FloatOnDblClick = false;
            this.dpMainNavigation.Options.ShowCloseButton = false;
            this.dpMainNavigation.Options.ShowMaximizeButton = false;
            this.dpMainNavigation.OriginalSize = new System.Drawing.Size(200, 200);
            // 
            // controlContainer1
            // 
            resources.ApplyResources(this.controlContainer1, "controlContainer1");
            this.controlContainer1.Name = "controlContainer1";
            // 
            // panelControl4
            // 
            this.panelControl4.Controls.Add(this.hyperLinkEdit2);
            this.panelControl4.Controls.Add(this.lblDate);
            this.panelControl4.Controls.Add(this.lblUserRole);
            this.panelControl4.Controls.Add(this.lblVersion);
            this.panelControl4.Controls.Add(this.lblLizenz);
            this.panelControl4.Controls.Add(this.lblUser);
            this.panelControl4.Controls.Add(this.pictureEdit1);
            this.panelControl4.Controls.Add(this.hyperLinkEdit1);
            this.panelControl4.Controls.Add(this.labelControl2);
            resources.ApplyResources(this.panelControl4, "panelControl4");
            this.panelControl4.Name = "panelControl4";
            // 
            // hyperLinkEdit2
            // 
            resources.ApplyResources(this.hyperLinkEdit2, "hyperLinkEdit2");
            this.hyperLinkEdit2.MenuManager = this.rbcMain;
            this.hyperLinkEdit2.Name = "hyperLinkEdit2";
            this.hyperLinkEdit2.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("hyperLinkEdit2.Properties.Appearance.BackColor")));
            this.hyperLinkEdit2.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("hyperLinkEdit2.Properties.Appearance.Font")));
            this.hyperLinkEdit2.Properties.Appearance.Options.UseBackColor = true;
            this.hyperLinkEdit2.Properties.Appearance.Options.UseFont = true;
            this.hyperLinkEdit2.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.hyperLinkEdit2.Properties.Caption = resources.GetString("hyperLinkEdit2.Properties.Caption");
            // 
            // lblDate
            // 
            this.lblDate.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblDate.Appearance.Font")));
            this.lblDate.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.lblDate, "lblDate");
            this.lblDate.Name = "lblDate";
            // 
            // lblUserRole
            // 
            this.lblUserRole.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblUserRole.Appearance.Font")));
            this.lblUserRole.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.lblUserRole, "lblUserRole");
            this.lblUserRole.Name = "lblUserRole";
            // 
            // lblVersion
            // 
            this.lblVersion.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblVersion.Appearance.Font")));
            this.lblVersion.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.lblVersion, "lblVersion");
            this.lblVersion.Name = "lblVersion";
            // 
            // lblLizenz
            // 
            this.lblLizenz.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblLizenz.Appearance.Font")));
            this.lblLizenz.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.lblLizenz, "lblLizenz");
            this.lblLizenz.Name = "lblLizenz";
            // 
            // lblUser
            // 
            this.lblUser.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblUser.Appearance.Font")));
            this.lblUser.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.lblUser, "lblUser");
            this.lblUser.Name = "lblUser";
            // 
            // pictureEdit1
            // 
            this.pictureEdit1.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.pictureEdit1, "pictureEdit1");
            this.pictureEdit1.MenuManager = this.rbcMain;
            this.pictureEdit1.Name = "pictureEdit1";
            this.pictureEdit1.Properties.AllowFocused = false;
            this.pictureEdit1.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("pictureEdit1.Properties.Appearance.BackColor")));
            this.pictureEdit1.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit1.Properties.ReadOnly = true;
            this.pictureEdit1.Properties.ShowMenu = false;
            this.pictureEdit1.Properties.ShowZoomSubMenu = DevExpress.Utils.DefaultBoolean.False;
            this.pictureEdit1.Properties.ZoomAccelerationFactor = 1D;
            this.pictureEdit1.ShowToolTips = false;
            // 
            // hyperLinkEdit1
            // 
            resources.ApplyResources(this.hyperLinkEdit1, "hyperLinkEdit1");
            this.hyperLinkEdit1.MenuManager = this.rbcMain;
            this.hyperLinkEdit1.Name = "hyperLinkEdit1";
            this.hyperLinkEdit1.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("hyperLinkEdit1.Properties.Appearance.BackColor")));
            this.hyperLinkEdit1.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("hyperLinkEdit1.Properties.Appearance.Font")));
            this.hyperLinkEdit1.Properties.Appearance.Options.UseBackColor = true;
            this.hyperLinkEdit1.Properties.Appearance.Options.UseFont = true;
            this.hyperLinkEdit1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            // 
            // labelControl2
            // 
            resources.ApplyResources(this.labelControl2, "labelControl2");
            this.labelControl2.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControl2.Appearance.Font")));
            this.labelControl2.Appearance.Options.UseFont = true;
            this.labelControl2.Name = "labelControl2";
            // 
            // splashScreenManagerWait
            // 
            this.splashScreenManagerWait.ClosingDelay = 500;
            // 
            // mainPanel
            // 
            this.mainPanel.Controls.Add(this.tbcArbeitsbereich);
            this.mainPanel.Controls.Add(this.pnlHeader);
            resources.ApplyResources(this.mainPanel, "mainPanel");
            this.mainPanel.Name = "mainPanel";
            // 
            // tbcArbeitsbereich
            // 
            resources.ApplyResources(this.tbcArbeitsbereich, "tbcArbeitsbereich");
            this.tbcArbeitsbereich.Name = "tbcArbeitsbereich";
            this.tbcArbeitsbereich.SelectedTabPage = this.tbpgStartseite;
            this.tbcArbeitsbereich.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tbpgStartseite,
            this.tbpgListenauswertungen,
            this.tbpgChartauswertungen,
            this.tbpgDruckauswertungen,
            this.tbpgKunden,
            this.tbpgTermine,
            this.tbpgToDo,
            this.tbpgPin,
            this.tbpgFormulare,
            this.tbpgVorlagen,
            this.tbpgBenutzergruppen,
            this.tbpgBenutzer});
            // 
            // tbpgStartseite
            // 
            this.tbpgStartseite.Controls.Add(this.backstageViewControl1);
            this.tbpgStartseite.Name = "tbpgStartseite";
            resources.ApplyResources(this.tbpgStartseite, "tbpgStartseite");
            // 
            // tbpgListenauswertungen
            // 
            this.tbpgListenauswertungen.Name = "tbpgListenauswertungen";
            resources.ApplyResources(this.tbpgListenauswertungen, "tbpgListenauswertungen");
            // 
            // tbpgChartauswertungen
            // 
            this.tbpgChartauswertungen.Name = "tbpgChartauswertungen";
            resources.ApplyResources(this.tbpgChartauswertungen, "tbpgChartauswertungen");
            // 
            // tbpgDruckauswertungen
            // 
            this.tbpgDruckauswertungen.Name = "tbpgDruckauswertungen";
            resources.ApplyResources(this.tbpgDruckauswertungen, "tbpgDruckauswertungen");
            // 
            // tbpgKunden
            // 
            this.tbpgKunden.Name = "tbpgKunden";
            resources.ApplyResources(this.tbpgKunden, "tbpgKunden");
            // 
            // tbpgTermine
            // 
            this.tbpgTermine.Name = "tbpgTermine";
            resources.ApplyResources(this.tbpgTermine, "tbpgTermine");
            // 
            // tbpgToDo
            // 
            this.tbpgToDo.Name = "tbpgToDo";
            resources.ApplyResources(this.tbpgToDo, "tbpgToDo");
            // 
            // tbpgPin
            // 
            this.tbpgPin.Name = "tbpgPin";
            resources.ApplyResources(this.tbpgPin, "tbpgPin");
            // 
            // tbpgFormulare
            // 
            this.tbpgFormulare.Name = "tbpgFormulare";
            resources.ApplyResources(this.tbpgFormulare, "tbpgFormulare");
            // 
            // tbpgVorlagen
            // 
            this.tbpgVorlagen.Name = "tbpgVorlagen";
            resources.ApplyResources(this.tbpgVorlagen, "tbpgVorlagen");
            // 
            // tbpgBenutzergruppen
            // 
            this.tbpgBenutzergruppen.Name = "tbpgBenutzergruppen";
            resources.ApplyResources(this.tbpgBenutzergruppen, "tbpgBenutzergruppen");
            // 
            // tbpgBenutzer
            // 
            this.tbpgBenutzer.Name = "tbpgBenutzer";
            resources.ApplyResources(this.tbpgBenutzer, "tbpgBenutzer");
            // 
            // pnlHeader
            // 
            this.pnlHeader.Controls.Add(this.lblArea);
            this.pnlHeader.Controls.Add(this.imgSymbol);
            resources.ApplyResources(this.pnlHeader, "pnlHeader");
            this.pnlHeader.Name = "pnlHeader";
            // 
            // lblArea
            // 
            this.lblArea.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblArea.Appearance.Font")));
            this.lblArea.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.lblArea, "lblArea");
            this.lblArea.Name = "lblArea";
            // 
            // imgSymbol
            // 
            this.imgSymbol.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.imgSymbol, "imgSymbol");
            this.imgSymbol.Name = "imgSymbol";
            this.imgSymbol.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("imgSymbol.Properties.Appearance.BackColor")));
            this.imgSymbol.Properties.Appearance.Options.UseBackColor = true;
            this.imgSymbol.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.imgSymbol.Properties.ZoomAccelerationFactor = 1D;
            // 
            // navBarControlOffice
            // 
            this.navBarControlOffice.ActiveGroup = this.nbgUebersicht;
            this.navBarControlOffice.Appearance.NavigationPaneHeader.Font = ((System.Drawing.Font)(resources.GetObject("navBarControlOffice.Appearance.NavigationPaneHeader.Font")));
            this.navBarControlOffice.Appearance.NavigationPaneHeader.Options.UseFont = true;
            this.navBarControlOffice.ContentButtonHint = null;
            this.navBarControlOffice.Groups.AddRange(new DevExpress.XtraNavBar.NavBarGroup[] {
            this.nbgUebersicht,
            this.nbgPlanung,
            this.nbgAuswertungen,
            this.nbgSystem,
            this.nbgRegistrierung});
            this.navBarControlOffice.Items.AddRange(new DevExpress.XtraNavBar.NavBarItem[] {
            this.nbiStartseite,
            this.nbiStatistikauswertungen,
            this.nbiChartauswertungen,
            this.nbiKunden,
            this.nbiPin,
            this.nbiPlanung,
            this.nbiToDos,
            this.nbiBenutzergruppen,
            this.nbiBenutzer,
            this.nbiSettings,
            this.nbiKennwortAendern,
            this.nbiUpdate,
            this.nbiBestellen,
            this.nbiLizenzschluesselEingeben,
            this.nbiDatenübernahme});
            this.navBarControlOffice.LargeImages = this.imgNavBarLarge;
            resources.ApplyResources(this.navBarControlOffice, "navBarControlOffice");
            this.navBarControlOffice.Name = "navBarControlOffice";
            this.navBarControlOffice.OptionsNavPane.ExpandedWidth = ((int)(resources.GetObject("resource.ExpandedWidth")));
            this.navBarControlOffice.OptionsNavPane.ShowGroupImageInHeader = true;
            this.navBarControlOffice.SmallImages = this.imgNavBarSmall;
            this.navBarControlOffice.View = new DevExpress.XtraNavBar.ViewInfo.SkinNavigationPaneViewInfoRegistrator();
            // 
            // nbgSystem
            // 
            resources.ApplyResources(this.nbgSystem, "nbgSystem");
            this.nbgSystem.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.nbiSettings),
            new DevExpress.XtraNavBar.NavBarItemLink(this.nbiBenutzergruppen),
            new DevExpress.XtraNavBar.NavBarItemLink(this.nbiBenutzer),
            new DevExpress.XtraNavBar.NavBarItemLink(this.nbiKennwortAendern),
            new DevExpress.XtraNavBar.NavBarItemLink(this.nbiUpdate),
            new DevExpress.XtraNavBar.NavBarItemLink(this.nbiDatenübernahme)});
            this.nbgSystem.Name = "nbgSystem";
            // 
            // nbiSettings
            // 
            resources.ApplyResources(this.nbiSettings, "nbiSettings");
            this.nbiSettings.Name = "nbiSettings";
            this.nbiSettings.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.nbiSettings_LinkClicked);
            // 
            // nbiBenutzergruppen
            // 
            resources.ApplyResources(this.nbiBenutzergruppen, "nbiBenutzergruppen");
            this.nbiBenutzergruppen.Name = "nbiBenutzergruppen";
            this.nbiBenutzergruppen.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.nbiBenutzergruppen_LinkClicked);
            // 
            // nbiBenutzer
            // 
            resources.ApplyResources(this.nbiBenutzer, "nbiBenutzer");
            this.nbiBenutzer.Name = "nbiBenutzer";
            this.nbiBenutzer.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.nbiBenutzer_LinkClicked);
            // 
            // nbiKennwortAendern
            // 
            resources.ApplyResources(this.nbiKennwortAendern, "nbiKennwortAendern");
            this.nbiKennwortAendern.Name = "nbiKennwortAendern";
            this.nbiKennwortAendern.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.nbiKennwortAendern_LinkClicked);
            // 
            // nbiUpdate
            // 
            resources.ApplyResources(this.nbiUpdate, "nbiUpdate");
            this.nbiUpdate.Name = "nbiUpdate";
            this.nbiUpdate.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.nbiUpdate_LinkClicked);
            // 
            // nbiDatenübernahme
            // 
            resources.ApplyResources(this.nbiDatenübernahme, "nbiDatenübernahme");
            this.nbiDatenübernahme.Name = "nbiDatenübernahme";
            this.nbiDatenübernahme.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.nbiDatenübernahme_LinkClicked);
            // 
            // nbgUebersicht
            // 
            resources.ApplyResources(this.nbgUebersicht, "nbgUebersicht");
            this.nbgUebersicht.Expanded = true;
            this.nbgUebersicht.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.nbiStartseite)});
            this.nbgUebersicht.Name = "nbgUebersicht";
            // 
            // nbiStartseite
            // 
            resources.ApplyResources(this.nbiStartseite, "nbiStartseite");
            this.nbiStartseite.Name = "nbiStartseite";
            this.nbiStartseite.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.nbiStartseite_LinkClicked);
            // 
            // nbgPlanung
            // 
            resources.ApplyResources(this.nbgPlanung, "nbgPlanung");
            this.nbgPlanung.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.nbiPlanung),
            new DevExpress.XtraNavBar.NavBarItemLink(this.nbiKunden),
            new DevExpress.XtraNavBar.NavBarItemLink(this.nbiToDos),
            new DevExpress.XtraNavBar.NavBarItemLink(this.nbiPin)});
            this.nbgPlanung.Name = "nbgPlanung";
            // 
            // nbiPlanung
            // 
            resources.ApplyResources(this.nbiPlanung, "nbiPlanung");
            this.nbiPlanung.Name = "nbiPlanung";
            this.nbiPlanung.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.nbiPlanung_LinkClicked);
            // 
            // nbiKunden
            // 
            resources.ApplyResources(this.nbiKunden, "nbiKunden");
            this.nbiKunden.Name = "nbiKunden";
            this.nbiKunden.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.nbiKunden_LinkClicked);
            // 
            // nbiToDos
            // 
            resources.ApplyResources(this.nbiToDos, "nbiToDos");
            this.nbiToDos.Name = "nbiToDos";
            this.nbiToDos.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.nbiToDos_LinkClicked);
            // 
            // nbiPin
            // 
            resources.ApplyResources(this.nbiPin, "nbiPin");
            this.nbiPin.Name = "nbiPin";
            this.nbiPin.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.nbiPin_LinkClicked);
            // 
            // nbgAuswertungen
            // 
            resources.ApplyResources(this.nbgAuswertungen, "nbgAuswertungen");
            this.nbgAuswertungen.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.nbiStatistikauswertungen),
            new DevExpress.XtraNavBar.NavBarItemLink(this.nbiChartauswertungen)});
            this.nbgAuswertungen.Name = "nbgAuswertungen";
            // 
            // nbiStatistikauswertungen
            // 
            resources.ApplyResources(this.nbiStatistikauswertungen, "nbiStatistikauswertungen");
            this.nbiStatistikauswertungen.Name = "nbiStatistikauswertungen";
            this.nbiStatistikauswertungen.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.nbiListenauswertungen_LinkClicked);
            // 
            // nbiChartauswertungen
            // 
            resources.ApplyResources(this.nbiChartauswertungen, "nbiChartauswertungen");
            this.nbiChartauswertungen.Name = "nbiChartauswertungen";
            this.nbiChartauswertungen.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.nbiChartauswertungen_LinkClicked);
            // 
            // nbgRegistrierung
            // 
            resources.ApplyResources(this.nbgRegistrierung, "nbgRegistrierung");
            this.nbgRegistrierung.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.nbiBestellen),
            new DevExpress.XtraNavBar.NavBarItemLink(this.nbiLizenzschluesselEingeben)});
            this.nbgRegistrierung.Name = "nbgRegistrierung";
            // 
            // nbiBestellen
            // 
            resources.ApplyResources(this.nbiBestellen, "nbiBestellen");
            this.nbiBestellen.Name = "nbiBestellen";
            this.nbiBestellen.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.nbiBestellen_LinkClicked);
            // 
            // nbiLizenzschluesselEingeben
            // 
            resources.ApplyResources(this.nbiLizenzschluesselEingeben, "nbiLizenzschluesselEingeben");
            this.nbiLizenzschluesselEingeben.Name = "nbiLizenzschluesselEingeben";
            this.nbiLizenzschluesselEingeben.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.nbiLizenzschluesselEingeben_LinkClicked);
            // 
            // imgNavBarLarge
            // 
            resources.ApplyResources(this.imgNavBarLarge, "imgNavBarLarge");
            this.imgNavBarLarge.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imgNavBarLarge.ImageStream")));
            this.imgNavBarLarge.InsertGalleryImage("imgOverview.png", "images/actions/show_32x32.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/actions/show_32x32.png"), 0);
            this.imgNavBarLarge.Images.SetKeyName(0, "imgOverview.png");
            this.imgNavBarLarge.InsertGalleryImage("imgWorkingAreas.png", "images/scheduling/calendar_32x32.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/scheduling/calendar_32x32.png"), 1);
            this.imgNavBarLarge.Images.SetKeyName(1, "imgWorkingAreas.png");
            this.imgNavBarLarge.InsertGalleryImage("imgReporting.png", "images/chart/pie_32x32.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/chart/pie_32x32.png"), 2);
            this.imgNavBarLarge.Images.SetKeyName(2, "imgReporting.png");
            this.imgNavBarLarge.InsertGalleryImage("imgSystem.png", "images/miscellaneous/windows_32x32.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/miscellaneous/windows_32x32.png"), 3);
            this.imgNavBarLarge.Images.SetKeyName(3, "imgSystem.png");
            this.imgNavBarLarge.Images.SetKeyName(4, "imgForm.png");
            this.imgNavBarLarge.Images.SetKeyName(5, "imgRegistration.png");
            this.imgNavBarLarge.InsertGalleryImage("windows_32x32.png", "images/miscellaneous/windows_32x32.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/miscellaneous/windows_32x32.png"), 6);
            this.imgNavBarLarge.Images.SetKeyName(6, "windows_32x32.png");
            this.imgNavBarLarge.InsertGalleryImage("calendar_32x32.png", "images/scheduling/calendar_32x32.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/scheduling/calendar_32x32.png"), 7);
            this.imgNavBarLarge.Images.SetKeyName(7, "calendar_32x32.png");
            this.imgNavBarLarge.InsertGalleryImage("customer_32x32.png", "images/people/customer_32x32.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/people/customer_32x32.png"), 8);
            this.imgNavBarLarge.Images.SetKeyName(8, "customer_32x32.png");
            this.imgNavBarLarge.InsertGalleryImage("showtestreport_32x32.png", "images/programming/showtestreport_32x32.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/programming/showtestreport_32x32.png"), 9);
            this.imgNavBarLarge.Images.SetKeyName(9, "showtestreport_32x32.png");
            this.imgNavBarLarge.InsertGalleryImage("notes_32x32.png", "images/content/notes_32x32.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/content/notes_32x32.png"), 10);
            this.imgNavBarLarge.Images.SetKeyName(10, "notes_32x32.png");
            this.imgNavBarLarge.InsertGalleryImage("listbox_32x32.png", "images/filter%20elements/listbox_32x32.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/filter%20elements/listbox_32x32.png"), 11);
            this.imgNavBarLarge.Images.SetKeyName(11, "listbox_32x32.png");
            this.imgNavBarLarge.InsertGalleryImage("pie_32x32.png", "images/chart/pie_32x32.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/chart/pie_32x32.png"), 12);
            this.imgNavBarLarge.Images.SetKeyName(12, "pie_32x32.png");
            this.imgNavBarLarge.InsertGalleryImage("printarea_32x32.png", "images/print/printarea_32x32.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/print/printarea_32x32.png"), 13);
            this.imgNavBarLarge.Images.SetKeyName(13, "printarea_32x32.png");
            this.imgNavBarLarge.InsertGalleryImage("preview_32x32.png", "images/print/preview_32x32.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/print/preview_32x32.png"), 14);
            this.imgNavBarLarge.Images.SetKeyName(14, "preview_32x32.png");
            this.imgNavBarLarge.InsertGalleryImage("design_32x32.png", "images/miscellaneous/design_32x32.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/miscellaneous/design_32x32.png"), 15);
            this.imgNavBarLarge.Images.SetKeyName(15, "design_32x32.png");
            this.imgNavBarLarge.InsertGalleryImage("template_32x32.png", "images/support/template_32x32.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/support/template_32x32.png"), 16);
            this.imgNavBarLarge.Images.SetKeyName(16, "template_32x32.png");
            this.imgNavBarLarge.InsertGalleryImage("statistical_32x32.png", "images/function%20library/statistical_32x32.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/function%20library/statistical_32x32.png"), 17);
            this.imgNavBarLarge.Images.SetKeyName(17, "statistical_32x32.png");
            // 
            // imgNavBarSmall
            // 
            this.imgNavBarSmall.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imgNavBarSmall.ImageStream")));
            this.imgNavBarSmall.InsertGalleryImage("properties_16x16.png", "images/setup/properties_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/setup/properties_16x16.png"), 0);
            this.imgNavBarSmall.Images.SetKeyName(0, "properties_16x16.png");
            this.imgNavBarSmall.InsertGalleryImage("team_16x16.png", "images/people/team_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/people/team_16x16.png"), 1);
            this.imgNavBarSmall.Images.SetKeyName(1, "team_16x16.png");
            this.imgNavBarSmall.InsertGalleryImage("employee_16x16.png", "images/people/employee_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/people/employee_16x16.png"), 2);
            this.imgNavBarSmall.Images.SetKeyName(2, "employee_16x16.png");
            this.imgNavBarSmall.Images.SetKeyName(3, "Reset password.png");
            this.imgNavBarSmall.InsertGalleryImage("recurrence_16x16.png", "images/scheduling/recurrence_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/scheduling/recurrence_16x16.png"), 4);
            this.imgNavBarSmall.Images.SetKeyName(4, "recurrence_16x16.png");
            this.imgNavBarSmall.InsertGalleryImage("download_16x16.png", "images/actions/download_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/actions/download_16x16.png"), 5);
            this.imgNavBarSmall.Images.SetKeyName(5, "download_16x16.png");
            // 
            // dockManager1
            // 
            this.dockManager1.Controller = this.barAndDockingController1;
            this.dockManager1.Form = this;
            this.dockManager1.TopZIndexControls.AddRange(new string[] {
            "DevExpress.XtraBars.BarDockControl",
            "DevExpress.XtraBars.StandaloneBarDockControl",
            "System.Windows.Forms.StatusBar",
            "System.Windows.Forms.MenuStrip",
            "System.Windows.Forms.StatusStrip",
            "DevExpress.XtraBars.Ribbon.RibbonStatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonControl",
            "DevExpress.XtraBars.Navigation.OfficeNavigationBar",
            "DevExpress.XtraBars.Navigation.TileNavPane",
            "DevExpress.XtraBars.TabFormControl"});
            // 
            // splitterControl1
            // 
            resources.ApplyResources(this.splitterControl1, "splitterControl1");
            this.splitterControl1.Name = "splitterControl1";
            this.splitterControl1.TabStop = false;
            // 
            // MainForm
            // 
            this.AllowFormGlass = DevExpress.Utils.DefaultBoolean.False;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.navBarControlOffice);
            this.Controls.Add(this.mainPanel);
            this.Controls.Add(this.splitterControl1);
            this.Controls.Add(this.panelControl4);
            this.Controls.Add(this.dpMainNavigation);
            this.Controls.Add(this.ribbonStatusBar1);
            this.Controls.Add(this.rbcMain);
            this.KeyPreview = true;
            this.Name = "MainForm";
            this.Ribbon = this.rbcMain;
            this.StatusBar = this.ribbonStatusBar1;
            this.Activated += new System.EventHandler(this.MainForm_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
            this.Shown += new System.EventHandler(this.MainForm_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.MainForm_KeyDown);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.MainForm_KeyUp);
            ((System.ComponentModel.ISupportInitialize)(this.rbcMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.backstageViewControl1)).EndInit();
            this.backstageViewControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.barAndDockingController1)).EndInit();
            this.backstageViewClientControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdSelectSchedule)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdSelectScheduleView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRichTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.backstageViewClientControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdDeleteSchedule)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdDeleteScheduleView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.imgSmall)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMarqueeProgressBar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemZoomTrackBar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgLogo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgLogoSmall)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dmMain)).EndInit();
            this.dp1.ResumeLayout(false);
            this.dp2.ResumeLayout(false);
            this.dp4.ResumeLayout(false);
            this.dp3.ResumeLayout(false);
            this.dpMainNavigation.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).EndInit();
            this.panelControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.hyperLinkEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hyperLinkEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mainPanel)).EndInit();
            this.mainPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tbcArbeitsbereich)).EndInit();
            this.tbcArbeitsbereich.ResumeLayout(false);
            this.tbpgStartseite.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlHeader)).EndInit();
            this.pnlHeader.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.imgSymbol.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.navBarControlOffice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgNavBarLarge)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgNavBarSmall)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.LookAndFeel.DefaultLookAndFeel defaultLookAndFeel1;
        private DevExpress.XtraBars.Ribbon.RibbonPage rpMainHilfe;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgHelp;
        private DevExpress.XtraBars.Ribbon.RibbonPageCategory ribbonPageCategory1;
        private DevExpress.XtraBars.Ribbon.RibbonPageCategory ribbonPageCategory2;
        private DevExpress.XtraBars.Ribbon.RibbonPage rpMainEinstellungen;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgAussehen;
        private DevExpress.XtraEditors.Repository.RepositoryItemMarqueeProgressBar repositoryItemMarqueeProgressBar1;
        private DevExpress.XtraBars.BarButtonItem btnPlanung;
        private DevExpress.XtraBars.BarButtonItem btnCustomer;
        private DevExpress.XtraBars.BarButtonItem btnHilfe;
        private DevExpress.XtraBars.BarButtonItem btnUeber;
        private DevExpress.Utils.ImageCollection imgSmall;
        private DevExpress.XtraBars.RibbonGalleryBarItem rgbiSkins;
        public DevExpress.XtraBars.BarStaticItem barLabelView;
        public DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar1;
        public DevExpress.XtraBars.BarStaticItem barFilterzustand;
        public DevExpress.XtraBars.Ribbon.RibbonControl rbcMain;
        private DevExpress.XtraBars.BarButtonItem btnRessources;
        public DevExpress.XtraBars.BarStaticItem barLabelClient;
        public DevExpress.XtraBars.BarStaticItem barLabelScheduler;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgInternetLinks;
        private DevExpress.XtraBars.BarButtonItem btnInternet;
        private DevExpress.XtraBars.BarButtonItem btnSupport;
        private DevExpress.XtraBars.BarButtonItem btnFAQ;
        private DevExpress.XtraBars.BarButtonItem btnNewVersions;
        private DevExpress.XtraBars.BarButtonItem btnVersionInfos;
        private DevExpress.XtraBars.BarButtonItem btnQuit;
        private DevExpress.Utils.ImageCollection imageCollection1;
        private DevExpress.Utils.ImageCollection imageCollection2;
        private DevExpress.XtraBars.Alerter.AlertControl alertControl1;
        private System.Windows.Forms.Timer timer1;
        private DevExpress.XtraBars.BarButtonItem btnNewSchedule;
        private DevExpress.XtraBars.PopupMenu popupMenu1;
        private DevExpress.XtraBars.BarButtonItem btnOpenSchedule;
        private DevExpress.XtraEditors.Repository.RepositoryItemZoomTrackBar repositoryItemZoomTrackBar1;
        private DevExpress.XtraBars.BarButtonItem btnEditSchedule;
        private DevExpress.Utils.ImageCollection imgLogo;
        private DevExpress.Utils.ImageCollection imgLogoSmall;
        public DevExpress.XtraBars.Docking.DockManager dmMain;
        private DevExpress.XtraBars.BarAndDockingController barAndDockingController1;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel1_Container;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel2_Container;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel3_Container;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel4_Container;
        private DevExpress.XtraBars.BarButtonItem btnSoftwareInfos;
        private DevExpress.XtraBars.Ribbon.BackstageViewClientControl backstageViewClientControl2;
        private DevExpress.XtraBars.Ribbon.BackstageViewClientControl backstageViewClientControl3;
        private DevExpress.XtraBars.Ribbon.BackstageViewItemSeparator backstageViewItemSeparator1;
        private DevExpress.XtraBars.Ribbon.BackstageViewTabItem backstageViewTabItem3;
        private DevExpress.XtraBars.Ribbon.BackstageViewItemSeparator backstageViewItemSeparator2;
        private DevExpress.XtraBars.Ribbon.BackstageViewButtonItem btnBackStageQuit;
        private DevExpress.XtraBars.Ribbon.BackstageViewButtonItem btnBackStageHelp;
        private DevExpress.XtraBars.Ribbon.BackstageViewItemSeparator backstageViewItemSeparator3;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton btnOpenSelectedScheduler;
        private DevExpress.XtraBars.Ribbon.BackstageViewButtonItem btnBackStageNewSchedule;
        private DevExpress.XtraBars.Ribbon.BackstageViewButtonItem btnBackStageEditSchedule;
        private DevExpress.XtraGrid.GridControl grdSelectSchedule;
        private DevExpress.XtraGrid.Views.Grid.GridView grdSelectScheduleView;
        private DevExpress.XtraGrid.Columns.GridColumn colSCHEDID;
        private DevExpress.XtraGrid.Columns.GridColumn colNAME;
        private DevExpress.XtraGrid.Columns.GridColumn colDESCRIPTION;
        private DevExpress.XtraGrid.Columns.GridColumn colNOTE;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraGrid.GridControl grdDeleteSchedule;
        private DevExpress.XtraGrid.Views.Grid.GridView grdDeleteScheduleView;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.SimpleButton btnDeleteSelectedScheduler;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        public DevExpress.XtraBars.BarStaticItem barLoadedFetchArea;
        private DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit repositoryItemRichTextEdit1;
        private DevExpress.XtraEditors.PanelControl panelControl4;
        private DevExpress.XtraEditors.PictureEdit pictureEdit1;
        private DevExpress.XtraEditors.HyperLinkEdit hyperLinkEdit1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraSplashScreen.SplashScreenManager splashScreenManagerWait;
        private DevExpress.XtraEditors.PanelControl mainPanel;
        private DevExpress.XtraBars.Docking.DockManager dockManager1;
        private DevExpress.XtraNavBar.NavBarControl navBarControlOffice;
        private DevExpress.XtraNavBar.NavBarGroup nbgSystem;
        private DevExpress.XtraNavBar.NavBarItem nbiSettings;
        private DevExpress.XtraNavBar.NavBarItem nbiBenutzergruppen;
        private DevExpress.XtraNavBar.NavBarItem nbiBenutzer;
        private DevExpress.XtraNavBar.NavBarItem nbiKennwortAendern;
        private DevExpress.XtraNavBar.NavBarItem nbiUpdate;
        private DevExpress.XtraNavBar.NavBarGroup nbgUebersicht;
        private DevExpress.XtraNavBar.NavBarItem nbiStartseite;
        private DevExpress.XtraNavBar.NavBarGroup nbgPlanung;
        private DevExpress.XtraNavBar.NavBarItem nbiPlanung;
        private DevExpress.XtraNavBar.NavBarItem nbiKunden;
        private DevExpress.XtraNavBar.NavBarItem nbiPin;
        private DevExpress.XtraNavBar.NavBarItem nbiToDos;
        private DevExpress.XtraNavBar.NavBarGroup nbgAuswertungen;
        private DevExpress.XtraNavBar.NavBarItem nbiStatistikauswertungen;
        private DevExpress.XtraNavBar.NavBarItem nbiChartauswertungen;
        private DevExpress.XtraNavBar.NavBarGroup nbgRegistrierung;
        private DevExpress.XtraNavBar.NavBarItem nbiBestellen;
        private DevExpress.XtraNavBar.NavBarItem nbiLizenzschluesselEingeben;
        private DevExpress.XtraEditors.PanelControl pnlHeader;
        public DevExpress.XtraEditors.LabelControl lblArea;
        private DevExpress.XtraEditors.PictureEdit imgSymbol;
        private DevExpress.XtraTab.XtraTabControl tbcArbeitsbereich;
        private DevExpress.XtraTab.XtraTabPage tbpgStartseite;
        private DevExpress.XtraTab.XtraTabPage tbpgListenauswertungen;
        private DevExpress.XtraTab.XtraTabPage tbpgChartauswertungen;
        private DevExpress.XtraTab.XtraTabPage tbpgDruckauswertungen;
        private DevExpress.XtraTab.XtraTabPage tbpgKunden;
        private DevExpress.XtraTab.XtraTabPage tbpgTermine;
        private DevExpress.XtraTab.XtraTabPage tbpgToDo;
        private DevExpress.XtraTab.XtraTabPage tbpgPin;
        private DevExpress.XtraTab.XtraTabPage tbpgFormulare;
        private DevExpress.XtraTab.XtraTabPage tbpgVorlagen;
        private DevExpress.XtraTab.XtraTabPage tbpgBenutzergruppen;
        private DevExpress.XtraTab.XtraTabPage tbpgBenutzer;
        private DevExpress.XtraBars.Ribbon.RibbonPage rpgCurrentActive;
        private DevExpress.Utils.ImageCollection imgNavBarLarge;
        private DevExpress.XtraEditors.SplitterControl splitterControl1;
        private DevExpress.XtraBars.Docking.DockPanel dpMainNavigation;
        private DevExpress.XtraBars.Docking.ControlContainer controlContainer1;
        public DevExpress.XtraBars.BarStaticItem barAnzahl;
        private DevExpress.XtraBars.Ribbon.RibbonPage rpgPage2;
        private DevExpress.XtraBars.Ribbon.RibbonPage rpgPage3;
        private DevExpress.XtraBars.Ribbon.RibbonPage rpgPage4;
        private DevExpress.Utils.ImageCollection imgNavBarSmall;
        public DevExpress.XtraBars.Docking.DockPanel dp4;
        public DevExpress.XtraBars.Docking.DockPanel dp3;
        public DevExpress.XtraBars.Docking.DockPanel dp2;
        public DevExpress.XtraBars.Docking.DockPanel dp1;
        private DevExpress.XtraEditors.HyperLinkEdit hyperLinkEdit2;
        private DevExpress.XtraEditors.LabelControl lblDate;
        private DevExpress.XtraEditors.LabelControl lblUserRole;
        private DevExpress.XtraEditors.LabelControl lblVersion;
        private DevExpress.XtraEditors.LabelControl lblLizenz;
        private DevExpress.XtraEditors.LabelControl lblUser;
        private DevExpress.XtraBars.BarButtonItem btnConvert;
        private DevExpress.XtraNavBar.NavBarItem nbiDatenübernahme;
        public DevExpress.XtraBars.Ribbon.BackstageViewControl backstageViewControl1;
        public DevExpress.XtraBars.Ribbon.BackstageViewTabItem backstageViewTabItem2;
    }
}
