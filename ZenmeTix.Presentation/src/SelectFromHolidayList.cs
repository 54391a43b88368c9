/*
 * Country rows are loaded once when the form opens and bound to the check list. Each check change
 * reloads the holidays of all ticked countries into _holidayList and rebinds the grid to it. The
 * apply button reads that same table: after confirmation it deletes the stored type 1 entries and
 * inserts one new entry per table row. _holidayList is the only state passed from the check
 * handler to the apply button.
 */
using ZenmeTix.Common;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace ZenmeTix.Presentation
{
    /// <summary>
    /// Dialog for ticking countries, previewing their holidays and storing them as entries of info
    /// type 1.
    /// </summary>
    public class SelectFromHolidayList : Form
    {
        /// <summary>
        /// Owns both binding sources, which InitializeComponent creates with this container, so
        /// Dispose releases them through it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Typed as EventsAndVacationsBE by the designer, but at run time its data source is
        /// replaced with the DataTable held in _holidayList.
        /// </summary>
        private BindingSource bsHolidayList;
        private DevExpress.XtraEditors.PanelControl pnlButtons;
        /// <summary>
        /// Has DialogResult Cancel and is the form's CancelButton, so it closes the dialog without
        /// writing anything itself.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton btnAbbruch;
        private DevExpress.XtraEditors.SimpleButton btnHilfe;
        private DevExpress.XtraGrid.GridControl grdHolidays;
        private DevExpress.XtraGrid.Views.Grid.GridView grdHolidaysView;
        private DevExpress.XtraGrid.Columns.GridColumn colLABEL;
        private DevExpress.XtraGrid.Columns.GridColumn colHOLIDAYDATE;
        private DevExpress.XtraEditors.PanelControl panelControl8;
        private DevExpress.XtraEditors.SimpleButton btnSetHolidayCountry;
        private DevExpress.XtraEditors.LabelControl lblSelectHolidayCountry;
        private DevExpress.XtraEditors.CheckedListBoxControl chkLstCountries;
        private DevExpress.XtraGrid.Columns.GridColumn colCountry;

        private DataAdapter.HolidayCountryDA _holidayCountryDA = new DataAdapter.HolidayCountryDA();
        private DataAdapter.HolidayDA _holidayDA = new DataAdapter.HolidayDA();
        private DataAdapter.EventsAndVacationsDA _eventsAndVacationsDA = new DataAdapter.EventsAndVacationsDA();
        /// <summary>
        /// Feeds chkLstCountries, which shows COUNTRY and uses HOLCOUID as the item value.
        /// </summary>
        private BindingSource bsCountries;
        /// <summary>
        /// Starts as an empty table with no columns and is replaced on each load with at least one
        /// country ticked.
        /// </summary>
        private DataTable _holidayList = new DataTable();

        public SelectFromHolidayList()
        {
            // Must run before LoadData, because bsCountries is only created inside
            // InitializeComponent.
            InitializeComponent();

            LoadData();
        }

        private void LoadData()
        {
            bsCountries.DataSource = _holidayCountryDA.LoadCountries();
        }

        private void chkLstCountries_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void chkLstCountries_ItemCheck(object sender, DevExpress.XtraEditors.Controls.ItemCheckEventArgs e)
        {
            // The id list is rebuilt from every currently ticked item rather than from the single
            // item in e.
            List<string> holidayCountryIds = new List<string>();

            // Each checked item is cast to HolidayCountriesBE, so the list relies on the loaded
            // country data holding objects of that type.
            foreach (BusinessEntities.HolidayCountriesBE holCou in chkLstCountries.CheckedItems)
            {
                holidayCountryIds.Add(holCou.HOLCOUID);
            }

            // With no country ticked, the grid and _holidayList keep the last loaded list.
            if (holidayCountryIds.Count > 0)
            {
                _holidayList = _holidayDA.LoadHolidaysForSelectedCountries(holidayCountryIds);
                // Rebinding replaces the grid rows, so the preview shows exactly the table that
                // the apply button will store.
                bsHolidayList.DataSource = _holidayList;
            }
        }

        private void btnSetHolidayCountry_Click(object sender, EventArgs e)
        {
            // With no country ticked, only a message is shown and the stored entries stay
            // unchanged.
            if (chkLstCountries.CheckedItems.Count > 0)
            {
                // Nothing is deleted unless the user confirms with OK.
                if
                    (
                        JVHelper.ShowMessageDialog
                        (
                            JVHelper.ResourceHandler.GetMessage("msg1085"),
                            3,
                            4
                        ) == System.Windows.Forms.DialogResult.OK
                    )
                {
                    DevExpress.XtraSplashScreen.SplashScreenManager.ShowForm(typeof(WaitForm1));
                    // Lets the status screen paint before the delete and the inserts block the UI
                    // thread.
                    Application.DoEvents();

                    // Replaces rather than merges: every stored entry of info type 1 is removed
                    // first, then each shown holiday is written back with type 1.
                    _eventsAndVacationsDA.DeleteEventsAndVacationsByInfoType(1);

                    // _holidayList is the list from the last check change that left at least one
                    // country ticked.
                    foreach (DataRow hol in _holidayList.Rows)
                    {
                        BusinessEntities.EventsAndVacationsBE eveVac = new BusinessEntities.EventsAndVacationsBE();

                        // HOLIDAYDATE, LABEL and COUNTRY must be columns of the loaded table; the
                        // grid binds the same field names.
                        eveVac.DATEPERIOD = Convert.ToDateTime(hol["HOLIDAYDATE"]);
                        // Matches the type passed to the delete call, so the next apply run
                        // removes these rows again before writing new ones.
                        eveVac.INFOTYPE = 1;
                        eveVac.TEXT = hol["LABEL"].ToString();
                        // The country name goes into TEXT2, and the holiday label goes into TEXT.
                        eveVac.TEXT2 = hol["COUNTRY"].ToString();

                        _eventsAndVacationsDA.InsertEventsAndVacations(eveVac);
                    }

                    // Closed only after every row has been inserted, so the wait form stays up for
                    // the whole write.
                    DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm();

                    // The completion message appears only on the confirmed path, after the delete
                    // and all inserts.
                    JVHelper.ShowMessageDialog(
                        JVHelper.ResourceHandler.GetMessage("msg1087"),
                        MessageType.mTypeInformation,
                        1);
                }
            }
            else
            {
                // Shown instead of the confirmation dialog, so nothing is deleted or inserted.
                JVHelper.ShowMessageDialog(
                    JVHelper.ResourceHandler.GetMessage("msg1086"),
                    MessageType.mTypeWarning,
                    1);
            }
        }

        private void btnHilfe_Click(object sender, EventArgs e)
        {
            Help.ShowHelp(this, Globals.GetHelpFile(), HelpNavigator.TableOfContents, "");
            // Shows the table of contents first, then topic 164.
            Help.ShowHelp(this, Globals.GetHelpFile(), HelpNavigator.TopicId, "164");
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                // Releases the binding sources held by components; the child controls are disposed
                // by the base call below.
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        // WICHTIG! Designer-Eingabeelemente nicht von Hand bearbeiten
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources =
                new System.ComponentModel.ComponentResourceManager(typeof(SelectFromHolidayList));
            this.bsHolidayList = new System.Windows.Forms.BindingSource(this.components);
            this.pnlButtons = new DevExpress.XtraEditors.PanelControl();
            this.btnAbbruch = new DevExpress.XtraEditors.SimpleButton();
            this.btnHilfe = new DevExpress.XtraEditors.SimpleButton();
            this.grdHolidays = new DevExpress.XtraGrid.GridControl();
            this.grdHolidaysView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colLABEL = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHOLIDAYDATE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCountry = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelControl8 = new DevExpress.XtraEditors.PanelControl();
            this.btnSetHolidayCountry = new DevExpress.XtraEditors.SimpleButton();
            this.lblSelectHolidayCountry = new DevExpress.XtraEditors.LabelControl();
            this.chkLstCountries = new DevExpress.XtraEditors.CheckedListBoxControl();
            this.bsCountries = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.bsHolidayList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlButtons)).BeginInit();
            this.pnlButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdHolidays)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdHolidaysView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl8)).BeginInit();
            this.panelControl8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkLstCountries)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCountries)).BeginInit();
            this.SuspendLayout();
            // 
            // bsHolidayList
            // 
            this.bsHolidayList.DataSource = typeof(BusinessEntities.EventsAndVacationsBE);
            // 
            // pnlButtons
            // 
            this.pnlButtons.Controls.Add(this.btnAbbruch);
            this.pnlButtons.Controls.Add(this.btnHilfe);
            this.pnlButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlButtons.Location = new System.Drawing.Point(0, 383);
            this.pnlButtons.Name = "pnlButtons";
            this.pnlButtons.Size = new System.Drawing.Size(700, 38);
            this.pnlButtons.TabIndex = 3;
            this.pnlButtons.TabStop = true;
            // 
            // btnAbbruch
            // 
            this.btnAbbruch.Anchor =
                ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAbbruch.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnAbbruch.Image = ((System.Drawing.Image)(resources.GetObject("btnAbbruch.Image")));
            this.btnAbbruch.ImageIndex = 5;
            this.btnAbbruch.Location = new System.Drawing.Point(605, 8);
            this.btnAbbruch.Name = "btnAbbruch";
            this.btnAbbruch.Size = new System.Drawing.Size(90, 25);
            this.btnAbbruch.TabIndex = 0;
            this.btnAbbruch.Text = "OK";
            // 
            // btnHilfe
            // 
            this.btnHilfe.Image = ((System.Drawing.Image)(resources.GetObject("btnHilfe.Image")));
            this.btnHilfe.ImageIndex = 5;
            this.btnHilfe.Location = new System.Drawing.Point(5, 7);
            this.btnHilfe.Name = "btnHilfe";
            this.btnHilfe.Size = new System.Drawing.Size(90, 25);
            this.btnHilfe.TabIndex = 1;
            this.btnHilfe.Text = "Hilfe";
            this.btnHilfe.Click += new System.EventHandler(this.btnHilfe_Click);
            // 
            // grdHolidays
            // 
            this.grdHolidays.DataSource = this.bsHolidayList;
            this.grdHolidays.Dock = System.Windows.Forms.DockStyle.Right;
            this.grdHolidays.Location = new System.Drawing.Point(244, 0);
            this.grdHolidays.MainView = this.grdHolidaysView;
            this.grdHolidays.Name = "grdHolidays";
            this.grdHolidays.Size = new System.Drawing.Size(456, 350);
            this.grdHolidays.TabIndex = 1;
            this.grdHolidays.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.grdHolidaysView });
            // 
            // grdHolidaysView
            // 
            this.grdHolidaysView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colLABEL,
            this.colHOLIDAYDATE,
            this.colCountry});
            this.grdHolidaysView.GridControl = this.grdHolidays;
            this.grdHolidaysView.Name = "grdHolidaysView";
            this.grdHolidaysView.OptionsBehavior.Editable = false;
            this.grdHolidaysView.OptionsBehavior.ReadOnly = true;
            this.grdHolidaysView.OptionsCustomization.AllowColumnMoving = false;
            this.grdHolidaysView.OptionsCustomization.AllowColumnResizing = false;
            this.grdHolidaysView.OptionsCustomization.AllowFilter = false;
            this.grdHolidaysView.OptionsCustomization.AllowGroup = false;
            this.grdHolidaysView.OptionsCustomization.AllowQuickHideColumns = false;
            this.grdHolidaysView.OptionsView.ShowGroupPanel = false;
            // 
            // colLABEL
            // 
            this.colLABEL.Caption = "Bezeichnung";
            this.colLABEL.FieldName = "LABEL";
            this.colLABEL.Name = "colLABEL";
            this.colLABEL.OptionsColumn.AllowEdit = false;
            this.colLABEL.OptionsColumn.ReadOnly = true;
            this.colLABEL.Visible = true;
            this.colLABEL.VisibleIndex = 1;
            this.colLABEL.Width = 197;
            // 
            // colHOLIDAYDATE
            // 
            this.colHOLIDAYDATE.Caption = "Datum";
            this.colHOLIDAYDATE.FieldName = "HOLIDAYDATE";
            this.colHOLIDAYDATE.Name = "colHOLIDAYDATE";
            this.colHOLIDAYDATE.OptionsColumn.AllowEdit = false;
            this.colHOLIDAYDATE.OptionsColumn.ReadOnly = true;
            this.colHOLIDAYDATE.Visible = true;
            this.colHOLIDAYDATE.VisibleIndex = 0;
            this.colHOLIDAYDATE.Width = 86;
            // 
            // colCountry
            // 
            this.colCountry.Caption = "Land";
            this.colCountry.FieldName = "COUNTRY";
            this.colCountry.Name = "colCountry";
            this.colCountry.Visible = true;
            this.colCountry.VisibleIndex = 2;
            this.colCountry.Width = 155;
            // 
            // panelControl8
            // 
            this.panelControl8.Controls.Add(this.btnSetHolidayCountry);
            this.panelControl8.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl8.Location = new System.Drawing.Point(0, 350);
            this.panelControl8.Name = "panelControl8";
            this.panelControl8.Size = new System.Drawing.Size(700, 33);
            this.panelControl8.TabIndex = 81;
            // 
            // btnSetHolidayCountry
            // 
            this.btnSetHolidayCountry.Anchor =
                ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSetHolidayCountry.Appearance.Font =
                new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSetHolidayCountry.Appearance.Options.UseFont = true;
            this.btnSetHolidayCountry.Image = ((System.Drawing.Image)(resources.GetObject("btnSetHolidayCountry.Image")));
            this.btnSetHolidayCountry.ImageIndex = 5;
            this.btnSetHolidayCountry.Location = new System.Drawing.Point(493, 5);
            this.btnSetHolidayCountry.Name = "btnSetHolidayCountry";
            this.btnSetHolidayCountry.Size = new System.Drawing.Size(200, 25);
            this.btnSetHolidayCountry.TabIndex = 2;
            this.btnSetHolidayCountry.Text = "Auswahl übernehmen";
            this.btnSetHolidayCountry.Click += new System.EventHandler(this.btnSetHolidayCountry_Click);
            // 
            // lblSelectHolidayCountry
            // 
            this.lblSelectHolidayCountry.Location = new System.Drawing.Point(5, 19);
            this.lblSelectHolidayCountry.Name = "lblSelectHolidayCountry";
            this.lblSelectHolidayCountry.Size = new System.Drawing.Size(70, 13);
            this.lblSelectHolidayCountry.TabIndex = 79;
            this.lblSelectHolidayCountry.Text = "Länder wählen";
            // 
            // chkLstCountries
            // 
            this.chkLstCountries.DataSource = this.bsCountries;
            this.chkLstCountries.DisplayMember = "COUNTRY";
            this.chkLstCountries.Location = new System.Drawing.Point(87, 19);
            this.chkLstCountries.Name = "chkLstCountries";
            this.chkLstCountries.Size = new System.Drawing.Size(151, 331);
            this.chkLstCountries.TabIndex = 0;
            this.chkLstCountries.ValueMember = "HOLCOUID";
            this.chkLstCountries.ItemCheck += new DevExpress.XtraEditors.Controls.ItemCheckEventHandler(this.chkLstCountries_ItemCheck);
            this.chkLstCountries.SelectedIndexChanged += new System.EventHandler(this.chkLstCountries_SelectedIndexChanged);
            // 
            // bsCountries
            // 
            this.bsCountries.DataSource = typeof(BusinessEntities.HolidayCountriesBE);
            // 
            // SelectFromHolidayList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnAbbruch;
            this.ClientSize = new System.Drawing.Size(700, 421);
            this.Controls.Add(this.chkLstCountries);
            this.Controls.Add(this.grdHolidays);
            this.Controls.Add(this.panelControl8);
            this.Controls.Add(this.lblSelectHolidayCountry);
            this.Controls.Add(this.pnlButtons);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SelectFromHolidayList";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Aus Feiertagsliste wählen";
            this.TopMost = true;
            ((System.ComponentModel.ISupportInitialize)(this.bsHolidayList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlButtons)).EndInit();
            this.pnlButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdHolidays)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdHolidaysView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl8)).EndInit();
            this.panelControl8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkLstCountries)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCountries)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
