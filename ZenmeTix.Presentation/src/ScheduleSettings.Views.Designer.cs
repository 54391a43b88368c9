namespace ZenmeTix.Presentation
{
    partial class ScheduleSettings
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        void InitializeComponentPart3()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ScheduleSettings));
            DevExpress.XtraScheduler.TimeScaleYear timeScaleYear2 = new DevExpress.XtraScheduler.TimeScaleYear();
            DevExpress.XtraScheduler.TimeScaleQuarter timeScaleQuarter2 = new DevExpress.XtraScheduler.TimeScaleQuarter();
            DevExpress.XtraScheduler.TimeScaleMonth timeScaleMonth2 = new DevExpress.XtraScheduler.TimeScaleMonth();
            DevExpress.XtraScheduler.TimeScaleWeek timeScaleWeek2 = new DevExpress.XtraScheduler.TimeScaleWeek();
            DevExpress.XtraScheduler.TimeScaleDay timeScaleDay2 = new DevExpress.XtraScheduler.TimeScaleDay();
            DevExpress.XtraScheduler.TimeScaleHour timeScaleHour2 = new DevExpress.XtraScheduler.TimeScaleHour();
            DevExpress.XtraScheduler.TimeScale15Minutes timeScale15Minutes2 = new DevExpress.XtraScheduler.TimeScale15Minutes();
            DevExpress.XtraScheduler.TimeRuler timeRuler1 = new DevExpress.XtraScheduler.TimeRuler();
            this.repositoryItemCheckEdit1.ValueUnchecked = 0;
            this.colBLNFIELD2.ColumnEdit = this.repositoryItemCheckEdit1;
            this.colBLNFIELD2.FieldName = "BLNFIELD2";
            this.colBLNFIELD2.Name = "colBLNFIELD2";
            this.colBLNFIELD2.Visible = true;
            this.colBLNFIELD2.VisibleIndex = 41;
            this.colBLNFIELD3.ColumnEdit = this.repositoryItemCheckEdit1;
            this.colBLNFIELD3.FieldName = "BLNFIELD3";
            this.colBLNFIELD3.Name = "colBLNFIELD3";
            this.colBLNFIELD3.Visible = true;
            this.colBLNFIELD3.VisibleIndex = 42;
            this.colBLNFIELD4.ColumnEdit = this.repositoryItemCheckEdit1;
            this.colBLNFIELD4.FieldName = "BLNFIELD4";
            this.colBLNFIELD4.Name = "colBLNFIELD4";
            this.colBLNFIELD4.Visible = true;
            this.colBLNFIELD4.VisibleIndex = 43;
            this.colBLNFIELD5.ColumnEdit = this.repositoryItemCheckEdit1;
            this.colBLNFIELD5.FieldName = "BLNFIELD5";
            this.colBLNFIELD5.Name = "colBLNFIELD5";
            this.colBLNFIELD5.Visible = true;
            this.colBLNFIELD5.VisibleIndex = 44;
            this.colPICTURE.FieldName = "PICTURE";
            this.colPICTURE.Name = "colPICTURE";
            this.colPICTURE.Visible = true;
            this.colPICTURE.VisibleIndex = 45;
            this.colCOLOR.FieldName = "COLOR";
            this.colCOLOR.Name = "colCOLOR";
            this.colMEMFIELD.FieldName = "MEMFIELD";
            this.colMEMFIELD.Name = "colMEMFIELD";
            this.colNOTE.FieldName = "NOTE";
            this.colNOTE.Name = "colNOTE";
            this.colSETTINGS.FieldName = "SETTINGS";
            this.colSETTINGS.Name = "colSETTINGS";
            this.gridView2.GridControl = this.grdSelectRessource;
            this.gridView2.Name = "gridView2";
            // 
            // panelControl5
            // 
            this.panelControl5.Controls.Add(this.btnResNew);
            this.panelControl5.Controls.Add(this.btnResEdit);
            this.panelControl5.Controls.Add(this.btnResDelete);
            this.panelControl5.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl5.Location = new System.Drawing.Point(0, 426);
            this.panelControl5.Name = "panelControl5";
            this.panelControl5.Size = new System.Drawing.Size(696, 33);
            this.panelControl5.TabIndex = 10;
            // 
            // btnResNew
            // 
            this.btnResNew.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnResNew.Image = ((System.Drawing.Image)(resources.GetObject("btnResNew.Image")));
            this.btnResNew.ImageIndex = 1;
            this.btnResNew.Location = new System.Drawing.Point(385, 5);
            this.btnResNew.Name = "btnResNew";
            this.btnResNew.Size = new System.Drawing.Size(98, 23);
            this.btnResNew.TabIndex = 1;
            this.btnResNew.Text = "Neu...";
            this.btnResNew.Click += new System.EventHandler(this.btnResNew_Click);
            // 
            // btnResEdit
            // 
            this.btnResEdit.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnResEdit.Image = ((System.Drawing.Image)(resources.GetObject("btnResEdit.Image")));
            this.btnResEdit.ImageIndex = 0;
            this.btnResEdit.Location = new System.Drawing.Point(489, 5);
            this.btnResEdit.Name = "btnResEdit";
            this.btnResEdit.Size = new System.Drawing.Size(98, 23);
            this.btnResEdit.TabIndex = 1;
            this.btnResEdit.Text = "Bearbeiten...";
            this.btnResEdit.Click += new System.EventHandler(this.btnResEdit_Click);
            // 
            // btnResDelete
            // 
            this.btnResDelete.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnResDelete.Image = ((System.Drawing.Image)(resources.GetObject("btnResDelete.Image")));
            this.btnResDelete.ImageIndex = 2;
            this.btnResDelete.Location = new System.Drawing.Point(592, 5);
            this.btnResDelete.Name = "btnResDelete";
            this.btnResDelete.Size = new System.Drawing.Size(98, 23);
            this.btnResDelete.TabIndex = 0;
            this.btnResDelete.Text = "Löschen";
            this.btnResDelete.Click += new System.EventHandler(this.btnResDelete_Click);
            // 
            // tbpMain2
            // 
            this.tbpMain2.Controls.Add(this.tbcAnzeigebereich);
            this.tbpMain2.Controls.Add(this.panelControl3);
            this.tbpMain2.Name = "tbpMain2";
            this.tbpMain2.Size = new System.Drawing.Size(702, 465);
            this.tbpMain2.Text = "Planungsansichten";
            // 
            // tbcAnzeigebereich
            // 
            this.tbcAnzeigebereich.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbcAnzeigebereich.Location = new System.Drawing.Point(0, 0);
            this.tbcAnzeigebereich.Name = "tbcAnzeigebereich";
            this.tbcAnzeigebereich.SelectedTabPage = this.tbpAnzeigeWoche;
            this.tbcAnzeigebereich.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
            this.tbcAnzeigebereich.Size = new System.Drawing.Size(225, 465);
            this.tbcAnzeigebereich.TabIndex = 1;
            this.tbcAnzeigebereich.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tbpAnzeigeTag,
            this.tbpAnzeigeWoche,
            this.tbpAnzeigeArbeitswoche,
            this.tbpAnzeigeMonat,
            this.tbpAnzeigeChronologisch,
            this.tbpAnzeigeBereichsregler});
            // 
            // tbpAnzeigeWoche
            // 
            this.tbpAnzeigeWoche.Controls.Add(this.chkWocheRollbalken);
            this.tbpAnzeigeWoche.Controls.Add(this.chkWocheNavigator);
            this.tbpAnzeigeWoche.Name = "tbpAnzeigeWoche";
            this.tbpAnzeigeWoche.Size = new System.Drawing.Size(219, 459);
            this.tbpAnzeigeWoche.Text = "Woche";
            // 
            // chkWocheRollbalken
            // 
            this.chkWocheRollbalken.Location = new System.Drawing.Point(4, 50);
            this.chkWocheRollbalken.Name = "chkWocheRollbalken";
            this.chkWocheRollbalken.Properties.Caption = "Rollbalken Datum/Zeit sichtbar";
            this.chkWocheRollbalken.Size = new System.Drawing.Size(197, 19);
            this.chkWocheRollbalken.TabIndex = 2;
            this.chkWocheRollbalken.CheckedChanged += new System.EventHandler(this.chkWocheChanged);
            // 
            // chkWocheNavigator
            // 
            this.chkWocheNavigator.Location = new System.Drawing.Point(4, 25);
            this.chkWocheNavigator.Name = "chkWocheNavigator";
            this.chkWocheNavigator.Properties.Caption = "Navigator sichtbar";
            this.chkWocheNavigator.Size = new System.Drawing.Size(197, 19);
            this.chkWocheNavigator.TabIndex = 1;
            this.chkWocheNavigator.CheckedChanged += new System.EventHandler(this.chkWocheChanged);
            // 
            // tbpAnzeigeTag
            // 
            this.tbpAnzeigeTag.Controls.Add(this.labelControl4);
            this.tbpAnzeigeTag.Controls.Add(this.spTagZeilenhöhe);
            this.tbpAnzeigeTag.Controls.Add(this.chkTagNavigator);
            this.tbpAnzeigeTag.Controls.Add(this.chkTagMinuten);
            this.tbpAnzeigeTag.Controls.Add(this.chkTagBeschriftung);
            this.tbpAnzeigeTag.Controls.Add(this.chkTagUhrzeit);
            this.tbpAnzeigeTag.Controls.Add(this.chkTagJederTag);
            this.tbpAnzeigeTag.Controls.Add(this.chkTagZeitleiste);
            this.tbpAnzeigeTag.Controls.Add(this.chkTagRollbalken);
            this.tbpAnzeigeTag.Controls.Add(this.chkTagArbeitszeit);
            this.tbpAnzeigeTag.Name = "tbpAnzeigeTag";
            this.tbpAnzeigeTag.Size = new System.Drawing.Size(219, 459);
            this.tbpAnzeigeTag.Text = "Tag";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(6, 228);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(52, 13);
            this.labelControl4.TabIndex = 9;
            this.labelControl4.Text = "Zeilenhöhe";
            // 
            // spTagZeilenhöhe
            // 
            this.spTagZeilenhöhe.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spTagZeilenhöhe.Location = new System.Drawing.Point(99, 225);
            this.spTagZeilenhöhe.Name = "spTagZeilenhöhe";
            this.spTagZeilenhöhe.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spTagZeilenhöhe.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spTagZeilenhöhe.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spTagZeilenhöhe.Properties.IsFloatValue = false;
            this.spTagZeilenhöhe.Properties.Mask.EditMask = "N00";
            this.spTagZeilenhöhe.Properties.MaxLength = 2;
            this.spTagZeilenhöhe.Properties.MaxValue = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.spTagZeilenhöhe.Size = new System.Drawing.Size(49, 20);
            this.spTagZeilenhöhe.TabIndex = 8;
            this.spTagZeilenhöhe.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.spTagZeilenhöhe_EditValueChanging);
            // 
            // chkTagNavigator
            // 
            this.chkTagNavigator.Location = new System.Drawing.Point(4, 200);
            this.chkTagNavigator.Name = "chkTagNavigator";
            this.chkTagNavigator.Properties.Caption = "Navigator sichtbar";
            this.chkTagNavigator.Size = new System.Drawing.Size(197, 19);
            this.chkTagNavigator.TabIndex = 7;
            this.chkTagNavigator.CheckedChanged += new System.EventHandler(this.chkTagChanged);
            // 
            // chkTagMinuten
            // 
            this.chkTagMinuten.Location = new System.Drawing.Point(4, 175);
            this.chkTagMinuten.Name = "chkTagMinuten";
            this.chkTagMinuten.Properties.Caption = "Minuten anzeigen";
            this.chkTagMinuten.Size = new System.Drawing.Size(197, 19);
            this.chkTagMinuten.TabIndex = 6;
            this.chkTagMinuten.CheckedChanged += new System.EventHandler(this.chkTagChanged);
            // 
            // chkTagBeschriftung
            // 
            this.chkTagBeschriftung.Location = new System.Drawing.Point(4, 150);
            this.chkTagBeschriftung.Name = "chkTagBeschriftung";
            this.chkTagBeschriftung.Properties.Caption = "Beschriftungen Tag sichtbar";
            this.chkTagBeschriftung.Size = new System.Drawing.Size(197, 19);
            this.chkTagBeschriftung.TabIndex = 5;
            this.chkTagBeschriftung.CheckedChanged += new System.EventHandler(this.chkTagChanged);
            // 
            // chkTagUhrzeit
            // 
            this.chkTagUhrzeit.Location = new System.Drawing.Point(4, 125);
            this.chkTagUhrzeit.Name = "chkTagUhrzeit";
            this.chkTagUhrzeit.Properties.Caption = "Aktuelle Uhrzeit anzeigen";
            this.chkTagUhrzeit.Size = new System.Drawing.Size(197, 19);
            this.chkTagUhrzeit.TabIndex = 4;
            this.chkTagUhrzeit.CheckedChanged += new System.EventHandler(this.chkTagChanged);
            // 
            // chkTagJederTag
            // 
            this.chkTagJederTag.Location = new System.Drawing.Point(4, 100);
            this.chkTagJederTag.Name = "chkTagJederTag";
            this.chkTagJederTag.Properties.Caption = "Bereich \"Jeder Tag\" sichtbar";
            this.chkTagJederTag.Size = new System.Drawing.Size(197, 19);
            this.chkTagJederTag.TabIndex = 3;
            this.chkTagJederTag.CheckedChanged += new System.EventHandler(this.chkTagChanged);
            // 
            // chkTagZeitleiste
            // 
            this.chkTagZeitleiste.Location = new System.Drawing.Point(4, 75);
            this.chkTagZeitleiste.Name = "chkTagZeitleiste";
            this.chkTagZeitleiste.Properties.Caption = "Zeitleiste sichtbar";
            this.chkTagZeitleiste.Size = new System.Drawing.Size(197, 19);
            this.chkTagZeitleiste.TabIndex = 2;
            this.chkTagZeitleiste.CheckedChanged += new System.EventHandler(this.chkTagChanged);
            // 
            // chkTagRollbalken
            // 
            this.chkTagRollbalken.Location = new System.Drawing.Point(4, 50);
            this.chkTagRollbalken.Name = "chkTagRollbalken";
            this.chkTagRollbalken.Properties.Caption = "Rollbalken Datum/Zeit sichtbar";
            this.chkTagRollbalken.Size = new System.Drawing.Size(197, 19);
            this.chkTagRollbalken.TabIndex = 1;
            this.chkTagRollbalken.CheckedChanged += new System.EventHandler(this.chkTagChanged);
            // 
            // chkTagArbeitszeit
            // 
            this.chkTagArbeitszeit.Location = new System.Drawing.Point(4, 25);
            this.chkTagArbeitszeit.Name = "chkTagArbeitszeit";
            this.chkTagArbeitszeit.Properties.Caption = "Nur Arbeitszeit anzeigen";
            this.chkTagArbeitszeit.Size = new System.Drawing.Size(197, 19);
            this.chkTagArbeitszeit.TabIndex = 0;
            this.chkTagArbeitszeit.CheckedChanged += new System.EventHandler(this.chkTagChanged);
            // 
            // tbpAnzeigeArbeitswoche
            // 
            this.tbpAnzeigeArbeitswoche.Controls.Add(this.spArbeitswocheSichtbareZeitBis);
            this.tbpAnzeigeArbeitswoche.Controls.Add(this.labelControl14);
            this.tbpAnzeigeArbeitswoche.Controls.Add(this.spArbeitswocheSichtbareZeitVon);
            this.tbpAnzeigeArbeitswoche.Controls.Add(this.labelControl15);
            this.tbpAnzeigeArbeitswoche.Controls.Add(this.chkArbeitswocheGanzeWoche);
            this.tbpAnzeigeArbeitswoche.Controls.Add(this.labelControl5);
            this.tbpAnzeigeArbeitswoche.Controls.Add(this.spArbeitswocheZeilenhoehe);
            this.tbpAnzeigeArbeitswoche.Controls.Add(this.chkArbeitswocheNavigator);
            this.tbpAnzeigeArbeitswoche.Controls.Add(this.chkArbeitswocheMinuten);
            this.tbpAnzeigeArbeitswoche.Controls.Add(this.chkArbeitswocheBeschriftungen);
            this.tbpAnzeigeArbeitswoche.Controls.Add(this.chkArbeitswocheUhrzeit);
            this.tbpAnzeigeArbeitswoche.Controls.Add(this.chkArbeitswocheJederTag);
            this.tbpAnzeigeArbeitswoche.Controls.Add(this.chkArbeitswocheZeitleiste);
            this.tbpAnzeigeArbeitswoche.Controls.Add(this.chkArbeitswocheRollbalken);
            this.tbpAnzeigeArbeitswoche.Controls.Add(this.chkArbeitswocheArbeitszeit);
            this.tbpAnzeigeArbeitswoche.Name = "tbpAnzeigeArbeitswoche";
            this.tbpAnzeigeArbeitswoche.Size = new System.Drawing.Size(219, 459);
            this.tbpAnzeigeArbeitswoche.Text = "Arbeitswoche";
            // 
            // spArbeitswocheSichtbareZeitBis
            // 
            this.spArbeitswocheSichtbareZeitBis.EditValue = new System.DateTime(2013, 8, 8, 0, 0, 0, 0);
            this.spArbeitswocheSichtbareZeitBis.Location = new System.Drawing.Point(179, 275);
            this.spArbeitswocheSichtbareZeitBis.Name = "spArbeitswocheSichtbareZeitBis";
            this.spArbeitswocheSichtbareZeitBis.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spArbeitswocheSichtbareZeitBis.Properties.DisplayFormat.FormatString = "HH:mm";
            this.spArbeitswocheSichtbareZeitBis.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.spArbeitswocheSichtbareZeitBis.Properties.EditFormat.FormatString = "HH:mm";
            this.spArbeitswocheSichtbareZeitBis.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.spArbeitswocheSichtbareZeitBis.Properties.Mask.EditMask = "HH:mm";
            this.spArbeitswocheSichtbareZeitBis.Size = new System.Drawing.Size(55, 20);
            this.spArbeitswocheSichtbareZeitBis.TabIndex = 26;
            this.spArbeitswocheSichtbareZeitBis.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.spArbeitswocheSichtbareZeitBis_EditValueChanging);
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new System.Drawing.Point(160, 278);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(13, 13);
            this.labelControl14.TabIndex = 25;
            this.labelControl14.Text = "bis";
            // 
            // spArbeitswocheSichtbareZeitVon
            // 
            this.spArbeitswocheSichtbareZeitVon.EditValue = new System.DateTime(2013, 8, 8, 0, 0, 0, 0);
            this.spArbeitswocheSichtbareZeitVon.Location = new System.Drawing.Point(99, 275);
            this.spArbeitswocheSichtbareZeitVon.Name = "spArbeitswocheSichtbareZeitVon";
            this.spArbeitswocheSichtbareZeitVon.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spArbeitswocheSichtbareZeitVon.Properties.DisplayFormat.FormatString = "HH:mm";
            this.spArbeitswocheSichtbareZeitVon.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.spArbeitswocheSichtbareZeitVon.Properties.EditFormat.FormatString = "HH:mm";
            this.spArbeitswocheSichtbareZeitVon.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.spArbeitswocheSichtbareZeitVon.Properties.Mask.EditMask = "HH:mm";
            this.spArbeitswocheSichtbareZeitVon.Size = new System.Drawing.Size(55, 20);
            this.spArbeitswocheSichtbareZeitVon.TabIndex = 24;
            this.spArbeitswocheSichtbareZeitVon.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.spArbeitswocheSichtbareZeitVon_EditValueChanging);
            // 
            // labelControl15
            // 
            this.labelControl15.Location = new System.Drawing.Point(6, 278);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(87, 13);
            this.labelControl15.TabIndex = 23;
            this.labelControl15.Text = "Sichtbare Zeit von";
            // 
            // chkArbeitswocheGanzeWoche
            // 
            this.chkArbeitswocheGanzeWoche.Location = new System.Drawing.Point(4, 125);
            this.chkArbeitswocheGanzeWoche.Name = "chkArbeitswocheGanzeWoche";
            this.chkArbeitswocheGanzeWoche.Properties.Caption = "Ganze Woche anzeigen";
            this.chkArbeitswocheGanzeWoche.Size = new System.Drawing.Size(197, 19);
            this.chkArbeitswocheGanzeWoche.TabIndex = 20;
            this.chkArbeitswocheGanzeWoche.CheckedChanged += new System.EventHandler(this.chkArbeitswocheChanged);
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(6, 253);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(52, 13);
            this.labelControl5.TabIndex = 19;
            this.labelControl5.Text = "Zeilenhöhe";
            // 
            // spArbeitswocheZeilenhoehe
            // 
            this.spArbeitswocheZeilenhoehe.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spArbeitswocheZeilenhoehe.Location = new System.Drawing.Point(99, 250);
            this.spArbeitswocheZeilenhoehe.Name = "spArbeitswocheZeilenhoehe";
            this.spArbeitswocheZeilenhoehe.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spArbeitswocheZeilenhoehe.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spArbeitswocheZeilenhoehe.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spArbeitswocheZeilenhoehe.Properties.IsFloatValue = false;
            this.spArbeitswocheZeilenhoehe.Properties.Mask.EditMask = "N00";
            this.spArbeitswocheZeilenhoehe.Properties.MaxLength = 2;
            this.spArbeitswocheZeilenhoehe.Properties.MaxValue = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.spArbeitswocheZeilenhoehe.Size = new System.Drawing.Size(49, 20);
            this.spArbeitswocheZeilenhoehe.TabIndex = 18;
            this.spArbeitswocheZeilenhoehe.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.spArbeitswocheZeilenhoehe_EditValueChanging);
            // 
            // chkArbeitswocheNavigator
            // 
            this.chkArbeitswocheNavigator.Location = new System.Drawing.Point(4, 50);
            this.chkArbeitswocheNavigator.Name = "chkArbeitswocheNavigator";
            this.chkArbeitswocheNavigator.Properties.Caption = "Navigator sichtbar";
            this.chkArbeitswocheNavigator.Size = new System.Drawing.Size(197, 19);
            this.chkArbeitswocheNavigator.TabIndex = 17;
            this.chkArbeitswocheNavigator.CheckedChanged += new System.EventHandler(this.chkArbeitswocheChanged);
            // 
            // chkArbeitswocheMinuten
            // 
            this.chkArbeitswocheMinuten.Location = new System.Drawing.Point(4, 200);
            this.chkArbeitswocheMinuten.Name = "chkArbeitswocheMinuten";
            this.chkArbeitswocheMinuten.Properties.Caption = "Minuten anzeigen";
            this.chkArbeitswocheMinuten.Size = new System.Drawing.Size(197, 19);
            this.chkArbeitswocheMinuten.TabIndex = 16;
            this.chkArbeitswocheMinuten.CheckedChanged += new System.EventHandler(this.chkArbeitswocheChanged);
            // 
            // chkArbeitswocheBeschriftungen
            // 
            this.chkArbeitswocheBeschriftungen.Location = new System.Drawing.Point(4, 100);
            this.chkArbeitswocheBeschriftungen.Name = "chkArbeitswocheBeschriftungen";
            this.chkArbeitswocheBeschriftungen.Properties.Caption = "Beschriftungen Tag sichtbar";
            this.chkArbeitswocheBeschriftungen.Size = new System.Drawing.Size(197, 19);
            this.chkArbeitswocheBeschriftungen.TabIndex = 15;
            this.chkArbeitswocheBeschriftungen.CheckedChanged += new System.EventHandler(this.chkArbeitswocheChanged);
            // 
            // chkArbeitswocheUhrzeit
            // 
            this.chkArbeitswocheUhrzeit.Location = new System.Drawing.Point(4, 175);
            this.chkArbeitswocheUhrzeit.Name = "chkArbeitswocheUhrzeit";
            this.chkArbeitswocheUhrzeit.Properties.Caption = "Aktuelle Uhrzeit anzeigen";
            this.chkArbeitswocheUhrzeit.Size = new System.Drawing.Size(197, 19);
            this.chkArbeitswocheUhrzeit.TabIndex = 14;
            this.chkArbeitswocheUhrzeit.CheckedChanged += new System.EventHandler(this.chkArbeitswocheChanged);
            // 
            // chkArbeitswocheJederTag
            // 
            this.chkArbeitswocheJederTag.Location = new System.Drawing.Point(4, 75);
            this.chkArbeitswocheJederTag.Name = "chkArbeitswocheJederTag";
            this.chkArbeitswocheJederTag.Properties.Caption = "Bereich \"Jeder Tag\" sichtbar";
            this.chkArbeitswocheJederTag.Size = new System.Drawing.Size(197, 19);
            this.chkArbeitswocheJederTag.TabIndex = 13;
            this.chkArbeitswocheJederTag.CheckedChanged += new System.EventHandler(this.chkArbeitswocheChanged);
            // 
            // chkArbeitswocheZeitleiste
            // 
            this.chkArbeitswocheZeitleiste.Location = new System.Drawing.Point(4, 225);
            this.chkArbeitswocheZeitleiste.Name = "chkArbeitswocheZeitleiste";
            this.chkArbeitswocheZeitleiste.Properties.Caption = "Zeitleiste sichtbar";
            this.chkArbeitswocheZeitleiste.Size = new System.Drawing.Size(197, 19);
            this.chkArbeitswocheZeitleiste.TabIndex = 12;
            this.chkArbeitswocheZeitleiste.CheckedChanged += new System.EventHandler(this.chkArbeitswocheChanged);
            // 
            // chkArbeitswocheRollbalken
            // 
            this.chkArbeitswocheRollbalken.Location = new System.Drawing.Point(4, 25);
            this.chkArbeitswocheRollbalken.Name = "chkArbeitswocheRollbalken";
            this.chkArbeitswocheRollbalken.Properties.Caption = "Rollbalken Datum/Zeit sichtbar";
            this.chkArbeitswocheRollbalken.Size = new System.Drawing.Size(197, 19);
            this.chkArbeitswocheRollbalken.TabIndex = 11;
            this.chkArbeitswocheRollbalken.CheckedChanged += new System.EventHandler(this.chkArbeitswocheChanged);
            // 
            // chkArbeitswocheArbeitszeit
            // 
            this.chkArbeitswocheArbeitszeit.Location = new System.Drawing.Point(4, 150);
            this.chkArbeitswocheArbeitszeit.Name = "chkArbeitswocheArbeitszeit";
            this.chkArbeitswocheArbeitszeit.Properties.Caption = "Nur Arbeitszeit anzeigen";
            this.chkArbeitswocheArbeitszeit.Size = new System.Drawing.Size(197, 19);
            this.chkArbeitswocheArbeitszeit.TabIndex = 10;
            this.chkArbeitswocheArbeitszeit.CheckedChanged += new System.EventHandler(this.chkArbeitswocheChanged);
            // 
            // tbpAnzeigeMonat
            // 
            this.tbpAnzeigeMonat.Controls.Add(this.labelControl6);
            this.tbpAnzeigeMonat.Controls.Add(this.spMonatAnzahlWochen);
            this.tbpAnzeigeMonat.Controls.Add(this.chkMonatNavigator);
            this.tbpAnzeigeMonat.Controls.Add(this.chkMonatWochenendeAnzeigen);
            this.tbpAnzeigeMonat.Controls.Add(this.chkMonatWochenendeVerkuerzt);
            this.tbpAnzeigeMonat.Controls.Add(this.chkMonatRollbalken);
            this.tbpAnzeigeMonat.Name = "tbpAnzeigeMonat";
            this.tbpAnzeigeMonat.Size = new System.Drawing.Size(219, 459);
            this.tbpAnzeigeMonat.Text = "Monat";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(6, 128);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(74, 13);
            this.labelControl6.TabIndex = 25;
            this.labelControl6.Text = "Anzahl Wochen";
            // 
            // spMonatAnzahlWochen
            // 
            this.spMonatAnzahlWochen.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spMonatAnzahlWochen.Location = new System.Drawing.Point(86, 125);
            this.spMonatAnzahlWochen.Name = "spMonatAnzahlWochen";
            this.spMonatAnzahlWochen.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spMonatAnzahlWochen.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spMonatAnzahlWochen.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spMonatAnzahlWochen.Properties.IsFloatValue = false;
            this.spMonatAnzahlWochen.Properties.Mask.EditMask = "N00";
            this.spMonatAnzahlWochen.Properties.MaxLength = 2;
            this.spMonatAnzahlWochen.Properties.MaxValue = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.spMonatAnzahlWochen.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spMonatAnzahlWochen.Size = new System.Drawing.Size(49, 20);
            this.spMonatAnzahlWochen.TabIndex = 24;
            this.spMonatAnzahlWochen.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.spMonatAnzahlWochen_EditValueChanging);
            // 
            // chkMonatNavigator
            // 
            this.chkMonatNavigator.Location = new System.Drawing.Point(4, 75);
            this.chkMonatNavigator.Name = "chkMonatNavigator";
            this.chkMonatNavigator.Properties.Caption = "Navigator sichtbar";
            this.chkMonatNavigator.Size = new System.Drawing.Size(197, 19);
            this.chkMonatNavigator.TabIndex = 23;
            this.chkMonatNavigator.CheckedChanged += new System.EventHandler(this.chkMonatChanged);
            // 
            // chkMonatWochenendeAnzeigen
            // 
            this.chkMonatWochenendeAnzeigen.Location = new System.Drawing.Point(4, 100);
            this.chkMonatWochenendeAnzeigen.Name = "chkMonatWochenendeAnzeigen";
            this.chkMonatWochenendeAnzeigen.Properties.Caption = "Wochenende anzeigen";
            this.chkMonatWochenendeAnzeigen.Size = new System.Drawing.Size(197, 19);
            this.chkMonatWochenendeAnzeigen.TabIndex = 22;
            this.chkMonatWochenendeAnzeigen.CheckedChanged += new System.EventHandler(this.chkMonatChanged);
            // 
            // chkMonatWochenendeVerkuerzt
            // 
            this.chkMonatWochenendeVerkuerzt.Location = new System.Drawing.Point(4, 25);
            this.chkMonatWochenendeVerkuerzt.Name = "chkMonatWochenendeVerkuerzt";
            this.chkMonatWochenendeVerkuerzt.Properties.Caption = "Verkürztes Wochenende";
            this.chkMonatWochenendeVerkuerzt.Size = new System.Drawing.Size(197, 19);
            this.chkMonatWochenendeVerkuerzt.TabIndex = 21;
            this.chkMonatWochenendeVerkuerzt.CheckedChanged += new System.EventHandler(this.chkMonatChanged);
            // 
            // chkMonatRollbalken
            // 
            this.chkMonatRollbalken.Location = new System.Drawing.Point(4, 50);
            this.chkMonatRollbalken.Name = "chkMonatRollbalken";
            this.chkMonatRollbalken.Properties.Caption = "Rollbalken Datum/Zeit sichtbar";
            this.chkMonatRollbalken.Size = new System.Drawing.Size(197, 19);
            this.chkMonatRollbalken.TabIndex = 20;
            this.chkMonatRollbalken.CheckedChanged += new System.EventHandler(this.chkMonatChanged);
            // 
            // tbpAnzeigeChronologisch
            // 
            this.tbpAnzeigeChronologisch.Controls.Add(this.chkChronologischNavigator);
            this.tbpAnzeigeChronologisch.Controls.Add(this.chkChronologischAuswahlleiste);
            this.tbpAnzeigeChronologisch.Controls.Add(this.chkChronologischRollbalken);
            this.tbpAnzeigeChronologisch.Name = "tbpAnzeigeChronologisch";
            this.tbpAnzeigeChronologisch.Size = new System.Drawing.Size(219, 459);
            this.tbpAnzeigeChronologisch.Text = "Chronologisch";
            // 
            // chkChronologischNavigator
            // 
            this.chkChronologischNavigator.Location = new System.Drawing.Point(4, 50);
            this.chkChronologischNavigator.Name = "chkChronologischNavigator";
            this.chkChronologischNavigator.Properties.Caption = "Navigator sichtbar";
            this.chkChronologischNavigator.Size = new System.Drawing.Size(197, 19);
            this.chkChronologischNavigator.TabIndex = 26;
            this.chkChronologischNavigator.CheckedChanged += new System.EventHandler(this.chkChronologischChanged);
            // 
            // chkChronologischAuswahlleiste
            // 
            this.chkChronologischAuswahlleiste.Location = new System.Drawing.Point(4, 75);
            this.chkChronologischAuswahlleiste.Name = "chkChronologischAuswahlleiste";
            this.chkChronologischAuswahlleiste.Properties.Caption = "Auswahlleiste anzeigen";
            this.chkChronologischAuswahlleiste.Size = new System.Drawing.Size(197, 19);
            this.chkChronologischAuswahlleiste.TabIndex = 25;
            this.chkChronologischAuswahlleiste.CheckedChanged += new System.EventHandler(this.chkChronologischChanged);
            // 
            // chkChronologischRollbalken
            // 
            this.chkChronologischRollbalken.Location = new System.Drawing.Point(4, 25);
            this.chkChronologischRollbalken.Name = "chkChronologischRollbalken";
            this.chkChronologischRollbalken.Properties.Caption = "Rollbalken Datum/Zeit sichtbar";
            this.chkChronologischRollbalken.Size = new System.Drawing.Size(197, 19);
            this.chkChronologischRollbalken.TabIndex = 24;
            this.chkChronologischRollbalken.CheckedChanged += new System.EventHandler(this.chkChronologischChanged);
            // 
            // tbpAnzeigeBereichsregler
            // 
            this.tbpAnzeigeBereichsregler.Controls.Add(this.labelControl9);
            this.tbpAnzeigeBereichsregler.Controls.Add(this.chkBereichsreglerSkalaMinute);
            this.tbpAnzeigeBereichsregler.Controls.Add(this.chkBereichsreglerSkalaStunde);
            this.tbpAnzeigeBereichsregler.Controls.Add(this.chkBereichsreglerSkalaTag);
            this.tbpAnzeigeBereichsregler.Controls.Add(this.chkBereichsreglerSkalaWoche);
            this.tbpAnzeigeBereichsregler.Controls.Add(this.chkBereichsreglerSkalaMonat);
            this.tbpAnzeigeBereichsregler.Controls.Add(this.chkBereichsreglerSkalaQuartal);
            this.tbpAnzeigeBereichsregler.Controls.Add(this.chkBereichsreglerSkalaJahr);
            this.tbpAnzeigeBereichsregler.Controls.Add(this.labelControl8);
            this.tbpAnzeigeBereichsregler.Controls.Add(this.labelControl7);
            this.tbpAnzeigeBereichsregler.Controls.Add(this.chkBereichsreglerDatenBild);
            this.tbpAnzeigeBereichsregler.Controls.Add(this.chkBereichsreglerDatenZahl);
            this.tbpAnzeigeBereichsregler.Controls.Add(this.chkBereichsreglerDatenAuto);
            this.tbpAnzeigeBereichsregler.Controls.Add(this.chkBereichsreglerWechsel);
            this.tbpAnzeigeBereichsregler.Controls.Add(this.chkBereichsreglerSichtbar);
            this.tbpAnzeigeBereichsregler.Name = "tbpAnzeigeBereichsregler";
            this.tbpAnzeigeBereichsregler.Size = new System.Drawing.Size(219, 459);
            this.tbpAnzeigeBereichsregler.Text = "Bereichsregler";
            // 
            // labelControl9
            // 
            this.labelControl9.Appearance.Options.UseTextOptions = true;
            this.labelControl9.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.labelControl9.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl9.Location = new System.Drawing.Point(6, 332);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(225, 39);
            this.labelControl9.TabIndex = 16;
            this.labelControl9.Text = "Achtung: Die Anzeige dieser Einstellungen ist datenabhängig und variiert daher!";
            // 
            // chkBereichsreglerSkalaMinute
            // 
            this.chkBereichsreglerSkalaMinute.Location = new System.Drawing.Point(93, 298);
            this.chkBereichsreglerSkalaMinute.Name = "chkBereichsreglerSkalaMinute";
            this.chkBereichsreglerSkalaMinute.Properties.Caption = "Minute";
            this.chkBereichsreglerSkalaMinute.Size = new System.Drawing.Size(113, 19);
            this.chkBereichsreglerSkalaMinute.TabIndex = 15;
            this.chkBereichsreglerSkalaMinute.CheckedChanged += new System.EventHandler(this.chkBereichsregler);
            // 
            // chkBereichsreglerSkalaStunde
            // 
            this.chkBereichsreglerSkalaStunde.Location = new System.Drawing.Point(93, 273);
            this.chkBereichsreglerSkalaStunde.Name = "chkBereichsreglerSkalaStunde";
            this.chkBereichsreglerSkalaStunde.Properties.Caption = "Stunde";
            this.chkBereichsreglerSkalaStunde.Size = new System.Drawing.Size(113, 19);
            this.chkBereichsreglerSkalaStunde.TabIndex = 14;
            this.chkBereichsreglerSkalaStunde.CheckedChanged += new System.EventHandler(this.chkBereichsregler);
            // 
            // chkBereichsreglerSkalaTag
            // 
            this.chkBereichsreglerSkalaTag.Location = new System.Drawing.Point(93, 248);
            this.chkBereichsreglerSkalaTag.Name = "chkBereichsreglerSkalaTag";
            this.chkBereichsreglerSkalaTag.Properties.Caption = "Tag";
            this.chkBereichsreglerSkalaTag.Size = new System.Drawing.Size(113, 19);
            this.chkBereichsreglerSkalaTag.TabIndex = 13;
            this.chkBereichsreglerSkalaTag.CheckedChanged += new System.EventHandler(this.chkBereichsregler);
            // 
            // chkBereichsreglerSkalaWoche
            // 
            this.chkBereichsreglerSkalaWoche.Location = new System.Drawing.Point(93, 223);
            this.chkBereichsreglerSkalaWoche.Name = "chkBereichsreglerSkalaWoche";
            this.chkBereichsreglerSkalaWoche.Properties.Caption = "Woche";
            this.chkBereichsreglerSkalaWoche.Size = new System.Drawing.Size(113, 19);
            this.chkBereichsreglerSkalaWoche.TabIndex = 12;
            this.chkBereichsreglerSkalaWoche.CheckedChanged += new System.EventHandler(this.chkBereichsregler);
            // 
            // chkBereichsreglerSkalaMonat
            // 
            this.chkBereichsreglerSkalaMonat.Location = new System.Drawing.Point(93, 198);
            this.chkBereichsreglerSkalaMonat.Name = "chkBereichsreglerSkalaMonat";
            this.chkBereichsreglerSkalaMonat.Properties.Caption = "Monat";
            this.chkBereichsreglerSkalaMonat.Size = new System.Drawing.Size(113, 19);
            this.chkBereichsreglerSkalaMonat.TabIndex = 11;
            this.chkBereichsreglerSkalaMonat.CheckedChanged += new System.EventHandler(this.chkBereichsregler);
            // 
            // chkBereichsreglerSkalaQuartal
            // 
            this.chkBereichsreglerSkalaQuartal.Location = new System.Drawing.Point(93, 173);
            this.chkBereichsreglerSkalaQuartal.Name = "chkBereichsreglerSkalaQuartal";
            this.chkBereichsreglerSkalaQuartal.Properties.Caption = "Quartal";
            this.chkBereichsreglerSkalaQuartal.Size = new System.Drawing.Size(113, 19);
            this.chkBereichsreglerSkalaQuartal.TabIndex = 10;
            this.chkBereichsreglerSkalaQuartal.CheckedChanged += new System.EventHandler(this.chkBereichsregler);
            // 
            // chkBereichsreglerSkalaJahr
            // 
            this.chkBereichsreglerSkalaJahr.Location = new System.Drawing.Point(93, 148);
            this.chkBereichsreglerSkalaJahr.Name = "chkBereichsreglerSkalaJahr";
            this.chkBereichsreglerSkalaJahr.Properties.Caption = "Jahr";
            this.chkBereichsreglerSkalaJahr.Size = new System.Drawing.Size(113, 19);
            this.chkBereichsreglerSkalaJahr.TabIndex = 9;
            this.chkBereichsreglerSkalaJahr.CheckedChanged += new System.EventHandler(this.chkBereichsregler);
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(6, 150);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(70, 13);
            this.labelControl8.TabIndex = 8;
            this.labelControl8.Text = "Skala sichtbar:";
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(6, 75);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(70, 13);
            this.labelControl7.TabIndex = 7;
            this.labelControl7.Text = "Datenanzeige:";
            // 
            // chkBereichsreglerDatenBild
            // 
            this.chkBereichsreglerDatenBild.Location = new System.Drawing.Point(93, 123);
            this.chkBereichsreglerDatenBild.Name = "chkBereichsreglerDatenBild";
            this.chkBereichsreglerDatenBild.Properties.Caption = "Miniaturbild?";
            this.chkBereichsreglerDatenBild.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Standard;
            this.chkBereichsreglerDatenBild.Properties.RadioGroupIndex = 0;
            this.chkBereichsreglerDatenBild.Size = new System.Drawing.Size(113, 19);
            this.chkBereichsreglerDatenBild.TabIndex = 6;
            this.chkBereichsreglerDatenBild.TabStop = false;
            this.chkBereichsreglerDatenBild.CheckedChanged += new System.EventHandler(this.chkBereichsregler);
            // 
            // chkBereichsreglerDatenZahl
            // 
            this.chkBereichsreglerDatenZahl.Location = new System.Drawing.Point(93, 98);
            this.chkBereichsreglerDatenZahl.Name = "chkBereichsreglerDatenZahl";
            this.chkBereichsreglerDatenZahl.Properties.Caption = "Zahl?";
            this.chkBereichsreglerDatenZahl.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Standard;
            this.chkBereichsreglerDatenZahl.Properties.RadioGroupIndex = 0;
            this.chkBereichsreglerDatenZahl.Size = new System.Drawing.Size(113, 19);
            this.chkBereichsreglerDatenZahl.TabIndex = 5;
            this.chkBereichsreglerDatenZahl.TabStop = false;
            this.chkBereichsreglerDatenZahl.CheckedChanged += new System.EventHandler(this.chkBereichsregler);
            // 
            // chkBereichsreglerDatenAuto
            // 
            this.chkBereichsreglerDatenAuto.Location = new System.Drawing.Point(93, 73);
            this.chkBereichsreglerDatenAuto.Name = "chkBereichsreglerDatenAuto";
            this.chkBereichsreglerDatenAuto.Properties.Caption = "Automatisch?";
            this.chkBereichsreglerDatenAuto.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Standard;
            this.chkBereichsreglerDatenAuto.Properties.RadioGroupIndex = 0;
            this.chkBereichsreglerDatenAuto.Size = new System.Drawing.Size(113, 19);
            this.chkBereichsreglerDatenAuto.TabIndex = 4;
            this.chkBereichsreglerDatenAuto.TabStop = false;
            this.chkBereichsreglerDatenAuto.CheckedChanged += new System.EventHandler(this.chkBereichsregler);
            // 
            // chkBereichsreglerWechsel
            // 
            this.chkBereichsreglerWechsel.Location = new System.Drawing.Point(4, 50);
            this.chkBereichsreglerWechsel.Name = "chkBereichsreglerWechsel";
            this.chkBereichsreglerWechsel.Properties.Caption = "Autom. Wechsel aktuelle Ansicht erlauben?";
            this.chkBereichsreglerWechsel.Size = new System.Drawing.Size(239, 19);
            this.chkBereichsreglerWechsel.TabIndex = 1;
            this.chkBereichsreglerWechsel.CheckedChanged += new System.EventHandler(this.chkBereichsregler);
            // 
            // chkBereichsreglerSichtbar
            // 
            this.chkBereichsreglerSichtbar.Location = new System.Drawing.Point(4, 25);
            this.chkBereichsreglerSichtbar.Name = "chkBereichsreglerSichtbar";
            this.chkBereichsreglerSichtbar.Properties.Caption = "Sichtbar?";
            this.chkBereichsreglerSichtbar.Size = new System.Drawing.Size(75, 19);
            this.chkBereichsreglerSichtbar.TabIndex = 0;
            this.chkBereichsreglerSichtbar.CheckedChanged += new System.EventHandler(this.chkBereichsregler);
            // 
            // panelControl3
            // 
            this.panelControl3.Controls.Add(this.scScheduler);
            this.panelControl3.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelControl3.Location = new System.Drawing.Point(225, 0);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(477, 465);
            this.panelControl3.TabIndex = 2;
            // 
            // scScheduler
            // 
            this.scScheduler.ActiveViewType = DevExpress.XtraScheduler.SchedulerViewType.WorkWeek;
            this.scScheduler.DataStorage = this.schedulerStorage1;
            this.scScheduler.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scScheduler.Location = new System.Drawing.Point(2, 2);
            this.scScheduler.Name = "scScheduler";
            this.scScheduler.OptionsRangeControl.Scales.AddRange(new DevExpress.XtraScheduler.TimeScale[] {
            timeScaleYear2,
            timeScaleQuarter2,
            timeScaleMonth2,
            timeScaleWeek2,
            timeScaleDay2,
            timeScaleHour2,
            timeScale15Minutes2});
            this.scScheduler.Size = new System.Drawing.Size(473, 461);
            this.scScheduler.Start = new System.DateTime(2007, 1, 1, 0, 0, 0, 0);
            this.scScheduler.TabIndex = 1;
            this.scScheduler.Text = "schedulerControl1";
            this.scScheduler.Views.DayView.Appearance.AllDayArea.BackColor = System.Drawing.Color.White;
            this.scScheduler.Views.DayView.Appearance.AllDayArea.ForeColor = System.Drawing.Color.White;
            this.scScheduler.Views.DayView.Appearance.AllDayArea.Options.UseBackColor = true;
            this.scScheduler.Views.DayView.Appearance.AllDayArea.Options.UseForeColor = true;
            this.scScheduler.Views.DayView.TimeRulers.Add(timeRuler1);

        }

        #endregion
    }
}
