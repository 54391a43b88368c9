/*
 * Customer maintenance: a read-only grid lists all customers loaded through CustomerDA, and a
 * right-hand panel built from the _fields table shows the focused customer or, in edit mode,
 * collects input for a new or changed one. OpenDatasets must run before the form is used, because
 * LoadSelectLists fills the combo boxes and the _selectLists lookup that ShowCustomer and
 * ReadCustomer index into. Ribbon buttons, a double-click and F2 to F4 enter edit mode by setting
 * Globals.ErfassStatus and _customerBE. btnSave_Click reads the panel back and inserts or updates
 * through CustomerDA, and SetEditMode(false) then returns to showing the focused row.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraPrinting;
using ZenmeTix.BusinessEntities;
using ZenmeTix.Common;
using ZenmeTix.DataAdapter;

namespace ZenmeTix.Presentation
{
    /// <summary>
    /// Arbeitsbereich Kunden: Liste und Erfassungsbereich in einem Fenster. MainForm hängt MainPanel
    /// und die Ribbon-Gruppen in sein eigenes Fenster um (wie bei Pin und ToDo).
    /// </summary>
    public class Customer : XtraForm
    {
        #region private Felder

        /// <summary>
        /// Main window whose ribbon holds this form's groups; it is only used to refresh that
        /// ribbon and may be null, which CheckButtons allows for.
        /// </summary>
        private MainForm fMainform;
        /// <summary>
        /// These initial values only apply until the constructor replaces them with its arguments.
        /// </summary>
        private ActiveUserBE _activeUserBE = ActiveUserBE.Create;
        private SystemSettingsBE _systemSettingsBE = new SystemSettingsBE();
        private CustomerDA _customerDA = new CustomerDA();
        private SelectListDA _selectListDA = new SelectListDA();
        /// <summary>
        /// The grid is bound to this very list instance, so Add or Remove on it followed by
        /// RefreshDataSource updates the grid without reloading.
        /// </summary>
        private List<CustomerBE> _customerList = new List<CustomerBE>();

        /// <summary>
        /// Der Kunde, der gerade neu angelegt (Globals.ErfassStatus 1) oder geändert (2) wird; null,
        /// solange der Erfassungsbereich nur anzeigt.
        /// </summary>
        private CustomerBE _customerBE;

        /// <summary>
        /// Die Felder des Erfassungsbereichs: Feld im CustomerBE, Ressource der Beschriftung und die
        /// Auswahlliste, deren SELID das Feld speichert.
        /// </summary>
        private static readonly (string Field, string Label, AuswahllistenId? List)[] _fields =
        {
            ("SALUTATION", "CustSalutation", AuswahllistenId.CUSTSALUTATION), ("TITLE", "CustTitle", AuswahllistenId.CUSTTITLE),
            ("NAME", "CustName", null), ("NAME2", "CustName2", null), ("NAME3", "CustName3", null),
            ("STREET", "CustStreet", null), ("ZIP", "CustZip", null), ("CITY", "CustCity", null),
            ("COUNTRY", "CustCountry", AuswahllistenId.CUSTCOUNTRY), ("DEPARTMENT", "CustDepartment", AuswahllistenId.CUSTDEPARTMENT),
            ("ROLE", "CustRole", AuswahllistenId.CUSTROLE), ("BIRTHDAY", "CustBirthday", null),
            ("PHONEBUS", "CustPhoneBus", null), ("TELEFAXBUS", "CustFaxBus", null), ("MOBILEBUS", "CustMobileBus", null),
            ("EMAILBUS", "CustEMailBus", null), ("PHONEPRIV", "CustPhonePriv", null), ("MOBILEPRIV", "CustMobilePriv", null),
            ("EMAILPRIV", "CustEMailPriv", null), ("INTERNET", "CustInternet", null),
            ("CUSTOMFIELD1", "CustCust1", null), ("CUSTOMFIELD2", "CustCust2", null), ("CUSTOMFIELD3", "CustCust3", null),
            ("CUSTOMFIELD4", "CustCust4", null), ("CUSTOMFIELD5", "CustCust5", null), ("PICTURE", "CustPicture", null),
            ("NOTE", "CustNote", null)
        };

        /// <summary>
        /// Maps each Field of _fields to the control created for it in InitializeComponent; the
        /// control's type decides how ShowCustomer and ReadCustomer convert the value.
        /// </summary>
        private Dictionary<string, Control> _editControls = new Dictionary<string, Control>();
        /// <summary>
        /// Per select-list field, the loaded entries with the empty entry at index 0, in the same
        /// order as the combo items, so a combo index is also an index into this list.
        /// </summary>
        private Dictionary<string, List<SelectListBE>> _selectLists = new Dictionary<string, List<SelectListBE>>();

        /// <summary>
        /// Footer text for the printed list, built once when the form is created.
        /// </summary>
        private string _strReportFooter = string.Concat("Erstellt mit: " +
          Globals.strProgramname + " " + Globals.strVersion + ", " + Globals.strInternetPath);

        #endregion

        #region Konstruktoren

        public Customer(ActiveUserBE activeUserBE, SystemSettingsBE systemSettingsBE, MainForm mainForm)
        {
            // Must run first: it creates the ribbon groups that CheckUserRights hides and fills
            // _editControls.
            InitializeComponent();

            this.fMainform = mainForm;
            this._activeUserBE = activeUserBE;
            this._systemSettingsBE = systemSettingsBE;

            this.CheckUserRights();
        }

        #endregion

        #region private Methoden

        /// <summary>
        /// Prüft die Anwenderberechtigungen (nur bei aktivierter Benutzerkontoverwaltung); 0 blendet
        /// die Gruppe aus.
        /// </summary>
        private void CheckUserRights()
        {
            // Without user account management every group stays visible.
            if (this._systemSettingsBE.SetGenerell.UserAccountActive != 1)
                return;

            // Any non-zero setting shows the group; the refresh, search and print groups are never
            // hidden here.
            this.rpgCustomer.Visible = this._activeUserBE.UserGroupBE.USERGROUPSETTINGS.Customer.AllowEditCustomer != 0;
            this.rpgSelectLists.Visible = this._activeUserBE.UserGroupBE.USERGROUPSETTINGS.Customer.AllowEditSelectLists != 0;
            this.rpgImport.Visible = this._activeUserBE.UserGroupBE.USERGROUPSETTINGS.Customer.AllowImportCustomers != 0;
        }

        /// <summary>
        /// Lädt die Auswahllisten der Kundenfelder; ein leerer Eintrag vorne steht für "keine Angabe".
        /// </summary>
        private void LoadSelectLists()
        {
            foreach (var field in _fields)
            {
                // Free-text and date fields have no list.
                if (field.List == null)
                    continue;
                // The list id is passed as the enum member's name.
                List<SelectListBE> list = this._selectListDA.LoadSelectListByID(field.List.ToString(), null);
                // ReadCustomer stores an empty string for this entry, and ShowCustomer falls back
                // to it when no SELID matches.
                list.Insert(0, new SelectListBE { TEXT = string.Empty });
                this._selectLists[field.Field] = list;
                // The cast holds because InitializeComponent creates a ComboBox for every field
                // that has a List.
                ComboBox comboBox = (ComboBox)this._editControls[field.Field];
                // Clearing first lets this run again after a list was edited without duplicating
                // the items.
                comboBox.Items.Clear();
                comboBox.Items.AddRange(list.ToArray());
            }
        }

        private CustomerBE FocusedCustomer()
        {
            // Returns null when the focused row is not a CustomerBE, so callers treat null as no
            // customer.
            return this.grdCustomerView.GetRow(this.grdCustomerView.FocusedRowHandle) as CustomerBE;
        }

        /// <summary>
        /// Zeigt einen Kunden im Erfassungsbereich (null leert ihn).
        /// </summary>
        private void ShowCustomer(CustomerBE customerBE)
        {
            foreach (var field in _fields)
            {
                Control control = this._editControls[field.Field];
                // Values are read by reflection on the Field name, so every Field in _fields must
                // be a public CustomerBE property of exactly that name.
                object value = customerBE == null ? null : typeof(CustomerBE).GetProperty(field.Field).GetValue(customerBE);
                if (control is ComboBox comboBox)
                {
                    // The stored SELID text is matched against each entry; with no match FindIndex
                    // gives -1 and Math.Max turns it into the empty entry. Example: "7" selects
                    // the entry with SELID 7, while "" or null selects index 0.
                    comboBox.SelectedIndex = Math.Max(0, this._selectLists[field.Field].FindIndex(p => p.SELID.ToString() == (string)value));
                }
                else if (control is DateTimePicker dateTimePicker)
                {
                    // Jahr 1 und 1900 gelten wie in CustomerDA als leer.
                    bool hasDate = value is DateTime date && date.Year > 1900;
                    // An empty date shows today with the checkbox cleared, so ReadCustomer writes
                    // it back as empty.
                    dateTimePicker.Value = hasDate ? (DateTime)value : DateTime.Today;
                    dateTimePicker.Checked = hasDate;
                }
                else
                {
                    // A null value, as for an empty panel, shows as empty text.
                    control.Text = (string)value ?? string.Empty;
                }
            }
        }

        /// <summary>
        /// Übernimmt die Eingaben in den Kunden; Auswahllistenfelder erhalten die SELID als Text.
        /// </summary>
        private void ReadCustomer(CustomerBE customerBE)
        {
            foreach (var field in _fields)
            {
                Control control = this._editControls[field.Field];
                PropertyInfo property = typeof(CustomerBE).GetProperty(field.Field);
                if (control is ComboBox comboBox)
                {
                    // Index 0 is the empty entry and gives SELID 0, which is stored as an empty
                    // string; any other SELID is stored as its text, e.g. 12 becomes "12".
                    int selId = comboBox.SelectedIndex > 0 ? this._selectLists[field.Field][comboBox.SelectedIndex].SELID : 0;
                    property.SetValue(customerBE, selId == 0 ? string.Empty : selId.ToString());
                }
                else if (control is DateTimePicker dateTimePicker)
                {
                    // An unchecked picker stores year 1 as the empty date; a checked one stores
                    // the date without its time.
                    property.SetValue(customerBE, dateTimePicker.Checked ? dateTimePicker.Value.Date : new DateTime(1, 1, 1));
                }
                else
                {
                    // All other fields take the raw text, empty text included.
                    property.SetValue(customerBE, control.Text);
                }
            }
        }

        /// <summary>
        /// Schaltet zwischen Anzeigen (Liste bedienbar) und Erfassen (nur der Erfassungsbereich) um.
        /// </summary>
        private void SetEditMode(bool edit)
        {
            // Panel and grid are never enabled together, so the focused row cannot change while a
            // customer is being edited.
            this.pnlEdit.Enabled = edit;
            this.grdCustomer.Enabled = !edit;
            if (!edit)
            {
                // Dropping the reference discards unsaved input: only ReadCustomer copies the
                // panel into the object, so an edited grid row stays unchanged on cancel.
                this._customerBE = null;
                this.ShowCustomer(this.FocusedCustomer());
            }
        }

        private void CheckButtons()
        {
            // Edit and delete need at least one customer; New is never disabled here.
            this.btnCustomerEdit.Enabled = this._customerList.Count > 0;
            this.btnCustomerDelete.Enabled = this._customerList.Count > 0;

            // Die Gruppen stehen im Ribbon des Hauptfensters, das neu gezeichnet wird.
            this.fMainform?.rbcMain.Refresh();
        }

        #endregion

        #region public Methoden

        /// <summary>
        /// Lädt Auswahllisten und Kunden.
        /// </summary>
        public void OpenDatasets()
        {
            // Select lists must be loaded before LoadIDs, because its SetEditMode(false) calls
            // ShowCustomer, which looks up _selectLists for every select-list field.
            this.LoadSelectLists();
            this.LoadIDs();
        }

        /// <summary>
        /// Lädt alle Kunden.
        /// </summary>
        public void LoadIDs()
        {
            this.Cursor = Cursors.WaitCursor;

            // Replaces the list instance and rebinds the grid, so previously held row objects are
            // no longer shown.
            this._customerList = this._customerDA.LoadAll();
            this.customerBEBindingSource.DataSource = this._customerList;

            // Returns to display mode, discarding any edit in progress.
            this.SetEditMode(false);
            this.CheckButtons();

            this.Cursor = Cursors.Default;
        }

        #endregion

        #region Control-Events

        private void grdCustomerView_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            this.ShowCustomer(this.FocusedCustomer());
        }

        private void grdCustomerView_DoubleClick(object sender, EventArgs e)
        {
            // Only a double-click on a data cell opens editing; headers, empty space and other
            // areas are ignored.
            GridHitInfo info = this.grdCustomerView.CalcHitInfo(this.grdCustomer.PointToClient(Cursor.Position));
            if (info.HitTest != GridHitTest.RowCell)
                return;

            // Editing opens when account management is off or the user group's edit setting is
            // exactly 1.
            if (this._systemSettingsBE.SetGenerell.UserAccountActive != 1
                || this._activeUserBE.UserGroupBE.USERGROUPSETTINGS.Customer.AllowEditCustomer == 1)
            {
                this.btnCustomerEdit_ItemClick(sender, null);
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // _customerBE is the new object for an insert or the grid's own row object for an
            // update.
            this.ReadCustomer(this._customerBE);
            if (Globals.ErfassStatus == Globals.Erfassen.Einfuegen)
            {
                // Only the object returned by InsertCustomer is added to the grid list; a null
                // result adds nothing.
                CustomerBE customerBE = this._customerDA.InsertCustomer(this._customerBE);
                if (customerBE != null)
                    this._customerList.Add(customerBE);
            }
            else
            {
                this._customerDA.UpdateCustomer(this._customerBE);
            }

            // Redraws the grid so an added row or changed values of the bound list appear.
            this.grdCustomer.RefreshDataSource();
            this.SetEditMode(false);
            this.CheckButtons();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.SetEditMode(false);
        }

        #endregion

        #region Toolbarevents

        /// <summary>
        /// Anlegen Kunde
        /// </summary>
        private void btnCustomerNew_ItemClick(object sender, ItemClickEventArgs e)
        {
            // btnSave_Click reads this global status to choose between insert and update.
            Globals.ErfassStatus = Globals.Erfassen.Einfuegen;
            this._customerBE = new CustomerBE();
            // Showing the blank customer empties the panel before editing starts.
            this.ShowCustomer(this._customerBE);
            this.SetEditMode(true);
        }

        /// <summary>
        /// Ändern Kunde
        /// </summary>
        private void btnCustomerEdit_ItemClick(object sender, ItemClickEventArgs e)
        {
            CustomerBE customerBE = this.FocusedCustomer();
            if (customerBE == null)
                return;

            Globals.ErfassStatus = Globals.Erfassen.Aendern;
            // The grid's row object itself is edited, so a saved change shows after
            // RefreshDataSource without reloading.
            this._customerBE = customerBE;
            this.ShowCustomer(this._customerBE);
            this.SetEditMode(true);
        }

        /// <summary>
        /// Löschen Kunde
        /// </summary>
        private void btnCustomerDelete_ItemClick(object sender, ItemClickEventArgs e)
        {
            CustomerBE customerBE = this.FocusedCustomer();
            if (customerBE == null)
                return;

            // Confirmation is asked only when the user's WarnOnDelete setting is 1; any answer
            // other than OK stops the deletion.
            if (this._activeUserBE.UserSettingsBE.UsrGenerell.WarnOnDelete == 1
                && JVHelper.ShowMessageDialog(JVHelper.ResourceHandler.GetMessage("msg1003"), MessageType.mTypeQuestion, 4) != DialogResult.OK)
                return;

            this._customerDA.DeleteCustomer(customerBE.CUSTID);
            // Removing the same object from the bound list takes it out of the grid.
            this._customerList.Remove(customerBE);
            this.grdCustomer.RefreshDataSource();
            this.SetEditMode(false);
            this.CheckButtons();
        }

        private void btnRefreshData_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.LoadIDs();
        }

        /// <summary>
        /// Öffnet die Auswahlliste, deren Id im Tag der Schaltfläche steht.
        /// </summary>
        private void btnSelectList_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The button's Tag holds the AuswahllistenId set in InitializeComponent, passed on as
            // its name.
            using (SelectList selectList = new SelectList(e.Item.Tag.ToString(), string.Empty))
            {
                selectList.ShowDialog();
            }
            // Reloading after the dialog shows changed entries in the combo boxes;
            // SetEditMode(false) then ends any edit and redisplays the focused customer against
            // the new lists.
            this.LoadSelectLists();
            this.SetEditMode(false);
        }

        private void btnImport_ItemClick(object sender, ItemClickEventArgs e)
        {
            using (ImportCustomer importCustomer = new ImportCustomer())
            {
                importCustomer.ShowDialog();
            }
            // Reloads all customers so imported ones appear.
            this.LoadIDs();
        }

        private void btnClearFilter_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.grdCustomerView.ClearColumnsFilter();
        }

        private void btnFilterSuchLeiste_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The search-bar button is a check button; its Down state decides whether the find
            // panel is shown.
            if (this.btnFilterSuchLeiste.Down)
                this.grdCustomerView.ShowFindPanel();
            else
                this.grdCustomerView.HideFindPanel();
        }

        /// <summary>
        /// Druckt die Kundenliste.
        /// </summary>
        private void btnPrint_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Prints the grid in landscape A4 through the print dialog; the header and footer
            // handlers add the title and _strReportFooter.
            using (PrintableComponentLink link = new PrintableComponentLink(new PrintingSystem()))
            {
                link.Component = grdCustomer;
                link.CreateReportFooterArea += new CreateAreaEventHandler(link_CreateReportFooterArea);
                link.CreateReportHeaderArea += new CreateAreaEventHandler(link_CreateReportHeaderArea);
                link.Landscape = true;
                link.PaperKind = PaperKind.A4;
                link.PrintDlg();
            }
        }

        void link_CreateReportFooterArea(object sender, CreateAreaEventArgs e)
        {
            e.Graph.StringFormat = new BrickStringFormat(StringAlignment.Near);
            e.Graph.Font = new Font("Arial", 8, FontStyle.Regular);
            // The text goes into a 20-unit-high strip across the full printable width.
            RectangleF rec = new RectangleF(0, 0, e.Graph.ClientPageSize.Width, 20);
            e.Graph.DrawString(_strReportFooter, Color.Black, rec, BorderSide.None);
        }

        void link_CreateReportHeaderArea(object sender, CreateAreaEventArgs e)
        {
            e.Graph.StringFormat = new BrickStringFormat(StringAlignment.Near);
            e.Graph.Font = new Font("Arial", 10, FontStyle.Bold);
            RectangleF rec = new RectangleF(0, 0, e.Graph.ClientPageSize.Width, 20);
            e.Graph.DrawString("Kundenliste", Color.Black, rec, BorderSide.None);
        }

        #endregion

        #region Keyevents

        /// <summary>
        /// F2 neu, F3 ändern, F4 löschen (wie Pin und ToDo), mit demselben Recht wie die Ribbon-Gruppe.
        /// </summary>
        public void Customer_KeyUp(object sender, KeyEventArgs e)
        {
            // The keys are blocked only when account management is on and the edit setting is
            // exactly 0.
            if (this._systemSettingsBE.SetGenerell.UserAccountActive == 1
                && this._activeUserBE.UserGroupBE.USERGROUPSETTINGS.Customer.AllowEditCustomer == 0)
                return;
            // The handlers are called with null event arguments because they do not read them.
            if (e.KeyCode == Keys.F2)
                this.btnCustomerNew_ItemClick(sender, null);
            else if (e.KeyCode == Keys.F3)
                this.btnCustomerEdit_ItemClick(sender, null);
            else if (e.KeyCode == Keys.F4)
                this.btnCustomerDelete_ItemClick(sender, null);
        }

        #endregion

        #region InitializeComponent

        public PanelControl MainPanel;
        public RibbonPageGroup rpgRefreshData;
        public RibbonPageGroup rpgCustomer;
        public RibbonPageGroup rpgSuchen;
        public RibbonPageGroup rpgPrint;
        public RibbonPageGroup rpgSelectLists;
        public RibbonPageGroup rpgImport;
        private RibbonControl rbcCustomer;
        private RibbonPage rpCustomer;
        private BarButtonItem btnCustomerEdit;
        private BarButtonItem btnCustomerDelete;
        private BarButtonItem btnFilterSuchLeiste;
        private GridControl grdCustomer;
        private GridView grdCustomerView;
        private BindingSource customerBEBindingSource;
        private Panel pnlEdit;

        /// <summary>
        /// Every button is registered in rbcCustomer.Items before it is linked into a group; the
        /// tag is read back by handlers such as btnSelectList_ItemClick.
        /// </summary>
        private BarButtonItem NewButton(string caption, ItemClickEventHandler handler, object tag = null)
        {
            BarButtonItem item = new BarButtonItem { Caption = caption, Tag = tag };
            item.ItemClick += handler;
            this.rbcCustomer.Items.Add(item);
            return item;
        }

        /// <summary>
        /// Groups are added to the page in call order, which is their order in the ribbon.
        /// </summary>
        private RibbonPageGroup NewGroup(string text, params BarItem[] items)
        {
            RibbonPageGroup group = new RibbonPageGroup { Text = text, ShowCaptionButton = false };
            foreach (BarItem item in items)
                group.ItemLinks.Add(item);
            this.rpCustomer.Groups.Add(group);
            return group;
        }

        /// <summary>
        /// Builds the ribbon, grid and edit panel in code and fills _editControls with
        /// Dictionary.Add, so it must run exactly once, since a second call would throw on the
        /// duplicate keys.
        /// </summary>
        private void InitializeComponent()
        {
            this.rbcCustomer = new RibbonControl();
            this.rpCustomer = new RibbonPage { Text = "Kunden" };
            this.rbcCustomer.Pages.Add(this.rpCustomer);
            this.btnCustomerEdit = this.NewButton("Bearbeiten", this.btnCustomerEdit_ItemClick);
            this.btnCustomerDelete = this.NewButton("Löschen", this.btnCustomerDelete_ItemClick);
            this.btnFilterSuchLeiste = this.NewButton("Suchleiste", this.btnFilterSuchLeiste_ItemClick);
            this.btnFilterSuchLeiste.ButtonStyle = BarButtonStyle.Check;

            this.rpgRefreshData = this.NewGroup("Aktualisieren", this.NewButton("Aktualisieren", this.btnRefreshData_ItemClick));
            this.rpgCustomer = this.NewGroup("Kunde", this.NewButton("Neu", this.btnCustomerNew_ItemClick), this.btnCustomerEdit, this.btnCustomerDelete);
            this.rpgSuchen = this.NewGroup("Suchen", this.btnFilterSuchLeiste, this.NewButton("Filter löschen", this.btnClearFilter_ItemClick));
            this.rpgPrint = this.NewGroup("Drucken", this.NewButton("Drucken", this.btnPrint_ItemClick));
            this.rpgSelectLists = this.NewGroup("Auswahllisten",
                this.NewButton("Anreden", this.btnSelectList_ItemClick, AuswahllistenId.CUSTSALUTATION),
                this.NewButton("Titel", this.btnSelectList_ItemClick, AuswahllistenId.CUSTTITLE),
                this.NewButton("Länder", this.btnSelectList_ItemClick, AuswahllistenId.CUSTCOUNTRY),
                this.NewButton("Abteilungen", this.btnSelectList_ItemClick, AuswahllistenId.CUSTDEPARTMENT),
                this.NewButton("Funktionen", this.btnSelectList_ItemClick, AuswahllistenId.CUSTROLE));
            this.rpgImport = this.NewGroup("Import", this.NewButton("Kunden importieren", this.btnImport_ItemClick));

            this.customerBEBindingSource = new BindingSource { DataSource = typeof(CustomerBE) };
            this.grdCustomer = new GridControl { Dock = DockStyle.Fill };
            this.grdCustomerView = new GridView { GridControl = this.grdCustomer };
            this.grdCustomerView.OptionsBehavior.Editable = false;
            foreach (string fieldName in new[] { "NAME", "NAME2", "STREET", "ZIP", "CITY", "PHONEBUS", "EMAILBUS" })
            {
                var field = Array.Find(_fields, p => p.Field == fieldName);
                this.grdCustomerView.Columns.Add(new GridColumn { FieldName = fieldName, Caption = JVHelper.ResourceHandler.GetString(field.Label), Visible = true, VisibleIndex = this.grdCustomerView.Columns.Count });
            }
            this.grdCustomerView.FocusedRowChanged += this.grdCustomerView_FocusedRowChanged;
            this.grdCustomerView.DoubleClick += this.grdCustomerView_DoubleClick;
            this.grdCustomer.MainView = this.grdCustomerView;
            this.grdCustomer.DataSource = this.customerBEBindingSource;

            // Erfassungsbereich: je Feld eine Beschriftung und ein Eingabefeld untereinander.
            this.pnlEdit = new Panel { Dock = DockStyle.Right, Width = 400, AutoScroll = true, Enabled = false };
            int y = 8;
            foreach (var field in _fields)
            {
                Control control;
                if (field.List != null)
                    control = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, DisplayMember = "TEXT" };
                else if (field.Field == "BIRTHDAY")
                    control = new DateTimePicker { Format = DateTimePickerFormat.Short, ShowCheckBox = true };
                else if (field.Field == "NOTE")
                    control = new MemoEdit();
                else
                    control = new TextEdit();
                control.SetBounds(140, y, 230, field.Field == "NOTE" ? 80 : 20);
                this.pnlEdit.Controls.Add(new LabelControl { Text = JVHelper.ResourceHandler.GetString(field.Label), Location = new Point(8, y + 3), AutoSize = true });
                this.pnlEdit.Controls.Add(control);
                this._editControls.Add(field.Field, control);
                y += control.Height + 6;
            }
            SimpleButton btnSave = new SimpleButton { Text = "Speichern", Location = new Point(184, y + 4), Size = new Size(90, 25) };
            SimpleButton btnCancel = new SimpleButton { Text = "Abbrechen", Location = new Point(280, y + 4), Size = new Size(90, 25) };
            btnSave.Click += this.btnSave_Click;
            btnCancel.Click += this.btnCancel_Click;
            this.pnlEdit.Controls.Add(btnSave);
            this.pnlEdit.Controls.Add(btnCancel);

            this.MainPanel = new PanelControl { Dock = DockStyle.Fill };
            this.MainPanel.Controls.Add(this.grdCustomer);
            this.MainPanel.Controls.Add(new SplitterControl { Dock = DockStyle.Right });
            this.MainPanel.Controls.Add(this.pnlEdit);

            this.Controls.Add(this.MainPanel);
            this.Controls.Add(this.rbcCustomer);
            this.ClientSize = new Size(1000, 600);
            this.KeyPreview = true;
            this.KeyUp += new KeyEventHandler(this.Customer_KeyUp);
            this.Name = "Customer";
            this.ShowInTaskbar = false;
            this.Text = "Kunden";
        }

        #endregion
    }
}
