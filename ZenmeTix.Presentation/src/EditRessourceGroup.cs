/*
 * Edits a resource group's name and the set of resources assigned to it, then writes the result to
 * the database when OK is pressed. The constructor takes the passed group in change mode or a
 * fresh one otherwise, then loads the assigned and the unassigned resources into two lists that
 * back two grids. The move buttons and double clicks copy the selected rows into the other list
 * and delete them from their own grid, and CheckButtons enables OK only while the assigned grid
 * has rows. On OK, change mode updates the group and rewrites its assignments, while insert mode
 * creates the group, links it to the scheduler ID and adds the assignments. In any other mode
 * nothing is written, but the dialog still closes with OK.
 */
#region Using Directives
using System;
using System.Drawing;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors;
using ZenmeTix.BusinessEntities;
using System.Collections.Generic;
using System.Threading;
using System.Globalization;
using ZenmeTix.DataAdapter;
using ZenmeTix.Common;


#endregion
namespace ZenmeTix.Presentation
{
	/// <summary>
	/// Fenster zum Bearbeiten einer Ressourcengruppe
	/// </summary>
	public class EditRessourceGroup : DevExpress.XtraEditors.XtraForm

	{
		#region "Membervariablen"
		/// <summary>
		/// Owns the components created with it, here the validation provider, and Dispose releases
		/// them together with the form.
		/// </summary>
		private System.ComponentModel.IContainer components;
	
