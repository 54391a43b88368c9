using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Skins;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Alerter;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraBars.Helpers;
using DevExpress.XtraBars.Localization;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraNavBar;
using ZenmeTix.BusinessEntities;
using ZenmeTix.Common;
using ZenmeTix.DataAdapter;

namespace ZenmeTix.Presentation
{
    public partial class MainForm : RibbonForm
    {
        /// <summary>
        /// Child forms are created on first use and then kept, so every later visit to an area
        /// reuses the same instance and its state.
        /// </summary>
        private Customer fCustomer;
        private Scheduler fScheduler;
        private Start fStart;
        private Login fLogin;
        private About fAbout;
        private VersionInfos fVersionsinfos;
        private ZenmeTix.Controller.OrderMain fOrderMain;
        private ZenmeTix.Controller.Register fRegister;
        private ChangePassword fChangePassword;
        private Settings fSettings;
        private ToDo fToDo;
        private Pin fPin;
        private Auswertungen fAuswertungen;
        private EditSchedule fEditSchedule;
        private SetDBInfo fSetDBInfo;
        private ProgramInfo fProgramInfo;
        private ConvertData fConvert;
        /// <summary>
        /// The alert window currently shown, captured in alertControl1_BeforeFormShow so that the
        /// remove button can close it.
        /// </summary>
        private Form fAlertForm;
        private ScheduleSettingsHelper _scheduleSettingsHelper;
        /// <summary>
        /// Due reminder rows found by the last timer tick; alertControl1_ButtonClick reads the
        /// first of them, so the two handlers share this array.
        /// </summary>
        private DataRow[] _alertRows;
        /// <summary>
        /// Set to true only in MainForm_Shown and cleared after the default area has opened, so the
        /// default area opens once per run.
        /// </summary>
        public bool blnFirstStart;
        /// <summary>
        /// Set once the dock layout file has been restored; after that, LoadSchedulerLayout returns
        /// false and panel visibility comes from the Tag values instead.
        /// </summary>
        public bool blnDockingLayoutLoaded;
        private string _strAreaText;
        /// <summary>
        /// Created in PreChecks and used from then on by CheckUserRights, SetFormText and
        /// CheckActiveGroup, so it must exist before any of them runs.
        /// </summary>
        private ZenmeTix.Controller.LANRIDORHelper _lanriDorHelper;

        private List<ScheduleBE> _scheduleList = new List<ScheduleBE>();
        private SystemSettingsBE _systemSettingsBE = new SystemSettingsBE();
        private SystemDA _systemDA = new SystemDA();
        private ActiveUserDA _activeUserDA = new ActiveUserDA();
        private ActiveUserBE _activeUserBE = ActiveUserBE.Create;
        private UserDA _userDA = new UserDA();
        private ScheduleDA _scheduleDA = new ScheduleDA();
        private ScheduleItemsDA _scheduleItemsDA = new ScheduleItemsDA();
        private SchedResGrpIdDA _schedResGrpIdDA = new SchedResGrpIdDA();
        private ResSettingsBE _resSettingsBE = new ResSettingsBE();
        private ResSettingsDA _resSettingsDA = new ResSettingsDA();
        private InitDBDA _initDBDA = new InitDBDA();
        private ToDoDA _toDoDA = new ToDoDA();
        private UpdateHelper _updateHelper = new UpdateHelper();
        private ScheduleHelper _scheduleHelper = new ScheduleHelper();
        private ConvertCheck _convertCheck = new ConvertCheck();
        private DataTable _alertsList = new DataTable();
        /// <summary>
        /// 0 while the scheduler panels are attached to the dock panels (set in
        /// PrepareSchedulerDockBars), -1 otherwise (set in UnloadSchedulerDockBars); the closing
        /// handler and the prepare guard both test it.
        /// </summary>
        private int _intLastDock = -1;
        /// <summary>
        /// One Process object is reused by the link buttons, with only StartInfo.FileName changed
        /// before each Start.
        /// </summary>
        private Process _p = new Process();

        /// <summary>
        /// The calls run in a fixed order: the database checks come before any data access,
        /// settings and the user are loaded before rights, the update interval and the window
        /// bounds are read from them, and _lanriDorHelper, created in PreChecks, is needed by
        /// SetFormText and CheckUserRights.
        /// </summary>
        public MainForm()
        {
            // Cleared here so that any Activated event before Shown does nothing; MainForm_Shown
            // sets it to true.
            blnFirstStart = false;
            InitializeComponent();
            // Kept hidden until CheckActiveGroup has chosen an area image.
            imgSymbol.Visible = false;
            InitSkinGallery();
            PreChecks();
            PreLoads();
            PreCheckValidData();
            UpdateCheck(true);
            PreSetLookAndFeel();
            CheckUserRights();
            SetDefaults();
        }

        /// <summary>
        /// Ensures the program directories exist, then loops until the database answers. Each
        /// failed round shows an error and the connection dialog; if the user does not confirm with
        /// OK, the process exits with -1, so the code after the loop can rely on a working
        /// database.
        /// </summary>
        private void PreChecks()
        {
            ZenmeTix.Common.Common.CheckDirectories();
            while (!ZenmeTix.DataAdapter.Common.CheckDatabase())
            {
                JVHelper.ShowMessageDialog(JVHelper.ResourceHandler.GetMessage("msg10010"), MessageType.mTypeError, 1);
                // The dialog is created once and reused on every retry; ConvertOldData asks with
                // its own dialog (mode 1), so the transfer prompt leaves this connection alone.
                if (fSetDBInfo == null)
                {
                    fSetDBInfo = new SetDBInfo(0);
                }
                if (fSetDBInfo.ShowDialog() != DialogResult.OK)
                {
                    JVHelper.ShowMessageDialog(JVHelper.ResourceHandler.GetMessage("msg10011"), MessageType.mTypeError, 1);
                    Environment.Exit(-1);
                }
            }
            // The version check and the init-database check run only after the loop, so they
            // always see a reachable database.
            ZenmeTix.DataAdapter.Common.CheckDBVersion();
            _lanriDorHelper = new ZenmeTix.Controller.LANRIDORHelper();
            _lanriDorHelper.GI();
            _initDBDA.CheckInitDB();
            // Old data is offered only while the transfer flag is still -1; ConvertOldData sets it
            // to 0 once data is found, so the offer is not repeated at later starts.
            if (!_lanriDorHelper.IT() && _systemDA.LoadTransferFlag() == -1)
            {
                ConvertOldData();
            }
        }

        /// <summary>
        /// Loads global settings first, because the account switch and the update settings come
        /// from them. The resource setting is picked by the LastScheduleID of the
        /// ActiveUserBE.Create instance held at this point: an empty ID loads the default setting.
        /// </summary>
        private void PreLoads()
        {
            _systemSettingsBE = _systemDA.LoadGlobalSettings();
            if (string.IsNullOrEmpty(_activeUserBE.UserSettingsBE.UsrGenerell.LastScheduleID))
            {
                _resSettingsBE = _resSettingsDA.LoadDefaultResSetting();
            }
            else
            {
                _resSettingsBE = _resSettingsDA.LoadResSettingForSchedule(_activeUserBE.UserSettingsBE.UsrGenerell.LastScheduleID);
            }
            // With accounts active, the user comes from the login dialog; otherwise the fixed
            // "Admin" user is loaded.
            if (_systemSettingsBE.SetGenerell.UserAccountActive == 1)
            {
                CheckLogin();
                return;
            }
            _activeUserBE = _activeUserDA.LoadUser("Admin");
        }

        /// <summary>
        /// Runs after PreLoads, so it checks the schedules' resource groups against the resource
        /// setting and user chosen there.
        /// </summary>
        private void PreCheckValidData()
        {
            _scheduleHelper.CheckSchedulesRessourceGroupsRessources(_resSettingsBE, _activeUserBE);
        }

