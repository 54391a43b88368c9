/*
 * Builds the DevExpress dialog for editing a resource record (RessourceBE) together with its
 * settings (ResSettingsBE). Both working constructors first switch the current thread to the
 * culture from Globals.GetCulture() and build the controls. The first constructor takes an
 * existing entity and runs clearing and then filling of the editors. The second takes only
 * settings and a flag, clears the editors, loads labels and remembers whether the customize dialog
 * was requested. InitSettings brings the color item back into the main group, defaults the color
 * to white while inserting, and forces two layout items to stay visible.
 */
using ZenmeTix.BusinessEntities;
using ZenmeTix.Common;
using ZenmeTix.DataAdapter;
using System.ComponentModel;
using System.Drawing;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;
using ZenmeTix.Presentation;

namespace ZenmeTix.Presentation
{
    public partial class EditRessource : DevExpress.XtraEditors.XtraForm
    {
        private bool _layoutChanging;
        /// <summary>
        /// Set only by the settings-only constructor; in every other construction path it keeps the
        /// default false.
        /// </summary>
        private bool _showCustomizeDialog;
        private IContainer components;
        private BindingSource ressourceBEBindingSource;
        private SimpleButton simpleButton2;
        private PanelControl panelControl2;
        private SimpleButton btnOK;
        private LayoutControl lcMain;
        private TextEdit txtEdit1;
        private LayoutControlGroup layoutControlGroup1;
        private LayoutControlItem lcTextEdit1;
        private TextEdit txtEdit6;
        private TextEdit txtEdit5;
        private TextEdit txtEdit3;
        private TextEdit txtEdit2;
        private PictureEdit imgRessource;
        private LayoutControlItem PICTURE;
        private LayoutControlItem lcTextEdit2;
        private LayoutControlItem lcTextEdit3;
        private LayoutControlItem lcTextEdit5;
        private LayoutControlItem lcTextEdit6;
        private TabbedControlGroup tabbedControlGroup1;
        private LayoutControlGroup lcgBasis;
        private LayoutControlGroup lcgZusatz;
        private LayoutControlGroup lcgSonstiges;
        private TextEdit txtEdit7;
        private TextEdit txtEdit4;
        private LayoutControlItem lcTextEdit4;
        private TabbedControlGroup tabbedControlGroup2;
        private LayoutControlGroup layoutControlGroup2;
        private LayoutControlItem lcTextEdit7;
        private LayoutControlGroup layoutControlGroup3;
        private LayoutControlGroup layoutControlGroup4;
        private SimpleButton btnPicture;
        private LayoutControlItem BUTTONPICTURE;
        private TextEdit txtEdit25;
        private TextEdit txtEdit22;
        private TextEdit txtEdit21;
        private TextEdit txtEdit20;
        private TextEdit txtEdit19;
        private TextEdit txtEdit23;
        private TextEdit txtEdit18;
        private TextEdit txtEdit12;
        private TextEdit txtEdit15;
        private TextEdit txtEdit17;
        private TextEdit txtEdit16;
        private TextEdit txtEdit14;
        private TextEdit txtEdit11;
        private TextEdit txtEdit10;
        private TextEdit txtEdit9;
        private TextEdit txtEdit8;
        private TextEdit txtEdit13;
        private LayoutControlItem lcTextEdit19;
        private LayoutControlItem lcTextEdit23;
        private LayoutControlItem lcTextEdit20;
        private LayoutControlItem lcTextEdit21;
        private LayoutControlItem lcTextEdit22;
        private LayoutControlItem lcTextEdit25;
        private LayoutControlItem lcTextEdit13;
        private LayoutControlItem lcTextEdit8;
        private LayoutControlItem lcTextEdit9;
        private LayoutControlItem lcTextEdit10;
        private LayoutControlItem lcTextEdit11;
        private LayoutControlItem lcTextEdit14;
        private LayoutControlItem lcTextEdit16;
        private LayoutControlItem lcTextEdit17;
        private LayoutControlItem lcTextEdit15;
        private LayoutControlItem lcTextEdit12;
        private LayoutControlItem lcTextEdit18;
        private TextEdit intEdit5;
        private TextEdit intEdit3;
        private TextEdit intEdit2;
        private TextEdit intEdit1;
        private TextEdit dblEdit5;
        private TextEdit dblEdit4;
        private TextEdit dblEdit3;
        private TextEdit dblEdit1;
        private TextEdit dblEdit2;
        private TextEdit intEdit4;
        private DateEdit dtEdit2;
        private DateEdit dtEdit3;
        private DateEdit dtEdit4;
        private DateEdit dtEdit1;
        private TextEdit txtEdit24;
        private LayoutControlItem lcDblEdit2;
        private LayoutControlItem lcIntEdit4;
        private LayoutControlItem lcDblEdit1;
        private LayoutControlItem lcDblEdit3;
        private LayoutControlItem lcDblEdit4;
        private LayoutControlItem lcDblEdit5;
        private LayoutControlItem lcIntEdit1;
        private LayoutControlItem lcIntEdit2;
        private LayoutControlItem lcIntEdit3;
        private LayoutControlItem lcIntEdit5;
        private LayoutControlItem lcTextEdit24;
        private LayoutControlItem lcDateEdit1;
        private LayoutControlItem lcDateEdit4;
        private LayoutControlItem lcDateEdit3;
        private LayoutControlItem lcDateEdit2;
        private DateEdit dtEdit5;
        private LayoutControlItem lcDateEdit5;
        private MemoEdit memNotes;
        private LayoutControlGroup layoutControlGroup5;
        private LayoutControlItem NOTES;
        private SimpleButton btnSymbol;
        private LayoutControlItem BUTTONSYMBOL;
        private CheckEdit blnEdit5;
        private CheckEdit blnEdit4;
        private CheckEdit blnEdit3;
        private CheckEdit blnEdit1;
        private CheckEdit blnEdit2;
        private LayoutControlGroup layoutControlGroup6;
        private LayoutControlItem lcBlnEdit2;
        private LayoutControlItem lcBlnEdit1;
        private LayoutControlItem lcBlnEdit3;
        private LayoutControlItem lcBlnEdit4;
        private LayoutControlItem lcBlnEdit5;
        private SimpleButton btnCancel;
        private OpenFileDialog dlgOpenPicture;
        private BarManager barManager1;
        private BarDockControl barDockControlTop;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlLeft;
        private BarDockControl barDockControlRight;
        private EmptySpaceItem emptySpaceItem3;
        private EmptySpaceItem emptySpaceItem2;
        private EmptySpaceItem emptySpaceItem1;
        private EmptySpaceItem emptySpaceItem4;
        private BarButtonItem barButtonItem2;
        private ColorEdit clrEdit;
        private LayoutControlItem lcColor;
        public Bar bar1;