		// Businessobjekte
		private RessourceGroupBE _ressourceGroupBE = new RessourceGroupBE();
		/// <summary>
		/// Updates or inserts the group row in btnOK_Click; its insert returns the new group ID
		/// that the schedule link and the resource links then use.
		/// </summary>
		private RessourceGroupDA _ressourceGroupDA = new RessourceGroupDA();
		/// <summary>
		/// Used only in insert mode, to link the newly created group to _schedulerID.
		/// </summary>
		private SchedResGrpIdDA _schedResGrpIdDA = new SchedResGrpIdDA();
		private RessourceBE dr;
		private DevExpress.XtraBars.Bar bar1;
		private DevExpress.XtraEditors.PanelControl pnlButtons;
		private DevExpress.XtraEditors.SimpleButton btnCancel;
		private DevExpress.XtraEditors.SimpleButton btnOK;
		private DevExpress.XtraEditors.SimpleButton btnHilfe;
		private DevExpress.XtraEditors.TextEdit textEdit1;
		private DevExpress.XtraEditors.LabelControl labelControl1;
		private DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider dxValidationProvider1;
		/// <summary>
		/// Replaced by the constructor argument; SetGridCaptions reads the column captions from its
		/// resource mapping.
		/// </summary>
		private ResSettingsBE _resSettingsBE = new ResSettingsBE();
		/// <summary>
		/// Rewrites the group-to-resource links on OK: all links are deleted, then one link is
		/// inserted per row of the assigned grid.
		/// </summary>
		private ZenmeTix.DataAdapter.ResGrpRessourceIdDA _resGrpRessourceIdDA = new ZenmeTix.DataAdapter.ResGrpRessourceIdDA();
		/// <summary>
		/// Loads the two starting lists in GetRessources: the resources in the group and all the
		/// others.
		/// </summary>
		private ZenmeTix.DataAdapter.RessourceDA _ressourceDA = new ZenmeTix.DataAdapter.RessourceDA();
		/// <summary>
		/// Data source of the assigned grid; the empty list here is replaced in GetRessources, and
		/// simpleButton1_Click appends copies to it.
		/// </summary>
		private List<RessourceBE> _ressourceGewaehltList = new List<RessourceBE>();
		/// <summary>
		/// Data source of the available grid; simpleButton2_Click appends copies of resources taken
		/// out of the group.
		/// </summary>
		private List<RessourceBE> _ressourceAuswahlList = new List<RessourceBE>();
		private InitDBDA _initDBA = new InitDBDA();
		private DevExpress.XtraEditors.GroupControl groupControl1;
		private DevExpress.XtraEditors.SimpleButton simpleButton2;
		private DevExpress.XtraGrid.GridControl grdMitarbeiterlisteGewaehlt;
		private DevExpress.XtraGrid.Views.Grid.GridView grdMitarbeiterlisteGewaehltView;
		private DevExpress.XtraGrid.GridControl grdMitarbeiterListe;
		private DevExpress.XtraGrid.Views.Grid.GridView grdMitarbeiterlisteView;
		private DevExpress.XtraGrid.Columns.GridColumn colNAME;
		private DevExpress.XtraGrid.Columns.GridColumn colVORNAME;
		private DevExpress.XtraGrid.Columns.GridColumn colUSERIDNUMBER;
		private DevExpress.XtraGrid.Columns.GridColumn colUSRID;
		private DevExpress.XtraEditors.SimpleButton simpleButton1;
		private DevExpress.XtraEditors.LabelControl labelControl4;
		private DevExpress.XtraEditors.LabelControl labelControl3;
		private DevExpress.XtraGrid.Columns.GridColumn colViewName;
		private DevExpress.XtraGrid.Columns.GridColumn colViewVorname;
		private DevExpress.XtraGrid.Columns.GridColumn colViewUsrId;
		private DevExpress.XtraGrid.Columns.GridColumn colViewUserIdNumber;
		/// <summary>
		/// Read only when a new group is inserted, to attach that group to this schedule.
		/// </summary>
		private string _schedulerID;
		#endregion
		#region "Konstruktor/Destruktor"
		//--------------------------------------------------------------------------
		/// <summary>
		///  Konstruktor der Klasse 
		/// </summary>
		public EditRessourceGroup(RessourceGroupBE ressourceGroupBE, ResSettingsBE resSettingsBE, string schedulerID)
		{
			// The culture is set before InitializeComponent so that ApplyResources loads captions
			// and layout in that culture.
			System.Threading.Thread.CurrentThread.CurrentCulture = CultureInfo.CreateSpecificCulture(Globals.GetCulture());
			// Both cultures are set on the calling thread, so they stay in effect for that thread
			// after this dialog closes.
			System.Threading.Thread.CurrentThread.CurrentUICulture = CultureInfo.CreateSpecificCulture(Globals.GetCulture());
			InitializeComponent();

			// Businessobjekt
			if(Globals.ErfassStatus == Globals.Erfassen.Aendern)
				_ressourceGroupBE = ressourceGroupBE;
			else
				_ressourceGroupBE = new RessourceGroupBE();
		
			_resSettingsBE = resSettingsBE;
			_schedulerID = schedulerID;

			// Order matters: FillData reads _ressourceGroupBE, and GetRessources needs
			// _resSettingsBE for column captions and ends by setting the OK button state.
			GetData();
			FillData();
			GetRessources();
			// Runs after InitializeComponent because it attaches a rule to textEdit1, which must
			// already exist.
			InitValidationRules();
			
		}
		#endregion
		#region "InitializeComponent"
		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Managed components are released only on an explicit Dispose, not from a finalizer.
			if( disposing )
			{
				if(components != null)
				{
					// This also disposes dxValidationProvider1, which was created with this
					// container.
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EditRessourceGroup));
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.pnlButtons = new DevExpress.XtraEditors.PanelControl();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.btnHilfe = new DevExpress.XtraEditors.SimpleButton();
            this.textEdit1 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.dxValidationProvider1 = new DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider(this.components);
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            this.grdMitarbeiterlisteGewaehlt = new DevExpress.XtraGrid.GridControl();
            this.grdMitarbeiterlisteGewaehltView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colViewName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colViewVorname = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colViewUsrId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colViewUserIdNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grdMitarbeiterListe = new DevExpress.XtraGrid.GridControl();
            this.grdMitarbeiterlisteView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colNAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVORNAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUSERIDNUMBER = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUSRID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.pnlButtons)).BeginInit();
            this.pnlButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdMitarbeiterlisteGewaehlt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdMitarbeiterlisteGewaehltView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdMitarbeiterListe)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdMitarbeiterlisteView)).BeginInit();
            this.SuspendLayout();
            // 
            // bar1
            // 
            this.bar1.BarName = "Hauptmenü";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.OptionsBar.MultiLine = true;
            this.bar1.OptionsBar.UseWholeRow = true;
            // 
            // pnlButtons
            // 
            this.pnlButtons.Controls.Add(this.btnCancel);
            this.pnlButtons.Controls.Add(this.btnOK);
            this.pnlButtons.Controls.Add(this.btnHilfe);
            resources.ApplyResources(this.pnlButtons, "pnlButtons");
            this.pnlButtons.Name = "pnlButtons";
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Image = ((System.Drawing.Image)(resources.GetObject("btnCancel.Image")));
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOK
            // 
            resources.ApplyResources(this.btnOK, "btnOK");
            this.btnOK.Image = ((System.Drawing.Image)(resources.GetObject("btnOK.Image")));
            this.btnOK.ImageIndex = 5;
            this.btnOK.Name = "btnOK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnHilfe
            // 
            this.btnHilfe.Image = ((System.Drawing.Image)(resources.GetObject("btnHilfe.Image")));
            this.btnHilfe.ImageIndex = 5;
            resources.ApplyResources(this.btnHilfe, "btnHilfe");
            this.btnHilfe.Name = "btnHilfe";
            this.btnHilfe.Click += new System.EventHandler(this.btnHilfe_Click);
            // 
            // textEdit1
            // 
            resources.ApplyResources(this.textEdit1, "textEdit1");
            this.textEdit1.Name = "textEdit1";
            // 
            // labelControl1
            // 
            resources.ApplyResources(this.labelControl1, "labelControl1");
            this.labelControl1.Name = "labelControl1";
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.labelControl4);
            this.groupControl1.Controls.Add(this.labelControl3);
            this.groupControl1.Controls.Add(this.simpleButton2);
            this.groupControl1.Controls.Add(this.grdMitarbeiterlisteGewaehlt);
            this.groupControl1.Controls.Add(this.grdMitarbeiterListe);
            this.groupControl1.Controls.Add(this.simpleButton1);
            resources.ApplyResources(this.groupControl1, "groupControl1");
            this.groupControl1.Name = "groupControl1";
            // 
            // labelControl4
            // 
            resources.ApplyResources(this.labelControl4, "labelControl4");
            this.labelControl4.Name = "labelControl4";
            // 
            // labelControl3
            // 
            resources.ApplyResources(this.labelControl3, "labelControl3");
            this.labelControl3.Name = "labelControl3";
            // 
            // simpleButton2
            // 
            resources.ApplyResources(this.simpleButton2, "simpleButton2");
            this.simpleButton2.Name = "simpleButton2";
            this.simpleButton2.Click += new System.EventHandler(this.simpleButton2_Click);
            // 
            // grdMitarbeiterlisteGewaehlt
            // 
            this.grdMitarbeiterlisteGewaehlt.EmbeddedNavigator.AllowHtmlTextInToolTip = ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("grdMitarbeiterlisteGewaehlt.EmbeddedNavigator.AllowHtmlTextInToolTip")));
            this.grdMitarbeiterlisteGewaehlt.EmbeddedNavigator.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("grdMitarbeiterlisteGewaehlt.EmbeddedNavigator.Anchor")));
            this.grdMitarbeiterlisteGewaehlt.EmbeddedNavigator.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("grdMitarbeiterlisteGewaehlt.EmbeddedNavigator.BackgroundImageLayout")));
            this.grdMitarbeiterlisteGewaehlt.EmbeddedNavigator.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("grdMitarbeiterlisteGewaehlt.EmbeddedNavigator.ImeMode")));
            this.grdMitarbeiterlisteGewaehlt.EmbeddedNavigator.TextLocation = ((DevExpress.XtraEditors.NavigatorButtonsTextLocation)(resources.GetObject("grdMitarbeiterlisteGewaehlt.EmbeddedNavigator.TextLocation")));
            this.grdMitarbeiterlisteGewaehlt.EmbeddedNavigator.ToolTipIconType = ((DevExpress.Utils.ToolTipIconType)(resources.GetObject("grdMitarbeiterlisteGewaehlt.EmbeddedNavigator.ToolTipIconType")));
            gridLevelNode1.RelationName = "Level1";
            this.grdMitarbeiterlisteGewaehlt.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            resources.ApplyResources(this.grdMitarbeiterlisteGewaehlt, "grdMitarbeiterlisteGewaehlt");
            this.grdMitarbeiterlisteGewaehlt.MainView = this.grdMitarbeiterlisteGewaehltView;
            this.grdMitarbeiterlisteGewaehlt.Name = "grdMitarbeiterlisteGewaehlt";
            this.grdMitarbeiterlisteGewaehlt.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdMitarbeiterlisteGewaehltView});
            // 
            // grdMitarbeiterlisteGewaehltView
            // 
            this.grdMitarbeiterlisteGewaehltView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colViewName,
            this.colViewVorname,
            this.colViewUsrId,
            this.colViewUserIdNumber});
            this.grdMitarbeiterlisteGewaehltView.GridControl = this.grdMitarbeiterlisteGewaehlt;
            this.grdMitarbeiterlisteGewaehltView.Name = "grdMitarbeiterlisteGewaehltView";
            this.grdMitarbeiterlisteGewaehltView.OptionsBehavior.Editable = false;
            this.grdMitarbeiterlisteGewaehltView.OptionsCustomization.AllowColumnMoving = false;
            this.grdMitarbeiterlisteGewaehltView.OptionsCustomization.AllowFilter = false;
            this.grdMitarbeiterlisteGewaehltView.OptionsCustomization.AllowGroup = false;
            this.grdMitarbeiterlisteGewaehltView.OptionsFilter.AllowFilterEditor = false;
            this.grdMitarbeiterlisteGewaehltView.OptionsNavigation.AutoFocusNewRow = true;
            this.grdMitarbeiterlisteGewaehltView.OptionsView.ShowGroupPanel = false;
            this.grdMitarbeiterlisteGewaehltView.DoubleClick += new System.EventHandler(this.grdMitarbeiterlisteGewaehltView_DoubleClick);
            // 
            // colViewName
            // 
            resources.ApplyResources(this.colViewName, "colViewName");
            this.colViewName.FieldName = "TXTFIELD1";
            this.colViewName.Name = "colViewName";
            // 
            // colViewVorname
            // 
            resources.ApplyResources(this.colViewVorname, "colViewVorname");
            this.colViewVorname.FieldName = "TXTFIELD2";
            this.colViewVorname.Name = "colViewVorname";
            // 
            // colViewUsrId
            // 
            resources.ApplyResources(this.colViewUsrId, "colViewUsrId");
            this.colViewUsrId.FieldName = "RESID";
            this.colViewUsrId.Name = "colViewUsrId";
            // 
            // colViewUserIdNumber
            // 
            resources.ApplyResources(this.colViewUserIdNumber, "colViewUserIdNumber");
            this.colViewUserIdNumber.FieldName = "RESSCHEDID";
            this.colViewUserIdNumber.Name = "colViewUserIdNumber";
            // 
            // grdMitarbeiterListe
            // 
            this.grdMitarbeiterListe.AllowDrop = true;
            this.grdMitarbeiterListe.EmbeddedNavigator.AllowHtmlTextInToolTip = ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("grdMitarbeiterListe.EmbeddedNavigator.AllowHtmlTextInToolTip")));
            this.grdMitarbeiterListe.EmbeddedNavigator.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("grdMitarbeiterListe.EmbeddedNavigator.Anchor")));
            this.grdMitarbeiterListe.EmbeddedNavigator.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("grdMitarbeiterListe.EmbeddedNavigator.BackgroundImageLayout")));
            this.grdMitarbeiterListe.EmbeddedNavigator.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("grdMitarbeiterListe.EmbeddedNavigator.ImeMode")));
            this.grdMitarbeiterListe.EmbeddedNavigator.TextLocation = ((DevExpress.XtraEditors.NavigatorButtonsTextLocation)(resources.GetObject("grdMitarbeiterListe.EmbeddedNavigator.TextLocation")));
            this.grdMitarbeiterListe.EmbeddedNavigator.ToolTipIconType = ((DevExpress.Utils.ToolTipIconType)(resources.GetObject("grdMitarbeiterListe.EmbeddedNavigator.ToolTipIconType")));
            resources.ApplyResources(this.grdMitarbeiterListe, "grdMitarbeiterListe");
            this.grdMitarbeiterListe.MainView = this.grdMitarbeiterlisteView;
            this.grdMitarbeiterListe.Name = "grdMitarbeiterListe";
            this.grdMitarbeiterListe.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdMitarbeiterlisteView});
            // 
            // grdMitarbeiterlisteView
            // 
            this.grdMitarbeiterlisteView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colNAME,
            this.colVORNAME,
            this.colUSERIDNUMBER,
            this.colUSRID});
            this.grdMitarbeiterlisteView.GridControl = this.grdMitarbeiterListe;
            this.grdMitarbeiterlisteView.Name = "grdMitarbeiterlisteView";
            this.grdMitarbeiterlisteView.OptionsBehavior.Editable = false;
            this.grdMitarbeiterlisteView.OptionsSelection.MultiSelect = true;
            this.grdMitarbeiterlisteView.OptionsView.ShowGroupPanel = false;
            this.grdMitarbeiterlisteView.DoubleClick += new System.EventHandler(this.grdMitarbeiterlisteView_DoubleClick);
            // 
            // colNAME
            // 
            resources.ApplyResources(this.colNAME, "colNAME");
            this.colNAME.FieldName = "TXTFIELD1";
            this.colNAME.Name = "colNAME";
            // 
            // colVORNAME
            // 
            resources.ApplyResources(this.colVORNAME, "colVORNAME");
            this.colVORNAME.FieldName = "TXTFIELD2";
            this.colVORNAME.Name = "colVORNAME";
            // 
            // colUSERIDNUMBER
            // 
            resources.ApplyResources(this.colUSERIDNUMBER, "colUSERIDNUMBER");
            this.colUSERIDNUMBER.FieldName = "RESSCHEDID";
            this.colUSERIDNUMBER.Name = "colUSERIDNUMBER";
            // 
            // colUSRID
            // 
            resources.ApplyResources(this.colUSRID, "colUSRID");
            this.colUSRID.FieldName = "RESID";
            this.colUSRID.Name = "colUSRID";
            // 
            // simpleButton1
            // 
            resources.ApplyResources(this.simpleButton1, "simpleButton1");
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // EditRessourceGroup
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.textEdit1);
            this.Controls.Add(this.pnlButtons);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "EditRessourceGroup";
            this.ShowInTaskbar = false;
            ((System.ComponentModel.ISupportInitialize)(this.pnlButtons)).EndInit();
            this.pnlButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdMitarbeiterlisteGewaehlt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdMitarbeiterlisteGewaehltView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdMitarbeiterListe)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdMitarbeiterlisteView)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion
		#endregion

		#region "Methoden"
		//--------------------------------------------------------------------------
		/// <summary>
		/// Daten holen
		/// </summary>
		private void GetData()
		{
		}

		// --------------------------------------------------------------------------
		/// <summary>
		/// holt Ressources
		/// </summary>
		private void GetRessources()
		{
			// hole die zugewiesenen Ressourcen
			_ressourceGewaehltList = _ressourceDA.LoadAllForGroup(_ressourceGroupBE);

			// hole die nicht zugewiesenen Ressourcen
			_ressourceAuswahlList = _ressourceDA.LoadAllExceptGroup(_ressourceGroupBE);


			// The grids are bound to plain List<T> instances, which raise no change notifications.
			// Every Add to these lists must be followed by RefreshDataSource on the matching grid.
			this.grdMitarbeiterlisteGewaehlt.DataSource = _ressourceGewaehltList;
			// The available grid shows every resource that LoadAllExceptGroup returns for the
			// current group.
			this.grdMitarbeiterListe.DataSource = _ressourceAuswahlList;
			// Runs after InitializeComponent, so these captions override the ones loaded from the
			// resource file.
			SetGridCaptions();
			SetDefaultRessource();

			// OK stays disabled until at least one resource is assigned.
			CheckButtons();
		}

		//--------------------------------------------------------------------------
		/// <summary>
		/// setzt Spaltenuebersetzungen
		/// </summary>
		private void SetGridCaptions()
		{
			// Columns are looked up by field name, so the designer FieldName values must stay
			// TXTFIELD1 and TXTFIELD2. The captions come from the resource mapping in the
			// settings.
			this.grdMitarbeiterlisteView.Columns["TXTFIELD1"].Caption = _resSettingsBE.RessourceMapping.MAPTXTFIELD1;
			// Requires resSettingsBE and its RessourceMapping to be non-null; a null mapping
			// throws here during construction.
			this.grdMitarbeiterlisteView.Columns["TXTFIELD2"].Caption = _resSettingsBE.RessourceMapping.MAPTXTFIELD2;

			// The assigned grid gets the same captions, so both grids label the two text fields
			// alike.
			this.grdMitarbeiterlisteGewaehltView.Columns["TXTFIELD1"].Caption = _resSettingsBE.RessourceMapping.MAPTXTFIELD1;
			this.grdMitarbeiterlisteGewaehltView.Columns["TXTFIELD2"].Caption = _resSettingsBE.RessourceMapping.MAPTXTFIELD2;
		}

		// ------------------------------------------------------------------------
		/// <summary>
		/// Standard-Ressourcen defaultmässig einsetzen
		/// </summary>
		private void SetDefaultRessource()
		{

			this.grdMitarbeiterlisteView.OptionsSelection.MultiSelect = false; ;
			for(int i=0;i<this.grdMitarbeiterlisteView.RowCount;i++)
			{

				DataRow aDataRow = this.grdMitarbeiterlisteView.GetDataRow(i);
			}
			this.grdMitarbeiterlisteView.OptionsSelection.MultiSelect = true;
		}

		#endregion
		#region "Eventhandler"
		//--------------------------------------------------------------------------
		/// <summary>
		///  Aktuellen Datensatz für Textfelder holen
		/// </summary>
		private void FillData()
		{
			// Runs once from the constructor; after that the edited name lives only in the text
			// box until StoreFields copies it back.
			this.textEdit1.Text = _ressourceGroupBE.GROUPNAME;

		}

		//--------------------------------------------------------------------------
		/// <summary>
		///  behandelt das Ereignis, wenn OK gedrückt wird
		///  Daten speichern, wenn ok
		/// </summary>
		private void btnOK_Click(object sender, System.EventArgs e)
		{
						
			// Only an empty name is rejected here. A name of only spaces passes, and length is
			// limited by the validation provider rule.
			if(this.ValidateInput())
			{
				// Must run before the update or insert, because those calls read GROUPNAME from
				// _ressourceGroupBE.
				StoreFields();

				// The mode is read again from Globals.ErfassStatus at save time rather than taken
				// from the constructor.
				if(Globals.ErfassStatus == Globals.Erfassen.Aendern)
				{
					// On a failed update, no assignment is touched and the dialog stays open.
					if(_ressourceGroupDA.UpdateRessourceGroup(_ressourceGroupBE) == true)
					{

						// alle Mitarbeiter der Ressourcengruppe loeschen
						_resGrpRessourceIdDA.DeleteAllRessourcesFromGroup(_ressourceGroupBE.RESGRPID);

						// ausgewählte Mitarbeiter neu hinzufuegen
						for(int i=0;i<this.grdMitarbeiterlisteGewaehltView.RowCount;i++)
						{
							

							// Rows are read from the grid view, so its current row order and any
							// filtering decide what gets saved.
							RessourceBE aRessource = (RessourceBE)grdMitarbeiterlisteGewaehltView.GetRow(i);

							// The group ID comes from the edited entity and is the same on every
							// pass of the loop.
							string resGrpID = _ressourceGroupBE.RESGRPID;
							string resID = aRessource.RESID;

							_resGrpRessourceIdDA.InsertRessourceForGroup( resGrpID,resID, 0);
						}
					}
					else
					{
						// The return skips the final DialogResult.OK, which would otherwise close
						// the dialog as if the save had worked; the new name stays in
						// _ressourceGroupBE.
						this.DialogResult = DialogResult.None;
						return;
					}

				}
				else if(Globals.ErfassStatus == Globals.Erfassen.Einfuegen)
				{
					// A new group is inserted first because its generated ID is needed both to
					// link it to the current schedule and to attach resources.
					string resGrpID = _ressourceGroupDA.InsertRessourceGroup(_ressourceGroupBE);
					// The schedule link is written before any resource link, using the ID just
					// returned.
					_schedResGrpIdDA.InsertRessourceGroupForSchedule(_schedulerID, resGrpID, 0);
					// The group was just created, so this delete should find nothing; it
					// guarantees the loop starts from an empty assignment set.
					_resGrpRessourceIdDA.DeleteAllRessourcesFromGroup(resGrpID);
					// Uses the same grid-view loop as change mode, so the saved set is exactly the
					// rows now shown in the assigned grid.
					for(int i=0;i<this.grdMitarbeiterlisteGewaehltView.RowCount;i++)
					{
						// The cast holds because the grid is bound to a List<RessourceBE>.
						string resID = ((RessourceBE)grdMitarbeiterlisteGewaehltView.GetRow(i)).RESID;
						_resGrpRessourceIdDA.InsertRessourceForGroup(resGrpID,resID, 0);
					}
				}
				// Setting DialogResult to OK closes the modal dialog. Setting it to None in the
				// else branch keeps the dialog open so the user can correct the name.
				this.DialogResult = DialogResult.OK;
				
			}
			else
			{
				JVHelper.ShowMessageDialog(JVHelper.ResourceHandler.GetMessage("msg1046"), MessageType.mTypeInformation, 1);
				// btnOK has no DialogResult of its own in InitializeComponent, so only this
				// handler decides whether the dialog closes.
				this.DialogResult = DialogResult.None;
			}
		}

		//--------------------------------------------------------------------------		
		/// <summary>
		/// Eigenschaften der Geschaeftselemente setzen
		/// </summary>
		private void StoreFields()
		{
			// The text is copied as typed, with no trimming, so leading and trailing spaces are
			// saved.
			_ressourceGroupBE.GROUPNAME = this.textEdit1.Text;
		}

		//--------------------------------------------------------------------------
		/// <summary>
		/// Gibt false zurück, wenn Zeichenlänge der Group = 0, sonst true. 
		/// </summary>
		private bool ValidateInput()
		{
			// Only the name is checked here; the rule of at least one resource is enforced by
			// CheckButtons keeping OK disabled.
			if(this.textEdit1.Text.Length == 0)
			{
				return false;
			}
			return true;
		}
		#endregion
		#region "DevExpress Validation"

		//--------------------------------------------------------------------------
		/// <summary>
		/// Definiert die Prüfregeln für die Validierung
		/// </summary>
		private void InitValidationRules()
		{
			// The rule is attached to the name field only. msg1049 is its error text, separate
			// from msg1046, which is shown for an empty name.
			MaxLengthRule255 aMaxLengthRule255 = new MaxLengthRule255();
			// The error text is fetched once, when the form is built, in the UI culture set by the
			// constructor.
			aMaxLengthRule255.ErrorText = ZenmeTix.Common.JVHelper.ResourceHandler.GetMessage("msg1049");
			dxValidationProvider1.SetValidationRule(textEdit1, aMaxLengthRule255);
	
		}
		#endregion

		private void btnHilfe_Click(object sender, System.EventArgs e)
		{
			// The table of contents is opened first, then the dialog's topic is shown in the same
			// help file.
			Help.ShowHelp(this, Globals.GetHelpFile(), HelpNavigator.TableOfContents, "");
			Help.ShowHelp(this, Globals.GetHelpFile(), HelpNavigator.TopicId,"129");
		}

		/// <summary>
		/// Moves the selected rows from the available grid to the assigned one. For example, with
		/// rows 2, 5 and 7 selected, all three are copied and appended in selection order, and then
		/// the three are deleted from the available grid in one call.
		/// </summary>
		private void simpleButton1_Click(object sender, System.EventArgs e)
		{

			// All selected rows are copied before any are deleted. Deleting inside the loop would
			// shift row handles and skip or misread selections.
			for(int i= 0; i < this.grdMitarbeiterlisteView.SelectedRowsCount; i++)
			{
				// Negative handles, such as group rows, are not data rows and are skipped.
				if(this.grdMitarbeiterlisteView.GetSelectedRows()[i] >= 0)
				{
			
					// GetRow turns a row handle into the RessourceBE bound at that position.
					RessourceBE aRessource = (RessourceBE)this.grdMitarbeiterlisteView.GetRow(this.grdMitarbeiterlisteView.GetSelectedRows()[i]);
					if(aRessource != null)
					{
						// A new object is added rather than the same instance, so the two lists
						// never share an entity.
						_ressourceGewaehltList.Add(new RessourceBE(){
							TXTFIELD1 = aRessource?.TXTFIELD1, 
							TXTFIELD2 = aRessource?.TXTFIELD2, 
							RESSCHEDID = aRessource.RESSCHEDID, 
							RESID = aRessource?.RESID,
							ItemConflict = aRessource.ItemConflict,
							WorkingTimeConflict = aRessource.WorkingTimeConflict
							});
						this.grdMitarbeiterlisteGewaehlt.RefreshDataSource();
					}
				}
			}
			// Removes the copied rows from the available list, so a resource appears in only one
			// grid.
			this.grdMitarbeiterlisteView.DeleteSelectedRows();
			// Runs after the deletion, so OK is enabled as soon as the assigned grid has one row.
			CheckButtons();

		}

		/// <summary>
		/// Moves the selected rows back from the assigned grid to the available one. The copies go
		/// to the end of _ressourceAuswahlList, not back to their former positions.
		/// </summary>
		private void simpleButton2_Click(object sender, System.EventArgs e)
		{
			
			for(int i= 0; i < this.grdMitarbeiterlisteGewaehltView.SelectedRowsCount; i++)
			{
				if(this.grdMitarbeiterlisteGewaehltView.GetSelectedRows()[i] >= 0)
				{

					// Unlike simpleButton1_Click, there is no null check here. The RESSCHEDID and
					// conflict properties are read without null-conditional access.
					RessourceBE aRessource = (RessourceBE)this.grdMitarbeiterlisteGewaehltView.GetRow(this.grdMitarbeiterlisteGewaehltView.GetSelectedRows()[i]);

					_ressourceAuswahlList.Add(new RessourceBE(){
						TXTFIELD1 = aRessource?.TXTFIELD1, 
						TXTFIELD2 = aRessource?.TXTFIELD2, 
						RESSCHEDID = aRessource.RESSCHEDID, 
						RESID = aRessource?.RESID,
						ItemConflict = aRessource.ItemConflict,
						WorkingTimeConflict = aRessource.WorkingTimeConflict
					});
					this.grdMitarbeiterListe.RefreshDataSource();
				}
			}
			// Mirrors simpleButton1_Click: copy every selected row first, then delete them all at
			// once, then update the OK button.
			this.grdMitarbeiterlisteGewaehltView.DeleteSelectedRows();
			// If the last assigned row was moved out, this disables OK again.
			CheckButtons();
		}

		/// <summary>
		/// The available view allows multi-select, so a double click moves every selected row, not
		/// only the clicked one.
		/// </summary>
		private void grdMitarbeiterlisteView_DoubleClick(object sender, System.EventArgs e)
		{
			// The null EventArgs is accepted because the handler never reads e.
			simpleButton1_Click(sender,null);
		}

		/// <summary>
		/// MultiSelect is not set on this view in InitializeComponent, so a double click normally
		/// moves just the focused row.
		/// </summary>
		private void grdMitarbeiterlisteGewaehltView_DoubleClick(object sender, System.EventArgs e)
		{
			simpleButton2_Click(sender,null);
		}


		/// <summary>
		///  Buttons freigeben bzw. sperren
		/// </summary>
		private void CheckButtons()
		{
			// es muss mindestens eine Ressource zugeordnet sein
			this.btnOK.Enabled = this.grdMitarbeiterlisteGewaehltView.RowCount > 0;
		}

		/// <summary>
		/// Closing is done by the button's DialogResult.Cancel and by the form's CancelButton,
		/// which also answers Esc; nothing is written to the database.
		/// </summary>
		private void btnCancel_Click(object sender, System.EventArgs e)
		{
		}
	}
}
