using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using ZenmeTix.BusinessEntities;
using ZenmeTix.DataAdapter;
using ZenmeTix.Common;
using ZenmeTix.Controller;

namespace ZenmeTix.Presentation
{
	partial class ToDo
	{
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Erforderliche Designervariable.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private ImageList img16x16;
		private ToolBarButton toolBarButton25;
		private ToolBarButton toolBarButton26;
		private ToolBarButton toolBarButton27;
		private ToolBarButton toolBarButton28;
		private ToolBarButton toolBarButton29;
		private ToolBarButton toolBarButton30;
		private ToolBarButton toolBarButton31;
		private ToolBarButton toolBarButton32;
		private ToolBarButton toolBarButton33;
		private ToolBarButton toolBarButton34;
		private ToolBarButton toolBarButton35;
		private ToolBarButton toolBarButton36;
		private DevExpress.XtraNavBar.NavBarGroup navBarGroup1;
		private System.Windows.Forms.ToolStripButton bindingNavigatorAddNewItem;
		private System.Windows.Forms.ToolStripLabel bindingNavigatorCountItem;
		private System.Windows.Forms.ToolStripButton bindingNavigatorDeleteItem;
		private System.Windows.Forms.ToolStripButton bindingNavigatorMoveFirstItem;
		private System.Windows.Forms.ToolStripButton bindingNavigatorMovePreviousItem;
		private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator;
		private System.Windows.Forms.ToolStripTextBox bindingNavigatorPositionItem;
		private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator1;
		private System.Windows.Forms.ToolStripButton bindingNavigatorMoveNextItem;
		private System.Windows.Forms.ToolStripButton bindingNavigatorMoveLastItem;
		private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator2;
		private System.Windows.Forms.ToolStripButton adressenBindingNavigatorSaveItem;
		public DevExpress.XtraEditors.PanelControl MainPanel;
		private LANRIDORHelper _LANRIDORHelper = new LANRIDORHelper();
		private ToDoDA _toDoDA = new ToDoDA();
		private SelectListDA _selectListDA = new SelectListDA();
		private ActiveUserBE _activeUserBE = ActiveUserBE.Create;
		private SystemSettingsBE _systemSettingsBE = new SystemSettingsBE();
		List<SelectListBE> _toDoTypesList = new List<SelectListBE>();
		List<SelectListBE> _toDoPriosList = new List<SelectListBE>();
		List<ToDoBE> _toDoList = new List<ToDoBE>();
		DevExpress.XtraTab.XtraTabControl tbpToDo;
		DevExpress.XtraTab.XtraTabPage tbpToDoView;
		private DevExpress.XtraLayout.LayoutControl layoutControl1;
		private DevExpress.XtraEditors.TextEdit txtType;
		private DevExpress.XtraEditors.TextEdit txtName2;
		private DevExpress.XtraEditors.TextEdit txtPrio;
		private DevExpress.XtraEditors.TextEdit txtName;
		private DevExpress.XtraEditors.MemoEdit memAdrNotizen;
		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
		DevExpress.XtraTab.XtraTabPage tbpToDoList;
		private DevExpress.XtraEditors.TextEdit textEdit3;
		public DevExpress.XtraBars.Ribbon.RibbonControl rbcToDo;
		private DevExpress.XtraBars.BarButtonItem btnToDoNew;
		public DevExpress.XtraBars.Ribbon.RibbonPage rpToDo;
		private System.Windows.Forms.BindingSource toDoBEBindingSource;
		private DevExpress.XtraEditors.DataNavigator dataNavigator1;
		private DevExpress.XtraBars.BarButtonItem btnToDoEdit;
		private DevExpress.XtraBars.BarButtonItem btnToDoDelete;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem28;
		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem63;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem55;
		private DevExpress.XtraEditors.CheckEdit checkEdit1;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
		private DevExpress.XtraBars.BarButtonItem btnPrio;
		private DevExpress.XtraBars.BarButtonItem btnType;
		private DevExpress.XtraEditors.CheckEdit checkEdit2;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
		private DevExpress.XtraEditors.TextEdit textEdit4;
		private DevExpress.XtraEditors.TextEdit textEdit2;
		private DevExpress.XtraEditors.TextEdit textEdit1;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
		public DevExpress.XtraGrid.GridControl grdToDo;
		private DevExpress.XtraGrid.Views.Grid.GridView grdToDoView;
		private DevExpress.XtraGrid.Columns.GridColumn colTODOID;
		private DevExpress.XtraGrid.Columns.GridColumn colCAPTION;
		private DevExpress.XtraGrid.Columns.GridColumn colFINISHED;
		private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
		private DevExpress.XtraGrid.Columns.GridColumn colDUE;
		private DevExpress.XtraGrid.Columns.GridColumn colTODOTYPE;
		private DevExpress.XtraGrid.Columns.GridColumn colPRIORITY;
		private DevExpress.XtraGrid.Columns.GridColumn colNOTE;
		private DevExpress.XtraGrid.Columns.GridColumn colLOCATION;
		private DevExpress.XtraGrid.Columns.GridColumn colPROGRESS;
		private DevExpress.XtraEditors.SplitterControl splitterControl1;
		private DevExpress.XtraEditors.MemoEdit memoEdit1;
		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
		private GridColumn grdColumnPrioColor;
		private ToolTipController toolTipController1;
		private GridColumn grdColumnTypeColor;
		private DevExpress.XtraBars.BarButtonItem btnRefreshData;
		private GridColumn gridColumn1;
		private GridColumn gridColumn2;
		private GridColumn gridColumn3;
		private GridColumn gridColumn4;
		private GridColumn gridColumn5;
		private GridColumn gridColumn6;
		private GridColumn gridColumn7;
		public DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgToDo;
		public DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgSettings;
		public DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgRefreshData;
		private DevExpress.XtraBars.BarButtonItem btnPrint;
		private DevExpress.XtraBars.BarButtonItem btnPrintPreview;
		public DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgPrint;
		private DevExpress.XtraGrid.Columns.GridColumn colRessourceName;
		public DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgSuchen;
		private DevExpress.XtraBars.BarButtonItem btnShowFilterEditor;
		private DevExpress.XtraBars.BarButtonItem btnClearFilter;
		private DevExpress.XtraBars.BarButtonItem btnFilterSuchzeile;
		private DevExpress.XtraBars.BarButtonItem btnFilterSuchLeiste;
		private string _strReportFooter = string.Format("Erstellt mit: {0} {1}, {2}", Globals.strProgramname, Globals.strVersion, Globals.strInternetPath);