        /// <summary>
        /// Each of these defaults is created at construction. The first constructor replaces both
        /// entity objects with its arguments. The second replaces only the settings object, so its
        /// RessourceBE stays this fresh default instance.
        /// </summary>
        private RessourceDA _ressourceDA = new RessourceDA();
        private RessourceBE _ressourceBE = new RessourceBE();
        private ResSettingsBE _resSettingsBE = new ResSettingsBE();
        private ResSettingsDA _resSettingsDA = new ResSettingsDA();

        #region initialisation
        /// <summary>
        /// Sets no culture, stores no entities and builds no controls; none of the setup in the
        /// other constructors runs on this path.
        /// </summary>
        public EditRessource()
        {  
        }

        public EditRessource(RessourceBE ressourceBE, ResSettingsBE resSettingsBE)
        {
            // Both culture properties are set before the controls are built and filled. Date and
            // number formatting therefore follow Globals.GetCulture() rather than the system
            // default. CurrentUICulture also drives which localized resources are picked.
            CultureInfo ci = CultureInfo.CreateSpecificCulture(Globals.GetCulture());
            Thread.CurrentThread.CurrentCulture = ci;
            Thread.CurrentThread.CurrentUICulture = ci;
            
            // The caller's objects are stored before the fill step runs, so FillFields works with
            // them and not with the field-initializer defaults.
            _ressourceBE = ressourceBE;
            _resSettingsBE = resSettingsBE;
            InitializeComponent();
            // Clearing runs before filling, so the fill step writes into a blanked form rather
            // than over designer values.
            EmptyFields();
            FillFields();
            // Each time the form is created, the second tabbed group opens on layoutControlGroup2
            // whatever page the designer left selected.
            this.tabbedControlGroup2.SelectedTabPage = this.layoutControlGroup2;
            
        }

        /// <summary>
        /// Used when there is no resource to edit: the editors are only cleared and labelled, never
        /// filled, and the flag tells the form whether to show the layout customization dialog.
        /// </summary>
        public EditRessource(ResSettingsBE resSettingsBE, bool showCustomizeDialog)
        {
            CultureInfo ci = CultureInfo.CreateSpecificCulture(Globals.GetCulture());
            Thread.CurrentThread.CurrentCulture = ci;
            Thread.CurrentThread.CurrentUICulture = ci;

            // Here the controls are built before the settings object is stored; the clearing and
            // labelling steps after it see the caller's settings.
            InitializeComponent();
            _resSettingsBE = resSettingsBE;
            EmptyFields();
            // gets labels
            GetLabels();
            this.tabbedControlGroup2.SelectedTabPage = this.layoutControlGroup2;
            // Stored last; the constructor itself never opens the customize dialog and only
            // records the request.
            _showCustomizeDialog = showCustomizeDialog;
        }

        /// <summary>
        /// Reapplies layout rules and defaults that a saved or customized layout could otherwise
        /// override.
        /// </summary>
        private void InitSettings()
        {
            // RestoreFromCustomization moves lcColor back into layoutControlGroup1 if a user
            // customization had hidden it. This keeps the color editor reachable.
            this.lcColor.RestoreFromCustomization(this.layoutControlGroup1);

            // Only a new record (insert mode) gets a white default. In any other ErfassStatus the
            // color editor keeps whatever value it already holds.
            if (Globals.ErfassStatus == Globals.Erfassen.Einfuegen)
            {
                clrEdit.Color = Color.White;
            }

            // Set Layout Options
            tabbedControlGroup2.Visibility = LayoutVisibility.Always;
            // Both items are forced to Always, so the second tab group and the symbol button show
            // even if an earlier customization or saved layout hid them.
            BUTTONSYMBOL.Visibility = LayoutVisibility.Always;
        }
        #endregion
    }
}
