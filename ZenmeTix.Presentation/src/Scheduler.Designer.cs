namespace ZenmeTix.Presentation
{
    public partial class Scheduler : DevExpress.XtraEditors.XtraForm
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Scheduler));
            this.repositoryItemSpinEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.repositoryItemComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.repositoryItemRadioGroup1 = new DevExpress.XtraEditors.Repository.RepositoryItemRadioGroup();
            this.repositoryItemTimeEdit5 = new DevExpress.XtraEditors.Repository.RepositoryItemTimeEdit();
            this.repositoryItemTimeEdit6 = new DevExpress.XtraEditors.Repository.RepositoryItemTimeEdit();
            this.repositoryItemRadioGroup2 = new DevExpress.XtraEditors.Repository.RepositoryItemRadioGroup();
            this.rbcPlanung = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.btnPlanungNeu = new DevExpress.XtraBars.BarButtonItem();
            this.btnPlanungBearbeiten = new DevExpress.XtraBars.BarButtonItem();
            this.btnPlanungLoeschen = new DevExpress.XtraBars.BarButtonItem();
            this.btnHeute = new DevExpress.XtraBars.BarButtonItem();
            this.btnDatum = new DevExpress.XtraBars.BarButtonItem();
            this.btnTag = new DevExpress.XtraBars.BarButtonItem();
            this.pmTag = new DevExpress.XtraBars.PopupMenu(this.components);
            this.btnNurArbeitszeitTag = new DevExpress.XtraBars.BarCheckItem();
            this.btnDatumZeitRollbalkenTag = new DevExpress.XtraBars.BarCheckItem();
            this.btnZeitleisteTag = new DevExpress.XtraBars.BarCheckItem();
            this.btnBereichJederTagTag = new DevExpress.XtraBars.BarCheckItem();
            this.btnAktuelleUhrzeitTag = new DevExpress.XtraBars.BarCheckItem();
            this.btnTagTag = new DevExpress.XtraBars.BarCheckItem();
            this.btnMinutenTag = new DevExpress.XtraBars.BarCheckItem();
            this.btnNavigatorTag = new DevExpress.XtraBars.BarCheckItem();
            this.btnZeilenhoeheTag = new DevExpress.XtraBars.BarEditItem();
            this.btnArbeitswoche = new DevExpress.XtraBars.BarButtonItem();
            this.pmArbeitswoche = new DevExpress.XtraBars.PopupMenu(this.components);
            this.btnDatumZeitRollbalkenArbeitswoche = new DevExpress.XtraBars.BarCheckItem();
            this.btnNavigatorArbeitswoche = new DevExpress.XtraBars.BarCheckItem();
            this.btnBereichJederTagArbeitswoche = new DevExpress.XtraBars.BarCheckItem();
            this.btnTagArbeitswoche = new DevExpress.XtraBars.BarCheckItem();
            this.btnGanzeWocheArbeitswoche = new DevExpress.XtraBars.BarCheckItem();
            this.btnNurArbeitszeitArbeitswoche = new DevExpress.XtraBars.BarCheckItem();
            this.btnAktuelleUhrzeitArbeitswoche = new DevExpress.XtraBars.BarCheckItem();
            this.btnMinutenArbeitswoche = new DevExpress.XtraBars.BarCheckItem();
            this.btnZeitleisteArbeitswoche = new DevExpress.XtraBars.BarCheckItem();
            this.btnZeilenhoeheArbeitswoche = new DevExpress.XtraBars.BarEditItem();
            this.btnWoche = new DevExpress.XtraBars.BarButtonItem();
            this.pmWoche = new DevExpress.XtraBars.PopupMenu(this.components);
            this.btnNavigatorWoche = new DevExpress.XtraBars.BarCheckItem();
            this.btnDatumZeitRollbalkenWoche = new DevExpress.XtraBars.BarCheckItem();
            this.btnMonat = new DevExpress.XtraBars.BarButtonItem();
            this.pmMonat = new DevExpress.XtraBars.PopupMenu(this.components);
            this.btnVerkuerztesWochenendeMonat = new DevExpress.XtraBars.BarCheckItem();
            this.btnDatumZeitRollbalkenMonat = new DevExpress.XtraBars.BarCheckItem();
            this.btnNavigatorMonat = new DevExpress.XtraBars.BarCheckItem();
            this.btnWochenendeMonat = new DevExpress.XtraBars.BarCheckItem();
            this.btnAnzahlWochenMonat = new DevExpress.XtraBars.BarEditItem();
            this.btnSkalaJahr = new DevExpress.XtraBars.BarButtonItem();
            this.mnuSkala = new DevExpress.XtraBars.BarSubItem();
            this.btnSkalaQuartal = new DevExpress.XtraBars.BarButtonItem();
            this.btnSkalaMonat = new DevExpress.XtraBars.BarButtonItem();
            this.btnSkalaWoche = new DevExpress.XtraBars.BarButtonItem();
            this.btnSkalaTag = new DevExpress.XtraBars.BarButtonItem();
            this.btnSkalaStunde = new DevExpress.XtraBars.BarButtonItem();
            this.btnSkalaViertelstunde = new DevExpress.XtraBars.BarButtonItem();
            this.mnuSkalaBeschriftung = new DevExpress.XtraBars.BarSubItem();
            this.btnSkalaBeschrJahr = new DevExpress.XtraBars.BarButtonItem();
            this.btnSkalaBeschrQuartal = new DevExpress.XtraBars.BarButtonItem();
            this.btnSkalaBeschrMonat = new DevExpress.XtraBars.BarButtonItem();
            this.btnSkalaBeschrWoche = new DevExpress.XtraBars.BarButtonItem();
            this.btnSkalaBeschrTag = new DevExpress.XtraBars.BarButtonItem();
            this.btnSkalaBeschrStunde = new DevExpress.XtraBars.BarButtonItem();
            this.btnSkalaBeschrViertelstunde = new DevExpress.XtraBars.BarButtonItem();
            this.cmbZeitskala = new DevExpress.XtraBars.BarEditItem();
            this.btnChronologisch = new DevExpress.XtraBars.BarButtonItem();
            this.pmZeitskala = new DevExpress.XtraBars.PopupMenu(this.components);
            this.btnDatumZeitRollbalkenZeitleiste = new DevExpress.XtraBars.BarCheckItem();
            this.btnNavigatorZeitleiste = new DevExpress.XtraBars.BarCheckItem();
            this.btnAuswahlleisteZeitleiste = new DevExpress.XtraBars.BarCheckItem();
            this.btnPrint = new DevExpress.XtraBars.BarButtonItem();
            this.btnPrintPreviw = new DevExpress.XtraBars.BarButtonItem();
            this.btnPrintSettings = new DevExpress.XtraBars.BarButtonItem();
            this.rgZeitskala = new DevExpress.XtraBars.BarEditItem();
            this.btnSerienplanung = new DevExpress.XtraBars.BarButtonItem();
            this.btnRessourcen = new DevExpress.XtraBars.BarButtonItem();
            this.btnResourcegroupMapping = new DevExpress.XtraBars.BarButtonItem();
            this.btnEditWorkingTimes = new DevExpress.XtraBars.BarButtonItem();
            this.btnSettings = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonGroup1 = new DevExpress.XtraBars.BarButtonGroup();
            this.tmStartVisibleTime = new DevExpress.XtraBars.BarEditItem();
            this.tmEndVisibleTime = new DevExpress.XtraBars.BarEditItem();
            this.btnSetVisibleTime = new DevExpress.XtraBars.BarButtonItem();
            this.btnRefreshData = new DevExpress.XtraBars.BarButtonItem();
            this.rgGruppierung = new DevExpress.XtraBars.BarEditItem();
            this.btnTag2 = new DevExpress.XtraBars.BarButtonItem();
            this.btnArbeitswoche2 = new DevExpress.XtraBars.BarButtonItem();
            this.btnWoche2 = new DevExpress.XtraBars.BarButtonItem();
            this.btnMonat2 = new DevExpress.XtraBars.BarButtonItem();
            this.btnChronologisch2 = new DevExpress.XtraBars.BarButtonItem();
            this.btnZurueck = new DevExpress.XtraBars.BarButtonItem();
            this.btnVorwaerts = new DevExpress.XtraBars.BarButtonItem();
            this.btnZoomIn = new DevExpress.XtraBars.BarButtonItem();
            this.btnZoomOut = new DevExpress.XtraBars.BarButtonItem();
            this.btnGroupNoGroup = new DevExpress.XtraBars.BarButtonItem();
            this.btnGroupDate = new DevExpress.XtraBars.BarButtonItem();
            this.btnGroupRessource = new DevExpress.XtraBars.BarButtonItem();
            this.btnAgendaView = new DevExpress.XtraBars.BarButtonItem();
            this.btnAgendaView2 = new DevExpress.XtraBars.BarButtonItem();
            this.btnToolbarQuickCreate = new DevExpress.XtraBars.BarButtonItem();
            this.btnToolbarQuickFilter = new DevExpress.XtraBars.BarButtonItem();
            this.btnToolbarDate = new DevExpress.XtraBars.BarButtonItem();
            this.btnToolbarInfo = new DevExpress.XtraBars.BarButtonItem();
            this.rpPlanungPlanung = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.rpgRefreshData = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rpgEditScheduleItems = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rpgDate = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rpgDisplayArea2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rpgGruppierung = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rpgSettings = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rpPlanungView = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.rpgDisplayArea = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rpgZeitskala = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rpgVisibleTime = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rpgToolbars = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rpPlanungPrint = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.rpgPrint = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.schedulerStorage1 = new DevExpress.XtraScheduler.SchedulerStorage(this.components);
            this.scheduleItemBEBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.ressourceBEBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.toolTipController1 = new DevExpress.Utils.ToolTipController(this.components);
            this.MainPanel = new DevExpress.XtraEditors.PanelControl();
            this.tbcSchedule = new DevExpress.XtraTab.XtraTabControl();
            this.tpScheduler = new DevExpress.XtraTab.XtraTabPage();
            this.SchedulePanel = new DevExpress.XtraEditors.PanelControl();
            this.pnlInfo = new DevExpress.XtraEditors.PanelControl();
            this.panelControl4 = new DevExpress.XtraEditors.PanelControl();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.ressourceInfoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.grdLabel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grdText = new DevExpress.XtraGrid.Columns.GridColumn();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.splcInfo = new DevExpress.XtraEditors.SplitterControl();
            this.pnlCustInfo = new DevExpress.XtraEditors.PanelControl();
            this.grdCustInfo = new DevExpress.XtraGrid.GridControl();
            this.customerInfoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lblCustInfo = new DevExpress.XtraEditors.LabelControl();
            this.nbcQuickfilter = new DevExpress.XtraNavBar.NavBarControl();
            this.navBarGroup1 = new DevExpress.XtraNavBar.NavBarGroup();
            this.navBarGroupControlContainer2 = new DevExpress.XtraNavBar.NavBarGroupControlContainer();
            this.resourcesCheckedListBoxControl1 = new DevExpress.XtraScheduler.UI.ResourcesCheckedListBoxControl();
            this.scScheduler = new DevExpress.XtraScheduler.SchedulerControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.btnRessourcenKeiner = new DevExpress.XtraEditors.SimpleButton();
            this.btnRessourcenAlle = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.navBarItem2 = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarGroupControlContainer1 = new DevExpress.XtraNavBar.NavBarGroupControlContainer();
            this.chkBeschriftung = new DevExpress.XtraEditors.CheckedListBoxControl();
            this.btnBeschriftungKeiner = new DevExpress.XtraEditors.SimpleButton();
            this.btnPlanungsStatusKeiner = new DevExpress.XtraEditors.SimpleButton();
            this.btnPlanungsTypKeiner = new DevExpress.XtraEditors.SimpleButton();
            this.btnTeamKeiner = new DevExpress.XtraEditors.SimpleButton();
            this.btnBeschriftungAlle = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.chkPlanungsstatus = new DevExpress.XtraEditors.CheckedListBoxControl();
            this.btnPlanungsStatusAlle = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.chkPlanungstyp = new DevExpress.XtraEditors.CheckedListBoxControl();
            this.btnPlanungstypAlle = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.btnTeamAlle = new DevExpress.XtraEditors.SimpleButton();
            this.chkTeam = new DevExpress.XtraEditors.CheckedListBoxControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.btnTypFilter = new DevExpress.XtraEditors.SimpleButton();
            this.nbgFilter = new DevExpress.XtraNavBar.NavBarGroup();
            this.navBarItem1 = new DevExpress.XtraNavBar.NavBarItem();
            this.dateNavigator1 = new DevExpress.XtraScheduler.DateNavigator();
            this.tpScheduleList = new DevExpress.XtraTab.XtraTabPage();
            this.grdSchedule = new DevExpress.XtraGrid.GridControl();
            this.grdScheduleView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSCHEDITEMID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSCHEDID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRESID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemLookUpEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colCAPTION = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSTARTDATE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colENDDATE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWHOLEDAY = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colSCHEDULETYPE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemLookUpEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.typesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.colSCHEDULESTATE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemLookUpEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.statusesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.colGROUPNAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemLookUpEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.groupsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.colCUSTID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.splitterControl4 = new DevExpress.XtraEditors.SplitterControl();
            this.memoEdit1 = new DevExpress.XtraEditors.MemoEdit();
            this.navBarGroupControlContainer3 = new DevExpress.XtraNavBar.NavBarGroupControlContainer();
            this.panelControl10 = new DevExpress.XtraEditors.PanelControl();
            this.spDuration = new DevExpress.XtraEditors.SpinEdit();
            this.panelControl9 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl8 = new DevExpress.XtraEditors.PanelControl();
            this.chkWholeDay = new DevExpress.XtraEditors.CheckEdit();
            this.panelControl7 = new DevExpress.XtraEditors.PanelControl();
            this.cmbScheduleState = new DevExpress.XtraScheduler.UI.AppointmentStatusEdit();
            this.panelControl6 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.btnQuickCreateEditScheduleStates = new DevExpress.XtraEditors.SimpleButton();
            this.panelControl5 = new DevExpress.XtraEditors.PanelControl();
            this.cmbScheduleType = new DevExpress.XtraScheduler.UI.AppointmentLabelEdit();
            this.panelControl11 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.btnQuickCreateEditScheduleTypes = new DevExpress.XtraEditors.SimpleButton();
            this.lbcBeschriftungen = new DevExpress.XtraEditors.ListBoxControl();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.btnQuickCreateEditLabels = new DevExpress.XtraEditors.SimpleButton();
            this.nbcQuickCreate = new DevExpress.XtraNavBar.NavBarControl();
            this.navBarGroup2 = new DevExpress.XtraNavBar.NavBarGroup();
            this.printingSystem1 = new DevExpress.XtraPrinting.PrintingSystem(this.components);
            this.printableComponentLink1 = new DevExpress.XtraPrinting.PrintableComponentLink(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRadioGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTimeEdit5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTimeEdit6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRadioGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbcPlanung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pmTag)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pmArbeitswoche)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pmWoche)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pmMonat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pmZeitskala)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.schedulerStorage1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.scheduleItemBEBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ressourceBEBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MainPanel)).BeginInit();
            this.MainPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbcSchedule)).BeginInit();
            this.tbcSchedule.SuspendLayout();
            this.tpScheduler.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SchedulePanel)).BeginInit();
            this.SchedulePanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlInfo)).BeginInit();
            this.pnlInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).BeginInit();
            this.panelControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ressourceInfoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlCustInfo)).BeginInit();
            this.pnlCustInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdCustInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.customerInfoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nbcQuickfilter)).BeginInit();
            this.nbcQuickfilter.SuspendLayout();
            this.navBarGroupControlContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.resourcesCheckedListBoxControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.scScheduler)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.navBarGroupControlContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkBeschriftung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPlanungsstatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPlanungstyp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkTeam)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateNavigator1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateNavigator1.CalendarTimeProperties)).BeginInit();
            this.tpScheduleList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdSchedule)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdScheduleView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.typesBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.statusesBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit1.Properties)).BeginInit();
            this.navBarGroupControlContainer3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl10)).BeginInit();
            this.panelControl10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spDuration.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl9)).BeginInit();
            this.panelControl9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl8)).BeginInit();
            this.panelControl8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkWholeDay.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl7)).BeginInit();
            this.panelControl7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbScheduleState.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl6)).BeginInit();
            this.panelControl6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl5)).BeginInit();
            this.panelControl5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbScheduleType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl11)).BeginInit();
            this.panelControl11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lbcBeschriftungen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nbcQuickCreate)).BeginInit();
            this.nbcQuickCreate.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.printingSystem1)).BeginInit();
            this.SuspendLayout();
            // 
            // repositoryItemSpinEdit1
            // 
            this.repositoryItemSpinEdit1.AutoHeight = false;
            this.repositoryItemSpinEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemSpinEdit1.LookAndFeel.SkinName = "Blue";
            this.repositoryItemSpinEdit1.Mask.EditMask = null;
            this.repositoryItemSpinEdit1.Mask.IgnoreMaskBlank = false;
            this.repositoryItemSpinEdit1.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.repositoryItemSpinEdit1.Mask.SaveLiteral = false;
            this.repositoryItemSpinEdit1.Mask.ShowPlaceHolders = false;
            this.repositoryItemSpinEdit1.Name = "repositoryItemSpinEdit1";
            // 
            // repositoryItemComboBox1
            // 
            this.repositoryItemComboBox1.AutoHeight = false;
            this.repositoryItemComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBox1.Items.AddRange(new object[] {
            "5 Minuten",
            "10 Minuten",
            "15 Minuten",
            "30 Minuten",
            "1 Stunde"});
            this.repositoryItemComboBox1.Name = "repositoryItemComboBox1";
            // 
            // repositoryItemRadioGroup1
            // 
            this.repositoryItemRadioGroup1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.repositoryItemRadioGroup1.Appearance.Options.UseBackColor = true;
            this.repositoryItemRadioGroup1.AppearanceFocused.BackColor = System.Drawing.Color.Transparent;
            this.repositoryItemRadioGroup1.AppearanceFocused.Options.UseBackColor = true;
            this.repositoryItemRadioGroup1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.repositoryItemRadioGroup1.Columns = 2;
            this.repositoryItemRadioGroup1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemRadioGroup1.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemRadioGroup1.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(0D, "5 Minuten"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1D, "10 Minuten"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(2D, "15 Minuten"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(3D, "30 Minuten"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(4D, "1 Stunde")});
            this.repositoryItemRadioGroup1.Name = "repositoryItemRadioGroup1";
            this.repositoryItemRadioGroup1.SelectedIndexChanged += new System.EventHandler(this.repositoryItemRadioGroup1_SelectedIndexChanged);
            this.repositoryItemRadioGroup1.Modified += new System.EventHandler(this.repositoryItemRadioGroup1_Modified);
            // 
            // repositoryItemTimeEdit5
            // 
            this.repositoryItemTimeEdit5.AutoHeight = false;
            this.repositoryItemTimeEdit5.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemTimeEdit5.Mask.EditMask = "HH:mm";
            this.repositoryItemTimeEdit5.Mask.IgnoreMaskBlank = false;
            this.repositoryItemTimeEdit5.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.repositoryItemTimeEdit5.Mask.SaveLiteral = false;
            this.repositoryItemTimeEdit5.Mask.ShowPlaceHolders = false;
            this.repositoryItemTimeEdit5.Name = "repositoryItemTimeEdit5";
            // 
            // repositoryItemTimeEdit6
            // 
            this.repositoryItemTimeEdit6.AutoHeight = false;
            this.repositoryItemTimeEdit6.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemTimeEdit6.Mask.EditMask = "HH:mm";
            this.repositoryItemTimeEdit6.Mask.IgnoreMaskBlank = false;
            this.repositoryItemTimeEdit6.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.repositoryItemTimeEdit6.Mask.SaveLiteral = false;
            this.repositoryItemTimeEdit6.Mask.ShowPlaceHolders = false;
            this.repositoryItemTimeEdit6.Name = "repositoryItemTimeEdit6";
            // 
            // repositoryItemRadioGroup2
            // 
            this.repositoryItemRadioGroup2.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.repositoryItemRadioGroup2.Appearance.Options.UseBackColor = true;
            this.repositoryItemRadioGroup2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.repositoryItemRadioGroup2.Columns = 1;
            this.repositoryItemRadioGroup2.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(true, "Ressource"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(false, "Datum"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem((short) 2, "Ohne")});
            this.repositoryItemRadioGroup2.ItemsLayout = DevExpress.XtraEditors.RadioGroupItemsLayout.Flow;
            this.repositoryItemRadioGroup2.Name = "repositoryItemRadioGroup2";
            // 
            // rbcPlanung
            // 
            this.rbcPlanung.ApplicationButtonText = null;
            // 
            // rbcPlanung.ExpandCollapseItem
            // 
            this.rbcPlanung.ExpandCollapseItem.Id = 0;
            this.rbcPlanung.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.rbcPlanung.ExpandCollapseItem,
            this.btnPlanungNeu,
            this.btnPlanungBearbeiten,
            this.btnPlanungLoeschen,
            this.btnHeute,
            this.btnDatum,
            this.btnTag,
            this.btnArbeitswoche,
            this.btnWoche,
            this.btnMonat,
            this.btnSkalaJahr,
            this.mnuSkala,
            this.mnuSkalaBeschriftung,
            this.btnSkalaQuartal,
            this.btnSkalaMonat,
            this.btnSkalaWoche,
            this.btnSkalaTag,
            this.btnSkalaStunde,
            this.btnSkalaBeschrJahr,
            this.btnSkalaBeschrQuartal,
            this.btnSkalaBeschrMonat,
            this.btnSkalaBeschrWoche,
            this.btnSkalaBeschrTag,
            this.btnSkalaBeschrStunde,
            this.btnSkalaBeschrViertelstunde,
            this.cmbZeitskala,
            this.btnSkalaViertelstunde,
            this.btnZeilenhoeheTag,
            this.btnNurArbeitszeitTag,
            this.btnDatumZeitRollbalkenTag,
            this.btnZeitleisteTag,
            this.btnAktuelleUhrzeitTag,
            this.btnMinutenTag,
            this.btnBereichJederTagTag,
            this.btnTagTag,
            this.btnNavigatorTag,
            this.btnChronologisch,
            this.btnZeilenhoeheArbeitswoche,
            this.btnDatumZeitRollbalkenArbeitswoche,
            this.btnNavigatorArbeitswoche,
            this.btnBereichJederTagArbeitswoche,
            this.btnTagArbeitswoche,
            this.btnGanzeWocheArbeitswoche,
            this.btnNurArbeitszeitArbeitswoche,
            this.btnAktuelleUhrzeitArbeitswoche,
            this.btnMinutenArbeitswoche,
            this.btnZeitleisteArbeitswoche,
            this.btnNavigatorWoche,
            this.btnVerkuerztesWochenendeMonat,
            this.btnDatumZeitRollbalkenMonat,
            this.btnNavigatorMonat,
            this.btnWochenendeMonat,
            this.btnAnzahlWochenMonat,
            this.btnDatumZeitRollbalkenZeitleiste,
            this.btnNavigatorZeitleiste,
            this.btnAuswahlleisteZeitleiste,
            this.btnDatumZeitRollbalkenWoche,
            this.btnPrint,
            this.btnPrintPreviw,
            this.btnPrintSettings,
            this.rgZeitskala,
            this.btnSerienplanung,
            this.btnRessourcen,
            this.btnResourcegroupMapping,
            this.btnEditWorkingTimes,
            this.btnSettings,
            this.barButtonGroup1,
            this.tmStartVisibleTime,
            this.tmEndVisibleTime,
            this.btnSetVisibleTime,
            this.btnRefreshData,
            this.rgGruppierung,
            this.btnTag2,
            this.btnArbeitswoche2,
            this.btnWoche2,
            this.btnMonat2,
            this.btnChronologisch2,
            this.btnZurueck,
            this.btnVorwaerts,
            this.btnZoomIn,
            this.btnZoomOut,
            this.btnGroupNoGroup,
            this.btnGroupDate,
            this.btnGroupRessource,
            this.btnAgendaView,
            this.btnAgendaView2,
            this.btnToolbarQuickCreate,
            this.btnToolbarQuickFilter,
            this.btnToolbarDate,
            this.btnToolbarInfo});
            this.rbcPlanung.Location = new System.Drawing.Point(0, 0);
            this.rbcPlanung.MaxItemId = 161;
            this.rbcPlanung.MdiMergeStyle = DevExpress.XtraBars.Ribbon.RibbonMdiMergeStyle.Always;
            this.rbcPlanung.Name = "rbcPlanung";
            this.rbcPlanung.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.rpPlanungPlanung,
            this.rpPlanungView,
            this.rpPlanungPrint});
            this.rbcPlanung.Size = new System.Drawing.Size(1254, 141);
            // 
            // btnPlanungNeu
            // 
            this.btnPlanungNeu.Caption = "Neu...";
            this.btnPlanungNeu.Id = 0;
            this.btnPlanungNeu.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnPlanungNeu.ImageOptions.Image")));
            this.btnPlanungNeu.ImageOptions.ImageIndex = 1;
            this.btnPlanungNeu.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnPlanungNeu.ImageOptions.LargeImage")));
            this.btnPlanungNeu.ImageOptions.LargeImageIndex = 1;
            this.btnPlanungNeu.Name = "btnPlanungNeu";
            this.btnPlanungNeu.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnPlanungNeu_ItemClick);
            // 
            // btnPlanungBearbeiten
            // 
            this.btnPlanungBearbeiten.Caption = "Bearbeiten...";
            this.btnPlanungBearbeiten.Id = 1;
            this.btnPlanungBearbeiten.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnPlanungBearbeiten.ImageOptions.Image")));
            this.btnPlanungBearbeiten.ImageOptions.ImageIndex = 0;
            this.btnPlanungBearbeiten.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnPlanungBearbeiten.ImageOptions.LargeImage")));
            this.btnPlanungBearbeiten.ImageOptions.LargeImageIndex = 0;
            this.btnPlanungBearbeiten.Name = "btnPlanungBearbeiten";
            this.btnPlanungBearbeiten.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnPlanungBearbeiten_ItemClick);
            // 
            // btnPlanungLoeschen
            // 
            this.btnPlanungLoeschen.Caption = "Löschen";
            this.btnPlanungLoeschen.Id = 2;
            this.btnPlanungLoeschen.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnPlanungLoeschen.ImageOptions.Image")));
            this.btnPlanungLoeschen.ImageOptions.ImageIndex = 2;
            this.btnPlanungLoeschen.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnPlanungLoeschen.ImageOptions.LargeImage")));
            this.btnPlanungLoeschen.ImageOptions.LargeImageIndex = 2;
            this.btnPlanungLoeschen.Name = "btnPlanungLoeschen";
            this.btnPlanungLoeschen.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnPlanungLoeschen_ItemClick);
            // 
            // btnHeute
            // 
            this.btnHeute.Caption = "Heute";
            this.btnHeute.Id = 4;
            this.btnHeute.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnHeute.ImageOptions.Image")));
            this.btnHeute.ImageOptions.ImageIndex = 8;
            this.btnHeute.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnHeute.ImageOptions.LargeImage")));
            this.btnHeute.ImageOptions.LargeImageIndex = 8;
            this.btnHeute.Name = "btnHeute";
            this.btnHeute.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnHeute_ItemClick);
            // 
            // btnDatum
            // 
            this.btnDatum.Caption = "Datum...";
            this.btnDatum.Id = 5;
            this.btnDatum.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnDatum.ImageOptions.Image")));
            this.btnDatum.ImageOptions.ImageIndex = 7;
            this.btnDatum.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnDatum.ImageOptions.LargeImage")));
            this.btnDatum.ImageOptions.LargeImageIndex = 7;
            this.btnDatum.Name = "btnDatum";
            this.btnDatum.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDatum_ItemClick);
            // 
            // btnTag
            // 
            this.btnTag.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.btnTag.Caption = "Tag";
            this.btnTag.CloseSubMenuOnClick = false;
            this.btnTag.DropDownControl = this.pmTag;
            this.btnTag.GroupIndex = 1;
            this.btnTag.Id = 6;
            this.btnTag.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnTag.ImageOptions.Image")));
            this.btnTag.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnTag.ImageOptions.LargeImage")));
            this.btnTag.Name = "btnTag";
            this.btnTag.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.btnTag.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnTag_ItemClick);
            // 
            // pmTag
            // 
            this.pmTag.ItemLinks.Add(this.btnNurArbeitszeitTag);
            this.pmTag.ItemLinks.Add(this.btnDatumZeitRollbalkenTag);
            this.pmTag.ItemLinks.Add(this.btnZeitleisteTag);
            this.pmTag.ItemLinks.Add(this.btnBereichJederTagTag);
            this.pmTag.ItemLinks.Add(this.btnAktuelleUhrzeitTag);
            this.pmTag.ItemLinks.Add(this.btnTagTag);
            this.pmTag.ItemLinks.Add(this.btnMinutenTag);
            this.pmTag.ItemLinks.Add(this.btnNavigatorTag);
            this.pmTag.ItemLinks.Add(this.btnZeilenhoeheTag);
            this.pmTag.MenuCaption = "Einstellungen Tagesansicht";
            this.pmTag.MenuDrawMode = DevExpress.XtraBars.MenuDrawMode.LargeImagesText;
            this.pmTag.Name = "pmTag";
            this.pmTag.Ribbon = this.rbcPlanung;
            this.pmTag.ShowCaption = true;
            this.pmTag.CloseUp += new System.EventHandler(this.pmTag_CloseUp);
            // 
            // btnNurArbeitszeitTag
            // 
            this.btnNurArbeitszeitTag.Caption = "Nur Arbeitszeit anzeigen";
            this.btnNurArbeitszeitTag.CloseSubMenuOnClick = false;
            this.btnNurArbeitszeitTag.Id = 51;
            this.btnNurArbeitszeitTag.Name = "btnNurArbeitszeitTag";
            this.btnNurArbeitszeitTag.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.pmTagChanged);
            // 
            // btnDatumZeitRollbalkenTag
            // 
            this.btnDatumZeitRollbalkenTag.Caption = "Rollbalken Datum/Zeit sichtbar";
            this.btnDatumZeitRollbalkenTag.CloseSubMenuOnClick = false;
            this.btnDatumZeitRollbalkenTag.Id = 52;
            this.btnDatumZeitRollbalkenTag.Name = "btnDatumZeitRollbalkenTag";
            this.btnDatumZeitRollbalkenTag.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.pmTagChanged);
            // 
            // btnZeitleisteTag
            // 
            this.btnZeitleisteTag.Caption = "Zeitleiste sichtbar";
            this.btnZeitleisteTag.CloseSubMenuOnClick = false;
            this.btnZeitleisteTag.Id = 53;
            this.btnZeitleisteTag.Name = "btnZeitleisteTag";
            this.btnZeitleisteTag.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.pmTagChanged);
            // 
            // btnBereichJederTagTag
            // 
            this.btnBereichJederTagTag.Caption = "Bereich \"Jeder Tag\" sichtbar";
            this.btnBereichJederTagTag.CloseSubMenuOnClick = false;
            this.btnBereichJederTagTag.Id = 57;
            this.btnBereichJederTagTag.Name = "btnBereichJederTagTag";
            this.btnBereichJederTagTag.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.pmTagChanged);
            // 
            // btnAktuelleUhrzeitTag
            // 
            this.btnAktuelleUhrzeitTag.Caption = "Aktuelle Uhrzeit anzeigen";
            this.btnAktuelleUhrzeitTag.CloseSubMenuOnClick = false;
            this.btnAktuelleUhrzeitTag.Id = 54;
            this.btnAktuelleUhrzeitTag.Name = "btnAktuelleUhrzeitTag";
            this.btnAktuelleUhrzeitTag.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.pmTagChanged);
            // 
            // btnTagTag
            // 
            this.btnTagTag.Caption = "Beschriftungen Tag sichtbar";
            this.btnTagTag.CloseSubMenuOnClick = false;
            this.btnTagTag.Id = 58;
            this.btnTagTag.Name = "btnTagTag";
            this.btnTagTag.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.pmTagChanged);
            // 
            // btnMinutenTag
            // 
            this.btnMinutenTag.Caption = "Minuten anzeigen";
            this.btnMinutenTag.CloseSubMenuOnClick = false;
            this.btnMinutenTag.Id = 55;
            this.btnMinutenTag.Name = "btnMinutenTag";
            this.btnMinutenTag.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.pmTagChanged);
            // 
            // btnNavigatorTag
            // 
            this.btnNavigatorTag.Caption = "Navigator sichtbar";
            this.btnNavigatorTag.CloseSubMenuOnClick = false;
            this.btnNavigatorTag.Id = 59;
            this.btnNavigatorTag.Name = "btnNavigatorTag";
            this.btnNavigatorTag.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.pmTagChanged);
            // 
            // btnZeilenhoeheTag
            // 
            this.btnZeilenhoeheTag.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.btnZeilenhoeheTag.Caption = "Zeilenhöhe";
            this.btnZeilenhoeheTag.Edit = this.repositoryItemSpinEdit1;
            this.btnZeilenhoeheTag.EditValue = "20";
            this.btnZeilenhoeheTag.Id = 39;
            this.btnZeilenhoeheTag.Name = "btnZeilenhoeheTag";
            this.btnZeilenhoeheTag.EditValueChanged += new System.EventHandler(this.btnZeilenhoeheTag_EditValueChanged);
            // 
            // btnArbeitswoche
            // 
            this.btnArbeitswoche.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.btnArbeitswoche.Caption = "Arbeitswoche";
            this.btnArbeitswoche.CloseSubMenuOnClick = false;
            this.btnArbeitswoche.DropDownControl = this.pmArbeitswoche;
            this.btnArbeitswoche.GroupIndex = 1;
            this.btnArbeitswoche.Id = 7;
            this.btnArbeitswoche.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnArbeitswoche.ImageOptions.Image")));
            this.btnArbeitswoche.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnArbeitswoche.ImageOptions.LargeImage")));
            this.btnArbeitswoche.Name = "btnArbeitswoche";
            this.btnArbeitswoche.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnArbeitswoche_ItemClick);
            // 
            // pmArbeitswoche
            // 
            this.pmArbeitswoche.ItemLinks.Add(this.btnDatumZeitRollbalkenArbeitswoche);
            this.pmArbeitswoche.ItemLinks.Add(this.btnNavigatorArbeitswoche);
            this.pmArbeitswoche.ItemLinks.Add(this.btnBereichJederTagArbeitswoche);
            this.pmArbeitswoche.ItemLinks.Add(this.btnTagArbeitswoche);
            this.pmArbeitswoche.ItemLinks.Add(this.btnGanzeWocheArbeitswoche);
            this.pmArbeitswoche.ItemLinks.Add(this.btnNurArbeitszeitArbeitswoche);
            this.pmArbeitswoche.ItemLinks.Add(this.btnAktuelleUhrzeitArbeitswoche);
            this.pmArbeitswoche.ItemLinks.Add(this.btnMinutenArbeitswoche);
            this.pmArbeitswoche.ItemLinks.Add(this.btnZeitleisteArbeitswoche);
            this.pmArbeitswoche.ItemLinks.Add(this.btnZeilenhoeheArbeitswoche);
            this.pmArbeitswoche.MenuCaption = "Einstellungen Arbeitswochenansicht";
            this.pmArbeitswoche.MenuDrawMode = DevExpress.XtraBars.MenuDrawMode.LargeImagesText;
            this.pmArbeitswoche.Name = "pmArbeitswoche";
            this.pmArbeitswoche.Ribbon = this.rbcPlanung;
            this.pmArbeitswoche.ShowCaption = true;
            this.pmArbeitswoche.CloseUp += new System.EventHandler(this.pmArbeitswoche_CloseUp);
            // 
            // btnDatumZeitRollbalkenArbeitswoche
            // 
            this.btnDatumZeitRollbalkenArbeitswoche.Caption = "Rollbalken Datum/Zeit sichtbar";
            this.btnDatumZeitRollbalkenArbeitswoche.CloseSubMenuOnClick = false;
            this.btnDatumZeitRollbalkenArbeitswoche.Id = 66;
            this.btnDatumZeitRollbalkenArbeitswoche.Name = "btnDatumZeitRollbalkenArbeitswoche";
            this.btnDatumZeitRollbalkenArbeitswoche.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.pmArbeitswocheChanged);
            // 
            // btnNavigatorArbeitswoche
            // 
            this.btnNavigatorArbeitswoche.Caption = "Navigator sichtbar";
            this.btnNavigatorArbeitswoche.CloseSubMenuOnClick = false;
            this.btnNavigatorArbeitswoche.Id = 67;
            this.btnNavigatorArbeitswoche.Name = "btnNavigatorArbeitswoche";
            this.btnNavigatorArbeitswoche.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.pmArbeitswocheChanged);
            // 
            // btnBereichJederTagArbeitswoche
            // 
            this.btnBereichJederTagArbeitswoche.Caption = "Bereich \"Jeder Tag\" sichtbar";
            this.btnBereichJederTagArbeitswoche.CloseSubMenuOnClick = false;
            this.btnBereichJederTagArbeitswoche.Id = 68;
            this.btnBereichJederTagArbeitswoche.Name = "btnBereichJederTagArbeitswoche";
            this.btnBereichJederTagArbeitswoche.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.pmArbeitswocheChanged);
            // 
            // btnTagArbeitswoche
            // 
            this.btnTagArbeitswoche.Caption = "Beschriftungen Tag sichtbar";
            this.btnTagArbeitswoche.CloseSubMenuOnClick = false;
            this.btnTagArbeitswoche.Id = 69;
            this.btnTagArbeitswoche.Name = "btnTagArbeitswoche";
            this.btnTagArbeitswoche.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.pmArbeitswocheChanged);
            // 
            // btnGanzeWocheArbeitswoche
            // 
            this.btnGanzeWocheArbeitswoche.Caption = "Ganze Woche anzeigen";
            this.btnGanzeWocheArbeitswoche.CloseSubMenuOnClick = false;
            this.btnGanzeWocheArbeitswoche.Id = 70;
            this.btnGanzeWocheArbeitswoche.Name = "btnGanzeWocheArbeitswoche";
            this.btnGanzeWocheArbeitswoche.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.pmArbeitswocheChanged);
            // 
            // btnNurArbeitszeitArbeitswoche
            // 
            this.btnNurArbeitszeitArbeitswoche.Caption = "Nur Arbeitszeit anzeigen";
            this.btnNurArbeitszeitArbeitswoche.CloseSubMenuOnClick = false;
            this.btnNurArbeitszeitArbeitswoche.Id = 71;
            this.btnNurArbeitszeitArbeitswoche.Name = "btnNurArbeitszeitArbeitswoche";
            this.btnNurArbeitszeitArbeitswoche.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.pmArbeitswocheChanged);
            // 
            // btnAktuelleUhrzeitArbeitswoche
            // 
            this.btnAktuelleUhrzeitArbeitswoche.Caption = "Aktuelle Uhrzeit anzeigen";
            this.btnAktuelleUhrzeitArbeitswoche.CloseSubMenuOnClick = false;
            this.btnAktuelleUhrzeitArbeitswoche.Id = 72;
            this.btnAktuelleUhrzeitArbeitswoche.Name = "btnAktuelleUhrzeitArbeitswoche";
            this.btnAktuelleUhrzeitArbeitswoche.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.pmArbeitswocheChanged);
            // 
            // btnMinutenArbeitswoche
            // 
            this.btnMinutenArbeitswoche.Caption = "Minuten anzeigen";
            this.btnMinutenArbeitswoche.CloseSubMenuOnClick = false;
            this.btnMinutenArbeitswoche.Id = 73;
            this.btnMinutenArbeitswoche.Name = "btnMinutenArbeitswoche";
            this.btnMinutenArbeitswoche.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.pmArbeitswocheChanged);
            // 
            // btnZeitleisteArbeitswoche
            // 
            this.btnZeitleisteArbeitswoche.Caption = "Zeitleiste sichtbar";
            this.btnZeitleisteArbeitswoche.CloseSubMenuOnClick = false;
            this.btnZeitleisteArbeitswoche.Id = 74;
            this.btnZeitleisteArbeitswoche.Name = "btnZeitleisteArbeitswoche";
            this.btnZeitleisteArbeitswoche.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.pmArbeitswocheChanged);
            // 
            // btnZeilenhoeheArbeitswoche
            // 
            this.btnZeilenhoeheArbeitswoche.Caption = "Zeilenhöhe";
            this.btnZeilenhoeheArbeitswoche.Edit = this.repositoryItemSpinEdit1;
            this.btnZeilenhoeheArbeitswoche.EditValue = "20";
            this.btnZeilenhoeheArbeitswoche.Id = 63;
            this.btnZeilenhoeheArbeitswoche.Name = "btnZeilenhoeheArbeitswoche";
            this.btnZeilenhoeheArbeitswoche.EditValueChanged += new System.EventHandler(this.btnZeilenhoeheArbeitswoche_EditValueChanged);
            // 
            // btnWoche
            // 
            this.btnWoche.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.btnWoche.Caption = "Woche";
            this.btnWoche.CloseSubMenuOnClick = false;
            this.btnWoche.DropDownControl = this.pmWoche;
            this.btnWoche.GroupIndex = 1;
            this.btnWoche.Id = 8;
            this.btnWoche.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnWoche.ImageOptions.Image")));
            this.btnWoche.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnWoche.ImageOptions.LargeImage")));
            this.btnWoche.Name = "btnWoche";
            this.btnWoche.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnWoche_ItemClick);
            // 
            // pmWoche
            // 
            this.pmWoche.ItemLinks.Add(this.btnNavigatorWoche);
            this.pmWoche.ItemLinks.Add(this.btnDatumZeitRollbalkenWoche);
            this.pmWoche.MenuCaption = "Einstellungen Wochenansicht";
            this.pmWoche.MenuDrawMode = DevExpress.XtraBars.MenuDrawMode.LargeImagesText;
            this.pmWoche.Name = "pmWoche";
            this.pmWoche.Ribbon = this.rbcPlanung;
            this.pmWoche.ShowCaption = true;
            this.pmWoche.CloseUp += new System.EventHandler(this.pmWoche_CloseUp);
            // 
            // btnNavigatorWoche
            // 
            this.btnNavigatorWoche.Caption = "Navigator sichtbar";
            this.btnNavigatorWoche.CloseSubMenuOnClick = false;
            this.btnNavigatorWoche.Id = 77;
            this.btnNavigatorWoche.Name = "btnNavigatorWoche";
            this.btnNavigatorWoche.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.pmWocheChanged);
            // 
            // btnDatumZeitRollbalkenWoche
            // 
            this.btnDatumZeitRollbalkenWoche.Caption = "Rollbalken Datum/Zeit sichtbar";
            this.btnDatumZeitRollbalkenWoche.CloseSubMenuOnClick = false;
            this.btnDatumZeitRollbalkenWoche.Id = 89;
            this.btnDatumZeitRollbalkenWoche.Name = "btnDatumZeitRollbalkenWoche";
            this.btnDatumZeitRollbalkenWoche.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.pmWocheChanged);
            // 
            // btnMonat
            // 
            this.btnMonat.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.btnMonat.Caption = "Monat";
            this.btnMonat.CloseSubMenuOnClick = false;
            this.btnMonat.DropDownControl = this.pmMonat;
            this.btnMonat.GroupIndex = 1;
            this.btnMonat.Id = 9;
            this.btnMonat.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnMonat.ImageOptions.Image")));
            this.btnMonat.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnMonat.ImageOptions.LargeImage")));
            this.btnMonat.Name = "btnMonat";
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
        }
        #endregion
    }
}