        /// <summary>
        /// Handles the case where accounts are switched on but no active user exists: it shows an
        /// error, switches accounts off in the stored global settings and falls back to "Admin".
        /// The start therefore continues instead of locking everyone out.
        /// </summary>
        private void CheckLogin()
        {
            if (!_userDA.HasActiveUsers())
            {
                JVHelper.ShowMessageDialog(JVHelper.ResourceHandler.GetMessage("msg1070"), MessageType.mTypeError, 1);
                _systemSettingsBE.SetGenerell.UserAccountActive = 0;
                _systemDA.UpdateGlobalSettings(_systemSettingsBE);
                _activeUserBE = _activeUserDA.LoadUser("Admin");
                return;
            }
            fLogin = new Login();
            // On OK only the dialog is disposed; _activeUserBE is not reassigned here. Any other
            // result ends the process with -1.
            if (fLogin.ShowDialog() == DialogResult.OK)
            {
                fLogin.Dispose();
                return;
            }
            Environment.Exit(-1);
        }

        /// <summary>
        /// With checkSettings true, the check runs only when automatic checks are on and more days
        /// than the interval have passed. Example: interval 7 and last check 10 days ago gives 7
        /// &lt; 10, so it checks; exactly 7 days ago gives 7 &lt; 7, so it does not. With false, as
        /// from the menu, it checks at once.
        /// </summary>
        private void UpdateCheck(bool checkSettings)
        {
            if (checkSettings)
            {
                if (_systemSettingsBE.SetGenerell.AutomaticUpdateCheck == 1
                    && _systemSettingsBE.SetGenerell.UpdateCheckDayIntervall < (DateTime.Today - _activeUserBE.UserSettingsBE.UsrGenerell.LastUpdateCheck).Days)
                {
                    // The date is stamped before the check runs, and it reaches the database only
                    // through UpdateUserSettings when the form closes.
                    _activeUserBE.UserSettingsBE.UsrGenerell.LastUpdateCheck = DateTime.Today;
                    _updateHelper.CheckUpdate();
                }
            }
            else
            {
                _updateHelper.CheckUpdate();
            }
        }

        /// <summary>
        /// Applies the stored skin, position, size and window state. A position is used only when
        /// both coordinates are above 0, so a negative value such as -8 puts the window at (0, 0).
        /// A size is used only when both sides exceed 200 pixels; otherwise the designer size
        /// stays.
        /// </summary>
        private void PreSetLookAndFeel()
        {
            UserLookAndFeel.Default.SetSkinStyle(_activeUserBE.UserSettingsBE.UsrGenerell.LetzterSkin);
            if (_activeUserBE.UserSettingsBE.UsrGenerell.LocationX > 0 && _activeUserBE.UserSettingsBE.UsrGenerell.LocationY > 0)
            {
                Location = new System.Drawing.Point(_activeUserBE.UserSettingsBE.UsrGenerell.LocationX, _activeUserBE.UserSettingsBE.UsrGenerell.LocationY);
            }
            else
            {
                Location = new System.Drawing.Point(0, 0);
            }
            if (_activeUserBE.UserSettingsBE.UsrGenerell.SizeWidth > 200 && _activeUserBE.UserSettingsBE.UsrGenerell.SizeHeight > 200)
            {
                Size = new System.Drawing.Size(_activeUserBE.UserSettingsBE.UsrGenerell.SizeWidth, _activeUserBE.UserSettingsBE.UsrGenerell.SizeHeight);
            }
            // The codes 0, 1 and 2 match what MainForm_FormClosing writes; any other value keeps
            // the designer's window state.
            if (_activeUserBE.UserSettingsBE.UsrGenerell.WindowState == 0)
            {
                WindowState = FormWindowState.Normal;
            }
            else if (_activeUserBE.UserSettingsBE.UsrGenerell.WindowState == 1)
            {
                WindowState = FormWindowState.Minimized;
            }
            else if (_activeUserBE.UserSettingsBE.UsrGenerell.WindowState == 2)
            {
                WindowState = FormWindowState.Maximized;
            }
            SetFormText();
        }

        /// <summary>
        /// With accounts active, each entry is shown only when its group right equals exactly 1, so
        /// 0 or any other value hides it. With accounts off, the listed entries are all shown, but
        /// the buttons for new and edited schedules keep their designer visibility.
        /// </summary>
        private void CheckUserRights()
        {
            if (_systemSettingsBE.SetGenerell.UserAccountActive == 1)
            {
                if (_activeUserBE.UserGroupBE.USERGROUPSETTINGS.Schedule.AllowCreateSchedules == 0)
                {
                    btnNewSchedule.Visibility = BarItemVisibility.Never;
                }
                else
                {
                    btnNewSchedule.Visibility = BarItemVisibility.Always;
                }
                if (_activeUserBE.UserGroupBE.USERGROUPSETTINGS.Schedule.AllowEditSchedules == 0)
                {
                    btnEditSchedule.Visibility = BarItemVisibility.Never;
                }
                else
                {
                    btnEditSchedule.Visibility = BarItemVisibility.Always;
                }
            }
            // This runs between the two rights blocks, so the group right further down can show
            // nbiDatenübernahme again only when _lanriDorHelper.IT() is false.
            if (_lanriDorHelper.IT())
            {
                nbiDatenübernahme.Visible = false;
                nbiUpdate.Visible = false;
            }
            if (_systemSettingsBE.SetGenerell.UserAccountActive == 1)
            {
                nbiStartseite.Visible = _activeUserBE.UserGroupBE.USERGROUPSETTINGS.StartPage.AllowViewShowPage == 1;
                nbiPlanung.Visible = _activeUserBE.UserGroupBE.USERGROUPSETTINGS.SchedulePage.AllowViewSchedulePage == 1;
                nbiKunden.Visible = _activeUserBE.UserGroupBE.USERGROUPSETTINGS.Customer.AllowViewCustomerPage == 1;
                nbiToDos.Visible = _activeUserBE.UserGroupBE.USERGROUPSETTINGS.ToDo.AllowViewToDoPage == 1;
                nbiPin.Visible = _activeUserBE.UserGroupBE.USERGROUPSETTINGS.Pin.AllowViewPinPage == 1;
                nbgAuswertungen.Visible = _activeUserBE.UserGroupBE.USERGROUPSETTINGS.Reporting.AllowReporting == 1;
                nbiBenutzer.Visible = _activeUserBE.UserGroupBE.USERGROUPSETTINGS.User.AllowEditUser == 1;
                nbiBenutzergruppen.Visible = _activeUserBE.UserGroupBE.USERGROUPSETTINGS.User.AllowEditUserGroups == 1;
                nbiSettings.Visible = _activeUserBE.UserGroupBE.USERGROUPSETTINGS.System.AllowEditSystemSettings == 1;
                if (!_lanriDorHelper.IT())
                {
                    nbiDatenübernahme.Visible = _activeUserBE.UserGroupBE.USERGROUPSETTINGS.System.AllowConvert == 1;
                }
            }
            else
            {
                nbgAuswertungen.Visible = true;
                nbiStartseite.Visible = true;
                nbiPlanung.Visible = true;
                nbiKunden.Visible = true;
                nbiToDos.Visible = true;
                nbiPin.Visible = true;
                nbiBenutzer.Visible = true;
                nbiBenutzergruppen.Visible = true;
                nbiSettings.Visible = true;
            }
        }