		/// <summary>
		/// Erforderliche Methode für die Designerunterstützung.
		/// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Presentation.ToDo));
			this.img16x16 = new System.Windows.Forms.ImageList(this.components);
			this.toolBarButton25 = new System.Windows.Forms.ToolBarButton();
			this.toolBarButton26 = new System.Windows.Forms.ToolBarButton();
			this.toolBarButton27 = new System.Windows.Forms.ToolBarButton();
			this.toolBarButton28 = new System.Windows.Forms.ToolBarButton();
			this.toolBarButton29 = new System.Windows.Forms.ToolBarButton();
			this.toolBarButton30 = new System.Windows.Forms.ToolBarButton();
			this.toolBarButton31 = new System.Windows.Forms.ToolBarButton();
			this.toolBarButton32 = new System.Windows.Forms.ToolBarButton();
			this.toolBarButton33 = new System.Windows.Forms.ToolBarButton();
			this.toolBarButton34 = new System.Windows.Forms.ToolBarButton();
			this.toolBarButton35 = new System.Windows.Forms.ToolBarButton();
			this.toolBarButton36 = new System.Windows.Forms.ToolBarButton();
			this.navBarGroup1 = new DevExpress.XtraNavBar.NavBarGroup();
			this.bindingNavigatorMoveFirstItem = new System.Windows.Forms.ToolStripButton();
			this.bindingNavigatorMovePreviousItem = new System.Windows.Forms.ToolStripButton();
			this.bindingNavigatorSeparator = new System.Windows.Forms.ToolStripSeparator();
			this.bindingNavigatorPositionItem = new System.Windows.Forms.ToolStripTextBox();
			this.bindingNavigatorCountItem = new System.Windows.Forms.ToolStripLabel();
			this.bindingNavigatorSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.bindingNavigatorMoveNextItem = new System.Windows.Forms.ToolStripButton();
			this.bindingNavigatorMoveLastItem = new System.Windows.Forms.ToolStripButton();
			this.bindingNavigatorSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.bindingNavigatorAddNewItem = new System.Windows.Forms.ToolStripButton();
			this.bindingNavigatorDeleteItem = new System.Windows.Forms.ToolStripButton();
			this.adressenBindingNavigatorSaveItem = new System.Windows.Forms.ToolStripButton();
			this.rbcToDo = new DevExpress.XtraBars.Ribbon.RibbonControl();
			this.btnToDoNew = new DevExpress.XtraBars.BarButtonItem();
			this.btnToDoEdit = new DevExpress.XtraBars.BarButtonItem();
			this.btnToDoDelete = new DevExpress.XtraBars.BarButtonItem();
			this.btnPrio = new DevExpress.XtraBars.BarButtonItem();
			this.btnType = new DevExpress.XtraBars.BarButtonItem();
			this.btnRefreshData = new DevExpress.XtraBars.BarButtonItem();
			this.btnPrint = new DevExpress.XtraBars.BarButtonItem();
			this.btnPrintPreview = new DevExpress.XtraBars.BarButtonItem();
			this.btnShowFilterEditor = new DevExpress.XtraBars.BarButtonItem();
			this.btnClearFilter = new DevExpress.XtraBars.BarButtonItem();
			this.btnFilterSuchzeile = new DevExpress.XtraBars.BarButtonItem();
			this.btnFilterSuchLeiste = new DevExpress.XtraBars.BarButtonItem();
			this.rpToDo = new DevExpress.XtraBars.Ribbon.RibbonPage();
			this.rpgRefreshData = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
			this.rpgToDo = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
			this.rpgSuchen = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
			this.rpgSettings = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
			this.rpgPrint = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
			this.MainPanel = new DevExpress.XtraEditors.PanelControl();
			this.tbpToDo = new DevExpress.XtraTab.XtraTabControl();
			this.tbpToDoList = new DevExpress.XtraTab.XtraTabPage();
			this.grdToDo = new DevExpress.XtraGrid.GridControl();
			this.toDoBEBindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.grdToDoView = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.colTODOID = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colCAPTION = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colFINISHED = new DevExpress.XtraGrid.Columns.GridColumn();
			this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
			this.colDUE = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colTODOTYPE = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colPRIORITY = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colNOTE = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colLOCATION = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colPROGRESS = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colRessourceName = new DevExpress.XtraGrid.Columns.GridColumn();
			this.grdColumnPrioColor = new DevExpress.XtraGrid.Columns.GridColumn();
			this.grdColumnTypeColor = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.toolTipController1 = new DevExpress.Utils.ToolTipController(this.components);
			this.splitterControl1 = new DevExpress.XtraEditors.SplitterControl();
			this.memoEdit1 = new DevExpress.XtraEditors.MemoEdit();
			this.tbpToDoView = new DevExpress.XtraTab.XtraTabPage();
			this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
			this.textEdit4 = new DevExpress.XtraEditors.TextEdit();
			this.textEdit2 = new DevExpress.XtraEditors.TextEdit();
			this.textEdit1 = new DevExpress.XtraEditors.TextEdit();
			this.checkEdit2 = new DevExpress.XtraEditors.CheckEdit();
			this.checkEdit1 = new DevExpress.XtraEditors.CheckEdit();
			this.txtType = new DevExpress.XtraEditors.TextEdit();
			this.txtName2 = new DevExpress.XtraEditors.TextEdit();
			this.dataNavigator1 = new DevExpress.XtraEditors.DataNavigator();
			this.txtPrio = new DevExpress.XtraEditors.TextEdit();
			this.txtName = new DevExpress.XtraEditors.TextEdit();
			this.memAdrNotizen = new DevExpress.XtraEditors.MemoEdit();
			this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
			this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem55 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem28 = new DevExpress.XtraLayout.LayoutControlItem();
			this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
			this.layoutControlItem63 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
			this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
			this.textEdit3 = new DevExpress.XtraEditors.TextEdit();
			((System.ComponentModel.ISupportInitialize)(this.rbcToDo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.MainPanel)).BeginInit();
			this.MainPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.tbpToDo)).BeginInit();
			this.tbpToDo.SuspendLayout();
			this.tbpToDoList.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.grdToDo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.toDoBEBindingSource)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.grdToDoView)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.memoEdit1.Properties)).BeginInit();
			this.tbpToDoView.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
			this.layoutControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.textEdit4.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textEdit2.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEdit2.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEdit1.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtType.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtName2.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPrio.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.memAdrNotizen.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem55)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem28)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem63)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textEdit3.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// img16x16
			// 
			this.img16x16.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("img16x16.ImageStream")));
			this.img16x16.TransparentColor = System.Drawing.Color.White;
			this.img16x16.Images.SetKeyName(0, "");
			this.img16x16.Images.SetKeyName(1, "");
			this.img16x16.Images.SetKeyName(2, "");
			this.img16x16.Images.SetKeyName(3, "accept.bmp");
			this.img16x16.Images.SetKeyName(4, "bullet_ball_glass_green.png");
			this.img16x16.Images.SetKeyName(5, "page_add.png");
			this.img16x16.Images.SetKeyName(6, "page_copy.png");
			this.img16x16.Images.SetKeyName(7, "page_delete.png");
			this.img16x16.Images.SetKeyName(8, "page_edit.png");
			// 
			// toolBarButton25
			// 
			resources.ApplyResources(this.toolBarButton25, "toolBarButton25");
			this.toolBarButton25.Name = "toolBarButton25";
			// 
			// toolBarButton26
			// 
			resources.ApplyResources(this.toolBarButton26, "toolBarButton26");
			this.toolBarButton26.Name = "toolBarButton26";
			// 
			// toolBarButton27
			// 
			resources.ApplyResources(this.toolBarButton27, "toolBarButton27");
			this.toolBarButton27.Name = "toolBarButton27";
			// 
			// toolBarButton28
			// 
			resources.ApplyResources(this.toolBarButton28, "toolBarButton28");
			this.toolBarButton28.Name = "toolBarButton28";
			// 
			// toolBarButton29
			// 
			this.toolBarButton29.Name = "toolBarButton29";
			this.toolBarButton29.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
			// 
			// toolBarButton30
			// 
			resources.ApplyResources(this.toolBarButton30, "toolBarButton30");
			this.toolBarButton30.Name = "toolBarButton30";
			// 
			// toolBarButton31
			// 
			resources.ApplyResources(this.toolBarButton31, "toolBarButton31");
			this.toolBarButton31.Name = "toolBarButton31";
			// 
			// toolBarButton32
			// 
			this.toolBarButton32.Name = "toolBarButton32";
			this.toolBarButton32.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
			// 
			// toolBarButton33
			// 
			resources.ApplyResources(this.toolBarButton33, "toolBarButton33");
			this.toolBarButton33.Name = "toolBarButton33";
			// 
			// toolBarButton34
			// 
			resources.ApplyResources(this.toolBarButton34, "toolBarButton34");
			this.toolBarButton34.Name = "toolBarButton34";
			// 
			// toolBarButton35
			// 
			this.toolBarButton35.Name = "toolBarButton35";
			this.toolBarButton35.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
			// 
			// toolBarButton36
			// 
			resources.ApplyResources(this.toolBarButton36, "toolBarButton36");
			this.toolBarButton36.Name = "toolBarButton36";
			// 
			// navBarGroup1
			// 
			resources.ApplyResources(this.navBarGroup1, "navBarGroup1");
			this.navBarGroup1.Expanded = true;
			this.navBarGroup1.Name = "navBarGroup1";
			// 
			// bindingNavigatorMoveFirstItem
			// 
			this.bindingNavigatorMoveFirstItem.Name = "bindingNavigatorMoveFirstItem";
			resources.ApplyResources(this.bindingNavigatorMoveFirstItem, "bindingNavigatorMoveFirstItem");
			// 
			// bindingNavigatorMovePreviousItem
			// 
			this.bindingNavigatorMovePreviousItem.Name = "bindingNavigatorMovePreviousItem";
			resources.ApplyResources(this.bindingNavigatorMovePreviousItem, "bindingNavigatorMovePreviousItem");
			// 
			// bindingNavigatorSeparator
			// 
			this.bindingNavigatorSeparator.Name = "bindingNavigatorSeparator";
			resources.ApplyResources(this.bindingNavigatorSeparator, "bindingNavigatorSeparator");
			// 
			// bindingNavigatorPositionItem
			// 
			this.bindingNavigatorPositionItem.Name = "bindingNavigatorPositionItem";
			resources.ApplyResources(this.bindingNavigatorPositionItem, "bindingNavigatorPositionItem");
			// 
			// bindingNavigatorCountItem
			// 
			this.bindingNavigatorCountItem.Name = "bindingNavigatorCountItem";
			resources.ApplyResources(this.bindingNavigatorCountItem, "bindingNavigatorCountItem");
			// 
			// bindingNavigatorSeparator1
			// 
			this.bindingNavigatorSeparator1.Name = "bindingNavigatorSeparator1";
			resources.ApplyResources(this.bindingNavigatorSeparator1, "bindingNavigatorSeparator1");
			// 
			// bindingNavigatorMoveNextItem
			// 
			this.bindingNavigatorMoveNextItem.Name = "bindingNavigatorMoveNextItem";
			resources.ApplyResources(this.bindingNavigatorMoveNextItem, "bindingNavigatorMoveNextItem");
			// 
			// bindingNavigatorMoveLastItem
			// 
			this.bindingNavigatorMoveLastItem.Name = "bindingNavigatorMoveLastItem";
			resources.ApplyResources(this.bindingNavigatorMoveLastItem, "bindingNavigatorMoveLastItem");
			// 
			// bindingNavigatorSeparator2
			// 
			this.bindingNavigatorSeparator2.Name = "bindingNavigatorSeparator2";
			resources.ApplyResources(this.bindingNavigatorSeparator2, "bindingNavigatorSeparator2");
			// 
			// bindingNavigatorAddNewItem
			// 
			this.bindingNavigatorAddNewItem.Name = "bindingNavigatorAddNewItem";
			resources.ApplyResources(this.bindingNavigatorAddNewItem, "bindingNavigatorAddNewItem");
			// 
			// bindingNavigatorDeleteItem
			// 
			this.bindingNavigatorDeleteItem.Name = "bindingNavigatorDeleteItem";
			resources.ApplyResources(this.bindingNavigatorDeleteItem, "bindingNavigatorDeleteItem");
			// 
			// adressenBindingNavigatorSaveItem
			// 
			this.adressenBindingNavigatorSaveItem.Name = "adressenBindingNavigatorSaveItem";
			resources.ApplyResources(this.adressenBindingNavigatorSaveItem, "adressenBindingNavigatorSaveItem");
			// 
			// rbcToDo
			// 
			this.rbcToDo.ExpandCollapseItem.Id = 0;
			this.rbcToDo.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.rbcToDo.ExpandCollapseItem,
            this.btnToDoNew,
            this.btnToDoEdit,
            this.btnToDoDelete,
            this.btnPrio,
            this.btnType,
            this.btnRefreshData,
            this.btnPrint,
            this.btnPrintPreview,
            this.btnShowFilterEditor,
            this.btnClearFilter,
            this.btnFilterSuchzeile,
            this.btnFilterSuchLeiste});
			resources.ApplyResources(this.rbcToDo, "rbcToDo");
			this.rbcToDo.MaxItemId = 12;
			this.rbcToDo.MdiMergeStyle = DevExpress.XtraBars.Ribbon.RibbonMdiMergeStyle.Always;
			this.rbcToDo.Name = "rbcToDo";
			this.rbcToDo.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.rpToDo});
			// 
			// btnToDoNew
			// 
			resources.ApplyResources(this.btnToDoNew, "btnToDoNew");
			this.btnToDoNew.Id = 0;
			this.btnToDoNew.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnToDoNew.ImageOptions.Image")));
			this.btnToDoNew.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnToDoNew.ImageOptions.LargeImage")));
			this.btnToDoNew.Name = "btnToDoNew";
			this.btnToDoNew.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnToDoNew_ItemClick);
			// 
			// btnToDoEdit
			// 
			resources.ApplyResources(this.btnToDoEdit, "btnToDoEdit");
			this.btnToDoEdit.Id = 1;
			this.btnToDoEdit.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnToDoEdit.ImageOptions.Image")));
			this.btnToDoEdit.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnToDoEdit.ImageOptions.LargeImage")));
			this.btnToDoEdit.Name = "btnToDoEdit";
			this.btnToDoEdit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnToDoEdit_ItemClick);
			// 
			// btnToDoDelete
			// 
			resources.ApplyResources(this.btnToDoDelete, "btnToDoDelete");
			this.btnToDoDelete.Id = 2;
			this.btnToDoDelete.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnToDoDelete.ImageOptions.Image")));
			this.btnToDoDelete.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnToDoDelete.ImageOptions.LargeImage")));
			this.btnToDoDelete.Name = "btnToDoDelete";
			this.btnToDoDelete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnToDoDelete_ItemClick);
			// 
			// btnPrio
			// 
			resources.ApplyResources(this.btnPrio, "btnPrio");
			this.btnPrio.Id = 3;
			this.btnPrio.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnPrio.ImageOptions.Image")));
			this.btnPrio.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnPrio.ImageOptions.LargeImage")));
			this.btnPrio.Name = "btnPrio";
			this.btnPrio.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnPrio_ItemClick);
			// 
			// btnType
			// 
			resources.ApplyResources(this.btnType, "btnType");
			this.btnType.Id = 4;
			this.btnType.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnType.ImageOptions.Image")));
			this.btnType.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnType.ImageOptions.LargeImage")));
			this.btnType.Name = "btnType";
			this.btnType.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnType_ItemClick);
			// 
			// btnRefreshData
			// 
			resources.ApplyResources(this.btnRefreshData, "btnRefreshData");
			this.btnRefreshData.Id = 5;
			this.btnRefreshData.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnRefreshData.ImageOptions.Image")));
			this.btnRefreshData.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnRefreshData.ImageOptions.LargeImage")));
			this.btnRefreshData.Name = "btnRefreshData";
			this.btnRefreshData.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnRefreshData_ItemClick);
			// 
			// btnPrint
			// 
			resources.ApplyResources(this.btnPrint, "btnPrint");
			this.btnPrint.Id = 6;
			this.btnPrint.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnPrint.ImageOptions.Image")));
			this.btnPrint.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnPrint.ImageOptions.LargeImage")));
			this.btnPrint.Name = "btnPrint";
			this.btnPrint.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnPrint_ItemClick);
			// 
			// btnPrintPreview
			// 
			resources.ApplyResources(this.btnPrintPreview, "btnPrintPreview");
			this.btnPrintPreview.Id = 7;
			this.btnPrintPreview.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnPrintPreview.ImageOptions.Image")));
			this.btnPrintPreview.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnPrintPreview.ImageOptions.LargeImage")));
			this.btnPrintPreview.Name = "btnPrintPreview";
			this.btnPrintPreview.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnPrintPreview_ItemClick);
			// 
			// btnShowFilterEditor
			// 
			resources.ApplyResources(this.btnShowFilterEditor, "btnShowFilterEditor");
			this.btnShowFilterEditor.Id = 8;
			this.btnShowFilterEditor.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnShowFilterEditor.ImageOptions.Image")));
			this.btnShowFilterEditor.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnShowFilterEditor.ImageOptions.LargeImage")));
			this.btnShowFilterEditor.Name = "btnShowFilterEditor";
			this.btnShowFilterEditor.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnShowFilterEditor_ItemClick);
			// 
			// btnClearFilter
			// 
			resources.ApplyResources(this.btnClearFilter, "btnClearFilter");
			this.btnClearFilter.Id = 9;
			this.btnClearFilter.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnClearFilter.ImageOptions.Image")));
			this.btnClearFilter.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnClearFilter.ImageOptions.LargeImage")));
			this.btnClearFilter.Name = "btnClearFilter";
			this.btnClearFilter.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnClearFilter_ItemClick);
			// 
			// btnFilterSuchzeile
			// 
			this.btnFilterSuchzeile.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
			resources.ApplyResources(this.btnFilterSuchzeile, "btnFilterSuchzeile");
			this.btnFilterSuchzeile.Id = 10;
			this.btnFilterSuchzeile.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnFilterSuchzeile.ImageOptions.Image")));
			this.btnFilterSuchzeile.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnFilterSuchzeile.ImageOptions.LargeImage")));
			this.btnFilterSuchzeile.Name = "btnFilterSuchzeile";
			this.btnFilterSuchzeile.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnFilterSuchzeile_ItemClick);
			// 
			// btnFilterSuchLeiste
			// 
			this.btnFilterSuchLeiste.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
			resources.ApplyResources(this.btnFilterSuchLeiste, "btnFilterSuchLeiste");
			this.btnFilterSuchLeiste.Id = 11;
			this.btnFilterSuchLeiste.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnFilterSuchLeiste.ImageOptions.Image")));
			this.btnFilterSuchLeiste.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnFilterSuchLeiste.ImageOptions.LargeImage")));
			this.btnFilterSuchLeiste.Name = "btnFilterSuchLeiste";
			this.btnFilterSuchLeiste.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnFilterSuchLeiste_ItemClick);
			// 
			// rpToDo
			// 
			this.rpToDo.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.rpgRefreshData,
            this.rpgToDo,
            this.rpgSuchen,
            this.rpgSettings,
            this.rpgPrint});
			this.rpToDo.Name = "rpToDo";
			resources.ApplyResources(this.rpToDo, "rpToDo");
			// 
			// rpgRefreshData
			// 
			this.rpgRefreshData.AllowTextClipping = false;
			this.rpgRefreshData.ItemLinks.Add(this.btnRefreshData);
			this.rpgRefreshData.Name = "rpgRefreshData";
			this.rpgRefreshData.ShowCaptionButton = false;
			resources.ApplyResources(this.rpgRefreshData, "rpgRefreshData");
			// 
			// rpgToDo
			// 
			this.rpgToDo.ItemLinks.Add(this.btnToDoNew);
			this.rpgToDo.ItemLinks.Add(this.btnToDoEdit);
			this.rpgToDo.ItemLinks.Add(this.btnToDoDelete);
			this.rpgToDo.Name = "rpgToDo";
			this.rpgToDo.ShowCaptionButton = false;
			// 
			// rpgSuchen
			// 
			this.rpgSuchen.ItemLinks.Add(this.btnShowFilterEditor);
			this.rpgSuchen.ItemLinks.Add(this.btnClearFilter);
			this.rpgSuchen.ItemLinks.Add(this.btnFilterSuchzeile);
			this.rpgSuchen.ItemLinks.Add(this.btnFilterSuchLeiste);
			this.rpgSuchen.Name = "rpgSuchen";
			this.rpgSuchen.ShowCaptionButton = false;
			resources.ApplyResources(this.rpgSuchen, "rpgSuchen");
			// 
			// rpgSettings
			// 
			this.rpgSettings.ItemLinks.Add(this.btnPrio);
			this.rpgSettings.ItemLinks.Add(this.btnType);
			this.rpgSettings.Name = "rpgSettings";
			this.rpgSettings.ShowCaptionButton = false;
			resources.ApplyResources(this.rpgSettings, "rpgSettings");
			// 
			// rpgPrint
			// 
			this.rpgPrint.ItemLinks.Add(this.btnPrint);
			this.rpgPrint.ItemLinks.Add(this.btnPrintPreview);
			this.rpgPrint.Name = "rpgPrint";
			this.rpgPrint.ShowCaptionButton = false;
			resources.ApplyResources(this.rpgPrint, "rpgPrint");
			// 
			// MainPanel
			// 
			this.MainPanel.Controls.Add(this.tbpToDo);
			this.MainPanel.Controls.Add(this.textEdit3);
			resources.ApplyResources(this.MainPanel, "MainPanel");
			this.MainPanel.Name = "MainPanel";
			// 
			// tbpToDo
			// 
			resources.ApplyResources(this.tbpToDo, "tbpToDo");
			this.tbpToDo.Name = "tbpToDo";
			this.tbpToDo.SelectedTabPage = this.tbpToDoList;
			this.tbpToDo.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tbpToDoList,
            this.tbpToDoView});
			// 
			// tbpToDoList
			// 
			this.tbpToDoList.Controls.Add(this.grdToDo);
			this.tbpToDoList.Controls.Add(this.splitterControl1);
			this.tbpToDoList.Controls.Add(this.memoEdit1);
			this.tbpToDoList.Name = "tbpToDoList";
			resources.ApplyResources(this.tbpToDoList, "tbpToDoList");
			// 
			// grdToDo
			// 
			this.grdToDo.DataSource = this.toDoBEBindingSource;
			resources.ApplyResources(this.grdToDo, "grdToDo");
			this.grdToDo.EmbeddedNavigator.Buttons.Append.Visible = false;
			this.grdToDo.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
			this.grdToDo.EmbeddedNavigator.Buttons.Edit.Visible = false;
			this.grdToDo.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
			this.grdToDo.EmbeddedNavigator.Buttons.Remove.Visible = false;
			this.grdToDo.MainView = this.grdToDoView;
			this.grdToDo.Name = "grdToDo";
			this.grdToDo.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1});
			this.grdToDo.ToolTipController = this.toolTipController1;
			this.grdToDo.UseEmbeddedNavigator = true;
			this.grdToDo.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdToDoView});
			// 
			// toDoBEBindingSource
			// 
			this.toDoBEBindingSource.DataSource = typeof(ZenmeTix.BusinessEntities.ToDoBE);
			// 
			// grdToDoView
			// 
			this.grdToDoView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colTODOID,
            this.colCAPTION,
            this.colFINISHED,
            this.colDUE,
            this.colTODOTYPE,
            this.colPRIORITY,
            this.colNOTE,
            this.colLOCATION,
            this.colPROGRESS,
            this.colRessourceName,
            this.grdColumnPrioColor,
            this.grdColumnTypeColor,
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn3,
            this.gridColumn4,
            this.gridColumn5,
            this.gridColumn6,
            this.gridColumn7});
			this.grdToDoView.CustomizationFormBounds = new System.Drawing.Rectangle(1064, 738, 216, 199);
			this.grdToDoView.GridControl = this.grdToDo;
			this.grdToDoView.Images = this.img16x16;
			this.grdToDoView.Name = "grdToDoView";
			this.grdToDoView.OptionsBehavior.Editable = false;
			this.grdToDoView.OptionsDetail.EnableMasterViewMode = false;
			this.grdToDoView.OptionsFilter.AllowColumnMRUFilterList = false;
			this.grdToDoView.OptionsFilter.AllowFilterEditor = false;
			this.grdToDoView.OptionsFilter.AllowMRUFilterList = false;
			this.grdToDoView.OptionsFilter.UseNewCustomFilterDialog = true;
			this.grdToDoView.OptionsLayout.StoreAllOptions = true;
			this.grdToDoView.OptionsLayout.StoreAppearance = true;
			this.grdToDoView.OptionsNavigation.AutoFocusNewRow = true;
			this.grdToDoView.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
			this.grdToDoView.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.grdToDoView_CustomDrawCell);
			this.grdToDoView.DoubleClick += new System.EventHandler(this.grdToDoView_DoubleClick);
			// 
			// colTODOID
			// 
			this.colTODOID.FieldName = "TODOID";
			this.colTODOID.Name = "colTODOID";
			this.colTODOID.OptionsColumn.ShowInCustomizationForm = false;
			this.colTODOID.OptionsFilter.AllowAutoFilter = false;
			this.colTODOID.OptionsFilter.AllowFilter = false;
			// 
			// colCAPTION
			// 
			resources.ApplyResources(this.colCAPTION, "colCAPTION");
			this.colCAPTION.FieldName = "CAPTION";
			this.colCAPTION.MinWidth = 200;
			this.colCAPTION.Name = "colCAPTION";
			// 
			// colFINISHED
			// 
			resources.ApplyResources(this.colFINISHED, "colFINISHED");
			this.colFINISHED.ColumnEdit = this.repositoryItemCheckEdit1;
			this.colFINISHED.FieldName = "FINISHED";
			this.colFINISHED.MaxWidth = 70;
			this.colFINISHED.Name = "colFINISHED";
			this.colFINISHED.OptionsColumn.AllowSize = false;
			this.colFINISHED.OptionsColumn.FixedWidth = true;
			// 
			// repositoryItemCheckEdit1
			// 
			resources.ApplyResources(this.repositoryItemCheckEdit1, "repositoryItemCheckEdit1");
			this.repositoryItemCheckEdit1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.repositoryItemCheckEdit1.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
			this.repositoryItemCheckEdit1.ValueChecked = 1;
			this.repositoryItemCheckEdit1.ValueUnchecked = 0;
			// 
			// colDUE
			// 
			resources.ApplyResources(this.colDUE, "colDUE");
			this.colDUE.DisplayFormat.FormatString = "g";
			this.colDUE.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
			this.colDUE.FieldName = "DUE";
			this.colDUE.MaxWidth = 100;
			this.colDUE.MinWidth = 100;
			this.colDUE.Name = "colDUE";
			// 
			// colTODOTYPE
			// 
			resources.ApplyResources(this.colTODOTYPE, "colTODOTYPE");
			this.colTODOTYPE.FieldName = "TODOTYPE";
			this.colTODOTYPE.MaxWidth = 200;
			this.colTODOTYPE.Name = "colTODOTYPE";
			this.colTODOTYPE.OptionsColumn.ShowInCustomizationForm = false;
			this.colTODOTYPE.OptionsFilter.AllowAutoFilter = false;
			this.colTODOTYPE.OptionsFilter.AllowFilter = false;
			// 
			// colPRIORITY
			// 
			resources.ApplyResources(this.colPRIORITY, "colPRIORITY");
			this.colPRIORITY.FieldName = "PRIORITY";
			this.colPRIORITY.MaxWidth = 120;
			this.colPRIORITY.Name = "colPRIORITY";
			this.colPRIORITY.OptionsColumn.ShowInCustomizationForm = false;
			this.colPRIORITY.OptionsFilter.AllowAutoFilter = false;
			this.colPRIORITY.OptionsFilter.AllowFilter = false;
			// 
			// colNOTE
			// 
			this.colNOTE.FieldName = "NOTE";
			this.colNOTE.Name = "colNOTE";
			this.colNOTE.OptionsColumn.ShowInCustomizationForm = false;
			this.colNOTE.OptionsFilter.AllowAutoFilter = false;
			this.colNOTE.OptionsFilter.AllowFilter = false;
			// 
			// colLOCATION
			// 
			resources.ApplyResources(this.colLOCATION, "colLOCATION");
			this.colLOCATION.FieldName = "LOCATION";
			this.colLOCATION.Name = "colLOCATION";
			// 
			// colPROGRESS
			// 
			resources.ApplyResources(this.colPROGRESS, "colPROGRESS");
			this.colPROGRESS.FieldName = "PROGRESS";
			this.colPROGRESS.Name = "colPROGRESS";
			// 
			// colRessourceName
			// 
			resources.ApplyResources(this.colRessourceName, "colRessourceName");
			this.colRessourceName.FieldName = "RessourceName";
			this.colRessourceName.Name = "colRessourceName";
			// 
			// grdColumnPrioColor
			// 
			resources.ApplyResources(this.grdColumnPrioColor, "grdColumnPrioColor");
			this.grdColumnPrioColor.Name = "grdColumnPrioColor";
			this.grdColumnPrioColor.OptionsColumn.AllowMove = false;
			this.grdColumnPrioColor.OptionsColumn.AllowSize = false;
			this.grdColumnPrioColor.OptionsColumn.FixedWidth = true;
			this.grdColumnPrioColor.OptionsFilter.AllowAutoFilter = false;
			this.grdColumnPrioColor.OptionsFilter.AllowFilter = false;
			// 
			// grdColumnTypeColor
			// 
			resources.ApplyResources(this.grdColumnTypeColor, "grdColumnTypeColor");
			this.grdColumnTypeColor.Name = "grdColumnTypeColor";
			this.grdColumnTypeColor.OptionsColumn.AllowMove = false;
			this.grdColumnTypeColor.OptionsColumn.AllowSize = false;
			this.grdColumnTypeColor.OptionsColumn.FixedWidth = true;
			this.grdColumnTypeColor.OptionsFilter.AllowAutoFilter = false;
			this.grdColumnTypeColor.OptionsFilter.AllowFilter = false;
			// 
			// gridColumn1
			// 
			this.gridColumn1.FieldName = "REMINDER";
			this.gridColumn1.Name = "gridColumn1";
			this.gridColumn1.OptionsColumn.ShowInCustomizationForm = false;
			// 
			// gridColumn2
			// 
			this.gridColumn2.FieldName = "REMINDERID";
			this.gridColumn2.Name = "gridColumn2";
			this.gridColumn2.OptionsColumn.ShowInCustomizationForm = false;
			// 
			// gridColumn3
			// 
			this.gridColumn3.FieldName = "REMINDTIME";
			this.gridColumn3.Name = "gridColumn3";
			this.gridColumn3.OptionsColumn.ShowInCustomizationForm = false;
			// 
			// gridColumn4
			// 
			this.gridColumn4.FieldName = "CREDATE";
			this.gridColumn4.Name = "gridColumn4";
			this.gridColumn4.OptionsColumn.ShowInCustomizationForm = false;
			// 
			// gridColumn5
			// 
			this.gridColumn5.FieldName = "CREUSER";
			this.gridColumn5.Name = "gridColumn5";
			this.gridColumn5.OptionsColumn.ShowInCustomizationForm = false;
			// 
			// gridColumn6
			// 
			this.gridColumn6.FieldName = "MODDATE";
			this.gridColumn6.Name = "gridColumn6";
			this.gridColumn6.OptionsColumn.ShowInCustomizationForm = false;
			// 
			// gridColumn7
			// 
			this.gridColumn7.FieldName = "MODUSER";
			this.gridColumn7.Name = "gridColumn7";
			this.gridColumn7.OptionsColumn.ShowInCustomizationForm = false;
			// 
			// toolTipController1
			// 
			this.toolTipController1.GetActiveObjectInfo += new DevExpress.Utils.ToolTipControllerGetActiveObjectInfoEventHandler(this.toolTipController1_GetActiveObjectInfo);
			// 
			// splitterControl1
			// 
			resources.ApplyResources(this.splitterControl1, "splitterControl1");
			this.splitterControl1.Name = "splitterControl1";
			this.splitterControl1.TabStop = false;
			// 
			// memoEdit1
			// 
			this.memoEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.toDoBEBindingSource, "NOTE", true));
			resources.ApplyResources(this.memoEdit1, "memoEdit1");
			this.memoEdit1.MenuManager = this.rbcToDo;
			this.memoEdit1.Name = "memoEdit1";
			this.memoEdit1.Properties.ReadOnly = true;
			// 
			// tbpToDoView
			// 
			this.tbpToDoView.Controls.Add(this.layoutControl1);
			this.tbpToDoView.Name = "tbpToDoView";
			resources.ApplyResources(this.tbpToDoView, "tbpToDoView");
			// 
			// layoutControl1
			// 
			this.layoutControl1.Controls.Add(this.textEdit4);
			this.layoutControl1.Controls.Add(this.textEdit2);
			this.layoutControl1.Controls.Add(this.textEdit1);
			this.layoutControl1.Controls.Add(this.checkEdit2);
			this.layoutControl1.Controls.Add(this.checkEdit1);
			this.layoutControl1.Controls.Add(this.txtType);
			this.layoutControl1.Controls.Add(this.txtName2);
			this.layoutControl1.Controls.Add(this.dataNavigator1);
			this.layoutControl1.Controls.Add(this.txtPrio);
			this.layoutControl1.Controls.Add(this.txtName);
			this.layoutControl1.Controls.Add(this.memAdrNotizen);
			resources.ApplyResources(this.layoutControl1, "layoutControl1");
			this.layoutControl1.Name = "layoutControl1";
			this.layoutControl1.Root = this.layoutControlGroup1;
			// 
			// textEdit4
			// 
			this.textEdit4.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.toDoBEBindingSource, "REMINDERID", true));
			resources.ApplyResources(this.textEdit4, "textEdit4");
			this.textEdit4.MenuManager = this.rbcToDo;
			this.textEdit4.Name = "textEdit4";
			this.textEdit4.Properties.ReadOnly = true;
			this.textEdit4.StyleController = this.layoutControl1;
			// 
			// textEdit2
			// 
			this.textEdit2.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.toDoBEBindingSource, "PROGRESS", true));
			resources.ApplyResources(this.textEdit2, "textEdit2");
			this.textEdit2.MenuManager = this.rbcToDo;
			this.textEdit2.Name = "textEdit2";
			this.textEdit2.Properties.ReadOnly = true;
			this.textEdit2.StyleController = this.layoutControl1;
			// 
			// textEdit1
			// 
			this.textEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.toDoBEBindingSource, "LOCATION", true));
			resources.ApplyResources(this.textEdit1, "textEdit1");
			this.textEdit1.MenuManager = this.rbcToDo;
			this.textEdit1.Name = "textEdit1";
			this.textEdit1.Properties.ReadOnly = true;
			this.textEdit1.StyleController = this.layoutControl1;
			// 
			// checkEdit2
			// 
			this.checkEdit2.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.toDoBEBindingSource, "REMINDER", true));
			resources.ApplyResources(this.checkEdit2, "checkEdit2");
			this.checkEdit2.MenuManager = this.rbcToDo;
			this.checkEdit2.Name = "checkEdit2";
			this.checkEdit2.Properties.Caption = resources.GetString("checkEdit2.Properties.Caption");
			this.checkEdit2.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.checkEdit2.Properties.DisplayValueChecked = resources.GetString("checkEdit2.Properties.DisplayValueChecked");
			this.checkEdit2.Properties.DisplayValueUnchecked = resources.GetString("checkEdit2.Properties.DisplayValueUnchecked");
			this.checkEdit2.Properties.ReadOnly = true;
			this.checkEdit2.Properties.ValueChecked = 1;
			this.checkEdit2.Properties.ValueUnchecked = 0;
			this.checkEdit2.StyleController = this.layoutControl1;
			// 
			// checkEdit1
			// 
			this.checkEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.toDoBEBindingSource, "FINISHED", true));
			resources.ApplyResources(this.checkEdit1, "checkEdit1");
			this.checkEdit1.MenuManager = this.rbcToDo;
			this.checkEdit1.Name = "checkEdit1";
			this.checkEdit1.Properties.Caption = resources.GetString("checkEdit1.Properties.Caption");
			this.checkEdit1.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.checkEdit1.Properties.DisplayValueChecked = resources.GetString("checkEdit1.Properties.DisplayValueChecked");
			this.checkEdit1.Properties.DisplayValueUnchecked = resources.GetString("checkEdit1.Properties.DisplayValueUnchecked");
			this.checkEdit1.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.checkEdit1.Properties.ReadOnly = true;
			this.checkEdit1.Properties.ValueChecked = 1;
			this.checkEdit1.Properties.ValueUnchecked = 0;
			this.checkEdit1.StyleController = this.layoutControl1;
			// 
			// txtType
			// 
			this.txtType.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.toDoBEBindingSource, "TODOTYPE", true));
			resources.ApplyResources(this.txtType, "txtType");
			this.txtType.Name = "txtType";
			this.txtType.Properties.ReadOnly = true;
			this.txtType.StyleController = this.layoutControl1;
			this.txtType.CustomDisplayText += new DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler(this.txtType_CustomDisplayText);
			// 
			// txtName2
			// 
			this.txtName2.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.toDoBEBindingSource, "DUE", true));
			resources.ApplyResources(this.txtName2, "txtName2");
			this.txtName2.Name = "txtName2";
			this.txtName2.Properties.DisplayFormat.FormatString = "g";
			this.txtName2.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
			this.txtName2.Properties.ReadOnly = true;
			this.txtName2.StyleController = this.layoutControl1;
			// 
			// dataNavigator1
			// 
			this.dataNavigator1.Buttons.Append.Visible = false;
			this.dataNavigator1.Buttons.CancelEdit.Visible = false;
			this.dataNavigator1.Buttons.EndEdit.Visible = false;
			this.dataNavigator1.Buttons.Remove.Visible = false;
			this.dataNavigator1.DataSource = this.toDoBEBindingSource;
			resources.ApplyResources(this.dataNavigator1, "dataNavigator1");
			this.dataNavigator1.Name = "dataNavigator1";
			this.dataNavigator1.StyleController = this.layoutControl1;
			// 
			// txtPrio
			// 
			this.txtPrio.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.toDoBEBindingSource, "PRIORITY", true));
			resources.ApplyResources(this.txtPrio, "txtPrio");
			this.txtPrio.Name = "txtPrio";
			this.txtPrio.Properties.ReadOnly = true;
			this.txtPrio.StyleController = this.layoutControl1;
			this.txtPrio.CustomDisplayText += new DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler(this.txtPrio_CustomDisplayText);
			// 
			// txtName
			// 
			this.txtName.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.toDoBEBindingSource, "CAPTION", true));
			resources.ApplyResources(this.txtName, "txtName");
			this.txtName.Name = "txtName";
			this.txtName.Properties.ReadOnly = true;
			this.txtName.StyleController = this.layoutControl1;
			// 
			// memAdrNotizen
			// 
			this.memAdrNotizen.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.toDoBEBindingSource, "NOTE", true));
			resources.ApplyResources(this.memAdrNotizen, "memAdrNotizen");
			this.memAdrNotizen.Name = "memAdrNotizen";
			this.memAdrNotizen.Properties.ReadOnly = true;
			this.memAdrNotizen.StyleController = this.layoutControl1;
			// 
			// layoutControlGroup1
			// 
			resources.ApplyResources(this.layoutControlGroup1, "layoutControlGroup1");
			this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem4,
            this.layoutControlItem55,
            this.layoutControlItem28,
            this.emptySpaceItem3,
            this.layoutControlItem63,
            this.layoutControlItem3,
            this.layoutControlItem7,
            this.layoutControlItem8,
            this.layoutControlItem2,
            this.layoutControlItem1,
            this.layoutControlItem5,
            this.layoutControlItem6,
            this.emptySpaceItem1});
			this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
			this.layoutControlGroup1.Name = "Root";
			this.layoutControlGroup1.Size = new System.Drawing.Size(1026, 469);
			this.layoutControlGroup1.TextVisible = false;
			// 
			// layoutControlItem4
			// 
			this.layoutControlItem4.AllowHotTrack = false;
			this.layoutControlItem4.Control = this.txtName;
			resources.ApplyResources(this.layoutControlItem4, "layoutControlItem4");
			this.layoutControlItem4.Location = new System.Drawing.Point(0, 0);
			this.layoutControlItem4.Name = "layoutControlItem4";
			this.layoutControlItem4.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
			this.layoutControlItem4.Size = new System.Drawing.Size(737, 22);
			this.layoutControlItem4.TextSize = new System.Drawing.Size(44, 13);
			// 
			// layoutControlItem55
			// 
			this.layoutControlItem55.AllowHotTrack = false;
			this.layoutControlItem55.Control = this.memAdrNotizen;
			resources.ApplyResources(this.layoutControlItem55, "layoutControlItem55");
			this.layoutControlItem55.Location = new System.Drawing.Point(0, 88);
			this.layoutControlItem55.Name = "layoutControlItem55";
			this.layoutControlItem55.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
			this.layoutControlItem55.Size = new System.Drawing.Size(1006, 338);
			this.layoutControlItem55.TextLocation = DevExpress.Utils.Locations.Top;
			this.layoutControlItem55.TextSize = new System.Drawing.Size(44, 13);
			// 
			// layoutControlItem28
			// 
			this.layoutControlItem28.Control = this.dataNavigator1;
			this.layoutControlItem28.ControlAlignment = System.Drawing.ContentAlignment.BottomLeft;
			resources.ApplyResources(this.layoutControlItem28, "layoutControlItem28");
			this.layoutControlItem28.Location = new System.Drawing.Point(0, 426);
			this.layoutControlItem28.Name = "layoutControlItem28";
			this.layoutControlItem28.Size = new System.Drawing.Size(233, 23);
			this.layoutControlItem28.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem28.TextVisible = false;
			this.layoutControlItem28.TrimClientAreaToControl = false;
			// 
			// emptySpaceItem3
			// 
			this.emptySpaceItem3.AllowHotTrack = false;
			resources.ApplyResources(this.emptySpaceItem3, "emptySpaceItem3");
			this.emptySpaceItem3.Location = new System.Drawing.Point(233, 426);
			this.emptySpaceItem3.Name = "emptySpaceItem3";
			this.emptySpaceItem3.Size = new System.Drawing.Size(773, 23);
			this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
			// 
			// layoutControlItem63
			// 
			this.layoutControlItem63.Control = this.txtType;
			resources.ApplyResources(this.layoutControlItem63, "layoutControlItem63");
			this.layoutControlItem63.Location = new System.Drawing.Point(0, 66);
			this.layoutControlItem63.Name = "layoutControlItem63";
			this.layoutControlItem63.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
			this.layoutControlItem63.Size = new System.Drawing.Size(737, 22);
			this.layoutControlItem63.TextSize = new System.Drawing.Size(44, 13);
			// 
			// layoutControlItem3
			// 
			this.layoutControlItem3.Control = this.checkEdit2;
			resources.ApplyResources(this.layoutControlItem3, "layoutControlItem3");
			this.layoutControlItem3.Location = new System.Drawing.Point(737, 44);
			this.layoutControlItem3.Name = "layoutControlItem3";
			this.layoutControlItem3.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
			this.layoutControlItem3.Size = new System.Drawing.Size(113, 22);
			this.layoutControlItem3.TextSize = new System.Drawing.Size(44, 13);
			// 
			// layoutControlItem7
			// 
			this.layoutControlItem7.Control = this.textEdit1;
			resources.ApplyResources(this.layoutControlItem7, "layoutControlItem7");
			this.layoutControlItem7.Location = new System.Drawing.Point(0, 22);
			this.layoutControlItem7.Name = "layoutControlItem7";
			this.layoutControlItem7.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
			this.layoutControlItem7.Size = new System.Drawing.Size(737, 22);
			this.layoutControlItem7.TextSize = new System.Drawing.Size(44, 13);
			// 
			// layoutControlItem8
			// 
			this.layoutControlItem8.Control = this.textEdit2;
			resources.ApplyResources(this.layoutControlItem8, "layoutControlItem8");
			this.layoutControlItem8.Location = new System.Drawing.Point(737, 66);
			this.layoutControlItem8.Name = "layoutControlItem8";
			this.layoutControlItem8.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
			this.layoutControlItem8.Size = new System.Drawing.Size(146, 22);
			this.layoutControlItem8.TextSize = new System.Drawing.Size(44, 13);
			// 
			// layoutControlItem2
			// 
			this.layoutControlItem2.Control = this.textEdit4;
			resources.ApplyResources(this.layoutControlItem2, "layoutControlItem2");
			this.layoutControlItem2.Location = new System.Drawing.Point(850, 44);
			this.layoutControlItem2.Name = "layoutControlItem2";
			this.layoutControlItem2.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
			this.layoutControlItem2.Size = new System.Drawing.Size(156, 22);
			this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem2.TextVisible = false;
			// 
			// layoutControlItem1
			// 
			this.layoutControlItem1.Control = this.checkEdit1;
			resources.ApplyResources(this.layoutControlItem1, "layoutControlItem1");
			this.layoutControlItem1.Location = new System.Drawing.Point(737, 0);
			this.layoutControlItem1.Name = "layoutControlItem1";
			this.layoutControlItem1.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
			this.layoutControlItem1.Size = new System.Drawing.Size(269, 22);
			this.layoutControlItem1.TextSize = new System.Drawing.Size(44, 13);
			// 
			// layoutControlItem5
			// 
			this.layoutControlItem5.Control = this.txtName2;
			resources.ApplyResources(this.layoutControlItem5, "layoutControlItem5");
			this.layoutControlItem5.Location = new System.Drawing.Point(737, 22);
			this.layoutControlItem5.Name = "layoutControlItem5";
			this.layoutControlItem5.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
			this.layoutControlItem5.Size = new System.Drawing.Size(269, 22);
			this.layoutControlItem5.TextSize = new System.Drawing.Size(44, 13);
			// 
			// layoutControlItem6
			// 
			this.layoutControlItem6.AllowHotTrack = false;
			this.layoutControlItem6.Control = this.txtPrio;
			resources.ApplyResources(this.layoutControlItem6, "layoutControlItem6");
			this.layoutControlItem6.Location = new System.Drawing.Point(0, 44);
			this.layoutControlItem6.Name = "layoutControlItem6";
			this.layoutControlItem6.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
			this.layoutControlItem6.Size = new System.Drawing.Size(737, 22);
			this.layoutControlItem6.TextSize = new System.Drawing.Size(44, 13);
			// 
			// emptySpaceItem1
			// 
			this.emptySpaceItem1.AllowHotTrack = false;
			resources.ApplyResources(this.emptySpaceItem1, "emptySpaceItem1");
			this.emptySpaceItem1.Location = new System.Drawing.Point(883, 66);
			this.emptySpaceItem1.Name = "emptySpaceItem1";
			this.emptySpaceItem1.Size = new System.Drawing.Size(123, 22);
			this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
			// 
			// textEdit3
			// 
			resources.ApplyResources(this.textEdit3, "textEdit3");
			this.textEdit3.Name = "textEdit3";
			this.textEdit3.Properties.ReadOnly = true;
			// 
			// ToDo
			// 
			resources.ApplyResources(this, "$this");
			this.Controls.Add(this.MainPanel);
			this.Controls.Add(this.rbcToDo);
			this.KeyPreview = true;
			this.Name = "ToDo";
			this.ShowInTaskbar = false;
			this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ToDo_KeyUp);
			((System.ComponentModel.ISupportInitialize)(this.rbcToDo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.MainPanel)).EndInit();
			this.MainPanel.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.tbpToDo)).EndInit();
			this.tbpToDo.ResumeLayout(false);
			this.tbpToDoList.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.grdToDo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.toDoBEBindingSource)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.grdToDoView)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.memoEdit1.Properties)).EndInit();
			this.tbpToDoView.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
			this.layoutControl1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.textEdit4.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEdit2.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEdit2.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEdit1.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtType.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtName2.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPrio.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.memAdrNotizen.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem55)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem28)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem63)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEdit3.Properties)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
