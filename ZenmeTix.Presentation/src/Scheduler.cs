/*
 * Hosts the appointment planner form. The four-argument constructor sets the thread culture,
 * builds the controls, stores the user, system and resource settings, applies user-group
 * permissions and loads the working-time records; no schedule data is loaded yet. InitScheduler
 * then drives startup: GetSchedule picks the schedule from the user's last-used ID or a selection
 * dialog, CheckRessources binds its resources, the settings helper prepares filters and settings,
 * and GetData loads the appointments for the remembered date range plus the holidays. _scheduleBE
 * and _fetchInterval are shared across these steps; if no schedule loads, InitScheduler stops
 * before any later step.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Helpers;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Card;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraScheduler;
using DevExpress.XtraScheduler.UI;
using ZenmeTix.BusinessEntities;
using ZenmeTix.Common;
using ResourceHandler = ZenmeTix.Common.JVHelper.ResourceHandler;
using ZenmeTix.DataAdapter;

namespace ZenmeTix.Presentation
{
    public partial class Scheduler : DevExpress.XtraEditors.XtraForm
    {
        #region Fields

        /// <summary>
        /// Owning main form; GetSchedule and GetData use it to hide the splash screen, open its
        /// backstage view and set the filter indicator in its status bar. Only the four-argument
        /// constructor sets it.
        /// </summary>
        MainForm fMainform;

        public List<SelectListBE> _statusesList = new List<SelectListBE>();
        public List<SelectListBE> _typesList = new List<SelectListBE>();
        public List<SelectListBE> _groupsList = new List<SelectListBE>();
        public List<SelectListBE> _labelsList = new List<SelectListBE>();

        /// <summary>
        /// Currently loaded schedule. GetSchedule replaces this initial empty object with whatever
        /// the data adapter returns, which may be null; InitScheduler checks for null before
        /// anything reads SCHEDID or SETTINGSBE.
        /// </summary>
        public ScheduleBE _scheduleBE = new ScheduleBE();

        DateTime _copyStartTime;
        int _copyRessource;
        bool _copyOn;
        bool _dragOn;
        string _selectedScheduleItemID;
        bool _blnTagPopupChanged;
        bool _blnWochePopupChanged;
        bool _blnArbeitsWochePopupChanged;
        bool _blnMonatPopupChanged;
        bool _blnZeitleistePopupChanged;
        bool _blnHasAppointmentToCopy;
        bool _blnRessourcesAvailable;
        Point _p;

        /// <summary>
        /// Data adapters are created once per form and reused for every load: schedules, schedule
        /// items, working info, the schedule-to-resource mapping, resource settings and
        /// events/holidays.
        /// </summary>
        private ScheduleDA _scheduleDA = new ScheduleDA();
        private ScheduleItemsDA _scheduleItemsDA = new ScheduleItemsDA();
        private SelectListDA _selectListDA = new SelectListDA();
        private WorkingInfoDA _workingInfoDA = new WorkingInfoDA();
        private SchedResGrpIdDA _schedResGrpIdDA = new SchedResGrpIdDA();
        private ToDoDA _todoDA = new ToDoDA();

        private ResSettingsDA _resSettingsDA = new ResSettingsDA();

        private CustomerDA _customerDA = new CustomerDA();

        /// <summary>
        /// Both helpers receive this form in their constructor, so they are created only after
        /// InitializeComponent; the parameterless constructor leaves them null.
        /// </summary>
        ScheduleSettingsHelper _scheduleSettingsHelper;
        ScheduleCustResHelper _scheduleCustResHelper;

        private EventsAndVacationsDA _eventsAndVacationsDA = new EventsAndVacationsDA();
        /// <summary>
        /// Holiday entries; GetData reloads them on every call and InitScheduler passes them to
        /// InitSettings, so GetData must run before InitSettings.
        /// </summary>
        private List<EventsAndVacationsBE> _holidaysList = new List<EventsAndVacationsBE>();

        WorkingTimeHelper _workingTimeHelper = new WorkingTimeHelper();


        /// <summary>
        /// Appointments for the current fetch range, bound through scheduleItemBEBindingSource;
        /// each GetData call that has a set range replaces the whole list.
        /// </summary>
        private List<ScheduleItemBE> _lstScheduleItems = new List<ScheduleItemBE>();
        /// <summary>
        /// Resources of the current schedule, replaced by CheckRessources and bound through
        /// ressourceBEBindingSource.
        /// </summary>
        private List<RessourceBE> _ressourceList = new List<RessourceBE>();
        private List<WorkingInfoBE> _workingInfosList = new List<WorkingInfoBE>();


        /// <summary>
        /// These start as ActiveUserBE.Create and empty objects; the four-argument constructor
        /// overwrites the user, system settings and resource settings with the instances passed in,
        /// and GetSchedule may replace the resource settings again.
        /// </summary>
        ActiveUserBE _activeUserBE = ActiveUserBE.Create;
        SystemSettingsBE _systemSettingsBE = new SystemSettingsBE();
        RessourceGroupBE _ressourceGroupBE = new RessourceGroupBE();

        ResSettingsBE _resSettingsBE = new ResSettingsBE();

        private CustomerBE _customerBE = new CustomerBE();

        private ScheduleHelper _scheduleHelper = new ScheduleHelper();

        /// <summary>
        /// Set to true only at the end of InitScheduler, after the first full load.
        /// </summary>
        bool _blnFirstSchedulerStart;

        #region Copy current appointment

        ScheduleItemBE _copyAppointment = new ScheduleItemBE();

        Rectangle _dragBox = Rectangle.Empty;

        #endregion // Copy current appointment

        //Druck
        string _strReportFooter = string.Format("Erstellt mit: {0} {1}, {2}",
                                                           Globals.strProgramname, Globals.strVersion, Globals.strInternetPath);

        //Aktiver Anzeigezeitraum
        TimeInterval _fetchInterval = TimeInterval.Empty;

        #endregion // Fields

        #region Controls

        private System.ComponentModel.IContainer components;
        /// <summary>
        /// GetData assigns _lstScheduleItems to this binding source after each load.
        /// </summary>
        private System.Windows.Forms.BindingSource scheduleItemBEBindingSource;
        private DevExpress.XtraBars.PopupMenu pmTag;
        private DevExpress.XtraBars.PopupMenu pmArbeitswoche;
        private DevExpress.XtraBars.PopupMenu pmZeitskala;
        private DevExpress.XtraBars.PopupMenu pmWoche;
        private DevExpress.XtraBars.PopupMenu pmMonat;
        public DevExpress.XtraBars.Ribbon.RibbonControl rbcPlanung;
        private DevExpress.XtraBars.BarSubItem mnuSkala;
        private DevExpress.XtraBars.BarSubItem mnuSkalaBeschriftung;
        public DevExpress.XtraBars.Ribbon.RibbonPage rpPlanungPlanung;
        public DevExpress.XtraEditors.PanelControl SchedulePanel;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroup1;
        private DevExpress.XtraNavBar.NavBarGroupControlContainer navBarGroupControlContainer1;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraNavBar.NavBarItem navBarItem1;
        public DevExpress.XtraEditors.PanelControl MainPanel;
        public DevExpress.XtraBars.BarButtonItem btnPlanungNeu;
        private DevExpress.XtraGrid.GridControl grdSchedule;
        private DevExpress.XtraGrid.Columns.GridColumn colSCHEDITEMID;
        private DevExpress.XtraGrid.Columns.GridColumn colSCHEDID;
        private DevExpress.XtraGrid.Columns.GridColumn colRESID;
        private DevExpress.XtraGrid.Columns.GridColumn colCAPTION;
        private DevExpress.XtraGrid.Columns.GridColumn colSTARTDATE;
        private DevExpress.XtraGrid.Columns.GridColumn colENDDATE;
        private DevExpress.XtraGrid.Columns.GridColumn colWHOLEDAY;
        private DevExpress.XtraGrid.Columns.GridColumn colSCHEDULETYPE;
        private DevExpress.XtraGrid.Columns.GridColumn colSCHEDULESTATE;
        private DevExpress.XtraGrid.Columns.GridColumn colGROUPNAME;
        private DevExpress.XtraEditors.SplitterControl splitterControl4;
        private DevExpress.XtraEditors.MemoEdit memoEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn colCUSTID;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraEditors.PanelControl panelControl4;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn grdLabel;
        private DevExpress.XtraGrid.Columns.GridColumn grdText;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraNavBar.NavBarItem navBarItem2;
        private DevExpress.XtraNavBar.NavBarGroupControlContainer navBarGroupControlContainer2;
        private DevExpress.XtraScheduler.UI.ResourcesCheckedListBoxControl resourcesCheckedListBoxControl1;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.Utils.ToolTipController toolTipController1;
        public DevExpress.XtraScheduler.SchedulerControl scScheduler;
        public DevExpress.XtraNavBar.NavBarControl nbcQuickfilter;
        public DevExpress.XtraScheduler.DateNavigator dateNavigator1;
        public DevExpress.XtraEditors.PanelControl pnlInfo;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroup2;
        public DevExpress.XtraNavBar.NavBarControl nbcQuickCreate;
        private DevExpress.XtraNavBar.NavBarGroupControlContainer navBarGroupControlContainer3;
        private DevExpress.XtraEditors.PanelControl panelControl10;
        private DevExpress.XtraEditors.SpinEdit spDuration;
        private DevExpress.XtraEditors.PanelControl panelControl9;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.PanelControl panelControl8;
        private DevExpress.XtraEditors.PanelControl panelControl7;
        private DevExpress.XtraEditors.PanelControl panelControl6;
        private DevExpress.XtraEditors.PanelControl panelControl5;
        private DevExpress.XtraEditors.PanelControl panelControl11;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        public DevExpress.XtraTab.XtraTabControl tbcSchedule;
        public DevExpress.XtraTab.XtraTabPage tpScheduler;
        public DevExpress.XtraTab.XtraTabPage tpScheduleList;
        private DevExpress.XtraPrinting.PrintingSystem printingSystem1;
        private DevExpress.XtraPrinting.PrintableComponentLink printableComponentLink1;
        public DevExpress.XtraBars.BarButtonItem btnPlanungBearbeiten;
        public DevExpress.XtraBars.BarButtonItem btnPlanungLoeschen;
        public DevExpress.XtraBars.BarButtonItem btnHeute;
        public DevExpress.XtraBars.BarButtonItem btnDatum;
        public DevExpress.XtraBars.BarButtonItem btnArbeitswoche;
        public DevExpress.XtraBars.BarButtonItem btnMonat;
        public DevExpress.XtraBars.BarCheckItem btnNurArbeitszeitTag;
        public DevExpress.XtraBars.BarCheckItem btnDatumZeitRollbalkenTag;
        public DevExpress.XtraBars.BarCheckItem btnAktuelleUhrzeitTag;
        public DevExpress.XtraBars.BarCheckItem btnMinutenTag;
        public DevExpress.XtraBars.BarCheckItem btnBereichJederTagTag;
        public DevExpress.XtraBars.BarCheckItem btnNavigatorTag;
        public DevExpress.XtraBars.BarButtonItem btnChronologisch;
        public DevExpress.XtraBars.BarCheckItem btnDatumZeitRollbalkenArbeitswoche;
        public DevExpress.XtraBars.BarCheckItem btnNavigatorArbeitswoche;
        public DevExpress.XtraBars.BarCheckItem btnBereichJederTagArbeitswoche;
        public DevExpress.XtraBars.BarCheckItem btnGanzeWocheArbeitswoche;
        public DevExpress.XtraBars.BarCheckItem btnNurArbeitszeitArbeitswoche;
        public DevExpress.XtraBars.BarCheckItem btnAktuelleUhrzeitArbeitswoche;
        public DevExpress.XtraBars.BarCheckItem btnMinutenArbeitswoche;
        public DevExpress.XtraBars.BarCheckItem btnNavigatorWoche;
        public DevExpress.XtraBars.BarCheckItem btnDatumZeitRollbalkenMonat;
        public DevExpress.XtraBars.BarCheckItem btnNavigatorMonat;
        public DevExpress.XtraBars.BarEditItem btnAnzahlWochenMonat;
        public DevExpress.XtraBars.BarCheckItem btnDatumZeitRollbalkenZeitleiste;
        public DevExpress.XtraBars.BarCheckItem btnNavigatorZeitleiste;
        public DevExpress.XtraBars.BarCheckItem btnAuswahlleisteZeitleiste;
        public DevExpress.XtraBars.BarCheckItem btnDatumZeitRollbalkenWoche;
        public DevExpress.XtraBars.BarButtonItem btnPrint;
        public DevExpress.XtraBars.BarButtonItem btnPrintPreviw;
        public DevExpress.XtraBars.BarButtonItem btnPrintSettings;
        public DevExpress.XtraEditors.SimpleButton btnBeschriftungKeiner;
        public DevExpress.XtraEditors.SimpleButton btnPlanungsStatusKeiner;
        public DevExpress.XtraEditors.SimpleButton btnPlanungsTypKeiner;
        public DevExpress.XtraEditors.SimpleButton btnBeschriftungAlle;
        public DevExpress.XtraEditors.SimpleButton btnPlanungsStatusAlle;
        public DevExpress.XtraEditors.SimpleButton btnPlanungstypAlle;
        public DevExpress.XtraBars.BarButtonItem btnResourcegroupMapping;
        public DevExpress.XtraBars.BarButtonItem btnEditWorkingTimes;
        public DevExpress.XtraBars.BarButtonGroup barButtonGroup1;
        public DevExpress.XtraBars.BarButtonItem btnSetVisibleTime;
        public DevExpress.XtraBars.BarButtonItem btnRefreshData;
        public DevExpress.XtraEditors.SimpleButton btnQuickCreateEditLabels;
        public DevExpress.XtraEditors.SimpleButton btnQuickCreateEditScheduleStates;
        public DevExpress.XtraEditors.SimpleButton btnQuickCreateEditScheduleTypes;
        public DevExpress.XtraBars.BarButtonItem btnTag;
        public DevExpress.XtraBars.BarButtonItem btnWoche;
        public DevExpress.XtraBars.BarButtonItem btnSkalaJahr;
        public DevExpress.XtraBars.BarButtonItem btnSkalaQuartal;
        public DevExpress.XtraBars.BarButtonItem btnSkalaMonat;
        public DevExpress.XtraBars.BarButtonItem btnSkalaWoche;
        public DevExpress.XtraBars.BarButtonItem btnSkalaTag;
        public DevExpress.XtraBars.BarButtonItem btnSkalaStunde;
        public DevExpress.XtraBars.BarButtonItem btnSkalaViertelstunde;
        public DevExpress.XtraBars.BarButtonItem btnSkalaBeschrJahr;
        public DevExpress.XtraBars.BarButtonItem btnSkalaBeschrQuartal;
        public DevExpress.XtraBars.BarButtonItem btnSkalaBeschrMonat;
        public DevExpress.XtraBars.BarButtonItem btnSkalaBeschrWoche;
        public DevExpress.XtraBars.BarButtonItem btnSkalaBeschrTag;
        public DevExpress.XtraBars.BarButtonItem btnSkalaBeschrStunde;
        public DevExpress.XtraBars.BarButtonItem btnSkalaBeschrViertelstunde;
        public DevExpress.XtraBars.BarEditItem btnZeilenhoeheTag;
        public DevExpress.XtraBars.BarCheckItem btnZeitleisteTag;
        public DevExpress.XtraBars.BarCheckItem btnTagTag;
        public DevExpress.XtraBars.BarEditItem btnZeilenhoeheArbeitswoche;
        public DevExpress.XtraBars.BarCheckItem btnTagArbeitswoche;
        public DevExpress.XtraBars.BarCheckItem btnZeitleisteArbeitswoche;
        public DevExpress.XtraBars.BarCheckItem btnVerkuerztesWochenendeMonat;
        public DevExpress.XtraBars.BarCheckItem btnWochenendeMonat;
        public DevExpress.XtraBars.BarButtonItem btnSerienplanung;
        public DevExpress.XtraBars.BarButtonItem btnRessourcen;
        public DevExpress.XtraEditors.SimpleButton btnTeamKeiner;
        public DevExpress.XtraEditors.SimpleButton btnTeamAlle;
        public DevExpress.XtraEditors.SimpleButton btnTypFilter;
        public DevExpress.XtraEditors.SimpleButton btnRessourcenKeiner;
        public DevExpress.XtraEditors.SimpleButton btnRessourcenAlle;
        public DevExpress.XtraBars.BarButtonItem btnSettings;
        public DevExpress.XtraBars.BarEditItem rgZeitskala;
        public DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        public DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit1;
        public DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit2;
        public DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit3;
        public DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit4;
        public DevExpress.XtraBars.BarEditItem tmStartVisibleTime;
        public DevExpress.XtraBars.BarEditItem tmEndVisibleTime;
        public DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgPrint;
        public DevExpress.XtraNavBar.NavBarGroup nbgFilter;
        public DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgRefreshData;
        public DevExpress.XtraScheduler.SchedulerStorage schedulerStorage1;
        public DevExpress.XtraBars.BarEditItem cmbZeitskala;
        public DevExpress.XtraEditors.CheckedListBoxControl chkBeschriftung;
        public DevExpress.XtraEditors.CheckedListBoxControl chkPlanungsstatus;
        public DevExpress.XtraEditors.CheckedListBoxControl chkPlanungstyp;
        public DevExpress.XtraEditors.CheckedListBoxControl chkTeam;
        public DevExpress.XtraEditors.CheckEdit chkWholeDay;
        public DevExpress.XtraScheduler.UI.AppointmentStatusEdit cmbScheduleState;
        public DevExpress.XtraScheduler.UI.AppointmentLabelEdit cmbScheduleType;
        public System.Windows.Forms.BindingSource statusesBindingSource;
        public System.Windows.Forms.BindingSource typesBindingSource;
        public System.Windows.Forms.BindingSource groupsBindingSource;
        public DevExpress.XtraEditors.ListBoxControl lbcBeschriftungen;
        /// <summary>
        /// CheckRessources assigns _ressourceList to this binding source.
        /// </summary>
        protected System.Windows.Forms.BindingSource ressourceBEBindingSource;
        public System.Windows.Forms.BindingSource customerInfoBindingSource;
        public DevExpress.XtraGrid.Views.Grid.GridView grdScheduleView;
        public System.Windows.Forms.BindingSource ressourceInfoBindingSource;
        public DevExpress.XtraBars.BarEditItem rgGruppierung;
        public DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgEditScheduleItems;
        public DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgDate;
        public DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgDisplayArea;
        public DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgZeitskala;
        public DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgSettings;
        public DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgVisibleTime;
        public DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgToolbars;
        public DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgGruppierung;
        private DevExpress.XtraBars.BarButtonItem btnTag2;
        private DevExpress.XtraBars.BarButtonItem btnArbeitswoche2;
        private DevExpress.XtraBars.BarButtonItem btnWoche2;
        private DevExpress.XtraBars.BarButtonItem btnMonat2;
        private DevExpress.XtraBars.Ribbon.RibbonPage rpPlanungView;
        public DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgDisplayArea2;
        private DevExpress.XtraBars.Ribbon.RibbonPage rpPlanungPrint;
        private DevExpress.XtraBars.BarButtonItem btnZurueck;
        private DevExpress.XtraBars.BarButtonItem btnVorwaerts;
        private DevExpress.XtraBars.BarButtonItem btnZoomIn;
        private DevExpress.XtraBars.BarButtonItem btnZoomOut;
        private DevExpress.XtraBars.BarButtonItem btnGroupNoGroup;
        private DevExpress.XtraBars.BarButtonItem btnGroupDate;
        private DevExpress.XtraBars.BarButtonItem btnGroupRessource;
        public DevExpress.XtraBars.BarButtonItem btnAgendaView;
        private DevExpress.XtraBars.BarButtonItem btnToolbarQuickCreate;
        private DevExpress.XtraBars.BarButtonItem btnToolbarQuickFilter;
        private DevExpress.XtraBars.BarButtonItem btnToolbarDate;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox1;
        private DevExpress.XtraEditors.Repository.RepositoryItemTimeEdit repositoryItemTimeEdit5;
        private DevExpress.XtraEditors.Repository.RepositoryItemTimeEdit repositoryItemTimeEdit6;
        public DevExpress.XtraEditors.Repository.RepositoryItemRadioGroup repositoryItemRadioGroup1;
        public DevExpress.XtraEditors.Repository.RepositoryItemRadioGroup repositoryItemRadioGroup2;
        private DevExpress.XtraBars.BarButtonItem btnToolbarInfo;
        public DevExpress.XtraBars.BarButtonItem btnChronologisch2;
        public DevExpress.XtraBars.BarButtonItem btnAgendaView2;
        public DevExpress.XtraEditors.LabelControl lblCustInfo;
        public DevExpress.XtraGrid.GridControl grdCustInfo;
        public DevExpress.XtraEditors.SplitterControl splcInfo;
        public DevExpress.XtraEditors.PanelControl pnlCustInfo;

        #endregion // Controls

        /// <summary>
        /// Builds the form for one user; no schedule or appointments are loaded until InitScheduler
        /// is called.
        /// </summary>
        public Scheduler(ActiveUserBE activeUserBE, SystemSettingsBE systemSettingsBE, MainForm mainForm, ResSettingsBE resSettingsBE)
        {
            // The culture comes from Globals.GetCulture() and is set on both CurrentCulture and
            // CurrentUICulture before InitializeComponent, so formatting and resource lookups
            // during control creation already use it.
            CultureInfo newCulture = CultureInfo.CreateSpecificCulture(Globals.GetCulture());
            Thread.CurrentThread.CurrentCulture = newCulture;
            Thread.CurrentThread.CurrentUICulture = newCulture;

            InitializeComponent();

            fMainform = mainForm;
            _activeUserBE = activeUserBE;
            _systemSettingsBE = systemSettingsBE;
            _resSettingsBE = resSettingsBE;

            // The helpers take this form, so they are created after InitializeComponent has built
            // the controls they work on.
            _scheduleSettingsHelper = new ScheduleSettingsHelper(this);
            _scheduleCustResHelper = new ScheduleCustResHelper(this);

            // Runs after the settings fields are assigned, because it reads _systemSettingsBE and
            // _activeUserBE.
            CheckUserRights();

            _blnRessourcesAvailable = false;

            // Working-time records are loaded once here and kept in _workingInfosList for the
            // lifetime of the form.
            LoadWorkingTimes();
        }

        /// <summary>
        /// Builds only the controls; the main form reference, the passed-in settings and both
        /// helpers stay at their field defaults, while InitScheduler and GetData need what only the
        /// four-argument constructor sets.
        /// </summary>
        public Scheduler()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Replaces _workingInfosList with every working-info record the adapter returns; the call
        /// takes no schedule or resource argument.
        /// </summary>
        private void LoadWorkingTimes()
        {
            _workingInfosList = _workingInfoDA.LoadAllWorkingInfo();
        }

        /// <summary>
        /// Applies the active user's group permissions to the ribbon and scheduler. Nothing changes
        /// unless UserAccountActive equals 1; then each permission flag equal to 0 hides its part
        /// and any other value shows it, so with accounts inactive the designer's visibility is
        /// kept.
        /// </summary>
        private void CheckUserRights()
        {
            if (_systemSettingsBE.SetGenerell.UserAccountActive == 1)
            {
                // The edit right controls three things together: the edit ribbon group, the
                // quick-create toolbar button, and whether the scheduler control allows editing of
                // no appointments or of all.
                if (_activeUserBE.UserGroupBE.USERGROUPSETTINGS.SchedulePage.AllowEditScheduleItem == 0)
                {
                    rpgEditScheduleItems.Visible = false;
                    btnToolbarQuickCreate.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                    scScheduler.OptionsCustomization.AllowAppointmentEdit = UsedAppointmentType.None;
                }
                else
                {
                    rpgEditScheduleItems.Visible = true;
                    btnToolbarQuickCreate.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                    scScheduler.OptionsCustomization.AllowAppointmentEdit = UsedAppointmentType.All;
                }

                // The print right shows or hides only the print ribbon group.
                if (_activeUserBE.UserGroupBE.USERGROUPSETTINGS.SchedulePage.AllowPrintSchedule == 0)
                {
                    rpgPrint.Visible = false;
                }
                else
                {
                    rpgPrint.Visible = true;
                }

                // The settings ribbon group follows the view right of the schedule admin page, not
                // a flag of the schedule page.
                if (_activeUserBE.UserGroupBE.USERGROUPSETTINGS.ScheduleAdminPage.AllowViewScheduleAdminPage == 0)
                {
                    rpgSettings.Visible = false;
                }
                else
                {
                    rpgSettings.Visible = true;
                }
            }
        }

        /// <summary>
        /// Startup sequence for the planner, called after construction. The order matters:
        /// GetSchedule must produce _scheduleBE before anything reads its ID or settings, and
        /// GetData fills _holidaysList before InitSettings receives it.
        /// </summary>
        public void InitScheduler()
        {
            //Laden
            GetSchedule();
            // A null schedule means none could be loaded (GetSchedule may already have opened the
            // backstage view); the rest of the setup is skipped and the form stays without data.
            if (_scheduleBE == null)
            {
                return;
            }
            // CheckRessources reads _scheduleBE.SCHEDID, so it can only run after the null check
            // above.
            CheckRessources();
            _scheduleSettingsHelper.SetStatuses(_scheduleBE);
            _scheduleSettingsHelper.SetTypes(_scheduleBE);
            _scheduleSettingsHelper.SetBeschriftung(_scheduleBE);
            _scheduleSettingsHelper.SetTeam();
            // The fetch range is restored from the dates stored in the schedule's global settings;
            // GetData writes the same range straight back. If the stored start is still in year 1,
            // GetData loads no appointments.
            _fetchInterval.Start = _scheduleBE.SETTINGSBE.ActiveScheduleGlobal.LastStartDate;
            _fetchInterval.End = _scheduleBE.SETTINGSBE.ActiveScheduleGlobal.LastEndDate;
            GetData();

            //Parameter abhängig von Einstellungen setzen
            _scheduleBE = _scheduleSettingsHelper.InitSettings(_scheduleBE, _holidaysList);

            // Cleared after InitSettings has applied the stored settings, so any flag set during
            // that step does not carry over.
            _blnTagPopupChanged = false;
            _blnWochePopupChanged = false;
            _blnArbeitsWochePopupChanged = false;
            _blnMonatPopupChanged = false;
            _blnZeitleistePopupChanged = false;

            //auf aktuelles Datum setzen
            scScheduler.Start = DateTime.Today;
            // Shows today, then calls the active-view handler directly with null sender and args,
            // so the code that runs on a view switch also runs once for the initial view.
            scScheduler_ActiveViewChanged(null, null);

            // Set last, so the flag becomes true only once the whole sequence has run without
            // returning early.
            _blnFirstSchedulerStart = true;
        }

        /// <summary>
        /// Calls CheckSchedulesRessourceGroupsRessources with the resource settings and user (the
        /// same call GetSchedule makes first), then loads the resources for the current schedule's
        /// ID. Requires a non-null _scheduleBE.
        /// </summary>
        private void CheckRessources()
        {
            _scheduleHelper.CheckSchedulesRessourceGroupsRessources(_resSettingsBE, _activeUserBE);

            // The list is replaced rather than merged, so the bound resources match the current
            // schedule only.
            _ressourceList = _schedResGrpIdDA.LoadAllRessourcesForSchedule(_scheduleBE.SCHEDID);
            ressourceBEBindingSource.DataSource = _ressourceList;
        }

        /// <summary>
        /// Decides which schedule to open and stores it in _scheduleBE. The two branches cover
        /// every case: a null or empty LastScheduleID takes the first, and any other value has a
        /// length above zero and takes the second.
        /// </summary>
        private void GetSchedule()
        {
            _scheduleHelper.CheckSchedulesRessourceGroupsRessources(_resSettingsBE, _activeUserBE);

            // No remembered schedule: the splash screen is hidden before the modal selection
            // dialog opens, and after the dialog closes LastScheduleID is read again, so the value
            // it holds then decides what LoadScheduleByID loads.
            if (string.IsNullOrEmpty(_activeUserBE.UserSettingsBE.UsrGenerell.LastScheduleID))
            {
                //Wenn es keine Planung gibt, kann ein neuer Plan angelegt werden.
                _activeUserBE.UserSettingsBE.UsrGenerell.LastScheduleID = string.Empty;
                fMainform.HideSplashScreen();
                // The using block disposes the dialog once it closes; its dialog result is not
                // checked, only the user settings field afterwards.
                using (SelectSchedule frmSelectSchedule = new SelectSchedule())
                {
                    frmSelectSchedule.ShowDialog();
                }
                _scheduleBE = _scheduleDA.LoadScheduleByID(_activeUserBE.UserSettingsBE.UsrGenerell.LastScheduleID);
            }
            else if (_activeUserBE.UserSettingsBE.UsrGenerell.LastScheduleID.Length > 0)
            {
                //Lade letzten Schedule
                _scheduleBE = _scheduleDA.LoadScheduleByID(_activeUserBE.UserSettingsBE.UsrGenerell.LastScheduleID);

                // The remembered ID no longer resolves to a schedule: the main form's backstage
                // view is shown with backstageViewTabItem2 selected, and _scheduleBE stays null so
                // InitScheduler stops.
                if (_scheduleBE == null)
                {
                    //Wenn Planung nicht gefunden wird, weiterleiten ins Backstage
                    fMainform.HideSplashScreen();
                    fMainform.backstageViewControl1.Show();
                    fMainform.backstageViewControl1.SelectedTab = fMainform.backstageViewTabItem2;
                }
                else
                {
                    // Only when the remembered schedule exists are its own resource settings
                    // loaded, replacing those passed to the constructor; in the dialog branch the
                    // constructor's resource settings are kept.
                    _resSettingsBE = _resSettingsDA.LoadResSettingForSchedule(_scheduleBE.SCHEDID);
                }
            }

            // The loaded schedule's ID and name are copied back into the user settings so it opens
            // again next time. This is skipped when the load above returned no object.
            if (_scheduleBE != null)
            {
                _activeUserBE.UserSettingsBE.UsrGenerell.LastScheduleID = _scheduleBE.SCHEDID;
                _activeUserBE.UserSettingsBE.UsrGenerell.LastScheduleName = _scheduleBE.NAME;
            }
        }

        /// <summary>
        /// Loads the appointments in _fetchInterval for the current schedule, with or without the
        /// active filter, binds them, then reloads holidays and updates the status bar. Requires a
        /// non-null _scheduleBE, because the range is written into its settings first.
        /// </summary>
        private void GetData()
        {
            // The main form's filter indicator is reset to its unfiltered state (Tag 0, empty
            // caption, no image) on every call; it is set again below only when a filter string
            // exists, and stays cleared when no range is set.
            fMainform.barFilterzustand.Tag = 0;
            fMainform.barFilterzustand.Caption = string.Empty;
            fMainform.barFilterzustand.ImageIndex = -1;

            //Aktiven FetchInterval merken
            _scheduleBE.SETTINGSBE.ActiveScheduleGlobal.LastStartDate = _fetchInterval.Start;
            // The range is saved into the schedule settings before any load, so the settings keep
            // the latest requested range even when nothing is loaded.
            _scheduleBE.SETTINGSBE.ActiveScheduleGlobal.LastEndDate = _fetchInterval.End;

            // A start date in year 1, the year of DateTime.MinValue and of a default DateTime,
            // counts as no range: no appointments are queried and the binding source keeps its
            // previous list.
            if (_fetchInterval.Start.Year > 1)
            {
                string strFilter = GetFilterString();

                // A non-empty filter string switches both the query and the status bar: Tag 1, an
                // image and the localized "Filter" caption mark the filtered state, and the
                // adapter receives the filter together with the date range.
                if (strFilter.Length > 0)
                {
                    fMainform.barFilterzustand.Tag = 1;
                    fMainform.barFilterzustand.ImageIndex = 4;
                    fMainform.barFilterzustand.Caption = ResourceHandler.GetString("Filter");

                    _lstScheduleItems = _scheduleItemsDA.LoadAllWithDateRangeAndFilter(_scheduleBE.SCHEDID, _fetchInterval.Start, _fetchInterval.End, strFilter);
                }
                else
                {
                    _lstScheduleItems = _scheduleItemsDA.LoadAllWithDateRange(_scheduleBE.SCHEDID, _fetchInterval.Start, _fetchInterval.End);
                }

                // Assigning the new list replaces the previous one as the binding source's data.
                scheduleItemBEBindingSource.DataSource = _lstScheduleItems;

                // RefreshData runs only when the scheduler's state service reports that a refresh
                // is allowed; otherwise the data source is still replaced but no refresh is forced
                // here.
                if (scScheduler.Services.SchedulerState.IsDataRefreshAllowed)
                {
                    scScheduler.RefreshData();
                }

                Console.WriteLine("Anzahl Termine geladen: " + _lstScheduleItems.Count);
            }

            // Holidays are loaded on every call, also when no range is set; the call takes no date
            // range.
            _holidaysList = _eventsAndVacationsDA.LoadEventsAndVacationsForHolidays();

            // The status bar is updated last, after the appointments and holidays are in place.
            SetStatusBar();
        }
    }
}