        /// <summary>
        /// Name and group labels are written only when a non-empty value exists; otherwise they
        /// keep their earlier text. The date uses the short date format of the current culture.
        /// </summary>
        public void SetFormText()
        {
            if (_activeUserBE.UserBE != null && !string.IsNullOrEmpty(_activeUserBE.UserBE.USRNAME))
            {
                lblUser.Text = string.Format("Benutzer: {0}", _activeUserBE.UserBE.USRNAME);
            }
            if (_activeUserBE.UserGroupBE != null && !string.IsNullOrEmpty(_activeUserBE.UserGroupBE.GROUPNAME))
            {
                lblUserRole.Text = string.Format("Gruppe: {0}", _activeUserBE.UserGroupBE.GROUPNAME);
            }
            // The licence line, the window caption and the visibility of the order link all follow
            // the same _lanriDorHelper.IT() result.
            if (_lanriDorHelper.IT())
            {
                lblLizenz.Text = string.Format("Lizenz: {0} noch {1} Tag(e)", _lanriDorHelper.GL(), _lanriDorHelper.TT());
                Text = string.Format("{0} {1} {2}", Globals.strProgramname, Globals.strVersion, _lanriDorHelper.GL());
            }
            else
            {
                lblLizenz.Text = "Lizenz: Registrierte Vollversion";
                Text = string.Format("{0} {1} {2}", Globals.strProgramname, Globals.strVersion, "Registrierte Vollversion");
            }
            hyperLinkEdit2.EditValue = Globals.strBestellenPath;
            hyperLinkEdit2.Visible = _lanriDorHelper.IT();
            lblVersion.Text = string.Format("Version: {0}", Globals.strVersion);
            lblDate.Text = string.Format("Datum: {0}", DateTime.Today.ToShortDateString());
        }

        /// <summary>
        /// Moves the navigation bar from the form's own controls into the navigation dock panel and
        /// fills it, so it is laid out by the dock manager.
        /// </summary>
        public void SetDefaults()
        {
            dpMainNavigation.ControlContainer.Controls.Add(navBarControlOffice);
            navBarControlOffice.Dock = DockStyle.Fill;
            navBarControlOffice.Visible = true;
            dpMainNavigation.Visibility = DockVisibility.Visible;
        }

        /// <summary>
        /// Refresh paints the form before the default area loads. The flag is then set and
        /// Activated is called directly, so the default area opens once even if no separate
        /// Activated event follows.
        /// </summary>
        private void MainForm_Shown(object sender, EventArgs e)
        {
            Refresh();
            blnFirstStart = true;
            MainForm_Activated(sender, e);
        }

        private void MainForm_Activated(object sender, EventArgs e)
        {
            // OpenDefaultForm tests and clears the same flag, so later activations do nothing.
            if (blnFirstStart)
            {
                OpenDefaultForm();
                blnFirstStart = false;
            }
        }

        /// <summary>
        /// The dock layout is saved only while the scheduler panels are attached (_intLastDock 0).
        /// The scheduler's own closing logic runs next, and the window bounds and state are then
        /// written into the user settings and stored in one UpdateUserSettings call.
        /// </summary>
        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (_intLastDock == 0)
            {
                SaveDockingLayout();
            }
            if (fScheduler != null)
            {
                fScheduler.Scheduler_FormClosing(null, null);
            }
            // Location and Size are read as they are when the form closes, so for a maximized
            // window they hold the maximized bounds.
            _activeUserBE.UserSettingsBE.UsrGenerell.LocationX = Location.X;
            _activeUserBE.UserSettingsBE.UsrGenerell.LocationY = Location.Y;
            _activeUserBE.UserSettingsBE.UsrGenerell.SizeHeight = Size.Height;
            _activeUserBE.UserSettingsBE.UsrGenerell.SizeWidth = Size.Width;
            if (WindowState == FormWindowState.Normal)
            {
                _activeUserBE.UserSettingsBE.UsrGenerell.WindowState = 0;
            }
            else if (WindowState == FormWindowState.Minimized)
            {
                _activeUserBE.UserSettingsBE.UsrGenerell.WindowState = 1;
            }
            else if (WindowState == FormWindowState.Maximized)
            {
                _activeUserBE.UserSettingsBE.UsrGenerell.WindowState = 2;
            }
            _activeUserDA.UpdateUserSettings(_activeUserBE);
        }

        /// <summary>
        /// KeyPreview is on, so the form sees keys first and passes key-up only to the child whose
        /// area was opened last and whose tab page is selected. Both must match; a child that
        /// exists but is not shown gets no keys.
        /// </summary>
        private void MainForm_KeyUp(object sender, KeyEventArgs e)
        {
            if (Globals.LastForm == "Scheduler" && fScheduler != null && tbcArbeitsbereich.SelectedTabPage == tbpgTermine)
            {
                fScheduler.Scheduler_KeyUp(sender, e);
            }
            else if (Globals.LastForm == "Customer" && fCustomer != null && tbcArbeitsbereich.SelectedTabPage == tbpgKunden)
            {
                fCustomer.Customer_KeyUp(sender, e);
            }
            else if (Globals.LastForm == "Pin" && fPin != null && tbcArbeitsbereich.SelectedTabPage == tbpgPin)
            {
                fPin.Pin_KeyUp(sender, e);
            }
            else if (Globals.LastForm == "ToDo" && fToDo != null && tbcArbeitsbereich.SelectedTabPage == tbpgToDo)
            {
                fToDo.ToDo_KeyUp(sender, e);
            }
        }

