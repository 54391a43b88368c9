namespace ZenmeTix.Presentation
{
  partial class Pin
  {
    private System.ComponentModel.IContainer components;
    private System.Windows.Forms.ImageList img16x16;
    private System.Windows.Forms.ToolBarButton toolBarButton25;
    private System.Windows.Forms.ToolBarButton toolBarButton26;
    private System.Windows.Forms.ToolBarButton toolBarButton27;
    private System.Windows.Forms.ToolBarButton toolBarButton28;
    private System.Windows.Forms.ToolBarButton toolBarButton29;
    private System.Windows.Forms.ToolBarButton toolBarButton30;
    private System.Windows.Forms.ToolBarButton toolBarButton31;
    private System.Windows.Forms.ToolBarButton toolBarButton32;
    private System.Windows.Forms.ToolBarButton toolBarButton33;
    private System.Windows.Forms.ToolBarButton toolBarButton34;
    private System.Windows.Forms.ToolBarButton toolBarButton35;
    private System.Windows.Forms.ToolBarButton toolBarButton36;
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
    private DevExpress.XtraTab.XtraTabControl tbpPin;
    private DevExpress.XtraTab.XtraTabPage tbpPinView;
    private DevExpress.XtraLayout.LayoutControl layoutControl1;
    private DevExpress.XtraEditors.TextEdit txtSalutation;
    private DevExpress.XtraEditors.TextEdit txtName2;
    private DevExpress.XtraEditors.TextEdit txtName;
    private DevExpress.XtraEditors.MemoEdit memAdrNotizen;
    private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
    private DevExpress.XtraTab.XtraTabPage tbpPinList;
    private DevExpress.XtraEditors.TextEdit textEdit3;
    public DevExpress.XtraBars.Ribbon.RibbonControl rbcPin;
    public DevExpress.XtraBars.Ribbon.RibbonPage rpPin;
    private System.Windows.Forms.BindingSource pinBEBindingSource;
    private DevExpress.XtraEditors.DataNavigator dataNavigator1;
    private DevExpress.XtraBars.BarButtonItem btnPinEdit;
    private DevExpress.XtraBars.BarButtonItem btnPinDelete;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem28;
    private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem63;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem55;
    private DevExpress.XtraBars.BarButtonItem btnType;
    public DevExpress.XtraGrid.GridControl grdPin;
    private DevExpress.XtraGrid.Views.Grid.GridView grdPinView;
    private DevExpress.XtraGrid.Columns.GridColumn colPINID;
    private DevExpress.XtraGrid.Columns.GridColumn colCAPTION;
    private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
    private DevExpress.XtraGrid.Columns.GridColumn colDUE;
    private DevExpress.XtraGrid.Columns.GridColumn colPINTYPE;
    private DevExpress.XtraGrid.Columns.GridColumn colNOTE;
    private DevExpress.XtraEditors.SplitterControl splitterControl1;
    private DevExpress.XtraEditors.MemoEdit memoEdit1;
    private DevExpress.Utils.ToolTipController toolTipController1;
    private DevExpress.XtraGrid.Columns.GridColumn grdColumnTypeColor;
    private DevExpress.XtraBars.BarButtonItem btnPinNew;
    private DevExpress.XtraBars.BarButtonItem btnRefreshData;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
    public DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgRefreshData;
    public DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgEdit;
    public DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgSettings;
    private DevExpress.XtraBars.BarButtonItem btnPrint;
    private DevExpress.XtraBars.BarButtonItem btnPrintPreview;
    public DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgPrint;
    private DevExpress.XtraBars.BarButtonItem btnShowFilterEditor;
    private DevExpress.XtraBars.BarButtonItem btnClearFilter;
    private DevExpress.XtraBars.BarButtonItem btnFilterSuchzeile;
    private DevExpress.XtraBars.BarButtonItem btnFilterSuchLeiste;
    public DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgSuchen;

    /// <summary>
    /// Verwendete Ressourcen bereinigen.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Vom Windows Form-Designer generierter Code

    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Pin));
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
      this.rbcPin = new DevExpress.XtraBars.Ribbon.RibbonControl();
      this.btnPinNew = new DevExpress.XtraBars.BarButtonItem();
      this.btnPinEdit = new DevExpress.XtraBars.BarButtonItem();
      this.btnPinDelete = new DevExpress.XtraBars.BarButtonItem();
      this.btnType = new DevExpress.XtraBars.BarButtonItem();
      this.btnRefreshData = new DevExpress.XtraBars.BarButtonItem();
      this.btnPrint = new DevExpress.XtraBars.BarButtonItem();
      this.btnPrintPreview = new DevExpress.XtraBars.BarButtonItem();
      this.btnShowFilterEditor = new DevExpress.XtraBars.BarButtonItem();
      this.btnClearFilter = new DevExpress.XtraBars.BarButtonItem();
      this.btnFilterSuchzeile = new DevExpress.XtraBars.BarButtonItem();
      this.btnFilterSuchLeiste = new DevExpress.XtraBars.BarButtonItem();
      this.rpPin = new DevExpress.XtraBars.Ribbon.RibbonPage();
      this.rpgRefreshData = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
      this.rpgEdit = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
      this.rpgSuchen = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
      this.rpgSettings = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
      this.rpgPrint = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
      this.MainPanel = new DevExpress.XtraEditors.PanelControl();
      this.tbpPin = new DevExpress.XtraTab.XtraTabControl();
      this.tbpPinList = new DevExpress.XtraTab.XtraTabPage();
      this.grdPin = new DevExpress.XtraGrid.GridControl();
      this.pinBEBindingSource = new System.Windows.Forms.BindingSource(this.components);
      this.grdPinView = new DevExpress.XtraGrid.Views.Grid.GridView();
      this.colPINID = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colCAPTION = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colDUE = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colPINTYPE = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colNOTE = new DevExpress.XtraGrid.Columns.GridColumn();
      this.grdColumnTypeColor = new DevExpress.XtraGrid.Columns.GridColumn();
      this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
      this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
      this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
      this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
      this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
      this.toolTipController1 = new DevExpress.Utils.ToolTipController(this.components);
      this.splitterControl1 = new DevExpress.XtraEditors.SplitterControl();
      this.memoEdit1 = new DevExpress.XtraEditors.MemoEdit();
      this.tbpPinView = new DevExpress.XtraTab.XtraTabPage();
      this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
      this.txtSalutation = new DevExpress.XtraEditors.TextEdit();
      this.txtName2 = new DevExpress.XtraEditors.TextEdit();
      this.dataNavigator1 = new DevExpress.XtraEditors.DataNavigator();
      this.txtName = new DevExpress.XtraEditors.TextEdit();
      this.memAdrNotizen = new DevExpress.XtraEditors.MemoEdit();
      this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
      this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItem55 = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItem28 = new DevExpress.XtraLayout.LayoutControlItem();
      this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
      this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItem63 = new DevExpress.XtraLayout.LayoutControlItem();
      this.textEdit3 = new DevExpress.XtraEditors.TextEdit();
      ((System.ComponentModel.ISupportInitialize)(this.rbcPin)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.MainPanel)).BeginInit();
      this.MainPanel.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.tbpPin)).BeginInit();
      this.tbpPin.SuspendLayout();
      this.tbpPinList.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.grdPin)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.pinBEBindingSource)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.grdPinView)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.memoEdit1.Properties)).BeginInit();
      this.tbpPinView.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
      this.layoutControl1.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.txtSalutation.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtName2.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.memAdrNotizen.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem55)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem28)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem63)).BeginInit();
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
      // rbcPin
      // 
      resources.ApplyResources(this.rbcPin, "rbcPin");
      this.rbcPin.ExpandCollapseItem.Id = 0;
      this.rbcPin.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.rbcPin.ExpandCollapseItem,
            this.btnPinNew,
            this.btnPinEdit,
            this.btnPinDelete,
            this.btnType,
            this.btnRefreshData,
            this.btnPrint,
            this.btnPrintPreview,
            this.btnShowFilterEditor,
            this.btnClearFilter,
            this.btnFilterSuchzeile,
            this.btnFilterSuchLeiste});
      this.rbcPin.MaxItemId = 12;
      this.rbcPin.MdiMergeStyle = DevExpress.XtraBars.Ribbon.RibbonMdiMergeStyle.Always;
      this.rbcPin.Name = "rbcPin";
      this.rbcPin.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.rpPin});
      // 
      // btnPinNew
      // 
      resources.ApplyResources(this.btnPinNew, "btnPinNew");
      this.btnPinNew.Id = 0;
      this.btnPinNew.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnPinNew.ImageOptions.Image")));
      this.btnPinNew.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnPinNew.ImageOptions.LargeImage")));
      this.btnPinNew.Name = "btnPinNew";
      this.btnPinNew.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnPinNew_ItemClick);
      // 
      // btnPinEdit
      // 
      resources.ApplyResources(this.btnPinEdit, "btnPinEdit");
      this.btnPinEdit.Id = 1;
      this.btnPinEdit.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnPinEdit.ImageOptions.Image")));
      this.btnPinEdit.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnPinEdit.ImageOptions.LargeImage")));
      this.btnPinEdit.Name = "btnPinEdit";
      this.btnPinEdit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnPinEdit_ItemClick);
      // 
      // btnPinDelete
      // 
      resources.ApplyResources(this.btnPinDelete, "btnPinDelete");
      this.btnPinDelete.Id = 2;
      this.btnPinDelete.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnPinDelete.ImageOptions.Image")));
      this.btnPinDelete.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnPinDelete.ImageOptions.LargeImage")));
      this.btnPinDelete.Name = "btnPinDelete";
      this.btnPinDelete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnPinDelete_ItemClick);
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
      // rpPin
      // 
      this.rpPin.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.rpgRefreshData,
            this.rpgEdit,
            this.rpgSuchen,
            this.rpgSettings,
            this.rpgPrint});
      this.rpPin.Name = "rpPin";
      resources.ApplyResources(this.rpPin, "rpPin");
      // 
      // rpgRefreshData
      // 
      this.rpgRefreshData.AllowTextClipping = false;
      this.rpgRefreshData.ItemLinks.Add(this.btnRefreshData);
      this.rpgRefreshData.Name = "rpgRefreshData";
      this.rpgRefreshData.ShowCaptionButton = false;
      resources.ApplyResources(this.rpgRefreshData, "rpgRefreshData");
      // 
      // rpgEdit
      // 
      this.rpgEdit.ItemLinks.Add(this.btnPinNew);
      this.rpgEdit.ItemLinks.Add(this.btnPinEdit);
      this.rpgEdit.ItemLinks.Add(this.btnPinDelete);
      this.rpgEdit.Name = "rpgEdit";
      this.rpgEdit.ShowCaptionButton = false;
      resources.ApplyResources(this.rpgEdit, "rpgEdit");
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
      this.MainPanel.Controls.Add(this.tbpPin);
      this.MainPanel.Controls.Add(this.textEdit3);
      resources.ApplyResources(this.MainPanel, "MainPanel");
      this.MainPanel.Name = "MainPanel";
      // 
      // tbpPin
      // 
      resources.ApplyResources(this.tbpPin, "tbpPin");
      this.tbpPin.Name = "tbpPin";
      this.tbpPin.SelectedTabPage = this.tbpPinList;
      this.tbpPin.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tbpPinList,
            this.tbpPinView});
      // 
      // tbpPinList
      // 
      this.tbpPinList.Controls.Add(this.grdPin);
      this.tbpPinList.Controls.Add(this.splitterControl1);
      this.tbpPinList.Controls.Add(this.memoEdit1);
      this.tbpPinList.Name = "tbpPinList";
      resources.ApplyResources(this.tbpPinList, "tbpPinList");
      // 
      // grdPin
      // 
      this.grdPin.DataSource = this.pinBEBindingSource;
      resources.ApplyResources(this.grdPin, "grdPin");
      this.grdPin.EmbeddedNavigator.Buttons.Append.Visible = false;
      this.grdPin.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
      this.grdPin.EmbeddedNavigator.Buttons.Edit.Visible = false;
      this.grdPin.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
      this.grdPin.EmbeddedNavigator.Buttons.Remove.Visible = false;
      this.grdPin.MainView = this.grdPinView;
      this.grdPin.Name = "grdPin";
      this.grdPin.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1});
      this.grdPin.ToolTipController = this.toolTipController1;
      this.grdPin.UseEmbeddedNavigator = true;
      this.grdPin.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdPinView});
      // 
      // pinBEBindingSource
      // 
      this.pinBEBindingSource.DataSource = typeof(ZenmeTix.BusinessEntities.PinBE);
      // 
      // grdPinView
      // 
      this.grdPinView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colPINID,
            this.colCAPTION,
            this.colDUE,
            this.colPINTYPE,
            this.colNOTE,
            this.grdColumnTypeColor,
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn3,
            this.gridColumn4});
      this.grdPinView.CustomizationFormBounds = new System.Drawing.Rectangle(1064, 738, 216, 199);
      this.grdPinView.GridControl = this.grdPin;
      this.grdPinView.Images = this.img16x16;
      this.grdPinView.Name = "grdPinView";
      this.grdPinView.OptionsBehavior.Editable = false;
      this.grdPinView.OptionsDetail.EnableMasterViewMode = false;
      this.grdPinView.OptionsFilter.AllowColumnMRUFilterList = false;
      this.grdPinView.OptionsFilter.AllowFilterEditor = false;
      this.grdPinView.OptionsFilter.AllowMRUFilterList = false;
      this.grdPinView.OptionsLayout.StoreAllOptions = true;
      this.grdPinView.OptionsLayout.StoreAppearance = true;
      this.grdPinView.OptionsNavigation.AutoFocusNewRow = true;
      this.grdPinView.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
      this.grdPinView.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.grdPinView_CustomDrawCell);
      this.grdPinView.DoubleClick += new System.EventHandler(this.grdPinView_DoubleClick);
      // 
      // colPINID
      // 
      this.colPINID.FieldName = "PINID";
      this.colPINID.Name = "colPINID";
      this.colPINID.OptionsColumn.ShowInCustomizationForm = false;
      this.colPINID.OptionsFilter.AllowAutoFilter = false;
      this.colPINID.OptionsFilter.AllowFilter = false;
      // 
      // colCAPTION
      // 
      resources.ApplyResources(this.colCAPTION, "colCAPTION");
      this.colCAPTION.FieldName = "CAPTION";
      this.colCAPTION.MinWidth = 200;
      this.colCAPTION.Name = "colCAPTION";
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
      // colPINTYPE
      // 
      resources.ApplyResources(this.colPINTYPE, "colPINTYPE");
      this.colPINTYPE.FieldName = "PINTYPE";
      this.colPINTYPE.MaxWidth = 200;
      this.colPINTYPE.Name = "colPINTYPE";
      this.colPINTYPE.OptionsColumn.ShowInCustomizationForm = false;
      this.colPINTYPE.OptionsFilter.AllowAutoFilter = false;
      this.colPINTYPE.OptionsFilter.AllowFilter = false;
      // 
      // colNOTE
      // 
      this.colNOTE.FieldName = "NOTE";
      this.colNOTE.Name = "colNOTE";
      this.colNOTE.OptionsColumn.ShowInCustomizationForm = false;
      this.colNOTE.OptionsFilter.AllowAutoFilter = false;
      this.colNOTE.OptionsFilter.AllowFilter = false;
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
      resources.ApplyResources(this.gridColumn1, "gridColumn1");
      this.gridColumn1.FieldName = "CREDATE";
      this.gridColumn1.Name = "gridColumn1";
      this.gridColumn1.OptionsColumn.ShowInCustomizationForm = false;
      this.gridColumn1.OptionsFilter.AllowAutoFilter = false;
      this.gridColumn1.OptionsFilter.AllowFilter = false;
      // 
      // gridColumn2
      // 
      resources.ApplyResources(this.gridColumn2, "gridColumn2");
      this.gridColumn2.FieldName = "CREUSER";
      this.gridColumn2.Name = "gridColumn2";
      this.gridColumn2.OptionsColumn.ShowInCustomizationForm = false;
      this.gridColumn2.OptionsFilter.AllowAutoFilter = false;
      this.gridColumn2.OptionsFilter.AllowFilter = false;
      // 
      // gridColumn3
      // 
      resources.ApplyResources(this.gridColumn3, "gridColumn3");
      this.gridColumn3.FieldName = "MODDATE";
      this.gridColumn3.Name = "gridColumn3";
      this.gridColumn3.OptionsColumn.ShowInCustomizationForm = false;
      this.gridColumn3.OptionsFilter.AllowAutoFilter = false;
      this.gridColumn3.OptionsFilter.AllowFilter = false;
      // 
      // gridColumn4
      // 
      resources.ApplyResources(this.gridColumn4, "gridColumn4");
      this.gridColumn4.FieldName = "MODUSER";
      this.gridColumn4.Name = "gridColumn4";
      this.gridColumn4.OptionsColumn.ShowInCustomizationForm = false;
      this.gridColumn4.OptionsFilter.AllowAutoFilter = false;
      this.gridColumn4.OptionsFilter.AllowFilter = false;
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
      this.memoEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.pinBEBindingSource, "NOTE", true));
      resources.ApplyResources(this.memoEdit1, "memoEdit1");
      this.memoEdit1.MenuManager = this.rbcPin;
      this.memoEdit1.Name = "memoEdit1";
      this.memoEdit1.Properties.ReadOnly = true;
      // 
      // tbpPinView
      // 
      resources.ApplyResources(this.tbpPinView, "tbpPinView");
      this.tbpPinView.Controls.Add(this.layoutControl1);
      this.tbpPinView.Name = "tbpPinView";
      // 
      // layoutControl1
      // 
      this.layoutControl1.AllowCustomization = false;
      this.layoutControl1.Controls.Add(this.txtSalutation);
      this.layoutControl1.Controls.Add(this.txtName2);
      this.layoutControl1.Controls.Add(this.dataNavigator1);
      this.layoutControl1.Controls.Add(this.txtName);
      this.layoutControl1.Controls.Add(this.memAdrNotizen);
      resources.ApplyResources(this.layoutControl1, "layoutControl1");
      this.layoutControl1.Name = "layoutControl1";
      this.layoutControl1.Root = this.layoutControlGroup1;
      // 
      // txtSalutation
      // 
      this.txtSalutation.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.pinBEBindingSource, "PINTYPE", true));
      resources.ApplyResources(this.txtSalutation, "txtSalutation");
      this.txtSalutation.Name = "txtSalutation";
      this.txtSalutation.Properties.ReadOnly = true;
      this.txtSalutation.StyleController = this.layoutControl1;
      this.txtSalutation.CustomDisplayText += new DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler(this.txtSalutation_CustomDisplayText);
      // 
      // txtName2
      // 
      this.txtName2.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.pinBEBindingSource, "DUE", true));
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
      this.dataNavigator1.DataSource = this.pinBEBindingSource;
      resources.ApplyResources(this.dataNavigator1, "dataNavigator1");
      this.dataNavigator1.Name = "dataNavigator1";
      this.dataNavigator1.StyleController = this.layoutControl1;
      // 
      // txtName
      // 
      this.txtName.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.pinBEBindingSource, "CAPTION", true));
      resources.ApplyResources(this.txtName, "txtName");
      this.txtName.Name = "txtName";
      this.txtName.Properties.ReadOnly = true;
      this.txtName.StyleController = this.layoutControl1;
      // 
      // memAdrNotizen
      // 
      this.memAdrNotizen.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.pinBEBindingSource, "NOTE", true));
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
            this.layoutControlItem5,
            this.layoutControlItem63});
      this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
      this.layoutControlGroup1.Name = "Root";
      this.layoutControlGroup1.Size = new System.Drawing.Size(1026, 470);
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
      this.layoutControlItem4.Size = new System.Drawing.Size(1006, 22);
      this.layoutControlItem4.TextSize = new System.Drawing.Size(37, 13);
      // 
      // layoutControlItem55
      // 
      this.layoutControlItem55.AllowHotTrack = false;
      this.layoutControlItem55.Control = this.memAdrNotizen;
      resources.ApplyResources(this.layoutControlItem55, "layoutControlItem55");
      this.layoutControlItem55.Location = new System.Drawing.Point(0, 44);
      this.layoutControlItem55.Name = "layoutControlItem55";
      this.layoutControlItem55.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
      this.layoutControlItem55.Size = new System.Drawing.Size(1006, 383);
      this.layoutControlItem55.TextLocation = DevExpress.Utils.Locations.Top;
      this.layoutControlItem55.TextSize = new System.Drawing.Size(37, 13);
      // 
      // layoutControlItem28
      // 
      this.layoutControlItem28.Control = this.dataNavigator1;
      this.layoutControlItem28.ControlAlignment = System.Drawing.ContentAlignment.BottomLeft;
      resources.ApplyResources(this.layoutControlItem28, "layoutControlItem28");
      this.layoutControlItem28.Location = new System.Drawing.Point(0, 427);
      this.layoutControlItem28.Name = "layoutControlItem28";
      this.layoutControlItem28.Size = new System.Drawing.Size(238, 23);
      this.layoutControlItem28.TextSize = new System.Drawing.Size(0, 0);
      this.layoutControlItem28.TextVisible = false;
      this.layoutControlItem28.TrimClientAreaToControl = false;
      // 
      // emptySpaceItem3
      // 
      this.emptySpaceItem3.AllowHotTrack = false;
      resources.ApplyResources(this.emptySpaceItem3, "emptySpaceItem3");
      this.emptySpaceItem3.Location = new System.Drawing.Point(238, 427);
      this.emptySpaceItem3.Name = "emptySpaceItem3";
      this.emptySpaceItem3.Size = new System.Drawing.Size(768, 23);
      this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
      // 
      // layoutControlItem5
      // 
      this.layoutControlItem5.Control = this.txtName2;
      resources.ApplyResources(this.layoutControlItem5, "layoutControlItem5");
      this.layoutControlItem5.Location = new System.Drawing.Point(0, 22);
      this.layoutControlItem5.Name = "layoutControlItem5";
      this.layoutControlItem5.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
      this.layoutControlItem5.Size = new System.Drawing.Size(169, 22);
      this.layoutControlItem5.TextSize = new System.Drawing.Size(37, 13);
      // 
      // layoutControlItem63
      // 
      this.layoutControlItem63.Control = this.txtSalutation;
      resources.ApplyResources(this.layoutControlItem63, "layoutControlItem63");
      this.layoutControlItem63.Location = new System.Drawing.Point(169, 22);
      this.layoutControlItem63.Name = "layoutControlItem63";
      this.layoutControlItem63.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
      this.layoutControlItem63.Size = new System.Drawing.Size(837, 22);
      this.layoutControlItem63.TextSize = new System.Drawing.Size(37, 13);
      // 
      // textEdit3
      // 
      resources.ApplyResources(this.textEdit3, "textEdit3");
      this.textEdit3.Name = "textEdit3";
      this.textEdit3.Properties.ReadOnly = true;
      // 
      // Pin
      // 
      resources.ApplyResources(this, "$this");
      this.Controls.Add(this.MainPanel);
      this.Controls.Add(this.rbcPin);
      this.KeyPreview = true;
      this.Name = "Pin";
      this.ShowInTaskbar = false;
      this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Pin_KeyUp);
      ((System.ComponentModel.ISupportInitialize)(this.rbcPin)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.MainPanel)).EndInit();
      this.MainPanel.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.tbpPin)).EndInit();
      this.tbpPin.ResumeLayout(false);
      this.tbpPinList.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.grdPin)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.pinBEBindingSource)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.grdPinView)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.memoEdit1.Properties)).EndInit();
      this.tbpPinView.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
      this.layoutControl1.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.txtSalutation.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtName2.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.memAdrNotizen.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem55)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem28)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem63)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.textEdit3.Properties)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();
    }

    #endregion
  }
}
