namespace ZenmeTix.Presentation
{
    partial class EditSelectList
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EditSelectList));
            this.pnlButtons = new DevExpress.XtraEditors.PanelControl();
            this.btnAbbruch = new DevExpress.XtraEditors.SimpleButton();
            this.btnSpeichern = new DevExpress.XtraEditors.SimpleButton();
            this.btnHilfe = new DevExpress.XtraEditors.SimpleButton();
            this.lblText = new DevExpress.XtraEditors.LabelControl();
            this.lblFarbe = new DevExpress.XtraEditors.LabelControl();
            this.chkSchraffiert = new DevExpress.XtraEditors.CheckEdit();
            this.txtText = new DevExpress.XtraEditors.TextEdit();
            this.cmbFarbe = new DevExpress.XtraEditors.ColorEdit();
            this.chkCurrentSchedule = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlButtons)).BeginInit();
            this.pnlButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkSchraffiert.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtText.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFarbe.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCurrentSchedule.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.Controls.Add(this.btnAbbruch);
            this.pnlButtons.Controls.Add(this.btnSpeichern);
            this.pnlButtons.Controls.Add(this.btnHilfe);
            resources.ApplyResources(this.pnlButtons, "pnlButtons");
            this.pnlButtons.Name = "pnlButtons";
            // 
            // btnAbbruch
            // 
            resources.ApplyResources(this.btnAbbruch, "btnAbbruch");
            this.btnAbbruch.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnAbbruch.Image = ((System.Drawing.Image)(resources.GetObject("btnAbbruch.Image")));
            this.btnAbbruch.ImageIndex = 5;
            this.btnAbbruch.Name = "btnAbbruch";
            // 
            // btnSpeichern
            // 
            resources.ApplyResources(this.btnSpeichern, "btnSpeichern");
            this.btnSpeichern.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnSpeichern.Image = ((System.Drawing.Image)(resources.GetObject("btnSpeichern.Image")));
            this.btnSpeichern.ImageIndex = 5;
            this.btnSpeichern.Name = "btnSpeichern";
            // 
            // btnHilfe
            // 
            this.btnHilfe.Image = ((System.Drawing.Image)(resources.GetObject("btnHilfe.Image")));
            this.btnHilfe.ImageIndex = 5;
            resources.ApplyResources(this.btnHilfe, "btnHilfe");
            this.btnHilfe.Name = "btnHilfe";
            this.btnHilfe.Click += new System.EventHandler(this.btnHilfe_Click);
            // 
            // lblText
            // 
            resources.ApplyResources(this.lblText, "lblText");
            this.lblText.Name = "lblText";
            // 
            // lblFarbe
            // 
            resources.ApplyResources(this.lblFarbe, "lblFarbe");
            this.lblFarbe.Name = "lblFarbe";
            // 
            // chkSchraffiert
            // 
            resources.ApplyResources(this.chkSchraffiert, "chkSchraffiert");
            this.chkSchraffiert.Name = "chkSchraffiert";
            this.chkSchraffiert.Properties.Caption = resources.GetString("chkSchraffiert.Properties.Caption");
            this.chkSchraffiert.Properties.ValueChecked = "Tentative";
            this.chkSchraffiert.Properties.ValueUnchecked = "";
            // 
            // txtText
            // 
            resources.ApplyResources(this.txtText, "txtText");
            this.txtText.Name = "txtText";
            this.txtText.Properties.Mask.EditMask = resources.GetString("txtText.Properties.Mask.EditMask");
            this.txtText.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("txtText.Properties.Mask.IgnoreMaskBlank")));
            this.txtText.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("txtText.Properties.Mask.SaveLiteral")));
            this.txtText.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("txtText.Properties.Mask.ShowPlaceHolders")));
            this.txtText.Properties.MaxLength = 50;
            this.txtText.Properties.NullValuePrompt = resources.GetString("txtText.Properties.NullValuePrompt");
            // 
            // cmbFarbe
            // 
            resources.ApplyResources(this.cmbFarbe, "cmbFarbe");
            this.cmbFarbe.Name = "cmbFarbe";
            this.cmbFarbe.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cmbFarbe.Properties.Buttons"))))});
            this.cmbFarbe.Properties.Mask.EditMask = resources.GetString("cmbFarbe.Properties.Mask.EditMask");
            this.cmbFarbe.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("cmbFarbe.Properties.Mask.IgnoreMaskBlank")));
            this.cmbFarbe.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("cmbFarbe.Properties.Mask.SaveLiteral")));
            this.cmbFarbe.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("cmbFarbe.Properties.Mask.ShowPlaceHolders")));
            this.cmbFarbe.Properties.NullValuePrompt = resources.GetString("cmbFarbe.Properties.NullValuePrompt");
            this.cmbFarbe.Properties.ShowSystemColors = false;
            this.cmbFarbe.Properties.ShowWebColors = false;
            this.cmbFarbe.Properties.StoreColorAsInteger = true;
            this.cmbFarbe.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            // 
            // chkCurrentSchedule
            // 
            resources.ApplyResources(this.chkCurrentSchedule, "chkCurrentSchedule");
            this.chkCurrentSchedule.Name = "chkCurrentSchedule";
            this.chkCurrentSchedule.Properties.Caption = resources.GetString("chkCurrentSchedule.Properties.Caption");
            // 
            // EditSelectList
            // 
            this.AcceptButton = this.btnSpeichern;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnAbbruch;
            this.ControlBox = false;
            this.Controls.Add(this.chkCurrentSchedule);
            this.Controls.Add(this.cmbFarbe);
            this.Controls.Add(this.txtText);
            this.Controls.Add(this.chkSchraffiert);
            this.Controls.Add(this.lblFarbe);
            this.Controls.Add(this.lblText);
            this.Controls.Add(this.pnlButtons);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "EditSelectList";
            this.ShowInTaskbar = false;
            this.TopMost = true;
            ((System.ComponentModel.ISupportInitialize)(this.pnlButtons)).EndInit();
            this.pnlButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkSchraffiert.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtText.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFarbe.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCurrentSchedule.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.PanelControl pnlButtons;
        private DevExpress.XtraEditors.SimpleButton btnAbbruch;
        private DevExpress.XtraEditors.SimpleButton btnSpeichern;
        private DevExpress.XtraEditors.SimpleButton btnHilfe;
        public DevExpress.XtraEditors.CheckEdit chkSchraffiert;
        public DevExpress.XtraEditors.TextEdit txtText;
        public DevExpress.XtraEditors.ColorEdit cmbFarbe;
        public DevExpress.XtraEditors.LabelControl lblText;
        public DevExpress.XtraEditors.LabelControl lblFarbe;
        public DevExpress.XtraEditors.CheckEdit chkCurrentSchedule;
    }
}