        /// <summary>
        /// Swallows Tab while Ctrl is held, including Ctrl+Shift+Tab, so the key does not reach the
        /// focused control.
        /// </summary>
        private void MainForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Tab && (e.KeyData & Keys.Control) != 0)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
            }
        }

        private void OpenDefaultForm()
        {
            if (blnFirstStart)
            {
                CheckDefaultForm();
                blnFirstStart = false;
            }
        }

        /// <summary>
        /// A ShowStartPage of 0 opens planning whatever the rights are. Otherwise, with accounts
        /// active, the start page right decides between start page and planning, and with accounts
        /// off the start page opens.
        /// </summary>
        private void CheckDefaultForm()
        {
            if (_activeUserBE.UserSettingsBE.UsrGenerell.ShowStartPage == 0)
            {
                CheckActiveGroup(MenueGroups.Planung, MenueItems.Planung);
            }
            else if (_systemSettingsBE.SetGenerell.UserAccountActive == 1)
            {
                if (_activeUserBE.UserGroupBE.USERGROUPSETTINGS.StartPage.AllowViewShowPage == 1)
                {
                    CheckActiveGroup(MenueGroups.Uebersicht, MenueItems.Startseite);
                }
                else
                {
                    CheckActiveGroup(MenueGroups.Planung, MenueItems.Planung);
                }
            }
            else
            {
                CheckActiveGroup(MenueGroups.Uebersicht, MenueItems.Startseite);
            }
            // Reminders are loaded and the tick handler runs once at once, so reminders already
            // due appear at start instead of after the first 60-second interval.
            GetAlerts();
            timer1_Tick(null, null);
        }

        /// <summary>
        /// Every area switch first empties the four ribbon pages and hides them, because their
        /// groups belong to the child forms and would otherwise pile up from earlier areas.
        /// UnloadSchedulerDockBars runs before Globals.LastForm changes, so it still sees the area
        /// being left. The wait form stays visible for the whole switch.
        /// </summary>
        private void CheckActiveGroup(MenueGroups activeGroup, MenueItems activeSubGroup = MenueItems.None)
        {
            imgSymbol.Visible = false;
            ShowSplashScreen();
            ClearStatusBar();
            rpgCurrentActive.Groups.Clear();
            rpgPage2.Groups.Clear();
            rpgPage3.Groups.Clear();
            rpgPage4.Groups.Clear();
            rpgCurrentActive.Visible = false;
            rpgPage2.Visible = false;
            rpgPage3.Visible = false;
            rpgPage4.Visible = false;
            UnloadSchedulerDockBars();

            if (activeGroup == MenueGroups.Uebersicht)
            {
                if (activeSubGroup == MenueItems.Startseite)
                {
                    tbcArbeitsbereich.SelectedTabPage = tbpgStartseite;
                    // The child form is created only once; afterwards its MainPanel is just moved
                    // back into the selected tab page.
                    if (fStart == null)
                    {
                        fStart = new Start(_activeUserBE, _systemSettingsBE, this);
                    }
                    fStart.MainPanel.Parent = tbpgStartseite;
                    rpgCurrentActive.Groups.Add(fStart.rpgStart);
                    rpgCurrentActive.Groups.Add(fStart.rpgSettings);
                    rbcMain.SelectedPage = rpgCurrentActive;
                    AreaText = "Übersicht - Startseite";
                    lblArea.Text = AreaText;
                    Globals.LastForm = "Übersicht";
                    // The header image is chosen by position in imgNavBarLarge, so reordering that
                    // collection changes the symbol shown for each area.
                    imgSymbol.Image = imgNavBarLarge.Images[3];
                    navBarControlOffice.ActiveGroup = nbgUebersicht;
                    rpgCurrentActive.Text = AreaText;
                    rpgCurrentActive.Visible = true;
                    fStart.OpenDatasets();
                }
            }
            else if (activeGroup == MenueGroups.Auswertungen)
            {
                if (activeSubGroup == MenueItems.Listenauswertungen)
                {
                    tbcArbeitsbereich.SelectedTabPage = tbpgListenauswertungen;
                    // One instance serves both the statistics and the chart area. It gets the
                    // scheduler's current schedule only if the planning area was opened before its
                    // first use; otherwise it gets an empty ScheduleBE, and later visits keep the
                    // instance from that first call.
                    if (fAuswertungen == null)
                    {
                        if (fScheduler != null)
                        {
                            fAuswertungen = new Auswertungen(_activeUserBE, _systemSettingsBE, fScheduler._scheduleBE, this);
                        }
                        else
                        {
                            fAuswertungen = new Auswertungen(_activeUserBE, _systemSettingsBE, new ScheduleBE(), this);
                        }
                    }
                    fAuswertungen.MainPanel.Parent = tbpgListenauswertungen;
                    rpgCurrentActive.Groups.Add(fAuswertungen.rpgChartdruck);
                    fAuswertungen.rpgChartdruck.Text = "Statistikdruck";
                    rbcMain.SelectedPage = rpgCurrentActive;
                    AreaText = "Statistische Auswertungen";
                    lblArea.Text = AreaText;
                    Globals.LastForm = "Listenausgabe";
                    imgSymbol.Image = imgNavBarLarge.Images[17];
                    // The report type is switched before the datasets load, because the same
                    // instance serves both areas.
                    fAuswertungen.InitReportingType(ReportingType.Statistics);
                    fAuswertungen.OpenDatasets();
                    rpgCurrentActive.Text = AreaText;
                    rpgCurrentActive.Visible = true;
                }
                else if (activeSubGroup == MenueItems.Chartauswertungen)
                {
                    tbcArbeitsbereich.SelectedTabPage = tbpgChartauswertungen;
                    if (fAuswertungen == null)
                    {
                        if (fScheduler != null)
                        {
                            fAuswertungen = new Auswertungen(_activeUserBE, _systemSettingsBE, fScheduler._scheduleBE, this);
                        }
                        else
                        {
                            fAuswertungen = new Auswertungen(_activeUserBE, _systemSettingsBE, new ScheduleBE(), this);
                        }
                    }
                    fAuswertungen.MainPanel.Parent = tbpgChartauswertungen;
                    rpgCurrentActive.Groups.Add(fAuswertungen.rpgChartdruck);
                    rpgCurrentActive.Groups.Add(fAuswertungen.chartAppearanceRibbonPageGroup1);
                    fAuswertungen.rpgChartdruck.Text = "Chartdruck";
                    rbcMain.SelectedPage = rpgCurrentActive;
                    AreaText = "Chartauswertungen";
                    lblArea.Text = AreaText;
                    Globals.LastForm = "Chartausgabe";
                    imgSymbol.Image = imgNavBarLarge.Images[12];
                    fAuswertungen.InitReportingType(ReportingType.Chart);
                    fAuswertungen.OpenDatasets();
                    rpgCurrentActive.Text = AreaText;
                    rpgCurrentActive.Visible = true;
                }
                navBarControlOffice.ActiveGroup = nbgAuswertungen;
            }
            else if (activeGroup == MenueGroups.Kunden)
            {
                if (activeSubGroup == MenueItems.Kunden)
                {
                    tbcArbeitsbereich.SelectedTabPage = tbpgKunden;
                    if (fCustomer == null)
                    {
                        fCustomer = new Customer(_activeUserBE, _systemSettingsBE, this);
                    }
                    fCustomer.MainPanel.Parent = tbpgKunden;
                    // The refresh group is added only when _lanriDorHelper.IsN() is true; the same
                    // rule applies to every area below.
                    if (_lanriDorHelper.IsN())
                    {
                        rpgCurrentActive.Groups.Add(fCustomer.rpgRefreshData);
                    }
                    rpgCurrentActive.Groups.Add(fCustomer.rpgCustomer);
                    rpgCurrentActive.Groups.Add(fCustomer.rpgSuchen);
                    rpgCurrentActive.Groups.Add(fCustomer.rpgPrint);
                    rpgCurrentActive.Groups.Add(fCustomer.rpgSelectLists);
                    rpgCurrentActive.Groups.Add(fCustomer.rpgImport);
                    rbcMain.SelectedPage = rpgCurrentActive;
                    AreaText = "Kunden";
                    lblArea.Text = AreaText;
                    Globals.LastForm = "Customer";
                    imgSymbol.Image = imgNavBarLarge.Images[8];
                    fCustomer.OpenDatasets();
                    Globals.LastForm = "Customer";
                    rbcMain.SelectedPage = rpgCurrentActive;
                    rpgCurrentActive.Text = AreaText;
                    rpgCurrentActive.Visible = true;
                }
                // The customer entry lives in the planning group of the navigation bar, so that
                // group is activated.
                navBarControlOffice.ActiveGroup = nbgPlanung;
            }
            else if (activeGroup == MenueGroups.Planung)
            {
                if (activeSubGroup == MenueItems.Planung)
                {
                    tbcArbeitsbereich.SelectedTabPage = tbpgTermine;
                    if (fScheduler == null)
                    {
                        fScheduler = new Scheduler(_activeUserBE, _systemSettingsBE, this, _resSettingsBE);
                    }
                    // The planning area spreads its groups over three ribbon pages: Start, Ansicht
                    // and Drucken.
                    fScheduler.MainPanel.Parent = tbpgTermine;
                    if (_lanriDorHelper.IsN())
                    {
                        rpgCurrentActive.Groups.Add(fScheduler.rpgRefreshData);
                    }
                    rpgCurrentActive.Groups.Add(fScheduler.rpgEditScheduleItems);
                    rpgCurrentActive.Groups.Add(fScheduler.rpgDate);
                    rpgCurrentActive.Groups.Add(fScheduler.rpgDisplayArea2);
                    rpgCurrentActive.Groups.Add(fScheduler.rpgGruppierung);
                    rpgCurrentActive.Groups.Add(fScheduler.rpgSettings);
                    rpgPage2.Groups.Add(fScheduler.rpgDisplayArea);
                    rpgPage2.Groups.Add(fScheduler.rpgZeitskala);
                    rpgPage2.Groups.Add(fScheduler.rpgVisibleTime);
                    rpgPage2.Groups.Add(fScheduler.rpgToolbars);
                    rpgPage3.Groups.Add(fScheduler.rpgPrint);
                    rpgCurrentActive.Text = "Start";
                    rpgPage2.Text = "Ansicht";
                    rpgPage3.Text = "Drucken";
                    rpgCurrentActive.Visible = true;
                    rpgPage2.Visible = true;
                    rpgPage3.Visible = true;
                    AreaText = "Planung";
                    lblArea.Text = AreaText;
                    Globals.LastForm = "Scheduler";
                    imgSymbol.Image = imgNavBarLarge.Images[7];
                    // The scheduler is initialised before the status bar and the dock panels are
                    // set up, so those steps work on the loaded schedule.
                    fScheduler.InitScheduler();
                    fScheduler.SetStatusBar();
                    PrepareSchedulerDockBars();
                }
                navBarControlOffice.ActiveGroup = nbgPlanung;
            }
            else if (activeGroup == MenueGroups.Organisation)
            {
                if (activeSubGroup == MenueItems.ToDo)
                {
                    tbcArbeitsbereich.SelectedTabPage = tbpgToDo;
                    if (fToDo == null)
                    {
                        fToDo = new ToDo(_activeUserBE, _systemSettingsBE, this);
                    }
                    fToDo.MainPanel.Parent = tbpgToDo;
                    if (_lanriDorHelper.IsN())
                    {
                        rpgCurrentActive.Groups.Add(fToDo.rpgRefreshData);
                    }
                    rpgCurrentActive.Groups.Add(fToDo.rpgToDo);
                    rpgCurrentActive.Groups.Add(fToDo.rpgSuchen);
                    rpgCurrentActive.Groups.Add(fToDo.rpgPrint);
                    rpgCurrentActive.Groups.Add(fToDo.rpgSettings);
                    rbcMain.SelectedPage = rpgCurrentActive;
                    AreaText = "ToDo's";
                    lblArea.Text = AreaText;
                    Globals.LastForm = "ToDo";
                    imgSymbol.Image = imgNavBarLarge.Images[9];
                    fToDo.OpenDatasets();
                }
                else if (activeSubGroup == MenueItems.Pin)
                {
                    tbcArbeitsbereich.SelectedTabPage = tbpgPin;
                    if (fPin == null)
                    {
                        fPin = new Pin(_activeUserBE, _systemSettingsBE, this);
                    }
                    fPin.MainPanel.Parent = tbpgPin;
                    if (_lanriDorHelper.IsN())
                    {
                        rpgCurrentActive.Groups.Add(fPin.rpgRefreshData);
                    }
                    rpgCurrentActive.Groups.Add(fPin.rpgEdit);
                    rpgCurrentActive.Groups.Add(fPin.rpgSuchen);
                    rpgCurrentActive.Groups.Add(fPin.rpgPrint);
                    rpgCurrentActive.Groups.Add(fPin.rpgSettings);
                    rbcMain.SelectedPage = rpgCurrentActive;
                    AreaText = "Pinwand";
                    lblArea.Text = AreaText;
                    Globals.LastForm = "Pin";
                    imgSymbol.Image = imgNavBarLarge.Images[10];
                    fPin.OpenDatasets();
                }
                navBarControlOffice.ActiveGroup = nbgPlanung;
                rpgCurrentActive.Text = AreaText;
                rpgCurrentActive.Visible = true;
            }
            else if (activeGroup == MenueGroups.System)
            {
                // These entries only select the ribbon page, and AreaText is not changed, so the
                // page caption keeps the text of the area shown before.
                if (activeSubGroup == MenueItems.Einstellungen)
                {
                    rbcMain.SelectedPage = rpgCurrentActive;
                }
                else if (activeSubGroup == MenueItems.Benutzergruppen)
                {
                    rbcMain.SelectedPage = rpgCurrentActive;
                }
                else if (activeSubGroup == MenueItems.Update)
                {
                    // Passes false, so the update check runs at once without the day-interval
                    // test.
                    UpdateCheck(false);
                }
                navBarControlOffice.ActiveGroup = nbgSystem;
                rpgCurrentActive.Text = AreaText;
                rpgCurrentActive.Visible = true;
            }
            else if (activeGroup == MenueGroups.Registrierung)
            {
                navBarControlOffice.ActiveGroup = nbgRegistrierung;
                rpgCurrentActive.Text = AreaText;
                rpgCurrentActive.Visible = true;
            }

            // Runs after every branch, so the ribbon ends on the first page and the wait form
            // closes even for groups that add nothing.
            imgSymbol.Visible = true;
            rbcMain.SelectedPage = rpgCurrentActive;
            HideSplashScreen();
        }

        /// <summary>
        /// Empties the status captions of the previous area; an ImageIndex of -1 removes the filter
        /// image as well.
        /// </summary>
        private void ClearStatusBar()
        {
            barLabelScheduler.Caption = "";
            barLabelView.Caption = "";
            barLabelClient.Caption = "";
            barLoadedFetchArea.Caption = "";
            barAnzahl.Caption = "";
            barFilterzustand.Caption = "";
            barFilterzustand.ImageIndex = -1;
        }

        /// <summary>
        /// Guarded by _intLastDock, so a second call while the panels are attached does nothing.
        /// The layout version is set before restoring, and SaveDockingLayout writes the file only
        /// under this version. The scheduler's quick filter, quick create, date navigator and info
        /// panel are moved into dp1 to dp4 on every call.
        /// </summary>
        public void PrepareSchedulerDockBars()
        {
            if (_intLastDock != 0)
            {
                dmMain.LayoutVersion = "3_1";
                bool layoutLoaded = LoadSchedulerLayout();
                dp1.ControlContainer.Controls.Add(fScheduler.nbcQuickfilter);
                fScheduler.nbcQuickfilter.Dock = DockStyle.Fill;
                fScheduler.nbcQuickfilter.Visible = true;
                dp2.ControlContainer.Controls.Add(fScheduler.nbcQuickCreate);
                fScheduler.nbcQuickCreate.Dock = DockStyle.Fill;
                fScheduler.nbcQuickCreate.Visible = true;
                dp3.ControlContainer.Controls.Add(fScheduler.dateNavigator1);
                fScheduler.dateNavigator1.Dock = DockStyle.Fill;
                fScheduler.dateNavigator1.Visible = true;
                dp4.ControlContainer.Controls.Add(fScheduler.pnlInfo);
                fScheduler.pnlInfo.Dock = DockStyle.Fill;
                fScheduler.pnlInfo.Visible = true;
                // When no layout file was restored, each panel's visibility comes from its Tag as
                // written by SaveDockingLayout: "1" shows it, while "0" or a null Tag, as before
                // the first save, hides it. Example: after the user closes dp3, its Tag becomes
                // "0" and it stays hidden on the next visit.
                if (!layoutLoaded)
                {
                    if (dp1.Tag != null && dp1.Tag.ToString() == "1")
                    {
                        dp1.Visibility = DockVisibility.Visible;
                    }
                    else
                    {
                        dp1.Visibility = DockVisibility.Hidden;
                    }
                    // The quick-create panel dp2 is shown only when the group allows editing
                    // schedule items, whatever its Tag holds.
                    if (_activeUserBE.UserGroupBE.USERGROUPSETTINGS.SchedulePage.AllowEditScheduleItem == 1)
                    {
                        fScheduler.nbcQuickCreate.Visible = true;
                        if (dp2.Tag != null && dp2.Tag.ToString() == "1")
                        {
                            dp2.Visibility = DockVisibility.Visible;
                        }
                        else
                        {
                            dp2.Visibility = DockVisibility.Hidden;
                        }
                    }
                    else
                    {
                        dp2.Visibility = DockVisibility.Hidden;
                    }
                    if (dp3.Tag != null && dp3.Tag.ToString() == "1")
                    {
                        dp3.Visibility = DockVisibility.Visible;
                    }
                    else
                    {
                        dp3.Visibility = DockVisibility.Hidden;
                    }
                    if (dp4.Tag != null && dp4.Tag.ToString() == "1")
                    {
                        dp4.Visibility = DockVisibility.Visible;
                    }
                    else
                    {
                        dp4.Visibility = DockVisibility.Hidden;
                    }
                    fScheduler.pnlInfo.Visible = true;
                }
                _intLastDock = 0;
            }
        }

        /// <summary>
        /// Writes the XML file only when the scheduler layout version is active. It always records
        /// each panel's visibility in its Tag, so the state survives switching areas even after the
        /// file has been read once.
        /// </summary>
        public void SaveDockingLayout()
        {
            if (dmMain.LayoutVersion == "3_1")
            {
                dmMain.SaveLayoutToXml(Globals.strProgrammRoot + "\\SchedLayoutV3.xml");
            }
            dp1.Tag = dp1.Visibility == DockVisibility.Hidden ? "0" : "1";
            dp2.Tag = dp2.Visibility == DockVisibility.Hidden ? "0" : "1";
            dp3.Tag = dp3.Visibility == DockVisibility.Hidden ? "0" : "1";
            dp4.Tag = dp4.Visibility == DockVisibility.Hidden ? "0" : "1";
        }

        /// <summary>
        /// Does nothing until the scheduler has been created. The layout is saved only when
        /// planning was the last area, then all four panels are hidden and the flag is reset, so
        /// the next PrepareSchedulerDockBars rebuilds them.
        /// </summary>
        public void UnloadSchedulerDockBars()
        {
            if (fScheduler != null)
            {
                if (Globals.LastForm == "Scheduler")
                {
                    SaveDockingLayout();
                }
                dp1.Visibility = DockVisibility.Hidden;
                dp2.Visibility = DockVisibility.Hidden;
                dp3.Visibility = DockVisibility.Hidden;
                dp4.Visibility = DockVisibility.Hidden;
                _intLastDock = -1;
            }
        }

        /// <summary>
        /// Restores the file at most once per run, and only if it exists. A failing restore is
        /// swallowed and returns false, so the caller falls back to the Tag values.
        /// </summary>
        private bool LoadSchedulerLayout()
        {
            if (blnDockingLayoutLoaded)
            {
                return false;
            }
            string layoutFile = Globals.strProgrammRoot + "\\SchedLayoutV3.xml";
            if (!File.Exists(layoutFile))
            {
                return false;
            }
            try
            {
                dmMain.RestoreLayoutFromXml(layoutFile);
                blnDockingLayoutLoaded = true;
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Runs on both showing and hiding the backstage view and reloads all schedules each time.
        /// Both grids are bound to the same list.
        /// </summary>
        private void backstageViewControl1_VisibleChanged(object sender, EventArgs e)
        {
            _scheduleList = _scheduleDA.LoadAll();
            grdSelectSchedule.DataSource = _scheduleList;
            grdDeleteSchedule.DataSource = _scheduleList;
        }

        private void btnBackstageQuit_ItemClick(object sender, BackstageViewItemEventArgs e)
        {
            Close();
        }

        private void btnBackstageHelp_ItemClick(object sender, BackstageViewItemEventArgs e)
        {
            Help.ShowHelp(this, Globals.GetHelpFile());
        }

        /// <summary>
        /// The backstage view is hidden first so the dialog is not shown on top of it. The entry
        /// mode is set before the dialog is created, and on OK the planning area opens.
        /// </summary>
        private void btnBackstageNewSchedule_ItemClick(object sender, BackstageViewItemEventArgs e)
        {
            rbcMain.HideApplicationButtonContentControl();
            Globals.ErfassStatus = Globals.Erfassen.Einfuegen;
            ScheduleBE schedule = new ScheduleBE();
            fEditSchedule = new EditSchedule(schedule, _resSettingsBE);
            if (fEditSchedule.ShowDialog() == DialogResult.OK)
            {
                CheckActiveGroup(MenueGroups.Planung, MenueItems.Planung);
            }
        }

        /// <summary>
        /// Edits the schedule the open scheduler holds; without a scheduler an error message
        /// appears instead. On OK, only the status caption is refreshed, using the last schedule
        /// name from the user settings.
        /// </summary>
        private void btnBackStageEditSchedule_ItemClick(object sender, BackstageViewItemEventArgs e)
        {
            if (fScheduler != null)
            {
                Globals.ErfassStatus = Globals.Erfassen.Aendern;
                ScheduleBE schedule = fScheduler._scheduleBE;
                fEditSchedule = new EditSchedule(schedule, _resSettingsBE);
                if (fEditSchedule.ShowDialog() == DialogResult.OK)
                {
                    barLabelScheduler.Caption = string.Format("{0}: {1}", JVHelper.ResourceHandler.GetString("actualScheduler"), _activeUserBE.UserSettingsBE.UsrGenerell.LastScheduleName);
                }
            }
            else
            {
                JVHelper.ShowMessageDialog(JVHelper.ResourceHandler.GetMessage("msg1104"), MessageType.mTypeError, 1);
            }
        }

        private void btnQuit_ItemClick(object sender, ItemClickEventArgs e)
        {
            Close();
        }

        /// <summary>
        /// On OK, an existing scheduler is moved to its planning page and initialised again;
        /// otherwise the planning area opens and creates it.
        /// </summary>
        private void btnNewSchedule_ItemClick(object sender, ItemClickEventArgs e)
        {
            Globals.ErfassStatus = Globals.Erfassen.Einfuegen;
            ScheduleBE schedule = new ScheduleBE();
            fEditSchedule = new EditSchedule(schedule, _resSettingsBE);
            if (fEditSchedule.ShowDialog() == DialogResult.OK)
            {
                if (fScheduler != null)
                {
                    rbcMain.SelectedPage = fScheduler.rpPlanungPlanung;
                    fScheduler.InitScheduler();
                }
                else
                {
                    CheckActiveGroup(MenueGroups.Planung, MenueItems.Planung);
                }
            }
        }

        private void btnEditSchedule_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (fScheduler == null)
            {
                JVHelper.ShowMessageDialog(JVHelper.ResourceHandler.GetMessage("msg1104"), MessageType.mTypeError, 1);
                return;
            }
            Globals.ErfassStatus = Globals.Erfassen.Aendern;
            ScheduleBE schedule = fScheduler._scheduleBE;
            fEditSchedule = new EditSchedule(schedule, _resSettingsBE);
            if (fEditSchedule.ShowDialog() == DialogResult.OK)
            {
                barLabelScheduler.Caption = string.Format("{0}: {1}", JVHelper.ResourceHandler.GetString("actualScheduler"), _activeUserBE.UserSettingsBE.UsrGenerell.LastScheduleName);
            }
        }

        /// <summary>
        /// Stores the focused row's SCHEDID and NAME as the last schedule in the user settings
        /// before the scheduler is initialised or the planning area opens, then closes the
        /// backstage view.
        /// </summary>
        private void btnOpenSelectedScheduler_Click(object sender, EventArgs e)
        {
            _activeUserBE.UserSettingsBE.UsrGenerell.LastScheduleID = grdSelectScheduleView.GetRowCellValue(grdSelectScheduleView.FocusedRowHandle, "SCHEDID").ToString();
            _activeUserBE.UserSettingsBE.UsrGenerell.LastScheduleName = grdSelectScheduleView.GetRowCellValue(grdSelectScheduleView.FocusedRowHandle, "NAME").ToString();
            if (fScheduler != null)
            {
                rbcMain.SelectedPage = fScheduler.rpPlanungPlanung;
                fScheduler.InitScheduler();
            }
            else
            {
                CheckActiveGroup(MenueGroups.Planung, MenueItems.Planung);
            }
            rbcMain.HideApplicationButtonContentControl();
        }

        /// <summary>
        /// Deletes only after the user confirms, and only while more than one schedule exists.
        /// Example: with two schedules the delete runs and one remains; a second attempt finds a
        /// count of 1 and shows the error. Schedule items, resource-group links and resource
        /// settings are removed before the schedule row itself.
        /// </summary>
        private void btnDeleteSelectedScheduler_Click(object sender, EventArgs e)
        {
            if (JVHelper.ShowMessageDialog(JVHelper.ResourceHandler.GetMessage("msg1091"), MessageType.mTypeQuestion, 4) == DialogResult.OK)
            {
                string scheduleId = grdDeleteScheduleView.GetRowCellValue(grdDeleteScheduleView.FocusedRowHandle, "SCHEDID").ToString();
                if (_scheduleDA.CountSchedules() > 1)
                {
                    _scheduleItemsDA.DeleteScheduleItemsOfSchedule(scheduleId);
                    _schedResGrpIdDA.DeleteAllRessourceGroupsFromSchedule(scheduleId);
                    _resSettingsDA.DeleteResSettingsForSchedule(scheduleId);
                    _scheduleDA.DeleteSchedule(scheduleId);
                    return;
                }
                JVHelper.ShowMessageDialog(JVHelper.ResourceHandler.GetMessage("msg1101"), MessageType.mTypeError, 1);
            }
        }

        private void btnUeber_ItemClick(object sender, ItemClickEventArgs e)
        {
            fAbout = new About();
            fAbout.ShowDialog();
        }

        /// <summary>
        /// The link buttons each place a different path from Globals into the shared Process and
        /// start it.
        /// </summary>
        private void btnInternet_ItemClick(object sender, ItemClickEventArgs e)
        {
            _p.StartInfo.FileName = Globals.strInternetPath;
            _p.Start();
        }

        private void btnSupport_ItemClick(object sender, ItemClickEventArgs e)
        {
            _p.StartInfo.FileName = Globals.strSupportPath;
            _p.Start();
        }

        private void btnFAQ_ItemClick(object sender, ItemClickEventArgs e)
        {
            _p.StartInfo.FileName = Globals.strFAQPath;
            _p.Start();
        }

        private void btnNewVersions_ItemClick(object sender, ItemClickEventArgs e)
        {
            UpdateCheck(false);
        }

        private void btnHilfe_ItemClick(object sender, ItemClickEventArgs e)
        {
            Help.ShowHelp(this, Globals.GetHelpFile());
        }

        private void btnVersionInfos_ItemClick(object sender, ItemClickEventArgs e)
        {
            fVersionsinfos = new VersionInfos();
            fVersionsinfos.ShowDialog();
        }

        private void btnSoftwareInfos_ItemClick(object sender, ItemClickEventArgs e)
        {
            fProgramInfo = new ProgramInfo();
            fProgramInfo.ShowDialog();
        }

        /// <summary>
        /// After the settings dialog, the global settings are reloaded from the database. If
        /// accounts are now on but no user is active, the user list opens; if there is still no
        /// active user afterwards, accounts are switched off again and saved, so the next start
        /// does not need a login nobody can give.
        /// </summary>
        private void nbiSettings_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            fSettings = new Settings(_systemSettingsBE);
            fSettings.ShowDialog();
            _systemSettingsBE = _systemDA.LoadGlobalSettings();
            if (_systemSettingsBE.SetGenerell.UserAccountActive == 1 && !_userDA.HasActiveUsers())
            {
                JVHelper.ShowMessageDialog(JVHelper.ResourceHandler.GetMessage("msg1069"), MessageType.mTypeError, 1);
                using (SelectUser selectUser = new SelectUser())
                {
                    selectUser.ShowDialog();
                }
                if (!_userDA.HasActiveUsers())
                {
                    JVHelper.ShowMessageDialog(JVHelper.ResourceHandler.GetMessage("msg1070"), MessageType.mTypeError, 1);
                    _systemSettingsBE.SetGenerell.UserAccountActive = 0;
                    _systemDA.UpdateGlobalSettings(_systemSettingsBE);
                }
            }
        }

        private void nbiBenutzergruppen_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            using (SelectUserGroup selectUserGroup = new SelectUserGroup())
            {
                selectUserGroup.ShowDialog();
            }
        }

        private void nbiBenutzer_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            using (SelectUser selectUser = new SelectUser())
            {
                selectUser.ShowDialog();
            }
        }

        private void nbiKennwortAendern_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            fChangePassword = new ChangePassword();
            fChangePassword.ShowDialog();
        }

        private void nbiUpdate_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            CheckActiveGroup(MenueGroups.System, MenueItems.Update);
        }

        private void nbiStartseite_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            CheckActiveGroup(MenueGroups.Uebersicht, MenueItems.Startseite);
        }

        private void nbiPlanung_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            CheckActiveGroup(MenueGroups.Planung, MenueItems.Planung);
        }

        private void nbiKunden_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            CheckActiveGroup(MenueGroups.Kunden, MenueItems.Kunden);
        }

        private void nbiPin_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            CheckActiveGroup(MenueGroups.Organisation, MenueItems.Pin);
        }

        private void nbiToDos_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            CheckActiveGroup(MenueGroups.Organisation, MenueItems.ToDo);
        }

        private void nbiListenauswertungen_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            CheckActiveGroup(MenueGroups.Auswertungen, MenueItems.Listenauswertungen);
        }

        private void nbiChartauswertungen_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            CheckActiveGroup(MenueGroups.Auswertungen, MenueItems.Chartauswertungen);
        }

        private void nbiBestellen_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            fOrderMain = new ZenmeTix.Controller.OrderMain();
            fOrderMain.ShowDialog();
        }

        private void nbiLizenzschluesselEingeben_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            fRegister = new ZenmeTix.Controller.Register();
            fRegister.ShowDialog();
        }

        /// <summary>
        /// Only the direction counts: a larger new value zooms the active scheduler view in one
        /// step, a smaller or equal one zooms it out. The track bar runs from 1 to 7 in the
        /// designer.
        /// </summary>
        private void repositoryItemZoomTrackBar1_EditValueChanging(object sender, ChangingEventArgs e)
        {
            if (e.NewValue != null && e.OldValue != null)
            {
                if ((int)e.NewValue > (int)e.OldValue)
                {
                    fScheduler.scScheduler.ActiveView.ZoomIn();
                }
                else
                {
                    fScheduler.scScheduler.ActiveView.ZoomOut();
                }
            }
        }

        /// <summary>
        /// Acts only when the double-click hits a row cell, so clicks on headers or empty grid
        /// space do nothing.
        /// </summary>
        private void grdSelectScheduleView_DoubleClick(object sender, EventArgs e)
        {
            if (grdSelectScheduleView.CalcHitInfo(grdSelectSchedule.PointToClient(Cursor.Position)).HitTest == GridHitTest.RowCell)
            {
                btnOpenSelectedScheduler_Click(sender, null);
            }
        }

        private void grdDeleteScheduleView_DoubleClick(object sender, EventArgs e)
        {
            if (grdDeleteScheduleView.CalcHitInfo(grdDeleteSchedule.PointToClient(Cursor.Position)).HitTest == GridHitTest.RowCell)
            {
                btnDeleteSelectedScheduler_Click(sender, null);
            }
        }

        /// <summary>
        /// Opens the planning area first so fScheduler exists, then triggers the scheduler's own
        /// new-item handler.
        /// </summary>
        public void ChangeToNewSchedule()
        {
            CheckActiveGroup(MenueGroups.Planung, MenueItems.Planung);
            fScheduler.btnPlanungNeu_ItemClick(null, null);
        }

        public void ChangeToNewToDo()
        {
            if (fToDo == null)
            {
                fToDo = new ToDo(_activeUserBE, _systemSettingsBE, this);
            }
            rbcMain.SelectedPage = fToDo.rpToDo;
            fToDo.btnToDoNew_ItemClick(null, null);
            ChangeToStart();
        }

        public void ChangeToNewPin()
        {
            if (fPin == null)
            {
                fPin = new Pin(_activeUserBE, _systemSettingsBE, this);
            }
            rbcMain.SelectedPage = fPin.rpPin;
            fPin.btnPinNew_ItemClick(null, null);
            ChangeToStart();
        }

        /// <summary>
        /// Selects the start form's own ribbon page and reloads its datasets; the start form is
        /// created if it does not exist yet.
        /// </summary>
        public void ChangeToStart()
        {
            if (fStart == null)
            {
                fStart = new Start(_activeUserBE, _systemSettingsBE, this);
            }
            rbcMain.SelectedPage = fStart.rpStart;
            fStart.OpenDatasets();
        }

        public SystemSettingsBE GetSystemSettingsBE()
        {
            return _systemSettingsBE;
        }

        public ActiveUserBE GetActiveUserBE()
        {
            return _activeUserBE;
        }

        /// <summary>
        /// The getter turns a null field into an empty string, so callers never receive null.
        /// </summary>
        public string AreaText
        {
            get
            {
                if (_strAreaText == null)
                {
                    _strAreaText = string.Empty;
                }
                return _strAreaText;
            }
            set
            {
                _strAreaText = value;
            }
        }

        /// <summary>
        /// The check keeps a second wait form from opening during nested calls. DoEvents lets it
        /// paint before the synchronous work of the area switch begins.
        /// </summary>
        public void ShowSplashScreen()
        {
            if (splashScreenManagerWait.IsSplashFormVisible)
            {
                return;
            }
            splashScreenManagerWait.ShowWaitForm();
            Application.DoEvents();
        }

        /// <summary>
        /// Closing a wait form that is not shown is skipped; the designer's closing delay of 500 ms
        /// applies to the close.
        /// </summary>
        public void HideSplashScreen()
        {
            if (!splashScreenManagerWait.IsSplashFormVisible)
            {
                return;
            }
            splashScreenManagerWait.CloseWaitForm();
        }

        /// <summary>
        /// Reloads the reminder rows and runs the 60-second timer only while at least one row
        /// exists.
        /// </summary>
        public void GetAlerts()
        {
            _alertsList = _toDoDA.LoadAlerts();
            if (_alertsList.Rows.Count > 0)
            {
                timer1.Enabled = true;
                timer1.Start();
            }
            else
            {
                timer1.Enabled = false;
                timer1.Stop();
            }
        }

        /// <summary>
        /// Selects rows whose REMINDTIME is at or before the current time, with DateTime.Now
        /// written into the filter as text in the current culture. The timer stops while an alert
        /// is shown and restarts when the alert closes. Shown rows stay in the list, so they appear
        /// again a minute later until their reminder is removed.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            string filter = string.Format("REMINDTIME <= '{0}'", DateTime.Now);
            _alertRows = _alertsList.Select(filter);
            if (_alertRows.Length != 0)
            {
                timer1.Stop();
                // Example: one due row shows its CAPTION with the remove button; three due rows
                // show a general message and hide the button, because it removes only the first
                // row's reminder.
                if (_alertRows.Length == 1)
                {
                    alertControl1.Buttons[0].Visible = true;
                    alertControl1.Show(FindForm(), JVHelper.ResourceHandler.GetString("RemindOne"), _alertRows[0]["CAPTION"].ToString(), imageCollection1.Images[0]);
                }
                else
                {
                    alertControl1.Buttons[0].Visible = false;
                    alertControl1.Show(FindForm(), JVHelper.ResourceHandler.GetString("RemindMore"), "", imageCollection1.Images[0]);
                }
            }
        }

        /// <summary>
        /// Closing the alert raises its FormClosing, which restarts the timer. GetAlerts then
        /// reloads the rows and stops the timer again if none are left.
        /// </summary>
        private void alertControl1_ButtonClick(object sender, AlertButtonClickEventArgs e)
        {
            fAlertForm.Close();
            _toDoDA.RemoveReminder(_alertRows[0]["TODOID"].ToString());
            GetAlerts();
        }

        private void alertControl1_BeforeFormShow(object sender, AlertFormEventArgs e)
        {
            fAlertForm = e.AlertForm;
        }

        private void alertControl1_FormClosing(object sender, AlertFormClosingEventArgs e)
        {
            timer1.Start();
        }

        /// <summary>
        /// The bar localizer is set first. The icons of six named skins in the shared skin icon
        /// collections are replaced by the program logo before the gallery and the popup menu are
        /// built from those collections.
        /// </summary>
        private void InitSkinGallery()
        {
            BarLocalizer.Active = new MyBarLocalizer();
            ImageCollection largeIcons = SkinCollectionHelper.SkinIconsLarge;
            ImageCollection smallIcons = SkinCollectionHelper.SkinIconsSmall;
            int skinIndex = SkinCollectionHelper.GetSkinIndexByName("DevExpress Style");
            largeIcons.Images[skinIndex] = imgLogo.Images[0];
            smallIcons.Images[skinIndex] = imgLogo.Images[0];
            skinIndex = SkinCollectionHelper.GetSkinIndexByName("DevExpress Dark Style");
            largeIcons.Images[skinIndex] = imgLogo.Images[0];
            smallIcons.Images[skinIndex] = imgLogo.Images[0];
            skinIndex = SkinCollectionHelper.GetSkinIndexByName("VS2010");
            largeIcons.Images[skinIndex] = imgLogo.Images[0];
            smallIcons.Images[skinIndex] = imgLogo.Images[0];
            skinIndex = SkinCollectionHelper.GetSkinIndexByName("Visual Studio 2013 Blue");
            largeIcons.Images[skinIndex] = imgLogo.Images[0];
            smallIcons.Images[skinIndex] = imgLogo.Images[0];
            skinIndex = SkinCollectionHelper.GetSkinIndexByName("Visual Studio 2013 Dark");
            largeIcons.Images[skinIndex] = imgLogo.Images[0];
            smallIcons.Images[skinIndex] = imgLogo.Images[0];
            skinIndex = SkinCollectionHelper.GetSkinIndexByName("Visual Studio 2013 Light");
            largeIcons.Images[skinIndex] = imgLogo.Images[0];
            smallIcons.Images[skinIndex] = imgLogo.Images[0];
            SkinHelper.InitSkinGallery(rgbiSkins, true);
            SkinHelper.InitSkinPopupMenu(popupMenu1);
        }

        /// <summary>
        /// The skin name comes from the item Tag. A failing skin change is ignored, but the name is
        /// stored anyway and applied by PreSetLookAndFeel at the next start.
        /// </summary>
        private void rgbiSkins_GalleryItemClick(object sender, GalleryItemClickEventArgs e)
        {
            try
            {
                UserLookAndFeel.Default.SetSkinStyle(e.Item.Tag.ToString());
            }
            catch
            {
            }
            _activeUserBE.UserSettingsBE.UsrGenerell.LetzterSkin = e.Item.Tag.ToString();
        }

        /// <summary>
        /// Copies the ribbon gallery into the drop-down and shows each item's hover image as its
        /// normal image, because hover images are turned off here. Items appear in two columns at
        /// 70 by 36 pixels.
        /// </summary>
        private void rgbiSkins_GalleryInitDropDownGallery(object sender, InplaceGalleryEventArgs e)
        {
            e.PopupGallery.CreateFrom(rgbiSkins.Gallery);
            e.PopupGallery.AllowFilter = false;
            e.PopupGallery.ShowItemText = true;
            e.PopupGallery.ShowGroupCaption = true;
            e.PopupGallery.AllowHoverImages = false;
            foreach (GalleryItemGroup galleryGroup in e.PopupGallery.Groups)
            {
                foreach (GalleryItem item in galleryGroup.Items)
                {
                    item.Image = item.HoverImage;
                }
            }
            e.PopupGallery.ColumnCount = 2;
            e.PopupGallery.AutoSize = GallerySizeMode.Default;
            e.PopupGallery.ImageSize = new System.Drawing.Size(70, 36);
        }

        private void btnConvert_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        /// <summary>
        /// Looks for old data first. If none is found, it asks for the old program path in the
        /// dialog's mode 1 and checks that path directly.
        /// </summary>
        private void ConvertOldData()
        {
            bool dataFound = _convertCheck.Check();
            if (!dataFound)
            {
                JVHelper.ShowMessageDialog(JVHelper.ResourceHandler.GetMessage("msg10010"), MessageType.mTypeError, 1);
                fSetDBInfo = new SetDBInfo(1);
                if (fSetDBInfo.ShowDialog() == DialogResult.OK)
                {
                    dataFound = _convertCheck.CheckDirect(fSetDBInfo.GetProgramPath());
                }
            }
            if (dataFound)
            {
                // The transfer flag is set to 0 as soon as data is found and before the question,
                // so PreChecks stops offering the transfer even when the user declines. When no
                // data is found, the flag stays as it was.
                _systemDA.UpdateTransferFlag(0);
                if (JVHelper.ShowMessageDialog(JVHelper.ResourceHandler.GetMessage("msg1093"), MessageType.mTypeQuestion, 4) == DialogResult.OK)
                {
                    fConvert = new ConvertData();
                    fConvert.ShowDialog();
                }
            }
        }

        /// <summary>
        /// The menu entry runs the transfer directly, without the flag test that PreChecks applies.
        /// </summary>
        private void nbiDatenübernahme_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            ConvertOldData();
        }
    }
}
