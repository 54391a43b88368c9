/*
 * Scheduler settings dialog. The three-argument constructor stores the settings object, schedule
 * ID and resource settings it receives, then sets navigation visibility from the current user's
 * schedule-admin rights. It then runs InitSchedulerSettings, loads the past and future fetch-day
 * counts into their spin editors and opens the general page. Navigation links switch the visible
 * tab page and update the header caption and icon together. Pressing OK runs SaveUserSettings
 * before setting DialogResult to OK, and the caller then reads the edited object through
 * GetScheduleSettings.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Drawing;

using ZenmeTix.DataAdapter;
using ZenmeTix.BusinessEntities;
using ZenmeTix.Common;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Views.Grid;

using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Repository;
using ZenmeTix.Controller;
using DevExpress.XtraScheduler;
using System.Collections.Generic;
using DevExpress.XtraScheduler.Drawing;
using DevExpress.XtraBars.Alerter;
using DevExpress.XtraNavBar;
using DevExpress.XtraTab;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.BandedGrid;

namespace ZenmeTix.Presentation
{
    public partial class ScheduleSettings : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Field initializers run before either constructor body, so these data-access and entity
        /// objects already exist when InitializeComponent and the setup calls run, and each dialog
        /// instance creates its own set.
        /// </summary>
        SelectListDA         _selectListDA = new SelectListDA();
        SelectListBE         _selectListBE = new SelectListBE();

        /// <summary>
        /// This field has no initializer, so it stays null after the parameterless constructor and
        /// only the three-argument constructor fills it.
        /// </summary>
        ScheduleSettingsBE   _schedulerSettingsBE; 
        /// <summary>
        /// InitUserRights takes every visibility decision from this object's
        /// UserGroupBE.USERGROUPSETTINGS.ScheduleAdminPage flags. Because InitUserRights runs only
        /// from the constructor, navigation visibility reflects those flags as they are at that
        /// moment.
        /// </summary>
        ActiveUserBE         _activeUserBE = ActiveUserBE.Create;

        ScheduleItemsDA      _scheduleItemsDA = new ScheduleItemsDA();

        WorkingInfoDA        _workingInfoDA = new WorkingInfoDA();
        /// <summary>
        /// This list starts empty rather than null, so code that iterates it before anything is
        /// loaded sees zero entries instead of throwing.
        /// </summary>
        List<WorkingInfoBE>  _workingInfosList = new List<WorkingInfoBE>();
        
        RessourceDA          _ressourceDA = new RessourceDA();
        SchedResGrpIdDA      _schedResGrpIdDA = new SchedResGrpIdDA();

        /// <summary>
        /// The table is created with no columns and no rows, so a schema has to be added before
        /// rows can be filled in.
        /// </summary>
        DataTable            _dtAssignments = new DataTable();
        List<RessourceBE>    _ressourceList = new List<RessourceBE>();

        /// <summary>
        /// The three-argument constructor replaces this default instance with its argument, so the
        /// default survives only with the parameterless constructor.
        /// </summary>
        ResSettingsBE        _resSettingsBE = new ResSettingsBE();
        RessourceBE          _ressourceBE = new RessourceBE();
        RessourceGroupBE     _ressourceGroupBE = new RessourceGroupBE();
        RessourceGroupDA     _ressourceGroupDA = new RessourceGroupDA();

        ResGrpRessourceIdDA  _resGrpRessourceIdDA = new ResGrpRessourceIdDA();
        HolidayDA            _holidayDA = new HolidayDA();

        EventsAndVacationsDA _eventsAndVacationsDA = new EventsAndVacationsDA(); 

        /// <summary>
        /// These dialog references have no initializer and stay null until assigned, so any code
        /// that uses them must create them first.
        /// </summary>
        EditRessourceGroup   _editRessourceGroup;
        SelectRessourceGroup _selectRessourceGroup;
        SelectFromHolidayList _selectHolidays;

        /// <summary>
        /// _selectListTyp starts null. _scheduleID holds the ID passed to the three-argument
        /// constructor and stays null otherwise.
        /// </summary>
        string               _selectListTyp;
        string               _scheduleID;
        /// <summary>
        /// This DataSet starts with no tables until something adds them.
        /// </summary>
        DataSet              _dsGroups = new DataSet();

        ResSettingsDA        _resSettingsDA = new ResSettingsDA();

        ResourceHandler      _ressourceHandler = new ResourceHandler(typeof(ResourceHandler), "Common.Resources");
        bool blnIsRessGroupForScheduler = false;

        LANRIDORHelper _lanriDorHelper = new LANRIDORHelper();

        /// <summary>
        /// This constructor only builds the controls and loads no settings, rights or values, so
        /// GetScheduleSettings returns null for a dialog created this way.
        /// </summary>
        public ScheduleSettings()
        {
            InitializeComponent();
        }
        /// <summary>
        /// InitializeComponent must run first because every following line touches a control field.
        /// The fetch-day lines dereference the stored settings object, so a null
        /// schedulerSettingsBE throws a NullReferenceException no later than those lines.
        /// </summary>
        public ScheduleSettings(ScheduleSettingsBE schedulerSettingsBE, string strScheduleID, ResSettingsBE resSettingsBE)
        {
            InitializeComponent();
            // These two lines select the general page and its caption directly, and the handler
            // call at the end repeats both and also sets the area icon.
            tbcMain.SelectedTabPage = tbpMainAllgemein;
            lblBereich.Text = "Allgemein - Allgemeine Einstellungen";
            _schedulerSettingsBE = schedulerSettingsBE;
            _scheduleID = strScheduleID;
            _resSettingsBE = resSettingsBE;

            // InitUserRights only changes navigation visibility and reads none of the stored
            // arguments, so its place after the assignments does not affect its own result.
            InitUserRights();
            InitSchedulerSettings();

            // These lines run after InitSchedulerSettings, so these two values are what the spin
            // editors show even if that call also set them. For example, ScheduleFetchDaysFrom 30
            // and ScheduleFetchDaysTo 90 put 30 in the past-days editor and 90 in the future-days
            // editor.
            spFetchTageVergangenheit.EditValue = _schedulerSettingsBE.ActiveScheduleGlobal.ScheduleFetchDaysFrom;
            spFetchTageZukunft.EditValue = _schedulerSettingsBE.ActiveScheduleGlobal.ScheduleFetchDaysTo;

            // The handler reads neither sender nor e, so passing null for both is harmless.
            // Calling it reuses the page-switch logic, including the header icon that the earlier
            // lines leave unset.
            nbAllgemein_LinkClicked(null, null);
        }

        /// <summary>
        /// Sets the visibility of all function buttons according to the User Rights
        /// </summary>
        private void InitUserRights()
        {
            // Each ScheduleAdminPage flag is compared with 0: exactly 0 hides the target, and any
            // other value, negatives included, shows it. For example, AllowEditScheduleSettings 0
            // hides nbgAllgemein, while 1 or 2 shows it. Both branches assign, so calling the
            // method again resets visibility to match the current flags.
            if (_activeUserBE.UserGroupBE.USERGROUPSETTINGS.ScheduleAdminPage.AllowEditScheduleSettings == 0)
              {  nbgAllgemein.Visible = false; }
            else
              { nbgAllgemein.Visible = true; }

            if (_activeUserBE.UserGroupBE.USERGROUPSETTINGS.ScheduleAdminPage.AllowEditSelectLists == 0)
            { nbgAuswahllisten.Visible = false; }
            else
            { nbgAuswahllisten.Visible = true; }

            // One flag controls two items here: AllowEditRessourceGroups 0 hides both
            // nbRessourcenGruppen and nbRessourcenGruppenScheduler, and any other value shows
            // both.
            if (_activeUserBE.UserGroupBE.USERGROUPSETTINGS.ScheduleAdminPage.AllowEditRessourceGroups == 0)
              { nbRessourcenGruppen.Visible = false;
                nbRessourcenGruppenScheduler.Visible = false; }
            else
              { nbRessourcenGruppen.Visible = true;
                nbRessourcenGruppenScheduler.Visible = true; }

            // Labels and layout have separate flags, so a user can see nbRessourceMapping without
            // nbRessourceLayout, or the reverse.
            if (_activeUserBE.UserGroupBE.USERGROUPSETTINGS.ScheduleAdminPage.AllowEditRessourceGroupLabels == 0)
              { nbRessourceMapping.Visible = false; }
            else
              { nbRessourceMapping.Visible = true; }

            if (_activeUserBE.UserGroupBE.USERGROUPSETTINGS.ScheduleAdminPage.AllowEditRessourceGroupLayout == 0)
              { nbRessourceLayout.Visible = false; }
            else
              { nbRessourceLayout.Visible = true; }

            // nbRessourcen depends only on AllowEditRessources and not on the group flag above, so
            // a user may edit resources without seeing the resource-group items.
            if (_activeUserBE.UserGroupBE.USERGROUPSETTINGS.ScheduleAdminPage.AllowEditRessources == 0)
              { nbRessourcen.Visible = false; }
            else
              { nbRessourcen.Visible = true; }

            // This flag acts on the nbgArbeitszeit group as a whole, and no rights check here sets
            // the working-time or vacation NavBarItems directly.
            if (_activeUserBE.UserGroupBE.USERGROUPSETTINGS.ScheduleAdminPage.AllowEditWorkingTimes == 0)
              { nbgArbeitszeit.Visible = false; }
            else
              { nbgArbeitszeit.Visible = true; }
        }

        /// <summary>
        /// Save
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            // Saving comes first so the edits are stored before DialogResult is set. On a modally
            // shown form, assigning DialogResult OK closes it and returns OK to the caller. If
            // SaveUserSettings throws, DialogResult is never set and the form stays open.
            SaveUserSettings();
            this.DialogResult = System.Windows.Forms.DialogResult.OK; // Damit ein Refresh an der aufrufenden Form ermöglicht wird
        }

        /// <summary>
        /// Returns the object of this form
        /// </summary>
        /// <returns>user edited schedulersettings</returns>
        public ScheduleSettingsBE GetScheduleSettings()
        {
            // This returns the field exactly as stored, which is null unless the three-argument
            // constructor was used.
            return _schedulerSettingsBE;
        }

        private void nbAllgemein_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // Caption, tab page and header icon are updated together so the header matches the
            // selected page, and the icon comes from the nbgAllgemein group's SmallImage.
            lblBereich.Text = "Allgemein - Allgemeine Einstellungen";
            tbcMain.SelectedTabPage = tbpMainAllgemein;
            imgArea.Image = nbgAllgemein.SmallImage;
        }

        /// <summary>
        /// These control fields have no initializers and are null until assigned. Both constructors
        /// call InitializeComponent before any other code, and the handlers and InitUserRights rely
        /// on that order.
        /// </summary>
        private PanelControl panelControl2;
        private SimpleButton btnHelp;
        private SimpleButton btnOk;
        private NavBarControl navBarControl1;
        private NavBarGroup nbgAllgemein;
        /// <summary>
        /// InitUserRights never touches nbpAussehen, so no rights flag hides this group.
        /// </summary>
        private NavBarGroup nbpAussehen;
        private NavBarGroup nbgArbeitszeit;
        private XtraTabControl tbcMain;
        private XtraTabPage tbpMainAllgemein;
        private GroupControl groupControl2;
        /// <summary>
        /// The constructor fills spFetchTageZukunft from ScheduleFetchDaysTo and
        /// spFetchTageVergangenheit from ScheduleFetchDaysFrom, so swapping these assignments would
        /// swap the future and past day counts.
        /// </summary>
        private SpinEdit spFetchTageZukunft;
        private LabelControl labelControl3;
        private SpinEdit spFetchTageVergangenheit;
        private LabelControl labelControl2;
        private XtraTabPage tbpMain2;
        private XtraTabControl tbcAnzeigebereich;
        private XtraTabPage tbpAnzeigeTag;
        private XtraTabPage tbpAnzeigeWoche;
        private XtraTabPage tbpAnzeigeArbeitswoche;
        private XtraTabPage tbpAnzeigeMonat;
        private XtraTabPage tbpAnzeigeChronologisch;
        private SchedulerStorage schedulerStorage1;
        private XtraTabPage tbpMainHoliday;
        private NavBarItem nbTagesansicht;
        private NavBarItem nbWochenansicht;
        private NavBarItem nbArbeitswochenansicht;
        private NavBarItem nbMonatsansicht;
        private NavBarItem nbChronologischeAnsicht;
        private LabelControl labelControl4;
        private SpinEdit spTagZeilenhöhe;
        private CheckEdit chkTagNavigator;
        private CheckEdit chkTagMinuten;
        private CheckEdit chkTagBeschriftung;
        private CheckEdit chkTagUhrzeit;
        private CheckEdit chkTagJederTag;
        private CheckEdit chkTagZeitleiste;
        private CheckEdit chkTagRollbalken;
        private CheckEdit chkTagArbeitszeit;
        private CheckEdit chkWocheRollbalken;
        private CheckEdit chkWocheNavigator;
        private CheckEdit chkArbeitswocheGanzeWoche;
        private LabelControl labelControl5;
        private SpinEdit spArbeitswocheZeilenhoehe;
        private CheckEdit chkArbeitswocheNavigator;
        private CheckEdit chkArbeitswocheMinuten;
        private CheckEdit chkArbeitswocheBeschriftungen;
        private CheckEdit chkArbeitswocheUhrzeit;
        private CheckEdit chkArbeitswocheJederTag;
        private CheckEdit chkArbeitswocheZeitleiste;
        private CheckEdit chkArbeitswocheRollbalken;
        private CheckEdit chkArbeitswocheArbeitszeit;
        private LabelControl labelControl6;
        private SpinEdit spMonatAnzahlWochen;
        private CheckEdit chkMonatNavigator;
        private CheckEdit chkMonatWochenendeAnzeigen;
        private CheckEdit chkMonatWochenendeVerkuerzt;
        private CheckEdit chkMonatRollbalken;
        private CheckEdit chkChronologischNavigator;
        private CheckEdit chkChronologischAuswahlleiste;
        private CheckEdit chkChronologischRollbalken;
        private TimeEdit spArbeitswocheSichtbareZeitBis;
        private LabelControl labelControl14;
        private TimeEdit spArbeitswocheSichtbareZeitVon;
        private LabelControl labelControl15;
        private NavBarItem nbArbeitszeiten;
        private NavBarItem nbUrlaubszeiten;
        private NavBarItem nbAllgemein;
        /// <summary>
        /// InitUserRights never changes nbgRessourcen itself; the resource-related rights act on
        /// single items instead.
        /// </summary>
        private NavBarGroup nbgRessourcen;
        private NavBarItem nbRessourcenGruppen;
        private NavBarItem nbRessourcen;
        /// <summary>
        /// This group is visible only while AllowEditSelectLists is nonzero.
        /// </summary>
        private NavBarGroup nbgAuswahllisten;
        private NavBarItem nbTypen;
        private NavBarItem nbStatus;
        private NavBarItem nbBeschriftungen;
        private NavBarItem nbGruppen;
        private PanelControl panelControl1;
        /// <summary>
        /// The constructor and nbAllgemein_LinkClicked both write the same literal caption here, so
        /// changing the text means changing it in both places.
        /// </summary>
        private LabelControl lblBereich;
        private PanelControl panelControl3;
        private SchedulerControl scScheduler;
        private NavBarItem nbBereichsregler;
        private XtraTabPage tbpAnzeigeBereichsregler;
        private CheckEdit chkBereichsreglerSichtbar;
        private CheckEdit chkBereichsreglerSkalaMinute;
        private CheckEdit chkBereichsreglerSkalaStunde;
        private CheckEdit chkBereichsreglerSkalaTag;
        private CheckEdit chkBereichsreglerSkalaWoche;
        private CheckEdit chkBereichsreglerSkalaMonat;
        private CheckEdit chkBereichsreglerSkalaQuartal;
        private CheckEdit chkBereichsreglerSkalaJahr;
        private LabelControl labelControl8;
        private LabelControl labelControl7;
        private CheckEdit chkBereichsreglerWechsel;
        private CheckEdit chkBereichsreglerDatenBild;
        private CheckEdit chkBereichsreglerDatenZahl;
        private CheckEdit chkBereichsreglerDatenAuto;
        private LabelControl labelControl9;
        private XtraTabPage tbpMainRessourcen;
        private XtraTabPage tbpMainArbeitszeiten;
        private NavBarItem nbHoliday;
        private XtraTabControl tbcRessourcen;
        private XtraTabPage tbpRessourcengruppen;
        private XtraTabPage tbpRessourcen;
        private XtraTabPage tbpMainAuswahllisten;
        private PanelControl panelControl4;
        private SimpleButton btnResGroupNew;
        private SimpleButton btnResGroupEdit;
        private SimpleButton btnResGroupDelete;
        private PanelControl panelControl5;
        private SimpleButton btnResNew;
        private SimpleButton btnResEdit;
        private SimpleButton btnResDelete;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.Bar bar4;
        private GridControl gridControlSelectList;
        private GridView grdSelectList;
        private GridColumn colTEXT;
        private GridColumn colVALUE1;
        private GridColumn colVALUE2;
        private RepositoryItemCheckEdit repositoryItemCheckEdit3;
        private GridColumn colGROUPAREA;
        private RepositoryItemCheckEdit repositoryItemCheckEdit4;
        private GridColumn colSELID;
        private GridView gridView4;
        private BindingSource bindingSourceSelectList;
        private PanelControl panelControl6;
        private SimpleButton btnSelectListNew;
        private SimpleButton btnSelectListEdit;
        private SimpleButton btnSelectListDelete;
        private BindingSource ressourceBEBindingSource;
        private GroupControl grpEinsatzzeiten;
        private SimpleButton btnSave;
        private GridControl grdAssignment;
        private BandedGridView grdAssignmentView;
        private GridBand gridBand1;
        private BandedGridColumn Tag;
        private GridBand gridBand2;
        private BandedGridColumn bandedGridColumn4;
        private RepositoryItemTimeEdit repositoryItemTimeEdit1;
        private BandedGridColumn gridColumn4;
        private GridBand gridBand3;
        private BandedGridColumn gridColumn5;
        private BandedGridColumn bandedGridColumn1;
        private GridBand gridBand4;
        private BandedGridColumn bandedGridColumn2;
        private BandedGridColumn bandedGridColumn3;
        private RepositoryItemCheckEdit repositoryItemCheckEdit5;
        private GroupControl groupControl4;
        private GridControl grdRessourceListe;
        private BindingSource bindingSource1;
        private GridView grdRessourcelisteView;
        private GridColumn colNAME;
        private GridColumn colVORNAME;
        private GridColumn colUSERIDNUMBER;
        private GridColumn colUSRID;
        private GridColumn colAssigned;
        private RepositoryItemCheckEdit repositoryItemCheckEdit6;
        private RadioGroup rgArea;
        private XtraTabPage tbpMainVacations;
        private GroupControl grpArbeitszeiten;
        private CheckEdit chkUserWorkingTimeColor;
        private LabelControl labelControl16;
        /// <summary>
        /// This is one of three public control fields, together with cmbFarbeFeiertage and
        /// chkUseHolidays, so code outside the form can read or change it directly.
        /// </summary>
        public ColorEdit cmbFarbeArbeitszeiten;
        private GroupControl groupControl1;
        private LabelControl labelControl1;
        private SpinEdit spAnzahlRessourcen;
        private TimeEdit spSichtbareZeitBis;
        private LabelControl labelControl12;
        private TimeEdit spSichtbareZeitVon;
        private LabelControl labelControl13;
        private ComboBoxEdit cmbZeitskala;
        private LabelControl labelControl10;
        /// <summary>
        /// nbRessourceMapping is visible only when AllowEditRessourceGroupLabels is nonzero, and
        /// nbRessourceLayout below follows AllowEditRessourceGroupLayout.
        /// </summary>
        private NavBarItem nbRessourceMapping;
        private NavBarItem nbRessourceLayout;
        private XtraTabPage tbpRessourceFieldMap;
        private GridControl grdMapping;
        private GridView grdMappingView;
        private GridColumn colFieldName;
        private GridColumn colMappingLabel;
        private RepositoryItemTextEdit repositoryItemTextEdit1;
        private GridColumn colShow;
        private RepositoryItemCheckEdit repositoryItemCheckEdit7;
        private PanelControl panelControl7;
        private SimpleButton btnSaveRessourceMapping;
        /// <summary>
        /// This is the header icon that nbAllgemein_LinkClicked fills with a navigation group's
        /// small image.
        /// </summary>
        private PictureEdit imgArea;
        private GridControl grdSelectRessourceGroup;
        private GridView grdRessources;
        private GridColumn gridColumn12;
        private GridColumn gridColumn13;
        private GridColumn gridColumn14;
        private GridColumn gridColumn15;
        private GridColumn gridColumn16;
        private GridColumn gridColumn17;
        private GridColumn gridColumn18;
        private GridView grdSelectRessourceGroupView;
        private GridColumn gridColumn1;
        private GridColumn gridColumn2;
        private RepositoryItemLookUpEdit repositoryItemLookUpEdit2;
        private GridColumn gridColumn6;
        private GridColumn gridColumn7;
        private GridColumn gridColumn8;
        private GridColumn gridColumn9;
        private GridColumn gridColumn10;
        private GridColumn gridColumn11;
        private RepositoryItemCheckEdit repositoryItemCheckEdit2;
        private RepositoryItemColorEdit repositoryItemColorEdit1;
        private GridView gridView3;
        private GridControl grdSelectRessource;
        private GridView grdSelectRessourceView;
        private GridColumn colRESID;
        private GridColumn colRESSCHEDID;
        private GridColumn colRESGRPID;
        private GridColumn colRESTYPE;
        private GridColumn colTXTFIELD1;
        private GridColumn colTXTFIELD2;
        private GridColumn colTXTFIELD3;
        private GridColumn colTXTFIELD4;
        private GridColumn colTXTFIELD5;
        private GridColumn colTXTFIELD6;
        private GridColumn colTXTFIELD7;
        private GridColumn colTXTFIELD8;
        private GridColumn colTXTFIELD9;
        private GridColumn colTXTFIELD10;
        private GridColumn colTXTFIELD11;
        private GridColumn colTXTFIELD12;
        private GridColumn colTXTFIELD13;
        private GridColumn colTXTFIELD14;
        private GridColumn colTXTFIELD15;
        private GridColumn colTXTFIELD16;
        private GridColumn colTXTFIELD17;
        private GridColumn colTXTFIELD18;
        private GridColumn colTXTFIELD19;
        private GridColumn colTXTFIELD20;
        private GridColumn colTXTFIELD21;
        private GridColumn colTXTFIELD22;
        private GridColumn colTXTFIELD23;
        private GridColumn colTXTFIELD24;
        private GridColumn colTXTFIELD25;
        private GridColumn colDTFIELD1;
        private GridColumn colDTFIELD2;
        private GridColumn colDTFIELD3;
        private GridColumn colDTFIELD4;
        private GridColumn colDTFIELD5;
        private GridColumn colDBLFIELD1;
        private GridColumn colDBLFIELD2;
        private GridColumn colDBLFIELD3;
        private GridColumn colDBLFIELD4;
        private GridColumn colDBLFIELD5;
        private GridColumn colINTFIELD1;
        private GridColumn colINTFIELD2;
        private GridColumn colINTFIELD3;
        private GridColumn colINTFIELD4;
        private GridColumn colINTFIELD5;
        private GridColumn colBLNFIELD1;
        private RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private GridColumn colBLNFIELD2;
        private GridColumn colBLNFIELD3;
        private GridColumn colBLNFIELD4;
        private GridColumn colBLNFIELD5;
        private GridColumn colPICTURE;
        private GridColumn colCOLOR;
        private GridColumn colMEMFIELD;
        private GridColumn colNOTE;
        private GridColumn colSETTINGS;
        private GridView gridView2;
        private BindingSource ressourceGroupBEBindingSource;
        private GroupControl grpFeiertage;
        private CheckEdit chkUseHolidayColors;
        private LabelControl labelControl18;
        /// <summary>
        /// Being public, this editor and chkUseHolidays below can be read by the caller after the
        /// dialog closes, without going through GetScheduleSettings.
        /// </summary>
        public ColorEdit cmbFarbeFeiertage;
        public CheckEdit chkUseHolidays;
        private CheckEdit chkAllowEditScheduleItemOnHoliday;
        private CheckEdit chkAllowEditScheduleItemOnItemConflict;
        private PanelControl panelControl8;
        private SimpleButton btnEditHolidays;
        private GridControl grdEventsAndVacations;
        private BindingSource bindinggrdEventsAndVacationsList;
        private GridView grdEventsAndVacationsView;
        private GridColumn colDate;
        private GridColumn colLabel;
        private GridColumn colCountry;
        private RepositoryItemCheckEdit repositoryItemCheckEdit8;
        private RepositoryItemCheckEdit repositoryItemCheckEdit9;
        private GridView gridView5;
        private GroupControl groupControl6;
        private CheckEdit chkWeekDaySunday;
        private CheckEdit chkWeekDaySaturday;
        private CheckEdit chkWeekDayFriday;
        private CheckEdit chkWeekDayThursday;
        private CheckEdit chkWeekDayWednesday;
        private CheckEdit chkWeekDayTuesday;
        private CheckEdit chkWeekDayMonday;
        /// <summary>
        /// This item is shown or hidden together with nbRessourcenGruppen by the
        /// AllowEditRessourceGroups flag.
        /// </summary>
        private NavBarItem nbRessourcenGruppenScheduler;
    }
}
