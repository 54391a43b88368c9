namespace ZenmeTix.Presentation
{
    public partial class ScheduleSettings : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ScheduleSettings));
            this.grdRessources = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn12 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn13 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn14 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn15 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn16 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn17 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn18 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grdSelectRessourceGroup = new DevExpress.XtraGrid.GridControl();
            this.ressourceGroupBEBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.grdSelectRessourceGroupView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemLookUpEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.repositoryItemColorEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemColorEdit();
            this.gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.btnHelp = new DevExpress.XtraEditors.SimpleButton();
            this.btnOk = new DevExpress.XtraEditors.SimpleButton();
            this.navBarControl1 = new DevExpress.XtraNavBar.NavBarControl();
            this.nbgAllgemein = new DevExpress.XtraNavBar.NavBarGroup();
            this.nbAllgemein = new DevExpress.XtraNavBar.NavBarItem();
            this.nbgRessourcen = new DevExpress.XtraNavBar.NavBarGroup();
            this.nbRessourcenGruppenScheduler = new DevExpress.XtraNavBar.NavBarItem();
            this.nbRessourcenGruppen = new DevExpress.XtraNavBar.NavBarItem();
            this.nbRessourcen = new DevExpress.XtraNavBar.NavBarItem();
            this.nbRessourceMapping = new DevExpress.XtraNavBar.NavBarItem();
            this.nbRessourceLayout = new DevExpress.XtraNavBar.NavBarItem();
            this.nbpAussehen = new DevExpress.XtraNavBar.NavBarGroup();
            this.nbBereichsregler = new DevExpress.XtraNavBar.NavBarItem();
            this.nbTagesansicht = new DevExpress.XtraNavBar.NavBarItem();
            this.nbWochenansicht = new DevExpress.XtraNavBar.NavBarItem();
            this.nbArbeitswochenansicht = new DevExpress.XtraNavBar.NavBarItem();
            this.nbMonatsansicht = new DevExpress.XtraNavBar.NavBarItem();
            this.nbChronologischeAnsicht = new DevExpress.XtraNavBar.NavBarItem();
            this.nbgArbeitszeit = new DevExpress.XtraNavBar.NavBarGroup();
            this.nbArbeitszeiten = new DevExpress.XtraNavBar.NavBarItem();
            this.nbHoliday = new DevExpress.XtraNavBar.NavBarItem();
            this.nbUrlaubszeiten = new DevExpress.XtraNavBar.NavBarItem();
            this.nbgAuswahllisten = new DevExpress.XtraNavBar.NavBarGroup();
            this.nbTypen = new DevExpress.XtraNavBar.NavBarItem();
            this.nbStatus = new DevExpress.XtraNavBar.NavBarItem();
            this.nbBeschriftungen = new DevExpress.XtraNavBar.NavBarItem();
            this.nbGruppen = new DevExpress.XtraNavBar.NavBarItem();
            this.tbcMain = new DevExpress.XtraTab.XtraTabControl();
            this.tbpMainAllgemein = new DevExpress.XtraTab.XtraTabPage();
            this.groupControl6 = new DevExpress.XtraEditors.GroupControl();
            this.chkWeekDaySunday = new DevExpress.XtraEditors.CheckEdit();
            this.chkWeekDaySaturday = new DevExpress.XtraEditors.CheckEdit();
            this.chkWeekDayFriday = new DevExpress.XtraEditors.CheckEdit();
            this.chkWeekDayThursday = new DevExpress.XtraEditors.CheckEdit();
            this.chkWeekDayWednesday = new DevExpress.XtraEditors.CheckEdit();
            this.chkWeekDayTuesday = new DevExpress.XtraEditors.CheckEdit();
            this.chkWeekDayMonday = new DevExpress.XtraEditors.CheckEdit();
            this.grpFeiertage = new DevExpress.XtraEditors.GroupControl();
            this.chkAllowEditScheduleItemOnHoliday = new DevExpress.XtraEditors.CheckEdit();
            this.chkUseHolidayColors = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.cmbFarbeFeiertage = new DevExpress.XtraEditors.ColorEdit();
            this.chkUseHolidays = new DevExpress.XtraEditors.CheckEdit();
            this.grpArbeitszeiten = new DevExpress.XtraEditors.GroupControl();
            this.chkAllowEditScheduleItemOnItemConflict = new DevExpress.XtraEditors.CheckEdit();
            this.chkUserWorkingTimeColor = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.cmbFarbeArbeitszeiten = new DevExpress.XtraEditors.ColorEdit();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.spAnzahlRessourcen = new DevExpress.XtraEditors.SpinEdit();
            this.spSichtbareZeitBis = new DevExpress.XtraEditors.TimeEdit();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.spSichtbareZeitVon = new DevExpress.XtraEditors.TimeEdit();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.cmbZeitskala = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.spFetchTageZukunft = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.spFetchTageVergangenheit = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.tbpMainRessourcen = new DevExpress.XtraTab.XtraTabPage();
            this.tbcRessourcen = new DevExpress.XtraTab.XtraTabControl();
            this.tbpRessourceFieldMap = new DevExpress.XtraTab.XtraTabPage();
            this.grdMapping = new DevExpress.XtraGrid.GridControl();
            this.grdMappingView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colFieldName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMappingLabel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colShow = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit7 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.panelControl7 = new DevExpress.XtraEditors.PanelControl();
            this.btnSaveRessourceMapping = new DevExpress.XtraEditors.SimpleButton();
            this.tbpRessourcengruppen = new DevExpress.XtraTab.XtraTabPage();
            this.panelControl4 = new DevExpress.XtraEditors.PanelControl();
            this.btnResGroupNew = new DevExpress.XtraEditors.SimpleButton();
            this.btnResGroupEdit = new DevExpress.XtraEditors.SimpleButton();
            this.btnResGroupDelete = new DevExpress.XtraEditors.SimpleButton();
            this.tbpRessourcen = new DevExpress.XtraTab.XtraTabPage();
            this.grdSelectRessource = new DevExpress.XtraGrid.GridControl();
            this.ressourceBEBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.grdSelectRessourceView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colRESID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRESSCHEDID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRESGRPID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRESTYPE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTXTFIELD1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTXTFIELD2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTXTFIELD3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTXTFIELD4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTXTFIELD5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTXTFIELD6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTXTFIELD7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTXTFIELD8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTXTFIELD9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTXTFIELD10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTXTFIELD11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTXTFIELD12 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTXTFIELD13 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTXTFIELD14 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTXTFIELD15 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTXTFIELD16 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTXTFIELD17 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTXTFIELD18 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTXTFIELD19 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTXTFIELD20 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTXTFIELD21 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTXTFIELD22 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTXTFIELD23 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTXTFIELD24 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTXTFIELD25 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDTFIELD1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDTFIELD2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDTFIELD3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDTFIELD4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDTFIELD5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDBLFIELD1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDBLFIELD2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDBLFIELD3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDBLFIELD4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDBLFIELD5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colINTFIELD1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colINTFIELD2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colINTFIELD3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colINTFIELD4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colINTFIELD5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBLNFIELD1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colBLNFIELD2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBLNFIELD3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBLNFIELD4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBLNFIELD5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPICTURE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCOLOR = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMEMFIELD = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNOTE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSETTINGS = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panelControl5 = new DevExpress.XtraEditors.PanelControl();
            this.btnResNew = new DevExpress.XtraEditors.SimpleButton();
            this.btnResEdit = new DevExpress.XtraEditors.SimpleButton();
            this.btnResDelete = new DevExpress.XtraEditors.SimpleButton();
            this.tbpMain2 = new DevExpress.XtraTab.XtraTabPage();
            this.tbcAnzeigebereich = new DevExpress.XtraTab.XtraTabControl();
            this.tbpAnzeigeWoche = new DevExpress.XtraTab.XtraTabPage();
            this.chkWocheRollbalken = new DevExpress.XtraEditors.CheckEdit();
            this.chkWocheNavigator = new DevExpress.XtraEditors.CheckEdit();
            this.tbpAnzeigeTag = new DevExpress.XtraTab.XtraTabPage();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.spTagZeilenhöhe = new DevExpress.XtraEditors.SpinEdit();
            this.chkTagNavigator = new DevExpress.XtraEditors.CheckEdit();
            this.chkTagMinuten = new DevExpress.XtraEditors.CheckEdit();
            this.chkTagBeschriftung = new DevExpress.XtraEditors.CheckEdit();
            this.chkTagUhrzeit = new DevExpress.XtraEditors.CheckEdit();
            this.chkTagJederTag = new DevExpress.XtraEditors.CheckEdit();
            this.chkTagZeitleiste = new DevExpress.XtraEditors.CheckEdit();
            this.chkTagRollbalken = new DevExpress.XtraEditors.CheckEdit();
            this.chkTagArbeitszeit = new DevExpress.XtraEditors.CheckEdit();
            this.tbpAnzeigeArbeitswoche = new DevExpress.XtraTab.XtraTabPage();
            this.spArbeitswocheSichtbareZeitBis = new DevExpress.XtraEditors.TimeEdit();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.spArbeitswocheSichtbareZeitVon = new DevExpress.XtraEditors.TimeEdit();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.chkArbeitswocheGanzeWoche = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.spArbeitswocheZeilenhoehe = new DevExpress.XtraEditors.SpinEdit();
            this.chkArbeitswocheNavigator = new DevExpress.XtraEditors.CheckEdit();
            this.chkArbeitswocheMinuten = new DevExpress.XtraEditors.CheckEdit();
            this.chkArbeitswocheBeschriftungen = new DevExpress.XtraEditors.CheckEdit();
            this.chkArbeitswocheUhrzeit = new DevExpress.XtraEditors.CheckEdit();
            this.chkArbeitswocheJederTag = new DevExpress.XtraEditors.CheckEdit();
            this.chkArbeitswocheZeitleiste = new DevExpress.XtraEditors.CheckEdit();
            this.chkArbeitswocheRollbalken = new DevExpress.XtraEditors.CheckEdit();
            this.chkArbeitswocheArbeitszeit = new DevExpress.XtraEditors.CheckEdit();
            this.tbpAnzeigeMonat = new DevExpress.XtraTab.XtraTabPage();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.spMonatAnzahlWochen = new DevExpress.XtraEditors.SpinEdit();
            this.chkMonatNavigator = new DevExpress.XtraEditors.CheckEdit();
            this.chkMonatWochenendeAnzeigen = new DevExpress.XtraEditors.CheckEdit();
            this.chkMonatWochenendeVerkuerzt = new DevExpress.XtraEditors.CheckEdit();
            this.chkMonatRollbalken = new DevExpress.XtraEditors.CheckEdit();
            this.tbpAnzeigeChronologisch = new DevExpress.XtraTab.XtraTabPage();
            this.chkChronologischNavigator = new DevExpress.XtraEditors.CheckEdit();
            this.chkChronologischAuswahlleiste = new DevExpress.XtraEditors.CheckEdit();
            this.chkChronologischRollbalken = new DevExpress.XtraEditors.CheckEdit();
            this.tbpAnzeigeBereichsregler = new DevExpress.XtraTab.XtraTabPage();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.chkBereichsreglerSkalaMinute = new DevExpress.XtraEditors.CheckEdit();
            this.chkBereichsreglerSkalaStunde = new DevExpress.XtraEditors.CheckEdit();
            this.chkBereichsreglerSkalaTag = new DevExpress.XtraEditors.CheckEdit();
            this.chkBereichsreglerSkalaWoche = new DevExpress.XtraEditors.CheckEdit();
            this.chkBereichsreglerSkalaMonat = new DevExpress.XtraEditors.CheckEdit();
            this.chkBereichsreglerSkalaQuartal = new DevExpress.XtraEditors.CheckEdit();
            this.chkBereichsreglerSkalaJahr = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.chkBereichsreglerDatenBild = new DevExpress.XtraEditors.CheckEdit();
            this.chkBereichsreglerDatenZahl = new DevExpress.XtraEditors.CheckEdit();
            this.chkBereichsreglerDatenAuto = new DevExpress.XtraEditors.CheckEdit();
            this.chkBereichsreglerWechsel = new DevExpress.XtraEditors.CheckEdit();
            this.chkBereichsreglerSichtbar = new DevExpress.XtraEditors.CheckEdit();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.scScheduler = new DevExpress.XtraScheduler.SchedulerControl();
            this.schedulerStorage1 = new DevExpress.XtraScheduler.SchedulerStorage(this.components);
            this.tbpMainArbeitszeiten = new DevExpress.XtraTab.XtraTabPage();
            this.grpEinsatzzeiten = new DevExpress.XtraEditors.GroupControl();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.grdAssignment = new DevExpress.XtraGrid.GridControl();
            this.grdAssignmentView = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView();
            this.gridBand1 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.Tag = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand2 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn4 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.repositoryItemTimeEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTimeEdit();
            this.gridColumn4 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand3 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridColumn5 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridColumn1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand4 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn2 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridColumn3 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.repositoryItemCheckEdit5 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.groupControl4 = new DevExpress.XtraEditors.GroupControl();
            this.grdRessourceListe = new DevExpress.XtraGrid.GridControl();
            this.grdRessourcelisteView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colNAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVORNAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUSERIDNUMBER = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUSRID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAssigned = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit6 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.rgArea = new DevExpress.XtraEditors.RadioGroup();
            this.tbpMainAuswahllisten = new DevExpress.XtraTab.XtraTabPage();
            this.gridControlSelectList = new DevExpress.XtraGrid.GridControl();
            this.bindingSourceSelectList = new System.Windows.Forms.BindingSource(this.components);
            this.grdSelectList = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colTEXT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVALUE1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVALUE2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colGROUPAREA = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colSELID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridView4 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panelControl6 = new DevExpress.XtraEditors.PanelControl();
            this.btnSelectListNew = new DevExpress.XtraEditors.SimpleButton();
            this.btnSelectListEdit = new DevExpress.XtraEditors.SimpleButton();
            this.btnSelectListDelete = new DevExpress.XtraEditors.SimpleButton();
            this.tbpMainHoliday = new DevExpress.XtraTab.XtraTabPage();
            this.grdEventsAndVacations = new DevExpress.XtraGrid.GridControl();
            this.bindinggrdEventsAndVacationsList = new System.Windows.Forms.BindingSource(this.components);
            this.grdEventsAndVacationsView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLabel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCountry = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit8 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemCheckEdit9 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gridView5 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panelControl8 = new DevExpress.XtraEditors.PanelControl();
            this.btnEditHolidays = new DevExpress.XtraEditors.SimpleButton();
            this.tbpMainVacations = new DevExpress.XtraTab.XtraTabPage();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.lblBereich = new DevExpress.XtraEditors.LabelControl();
            this.imgArea = new DevExpress.XtraEditors.PictureEdit();
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.bar4 = new DevExpress.XtraBars.Bar();
            ((System.ComponentModel.ISupportInitialize)(this.grdRessources)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdSelectRessourceGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ressourceGroupBEBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdSelectRessourceGroupView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemColorEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.navBarControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbcMain)).BeginInit();
            this.tbcMain.SuspendLayout();
            this.tbpMainAllgemein.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl6)).BeginInit();
            this.groupControl6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkWeekDaySunday.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkWeekDaySaturday.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkWeekDayFriday.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkWeekDayThursday.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkWeekDayWednesday.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkWeekDayTuesday.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkWeekDayMonday.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpFeiertage)).BeginInit();
            this.grpFeiertage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkAllowEditScheduleItemOnHoliday.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkUseHolidayColors.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFarbeFeiertage.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkUseHolidays.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpArbeitszeiten)).BeginInit();
            this.grpArbeitszeiten.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkAllowEditScheduleItemOnItemConflict.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkUserWorkingTimeColor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFarbeArbeitszeiten.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spAnzahlRessourcen.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spSichtbareZeitBis.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spSichtbareZeitVon.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbZeitskala.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spFetchTageZukunft.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spFetchTageVergangenheit.Properties)).BeginInit();
            this.tbpMainRessourcen.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbcRessourcen)).BeginInit();
            this.tbcRessourcen.SuspendLayout();
            this.tbpRessourceFieldMap.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdMapping)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdMappingView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl7)).BeginInit();
            this.panelControl7.SuspendLayout();
            this.tbpRessourcengruppen.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).BeginInit();
            this.panelControl4.SuspendLayout();
            this.tbpRessourcen.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdSelectRessource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ressourceBEBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdSelectRessourceView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl5)).BeginInit();
            this.panelControl5.SuspendLayout();
            this.tbpMain2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbcAnzeigebereich)).BeginInit();
            this.tbcAnzeigebereich.SuspendLayout();
            this.tbpAnzeigeWoche.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkWocheRollbalken.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkWocheNavigator.Properties)).BeginInit();
            this.tbpAnzeigeTag.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spTagZeilenhöhe.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkTagNavigator.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkTagMinuten.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkTagBeschriftung.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkTagUhrzeit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkTagJederTag.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkTagZeitleiste.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkTagRollbalken.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkTagArbeitszeit.Properties)).BeginInit();
            this.tbpAnzeigeArbeitswoche.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spArbeitswocheSichtbareZeitBis.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spArbeitswocheSichtbareZeitVon.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkArbeitswocheGanzeWoche.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spArbeitswocheZeilenhoehe.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkArbeitswocheNavigator.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkArbeitswocheMinuten.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkArbeitswocheBeschriftungen.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkArbeitswocheUhrzeit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkArbeitswocheJederTag.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkArbeitswocheZeitleiste.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkArbeitswocheRollbalken.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkArbeitswocheArbeitszeit.Properties)).BeginInit();
            this.tbpAnzeigeMonat.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spMonatAnzahlWochen.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMonatNavigator.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMonatWochenendeAnzeigen.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMonatWochenendeVerkuerzt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMonatRollbalken.Properties)).BeginInit();
            this.tbpAnzeigeChronologisch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkChronologischNavigator.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkChronologischAuswahlleiste.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkChronologischRollbalken.Properties)).BeginInit();
            this.tbpAnzeigeBereichsregler.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkBereichsreglerSkalaMinute.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkBereichsreglerSkalaStunde.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkBereichsreglerSkalaTag.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkBereichsreglerSkalaWoche.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkBereichsreglerSkalaMonat.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkBereichsreglerSkalaQuartal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkBereichsreglerSkalaJahr.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkBereichsreglerDatenBild.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkBereichsreglerDatenZahl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkBereichsreglerDatenAuto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkBereichsreglerWechsel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkBereichsreglerSichtbar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.scScheduler)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.schedulerStorage1)).BeginInit();
            this.tbpMainArbeitszeiten.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpEinsatzzeiten)).BeginInit();
            this.grpEinsatzzeiten.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdAssignment)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdAssignmentView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTimeEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl4)).BeginInit();
            this.groupControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdRessourceListe)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdRessourcelisteView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgArea.Properties)).BeginInit();
            this.tbpMainAuswahllisten.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlSelectList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceSelectList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdSelectList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl6)).BeginInit();
            this.panelControl6.SuspendLayout();
            this.tbpMainHoliday.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdEventsAndVacations)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindinggrdEventsAndVacationsList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdEventsAndVacationsView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl8)).BeginInit();
            this.panelControl8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgArea.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // grdRessources
            // 
            this.grdRessources.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn12,
            this.gridColumn13,
            this.gridColumn14,
            this.gridColumn15,
            this.gridColumn16,
            this.gridColumn17,
            this.gridColumn18});
            this.grdRessources.GridControl = this.grdSelectRessourceGroup;
            this.grdRessources.Name = "grdRessources";
            this.grdRessources.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.grdRessources.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.grdRessources.OptionsBehavior.AllowFixedGroups = DevExpress.Utils.DefaultBoolean.False;
            this.grdRessources.OptionsBehavior.AllowIncrementalSearch = true;
            this.grdRessources.OptionsBehavior.AutoExpandAllGroups = true;
            this.grdRessources.OptionsBehavior.Editable = false;
            this.grdRessources.OptionsBehavior.ReadOnly = true;
            this.grdRessources.OptionsCustomization.AllowColumnMoving = false;
            this.grdRessources.OptionsCustomization.AllowColumnResizing = false;
            this.grdRessources.OptionsCustomization.AllowFilter = false;
            this.grdRessources.OptionsCustomization.AllowGroup = false;
            this.grdRessources.OptionsCustomization.AllowQuickHideColumns = false;
            this.grdRessources.OptionsCustomization.AllowSort = false;
            this.grdRessources.OptionsFilter.AllowColumnMRUFilterList = false;
            this.grdRessources.OptionsFilter.AllowFilterEditor = false;
            this.grdRessources.OptionsFilter.AllowFilterIncrementalSearch = false;
            this.grdRessources.OptionsFilter.AllowMRUFilterList = false;
            this.grdRessources.OptionsFilter.AllowMultiSelectInCheckedFilterPopup = false;
            this.grdRessources.OptionsFind.AllowFindPanel = false;
            this.grdRessources.OptionsFind.ShowClearButton = false;
            this.grdRessources.OptionsFind.ShowCloseButton = false;
            this.grdRessources.OptionsFind.ShowFindButton = false;
            this.grdRessources.OptionsMenu.ShowAutoFilterRowItem = false;
            this.grdRessources.OptionsMenu.ShowDateTimeGroupIntervalItems = false;
            this.grdRessources.OptionsMenu.ShowGroupSortSummaryItems = false;
            this.grdRessources.OptionsMenu.ShowSplitItem = false;
            this.grdRessources.OptionsView.ShowColumnHeaders = false;
            this.grdRessources.OptionsView.ShowGroupPanel = false;
            this.grdRessources.OptionsView.ShowIndicator = false;
            this.grdRessources.ViewCaption = "Zugehörige Ressourcen";
            // 
            // gridColumn12
            // 
            this.gridColumn12.FieldName = "RESGRPID";
            this.gridColumn12.Name = "gridColumn12";
            // 
            // gridColumn13
            // 
            this.gridColumn13.FieldName = "RESID";
            this.gridColumn13.Name = "gridColumn13";
            // 
            // gridColumn14
            // 
            this.gridColumn14.Caption = "gridColumn3";
            this.gridColumn14.FieldName = "TXTFIELD1";
            this.gridColumn14.Name = "gridColumn14";
            this.gridColumn14.Visible = true;
            this.gridColumn14.VisibleIndex = 0;
            // 
            // gridColumn15
            // 
            this.gridColumn15.Caption = "gridColumn4";
            this.gridColumn15.FieldName = "TXTFIELD2";
            this.gridColumn15.Name = "gridColumn15";
            this.gridColumn15.Visible = true;
            this.gridColumn15.VisibleIndex = 1;
            // 
            // gridColumn16
            // 
            this.gridColumn16.Caption = "gridColumn5";
            this.gridColumn16.FieldName = "TXTFIELD3";
            this.gridColumn16.Name = "gridColumn16";
            this.gridColumn16.Visible = true;
            this.gridColumn16.VisibleIndex = 2;
            // 
            // gridColumn17
            // 
            this.gridColumn17.Caption = "gridColumn6";
            this.gridColumn17.FieldName = "TXTFIELD4";
            this.gridColumn17.Name = "gridColumn17";
            this.gridColumn17.Visible = true;
            this.gridColumn17.VisibleIndex = 3;
            // 
            // gridColumn18
            // 
            this.gridColumn18.Caption = "gridColumn7";
            this.gridColumn18.FieldName = "TXTFIELD5";
            this.gridColumn18.Name = "gridColumn18";
            this.gridColumn18.Visible = true;
            this.gridColumn18.VisibleIndex = 4;
            // 
            // grdSelectRessourceGroup
            // 
            this.grdSelectRessourceGroup.DataSource = this.ressourceGroupBEBindingSource;
            this.grdSelectRessourceGroup.Dock = System.Windows.Forms.DockStyle.Fill;
            gridLevelNode1.LevelTemplate = this.grdRessources;
            gridLevelNode1.RelationName = "Level1";
            this.grdSelectRessourceGroup.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.grdSelectRessourceGroup.Location = new System.Drawing.Point(0, 0);
            this.grdSelectRessourceGroup.MainView = this.grdSelectRessourceGroupView;
            this.grdSelectRessourceGroup.Name = "grdSelectRessourceGroup";
            this.grdSelectRessourceGroup.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit2,
            this.repositoryItemLookUpEdit2,
            this.repositoryItemColorEdit1});
            this.grdSelectRessourceGroup.Size = new System.Drawing.Size(696, 426);
            this.grdSelectRessourceGroup.TabIndex = 27;
            this.grdSelectRessourceGroup.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdSelectRessourceGroupView,
            this.gridView3,
            this.grdRessources});
            // 
            // ressourceGroupBEBindingSource
            // 
            this.ressourceGroupBEBindingSource.DataSource = typeof(ZenmeTix.BusinessEntities.RessourceGroupBE);
            // 
            // grdSelectRessourceGroupView
            // 
            this.grdSelectRessourceGroupView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn6,
            this.gridColumn7,
            this.gridColumn8,
            this.gridColumn9,
            this.gridColumn10,
            this.gridColumn11});
            this.grdSelectRessourceGroupView.GridControl = this.grdSelectRessourceGroup;
            this.grdSelectRessourceGroupView.Name = "grdSelectRessourceGroupView";
            this.grdSelectRessourceGroupView.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.grdSelectRessourceGroupView.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.grdSelectRessourceGroupView.OptionsBehavior.AutoExpandAllGroups = true;
            this.grdSelectRessourceGroupView.OptionsBehavior.Editable = false;
            this.grdSelectRessourceGroupView.OptionsCustomization.AllowColumnMoving = false;
            this.grdSelectRessourceGroupView.OptionsCustomization.AllowColumnResizing = false;
            this.grdSelectRessourceGroupView.OptionsCustomization.AllowFilter = false;
            this.grdSelectRessourceGroupView.OptionsCustomization.AllowGroup = false;
            this.grdSelectRessourceGroupView.OptionsCustomization.AllowSort = false;
            this.grdSelectRessourceGroupView.OptionsFilter.AllowColumnMRUFilterList = false;
            this.grdSelectRessourceGroupView.OptionsFilter.AllowFilterEditor = false;
            this.grdSelectRessourceGroupView.OptionsFilter.AllowMRUFilterList = false;
            this.grdSelectRessourceGroupView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.grdSelectRessourceGroupView.OptionsView.ColumnAutoWidth = false;
            this.grdSelectRessourceGroupView.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn1
            // 
            this.gridColumn1.FieldName = "RESGRPID";
            this.gridColumn1.Name = "gridColumn1";
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "Gruppenname";
            this.gridColumn2.FieldName = "GROUPNAME";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 0;
            this.gridColumn2.Width = 250;
            // 
            // gridColumn6
            // 
            this.gridColumn6.FieldName = "CREDATE";
            this.gridColumn6.Name = "gridColumn6";
            // 
            // gridColumn7
            // 
            this.gridColumn7.FieldName = "CREUSER";
            this.gridColumn7.Name = "gridColumn7";
            // 
            // gridColumn8
            // 
            this.gridColumn8.FieldName = "MODDATE";
            this.gridColumn8.Name = "gridColumn8";
            // 
            // gridColumn9
            // 
            this.gridColumn9.FieldName = "MODUSER";
            this.gridColumn9.Name = "gridColumn9";
            // 
            // gridColumn10
            // 
            this.gridColumn10.FieldName = "NOTE";
            this.gridColumn10.Name = "gridColumn10";
            // 
            // gridColumn11
            // 
            this.gridColumn11.FieldName = "RESSOURCEMAPBE";
            this.gridColumn11.Name = "gridColumn11";
            // 
            // repositoryItemCheckEdit2
            // 
            this.repositoryItemCheckEdit2.AutoHeight = false;
            this.repositoryItemCheckEdit2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemCheckEdit2.DisplayValueChecked = "1";
            this.repositoryItemCheckEdit2.DisplayValueGrayed = "<Null>";
            this.repositoryItemCheckEdit2.DisplayValueUnchecked = "0";
            this.repositoryItemCheckEdit2.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemCheckEdit2.Name = "repositoryItemCheckEdit2";
            this.repositoryItemCheckEdit2.ValueChecked = 1;
            this.repositoryItemCheckEdit2.ValueUnchecked = 0;
            // 
            // repositoryItemLookUpEdit2
            // 
            this.repositoryItemLookUpEdit2.AutoHeight = false;
            this.repositoryItemLookUpEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEdit2.DisplayMember = "TYPE";
            this.repositoryItemLookUpEdit2.Name = "repositoryItemLookUpEdit2";
            this.repositoryItemLookUpEdit2.ValueMember = "RESTYP";
            // 
            // repositoryItemColorEdit1
            // 
            this.repositoryItemColorEdit1.AutoHeight = false;
            this.repositoryItemColorEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemColorEdit1.Name = "repositoryItemColorEdit1";
            // 
            // gridView3
            // 
            this.gridView3.GridControl = this.grdSelectRessourceGroup;
            this.gridView3.Name = "gridView3";
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.btnHelp);
            this.panelControl2.Controls.Add(this.btnOk);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl2.Location = new System.Drawing.Point(0, 503);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(934, 36);
            this.panelControl2.TabIndex = 28;
            // 
            // btnHelp
            // 
            this.btnHelp.Image = (System.Drawing.Image)(resources.GetObject("btnHelp.Image"));
            this.btnHelp.Location = new System.Drawing.Point(5, 5);
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.Size = new System.Drawing.Size(90, 25);
            this.btnHelp.TabIndex = 1;
            this.btnHelp.Text = "Hilfe";
            this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
            // 
            // btnOk
            // 
            this.btnOk.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.btnOk.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnOk.Image = (System.Drawing.Image)(resources.GetObject("btnOk.Image"));
            this.btnOk.Location = new System.Drawing.Point(839, 5);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(90, 25);
            this.btnOk.TabIndex = 0;
            this.btnOk.Text = "OK";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // navBarControl1
            // 
            this.navBarControl1.ActiveGroup = this.nbgAllgemein;
            this.navBarControl1.Dock = System.Windows.Forms.DockStyle.Left;
            this.navBarControl1.Groups.AddRange(new DevExpress.XtraNavBar.NavBarGroup[] {
            this.nbgAllgemein,
            this.nbgRessourcen,
            this.nbpAussehen,
            this.nbgArbeitszeit,
            this.nbgAuswahllisten});
            this.navBarControl1.Items.AddRange(new DevExpress.XtraNavBar.NavBarItem[] {
            this.nbTagesansicht,
            this.nbWochenansicht,
            this.nbArbeitswochenansicht,
            this.nbMonatsansicht,
            this.nbChronologischeAnsicht,
            this.nbArbeitszeiten,
            this.nbUrlaubszeiten,
            this.nbTypen,
            this.nbStatus,
            this.nbBeschriftungen,
            this.nbGruppen,
            this.nbRessourcenGruppen,
            this.nbRessourcen,
            this.nbAllgemein,
            this.nbBereichsregler,
            this.nbHoliday,
            this.nbRessourceLayout,
            this.nbRessourceMapping,
            this.nbRessourcenGruppenScheduler});
            this.navBarControl1.Location = new System.Drawing.Point(0, 0);
            this.navBarControl1.Name = "navBarControl1";
            this.navBarControl1.OptionsNavPane.ExpandedWidth = 226;
            this.navBarControl1.Size = new System.Drawing.Size(226, 503);
            this.navBarControl1.TabIndex = 33;
            this.navBarControl1.Text = "navBarControl1";
            // 
            // nbgAllgemein
            // 
            this.nbgAllgemein.Caption = "Allgemein";
            this.nbgAllgemein.Expanded = true;
            this.nbgAllgemein.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.nbAllgemein)});
            this.nbgAllgemein.Name = "nbgAllgemein";
            this.nbgAllgemein.SmallImage = ((System.Drawing.Image)(resources.GetObject("nbgAllgemein.SmallImage")));
            // 
            // nbAllgemein
            // 
            this.nbAllgemein.Caption = "Allgemeine Einstellungen";
            this.nbAllgemein.Name = "nbAllgemein";
            this.nbAllgemein.SmallImage = ((System.Drawing.Image)(resources.GetObject("nbAllgemein.SmallImage")));
            this.nbAllgemein.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.nbAllgemein_LinkClicked);
            // 
            // nbgRessourcen
            // 
            this.nbgRessourcen.Caption = "Ressourcen";
            this.nbgRessourcen.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.nbRessourcenGruppenScheduler),
            new DevExpress.XtraNavBar.NavBarItemLink(this.nbRessourcenGruppen),
            new DevExpress.XtraNavBar.NavBarItemLink(this.nbRessourcen),
            new DevExpress.XtraNavBar.NavBarItemLink(this.nbRessourceMapping),
            new DevExpress.XtraNavBar.NavBarItemLink(this.nbRessourceLayout)});
            this.nbgRessourcen.Name = "nbgRessourcen";
            this.nbgRessourcen.SmallImage = ((System.Drawing.Image)(resources.GetObject("nbgRessourcen.SmallImage")));
            // 
            // nbRessourcenGruppenScheduler
            // 
            this.nbRessourcenGruppenScheduler.Caption = "Ressourcengruppen zu akt. Planung";
            this.nbRessourcenGruppenScheduler.Name = "nbRessourcenGruppenScheduler";
            this.nbRessourcenGruppenScheduler.SmallImage = ((System.Drawing.Image)(resources.GetObject("nbRessourcenGruppenScheduler.SmallImage")));
            this.nbRessourcenGruppenScheduler.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.nbRessourcenGruppenScheduler_LinkClicked);
            // 
            // nbRessourcenGruppen
            // 
            this.nbRessourcenGruppen.Caption = "Alle Ressourcengruppen";
            this.nbRessourcenGruppen.Name = "nbRessourcenGruppen";
            this.nbRessourcenGruppen.SmallImage = ((System.Drawing.Image)(resources.GetObject("nbRessourcenGruppen.SmallImage")));
            this.nbRessourcenGruppen.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.nbRessourcenGruppen_LinkClicked);
            // 
            // nbRessourcen
            // 
            this.nbRessourcen.Caption = "Alle Ressourcen";
            this.nbRessourcen.Name = "nbRessourcen";
            this.nbRessourcen.SmallImage = ((System.Drawing.Image)(resources.GetObject("nbRessourcen.SmallImage")));
            this.nbRessourcen.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.nbRessourcen_LinkClicked);
            // 
            // nbRessourceMapping
            // 
            this.nbRessourceMapping.Caption = "Felder anpassen";
            this.nbRessourceMapping.Name = "nbRessourceMapping";
            this.nbRessourceMapping.SmallImage = ((System.Drawing.Image)(resources.GetObject("nbRessourceMapping.SmallImage")));
            this.nbRessourceMapping.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.nbRessourceMapping_LinkClicked);
            // 
            // nbRessourceLayout
            // 
            this.nbRessourceLayout.Caption = "Layout bearbeiten";
            this.nbRessourceLayout.Name = "nbRessourceLayout";
            this.nbRessourceLayout.SmallImage = ((System.Drawing.Image)(resources.GetObject("nbRessourceLayout.SmallImage")));
            this.nbRessourceLayout.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.nbRessourceLayout_LinkClicked);
            // 
            // nbpAussehen
            // 
            this.nbpAussehen.Caption = "Aussehen Anzeigebereiche";
            this.nbpAussehen.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.nbBereichsregler),
            new DevExpress.XtraNavBar.NavBarItemLink(this.nbTagesansicht),
            new DevExpress.XtraNavBar.NavBarItemLink(this.nbWochenansicht),
            new DevExpress.XtraNavBar.NavBarItemLink(this.nbArbeitswochenansicht),
            new DevExpress.XtraNavBar.NavBarItemLink(this.nbMonatsansicht),
            new DevExpress.XtraNavBar.NavBarItemLink(this.nbChronologischeAnsicht)});
            this.nbpAussehen.Name = "nbpAussehen";
            this.nbpAussehen.SmallImage = ((System.Drawing.Image)(resources.GetObject("nbpAussehen.SmallImage")));
            // 
            // nbBereichsregler
            // 
            this.nbBereichsregler.Caption = "Bereichsregler";
            this.nbBereichsregler.Name = "nbBereichsregler";
            this.nbBereichsregler.SmallImage = ((System.Drawing.Image)(resources.GetObject("nbBereichsregler.SmallImage")));
            this.nbBereichsregler.Visible = false;
            this.nbBereichsregler.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.nbBereichsregler_LinkClicked);
            // 
            // nbTagesansicht
            // 
            this.nbTagesansicht.Caption = "Tagesansicht";
            this.nbTagesansicht.Name = "nbTagesansicht";
            this.nbTagesansicht.SmallImage = ((System.Drawing.Image)(resources.GetObject("nbTagesansicht.SmallImage")));
            this.nbTagesansicht.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.nbTagesansicht_LinkClicked);
            // 
            // nbWochenansicht
            // 
            this.nbWochenansicht.Caption = "Wochenansicht";
            this.nbWochenansicht.Name = "nbWochenansicht";
            this.nbWochenansicht.SmallImage = ((System.Drawing.Image)(resources.GetObject("nbWochenansicht.SmallImage")));
            this.nbWochenansicht.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.nbWochenansicht_LinkClicked);
            // 
            // nbArbeitswochenansicht
            // 
            this.nbArbeitswochenansicht.Caption = "Arbeitswochenansicht";
            this.nbArbeitswochenansicht.Name = "nbArbeitswochenansicht";
            this.nbArbeitswochenansicht.SmallImage = ((System.Drawing.Image)(resources.GetObject("nbArbeitswochenansicht.SmallImage")));
            this.nbArbeitswochenansicht.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.nbArbeitswochenansicht_LinkClicked);
            // 
            // nbMonatsansicht
            // 
            this.nbMonatsansicht.Caption = "Monatsansicht";
            this.nbMonatsansicht.Name = "nbMonatsansicht";
            this.nbMonatsansicht.SmallImage = ((System.Drawing.Image)(resources.GetObject("nbMonatsansicht.SmallImage")));
            this.nbMonatsansicht.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.nbMonatsansicht_LinkClicked);
            // 
            // nbChronologischeAnsicht
            // 
            this.nbChronologischeAnsicht.Caption = "Chronologische Ansicht";
            this.nbChronologischeAnsicht.Name = "nbChronologischeAnsicht";
            this.nbChronologischeAnsicht.SmallImage = ((System.Drawing.Image)(resources.GetObject("nbChronologischeAnsicht.SmallImage")));
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
        }
        #endregion
    }
}
