namespace ZenmeTix.Presentation
{
    partial class Scheduler
    {
        private void InitializeComponentPart2()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Scheduler));
            this.btnMonat.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnMonat_ItemClick);
            // 
            // pmMonat
            // 
            this.pmMonat.ItemLinks.Add(this.btnVerkuerztesWochenendeMonat);
            this.pmMonat.ItemLinks.Add(this.btnDatumZeitRollbalkenMonat);
            this.pmMonat.ItemLinks.Add(this.btnNavigatorMonat);
            this.pmMonat.ItemLinks.Add(this.btnWochenendeMonat);
            this.pmMonat.ItemLinks.Add(this.btnAnzahlWochenMonat);
            this.pmMonat.MenuCaption = "Einstellungen Monatsansicht";
            this.pmMonat.MenuDrawMode = DevExpress.XtraBars.MenuDrawMode.LargeImagesText;
            this.pmMonat.Name = "pmMonat";
            this.pmMonat.Ribbon = this.rbcPlanung;
            this.pmMonat.ShowCaption = true;
            this.pmMonat.CloseUp += new System.EventHandler(this.pmMonat_CloseUp);
            // 
            // btnVerkuerztesWochenendeMonat
            // 
            this.btnVerkuerztesWochenendeMonat.Caption = "Verkürztes Wochenende";
            this.btnVerkuerztesWochenendeMonat.CloseSubMenuOnClick = false;
            this.btnVerkuerztesWochenendeMonat.Id = 79;
            this.btnVerkuerztesWochenendeMonat.Name = "btnVerkuerztesWochenendeMonat";
            this.btnVerkuerztesWochenendeMonat.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.pmMonatChanged);
            // 
            // btnDatumZeitRollbalkenMonat
            // 
            this.btnDatumZeitRollbalkenMonat.Caption = "Rollbalken Datum/Zeit sichtbar";
            this.btnDatumZeitRollbalkenMonat.CloseSubMenuOnClick = false;
            this.btnDatumZeitRollbalkenMonat.Id = 80;
            this.btnDatumZeitRollbalkenMonat.Name = "btnDatumZeitRollbalkenMonat";
            this.btnDatumZeitRollbalkenMonat.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.pmMonatChanged);
            // 
            // btnNavigatorMonat
            // 
            this.btnNavigatorMonat.Caption = "Navigator sichtbar";
            this.btnNavigatorMonat.CloseSubMenuOnClick = false;
            this.btnNavigatorMonat.Id = 81;
            this.btnNavigatorMonat.Name = "btnNavigatorMonat";
            this.btnNavigatorMonat.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.pmMonatChanged);
            // 
            // btnWochenendeMonat
            // 
            this.btnWochenendeMonat.Caption = "Wochenende anzeigen";
            this.btnWochenendeMonat.CloseSubMenuOnClick = false;
            this.btnWochenendeMonat.Id = 82;
            this.btnWochenendeMonat.Name = "btnWochenendeMonat";
            this.btnWochenendeMonat.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.pmMonatChanged);
            // 
            // btnAnzahlWochenMonat
            // 
            this.btnAnzahlWochenMonat.Caption = "Anzahl Wochen";
            this.btnAnzahlWochenMonat.Edit = this.repositoryItemSpinEdit1;
            this.btnAnzahlWochenMonat.EditValue = "4";
            this.btnAnzahlWochenMonat.Id = 83;
            this.btnAnzahlWochenMonat.Name = "btnAnzahlWochenMonat";
            this.btnAnzahlWochenMonat.EditValueChanged += new System.EventHandler(this.btnAnzahlWochenMonat_EditValueChanged);
            // 
            // btnSkalaJahr
            // 
            this.btnSkalaJahr.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.btnSkalaJahr.Caption = "Jahr";
            this.btnSkalaJahr.CloseSubMenuOnClick = false;
            this.btnSkalaJahr.Id = 13;
            this.btnSkalaJahr.Name = "btnSkalaJahr";
            // 
            // mnuSkala
            // 
            this.mnuSkala.Caption = "Skala";
            this.mnuSkala.Id = 14;
            this.mnuSkala.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnSkalaJahr),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnSkalaQuartal),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnSkalaMonat),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnSkalaWoche),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnSkalaTag),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnSkalaStunde),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnSkalaViertelstunde)});
            this.mnuSkala.Name = "mnuSkala";
            // 
            // btnSkalaQuartal
            // 
            this.btnSkalaQuartal.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.btnSkalaQuartal.Caption = "Quartal";
            this.btnSkalaQuartal.CloseSubMenuOnClick = false;
            this.btnSkalaQuartal.Id = 17;
            this.btnSkalaQuartal.Name = "btnSkalaQuartal";
            // 
            // btnSkalaMonat
            // 
            this.btnSkalaMonat.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.btnSkalaMonat.Caption = "Monat";
            this.btnSkalaMonat.CloseSubMenuOnClick = false;
            this.btnSkalaMonat.Id = 18;
            this.btnSkalaMonat.Name = "btnSkalaMonat";
            // 
            // btnSkalaWoche
            // 
            this.btnSkalaWoche.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.btnSkalaWoche.Caption = "Woche";
            this.btnSkalaWoche.CloseSubMenuOnClick = false;
            this.btnSkalaWoche.Id = 19;
            this.btnSkalaWoche.Name = "btnSkalaWoche";
            // 
            // btnSkalaTag
            // 
            this.btnSkalaTag.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.btnSkalaTag.Caption = "Tag";
            this.btnSkalaTag.CloseSubMenuOnClick = false;
            this.btnSkalaTag.Id = 20;
            this.btnSkalaTag.Name = "btnSkalaTag";
            // 
            // btnSkalaStunde
            // 
            this.btnSkalaStunde.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.btnSkalaStunde.Caption = "Stunde";
            this.btnSkalaStunde.CloseSubMenuOnClick = false;
            this.btnSkalaStunde.Id = 21;
            this.btnSkalaStunde.Name = "btnSkalaStunde";
            // 
            // btnSkalaViertelstunde
            // 
            this.btnSkalaViertelstunde.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.btnSkalaViertelstunde.Caption = "00:15:00";
            this.btnSkalaViertelstunde.CloseSubMenuOnClick = false;
            this.btnSkalaViertelstunde.Id = 32;
            this.btnSkalaViertelstunde.Name = "btnSkalaViertelstunde";
            // 
            // mnuSkalaBeschriftung
            // 
            this.mnuSkalaBeschriftung.Caption = "Beschriftung Zeitskala";
            this.mnuSkalaBeschriftung.Id = 15;
            this.mnuSkalaBeschriftung.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnSkalaBeschrJahr),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnSkalaBeschrQuartal),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnSkalaBeschrMonat),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnSkalaBeschrWoche),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnSkalaBeschrTag),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnSkalaBeschrStunde),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnSkalaBeschrViertelstunde)});
            this.mnuSkalaBeschriftung.Name = "mnuSkalaBeschriftung";
            // 
            // btnSkalaBeschrJahr
            // 
            this.btnSkalaBeschrJahr.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.btnSkalaBeschrJahr.Caption = "Jahr";
            this.btnSkalaBeschrJahr.CloseSubMenuOnClick = false;
            this.btnSkalaBeschrJahr.Id = 23;
            this.btnSkalaBeschrJahr.Name = "btnSkalaBeschrJahr";
            // 
            // btnSkalaBeschrQuartal
            // 
            this.btnSkalaBeschrQuartal.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.btnSkalaBeschrQuartal.Caption = "Quartal";
            this.btnSkalaBeschrQuartal.CloseSubMenuOnClick = false;
            this.btnSkalaBeschrQuartal.Id = 24;
            this.btnSkalaBeschrQuartal.Name = "btnSkalaBeschrQuartal";
            // 
            // btnSkalaBeschrMonat
            // 
            this.btnSkalaBeschrMonat.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.btnSkalaBeschrMonat.Caption = "Monat";
            this.btnSkalaBeschrMonat.CloseSubMenuOnClick = false;
            this.btnSkalaBeschrMonat.Id = 25;
            this.btnSkalaBeschrMonat.Name = "btnSkalaBeschrMonat";
            // 
            // btnSkalaBeschrWoche
            // 
            this.btnSkalaBeschrWoche.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.btnSkalaBeschrWoche.Caption = "Woche";
            this.btnSkalaBeschrWoche.CloseSubMenuOnClick = false;
            this.btnSkalaBeschrWoche.Id = 26;
            this.btnSkalaBeschrWoche.Name = "btnSkalaBeschrWoche";
            // 
            // btnSkalaBeschrTag
            // 
            this.btnSkalaBeschrTag.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.btnSkalaBeschrTag.Caption = "Tag";
            this.btnSkalaBeschrTag.CloseSubMenuOnClick = false;
            this.btnSkalaBeschrTag.Id = 27;
            this.btnSkalaBeschrTag.Name = "btnSkalaBeschrTag";
            // 
            // btnSkalaBeschrStunde
            // 
            this.btnSkalaBeschrStunde.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.btnSkalaBeschrStunde.Caption = "Stunde";
            this.btnSkalaBeschrStunde.CloseSubMenuOnClick = false;
            this.btnSkalaBeschrStunde.Id = 28;
            this.btnSkalaBeschrStunde.Name = "btnSkalaBeschrStunde";
            // 
            // btnSkalaBeschrViertelstunde
            // 
            this.btnSkalaBeschrViertelstunde.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.btnSkalaBeschrViertelstunde.Caption = "00:15:00";
            this.btnSkalaBeschrViertelstunde.CloseSubMenuOnClick = false;
            this.btnSkalaBeschrViertelstunde.Id = 29;
            this.btnSkalaBeschrViertelstunde.Name = "btnSkalaBeschrViertelstunde";
            // 
            // cmbZeitskala
            // 
            this.cmbZeitskala.Caption = "Skala";
            this.cmbZeitskala.Edit = this.repositoryItemComboBox1;
            this.cmbZeitskala.EditWidth = 100;
            this.cmbZeitskala.Id = 31;
            this.cmbZeitskala.Name = "cmbZeitskala";
            // 
            // btnChronologisch
            // 
            this.btnChronologisch.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.btnChronologisch.Caption = "Chronologisch";
            this.btnChronologisch.CloseSubMenuOnClick = false;
            this.btnChronologisch.DropDownControl = this.pmZeitskala;
            this.btnChronologisch.GroupIndex = 1;
            this.btnChronologisch.Id = 60;
            this.btnChronologisch.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnChronologisch.ImageOptions.Image")));
            this.btnChronologisch.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnChronologisch.ImageOptions.LargeImage")));
            this.btnChronologisch.Name = "btnChronologisch";
            this.btnChronologisch.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnChronologisch_ItemClick);
            // 
            // pmZeitskala
            // 
            this.pmZeitskala.ItemLinks.Add(this.btnDatumZeitRollbalkenZeitleiste);
            this.pmZeitskala.ItemLinks.Add(this.btnNavigatorZeitleiste);
            this.pmZeitskala.ItemLinks.Add(this.btnAuswahlleisteZeitleiste);
            this.pmZeitskala.MenuCaption = "Einstellungen chronologische Ansicht";
            this.pmZeitskala.MenuDrawMode = DevExpress.XtraBars.MenuDrawMode.LargeImagesText;
            this.pmZeitskala.Name = "pmZeitskala";
            this.pmZeitskala.Ribbon = this.rbcPlanung;
            this.pmZeitskala.ShowCaption = true;
            this.pmZeitskala.CloseUp += new System.EventHandler(this.pmZeitskala_CloseUp);
            // 
            // btnDatumZeitRollbalkenZeitleiste
            // 
            this.btnDatumZeitRollbalkenZeitleiste.Caption = "Rollbalken Datum/Zeit sichtbar";
            this.btnDatumZeitRollbalkenZeitleiste.CloseSubMenuOnClick = false;
            this.btnDatumZeitRollbalkenZeitleiste.Id = 86;
            this.btnDatumZeitRollbalkenZeitleiste.Name = "btnDatumZeitRollbalkenZeitleiste";
            this.btnDatumZeitRollbalkenZeitleiste.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.pmZeitleisteChanged);
            // 
            // btnNavigatorZeitleiste
            // 
            this.btnNavigatorZeitleiste.Caption = "Navigator sichtbar";
            this.btnNavigatorZeitleiste.CloseSubMenuOnClick = false;
            this.btnNavigatorZeitleiste.Id = 87;
            this.btnNavigatorZeitleiste.Name = "btnNavigatorZeitleiste";
            this.btnNavigatorZeitleiste.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.pmZeitleisteChanged);
            // 
            // btnAuswahlleisteZeitleiste
            // 
            this.btnAuswahlleisteZeitleiste.Caption = "Auswahlleiste anzeigen";
            this.btnAuswahlleisteZeitleiste.CloseSubMenuOnClick = false;
            this.btnAuswahlleisteZeitleiste.Id = 88;
            this.btnAuswahlleisteZeitleiste.Name = "btnAuswahlleisteZeitleiste";
            this.btnAuswahlleisteZeitleiste.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.pmZeitleisteChanged);
            // 
            // btnPrint
            // 
            this.btnPrint.Caption = "Schnell-Druck";
            this.btnPrint.Id = 92;
            this.btnPrint.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnPrint.ImageOptions.Image")));
            this.btnPrint.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnPrint.ImageOptions.LargeImage")));
            this.btnPrint.ImageOptions.LargeImageIndex = 0;
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnPrint_ItemClick);
            // 
            // btnPrintPreviw
            // 
            this.btnPrintPreviw.Caption = "Vorschau...";
            this.btnPrintPreviw.Id = 93;
            this.btnPrintPreviw.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnPrintPreviw.ImageOptions.Image")));
            this.btnPrintPreviw.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnPrintPreviw.ImageOptions.LargeImage")));
            this.btnPrintPreviw.ImageOptions.LargeImageIndex = 0;
            this.btnPrintPreviw.Name = "btnPrintPreviw";
            this.btnPrintPreviw.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnPrintPreviw_ItemClick);
            // 
            // btnPrintSettings
            // 
            this.btnPrintSettings.Caption = "Einstellungen...";
            this.btnPrintSettings.Id = 94;
            this.btnPrintSettings.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnPrintSettings.ImageOptions.Image")));
            this.btnPrintSettings.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnPrintSettings.ImageOptions.LargeImage")));
            this.btnPrintSettings.ImageOptions.LargeImageIndex = 0;
            this.btnPrintSettings.Name = "btnPrintSettings";
            this.btnPrintSettings.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnPrintSettings_ItemClick);
            // 
            // rgZeitskala
            // 
            this.rgZeitskala.Edit = this.repositoryItemRadioGroup1;
            this.rgZeitskala.EditHeight = 100;
            this.rgZeitskala.EditValue = 0;
            this.rgZeitskala.EditWidth = 170;
            this.rgZeitskala.Id = 95;
            this.rgZeitskala.Name = "rgZeitskala";
            // 
            // btnSerienplanung
            // 
            this.btnSerienplanung.Caption = "Serien...";
            this.btnSerienplanung.Id = 98;
            this.btnSerienplanung.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnSerienplanung.ImageOptions.Image")));
            this.btnSerienplanung.ImageOptions.ImageIndex = 1;
            this.btnSerienplanung.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnSerienplanung.ImageOptions.LargeImage")));
            this.btnSerienplanung.ImageOptions.LargeImageIndex = 1;
            this.btnSerienplanung.Name = "btnSerienplanung";
            this.btnSerienplanung.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSerienplanung_ItemClick);
            // 
            // btnRessourcen
            // 
            this.btnRessourcen.Caption = "Administration";
            this.btnRessourcen.Id = 102;
            this.btnRessourcen.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnRessourcen.ImageOptions.LargeImage")));
            this.btnRessourcen.Name = "btnRessourcen";
            // 
            // btnResourcegroupMapping
            // 
            this.btnResourcegroupMapping.Caption = "Beschriftungen";
            this.btnResourcegroupMapping.Id = 104;
            this.btnResourcegroupMapping.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnResourcegroupMapping.ImageOptions.LargeImage")));
            this.btnResourcegroupMapping.Name = "btnResourcegroupMapping";
            // 
            // btnEditWorkingTimes
            // 
            this.btnEditWorkingTimes.Caption = "Arbeitszeiten bearbeiten";
            this.btnEditWorkingTimes.Id = 110;
            this.btnEditWorkingTimes.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnEditWorkingTimes.ImageOptions.LargeImage")));
            this.btnEditWorkingTimes.Name = "btnEditWorkingTimes";
            // 
            // btnSettings
            // 
            this.btnSettings.Caption = "Einstellungen";
            this.btnSettings.Id = 111;
            this.btnSettings.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnSettings.ImageOptions.Image")));
            this.btnSettings.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnSettings.ImageOptions.LargeImage")));
            this.btnSettings.Name = "btnSettings";
            this.btnSettings.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSettings_ItemClick);
            // 
            // barButtonGroup1
            // 
            this.barButtonGroup1.Caption = "barButtonGroup1";
            this.barButtonGroup1.Id = 112;
            this.barButtonGroup1.Name = "barButtonGroup1";
            // 
            // tmStartVisibleTime
            // 
            this.tmStartVisibleTime.Edit = this.repositoryItemTimeEdit5;
            this.tmStartVisibleTime.EditValue = "07:00";
            this.tmStartVisibleTime.EditWidth = 55;
            this.tmStartVisibleTime.Id = 113;
            this.tmStartVisibleTime.Name = "tmStartVisibleTime";
            // 
            // tmEndVisibleTime
            // 
            this.tmEndVisibleTime.Edit = this.repositoryItemTimeEdit6;
            this.tmEndVisibleTime.EditValue = "17:00";
            this.tmEndVisibleTime.EditWidth = 55;
            this.tmEndVisibleTime.Id = 114;
            this.tmEndVisibleTime.Name = "tmEndVisibleTime";
            // 
            // btnSetVisibleTime
            // 
            this.btnSetVisibleTime.Id = 116;
            this.btnSetVisibleTime.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnSetVisibleTime.ImageOptions.Image")));
            this.btnSetVisibleTime.Name = "btnSetVisibleTime";
            this.btnSetVisibleTime.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSetVisibleTime_ItemClick);
            // 
            // btnRefreshData
            // 
            this.btnRefreshData.Caption = "Aktualisieren";
            this.btnRefreshData.Id = 117;
            this.btnRefreshData.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnRefreshData.ImageOptions.Image")));
            this.btnRefreshData.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnRefreshData.ImageOptions.LargeImage")));
            this.btnRefreshData.Name = "btnRefreshData";
            this.btnRefreshData.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnRefreshData_ItemClick);
            // 
            // rgGruppierung
            // 
            this.rgGruppierung.Edit = this.repositoryItemRadioGroup2;
            this.rgGruppierung.EditHeight = 100;
            this.rgGruppierung.EditValue = ((short)(0));
            this.rgGruppierung.EditWidth = 80;
            this.rgGruppierung.Id = 135;
            this.rgGruppierung.Name = "rgGruppierung";
            // 
            // btnTag2
            // 
            this.btnTag2.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.btnTag2.Caption = "Tag";
            this.btnTag2.GroupIndex = 1;
            this.btnTag2.Id = 141;
            this.btnTag2.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnTag2.ImageOptions.Image")));
            this.btnTag2.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnTag2.ImageOptions.LargeImage")));
            this.btnTag2.Name = "btnTag2";
            this.btnTag2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnTag_ItemClick);
            // 
            // btnArbeitswoche2
            // 
            this.btnArbeitswoche2.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.btnArbeitswoche2.Caption = "Arbeitswoche";
            this.btnArbeitswoche2.GroupIndex = 1;
            this.btnArbeitswoche2.Id = 142;
            this.btnArbeitswoche2.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnArbeitswoche2.ImageOptions.Image")));
            this.btnArbeitswoche2.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnArbeitswoche2.ImageOptions.LargeImage")));
            this.btnArbeitswoche2.Name = "btnArbeitswoche2";
            this.btnArbeitswoche2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnArbeitswoche_ItemClick);
            // 
            // btnWoche2
            // 
            this.btnWoche2.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.btnWoche2.Caption = "Woche";
            this.btnWoche2.GroupIndex = 1;
            this.btnWoche2.Id = 143;
            this.btnWoche2.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnWoche2.ImageOptions.Image")));
            this.btnWoche2.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnWoche2.ImageOptions.LargeImage")));
            this.btnWoche2.Name = "btnWoche2";
            this.btnWoche2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnWoche_ItemClick);
            // 
            // btnMonat2
            // 
            this.btnMonat2.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.btnMonat2.Caption = "Monat";
            this.btnMonat2.GroupIndex = 1;
            this.btnMonat2.Id = 144;
            this.btnMonat2.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnMonat2.ImageOptions.Image")));
            this.btnMonat2.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnMonat2.ImageOptions.LargeImage")));
            this.btnMonat2.Name = "btnMonat2";
            this.btnMonat2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnMonat_ItemClick);
            // 
            // btnChronologisch2
            // 
            this.btnChronologisch2.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.btnChronologisch2.Caption = "Chronologisch";
            this.btnChronologisch2.GroupIndex = 1;
            this.btnChronologisch2.Id = 145;
            this.btnChronologisch2.ImageOptions.DisabledImage = ((System.Drawing.Image)(resources.GetObject("btnChronologisch2.ImageOptions.DisabledImage")));
            this.btnChronologisch2.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnChronologisch2.ImageOptions.Image")));
            this.btnChronologisch2.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnChronologisch2.ImageOptions.LargeImage")));
            this.btnChronologisch2.Name = "btnChronologisch2";
            this.btnChronologisch2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnChronologisch_ItemClick);
            // 
            // btnZurueck
            // 
            this.btnZurueck.Caption = "Zurück";
            this.btnZurueck.Id = 146;
            this.btnZurueck.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnZurueck.ImageOptions.Image")));
            this.btnZurueck.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnZurueck.ImageOptions.LargeImage")));
            this.btnZurueck.Name = "btnZurueck";
            this.btnZurueck.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnZurueck_ItemClick);
            // 
            // btnVorwaerts
            // 
            this.btnVorwaerts.Caption = "Vorwärts";
            this.btnVorwaerts.Id = 147;
            this.btnVorwaerts.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnVorwaerts.ImageOptions.Image")));
            this.btnVorwaerts.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnVorwaerts.ImageOptions.LargeImage")));
            this.btnVorwaerts.Name = "btnVorwaerts";
            this.btnVorwaerts.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnVorwaerts_ItemClick);
            // 
            // btnZoomIn
            // 
            this.btnZoomIn.Caption = "Vergrößern";
            this.btnZoomIn.Id = 148;
            this.btnZoomIn.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnZoomIn.ImageOptions.Image")));
            this.btnZoomIn.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnZoomIn.ImageOptions.LargeImage")));
            this.btnZoomIn.Name = "btnZoomIn";
            this.btnZoomIn.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnZoomIn_ItemClick);
            // 
            // btnZoomOut
            // 
            this.btnZoomOut.Caption = "Verkleinern";
            this.btnZoomOut.Id = 149;
            this.btnZoomOut.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnZoomOut.ImageOptions.Image")));
            this.btnZoomOut.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnZoomOut.ImageOptions.LargeImage")));
            this.btnZoomOut.Name = "btnZoomOut";
            this.btnZoomOut.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnZoomOut_ItemClick);
            // 
            // btnGroupNoGroup
            // 
            this.btnGroupNoGroup.Caption = "Keine Gruppierung";
            this.btnGroupNoGroup.Id = 150;
            this.btnGroupNoGroup.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnGroupNoGroup.ImageOptions.Image")));
            this.btnGroupNoGroup.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnGroupNoGroup.ImageOptions.LargeImage")));
            this.btnGroupNoGroup.Name = "btnGroupNoGroup";
            this.btnGroupNoGroup.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnGroupNoGroup_ItemClick);
            // 
            // btnGroupDate
            // 
            this.btnGroupDate.Caption = "Gruppiere nach Datum";
            this.btnGroupDate.Id = 151;
            this.btnGroupDate.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnGroupDate.ImageOptions.Image")));
            this.btnGroupDate.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnGroupDate.ImageOptions.LargeImage")));
            this.btnGroupDate.Name = "btnGroupDate";
            this.btnGroupDate.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnGroupDate_ItemClick);
            // 
            // btnGroupRessource
            // 
            this.btnGroupRessource.Caption = "Gruppiere nach Ressource";
            this.btnGroupRessource.Id = 152;
            this.btnGroupRessource.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnGroupRessource.ImageOptions.Image")));
            this.btnGroupRessource.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnGroupRessource.ImageOptions.LargeImage")));
            this.btnGroupRessource.Name = "btnGroupRessource";
            this.btnGroupRessource.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnGroupRessource_ItemClick);
            // 
            // btnAgendaView
            // 
            this.btnAgendaView.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.btnAgendaView.Caption = "Agenda";
            this.btnAgendaView.GroupIndex = 1;
            this.btnAgendaView.Id = 153;
            this.btnAgendaView.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnAgendaView.ImageOptions.LargeImage")));
            this.btnAgendaView.Name = "btnAgendaView";
            this.btnAgendaView.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAgendaView_ItemClick);
            // 
            // btnAgendaView2
            // 
            this.btnAgendaView2.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.btnAgendaView2.Caption = "Agenda";
            this.btnAgendaView2.GroupIndex = 1;
            this.btnAgendaView2.Id = 154;
            this.btnAgendaView2.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnAgendaView2.ImageOptions.LargeImage")));
            this.btnAgendaView2.Name = "btnAgendaView2";
            this.btnAgendaView2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAgendaView_ItemClick);
            // 
            // btnToolbarQuickCreate
            // 
            this.btnToolbarQuickCreate.Caption = "Schnellanlage";
            this.btnToolbarQuickCreate.Id = 156;
            this.btnToolbarQuickCreate.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnToolbarQuickCreate.ImageOptions.Image")));
            this.btnToolbarQuickCreate.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnToolbarQuickCreate.ImageOptions.LargeImage")));
            this.btnToolbarQuickCreate.Name = "btnToolbarQuickCreate";
            this.btnToolbarQuickCreate.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnToolbarQuickCreate_ItemClick);
            // 
            // btnToolbarQuickFilter
            // 
            this.btnToolbarQuickFilter.Caption = "Schnellfilter";
            this.btnToolbarQuickFilter.Id = 157;
            this.btnToolbarQuickFilter.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnToolbarQuickFilter.ImageOptions.Image")));
            this.btnToolbarQuickFilter.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnToolbarQuickFilter.ImageOptions.LargeImage")));
            this.btnToolbarQuickFilter.Name = "btnToolbarQuickFilter";
            this.btnToolbarQuickFilter.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnToolbarQuickFilter_ItemClick);
            // 
            // btnToolbarDate
            // 
            this.btnToolbarDate.Caption = "Datum";
            this.btnToolbarDate.Id = 158;
            this.btnToolbarDate.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnToolbarDate.ImageOptions.Image")));
            this.btnToolbarDate.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnToolbarDate.ImageOptions.LargeImage")));
            this.btnToolbarDate.Name = "btnToolbarDate";
            this.btnToolbarDate.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnToolbarDate_ItemClick);
            // 
            // btnToolbarInfo
            // 
            this.btnToolbarInfo.Caption = "Info";
            this.btnToolbarInfo.Id = 160;
            this.btnToolbarInfo.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnToolbarInfo.ImageOptions.Image")));
            this.btnToolbarInfo.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnToolbarInfo.ImageOptions.LargeImage")));
            this.btnToolbarInfo.Name = "btnToolbarInfo";
            this.btnToolbarInfo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnToolbarInfo_ItemClick);
            // 
            // rpPlanungPlanung
            // 
            this.rpPlanungPlanung.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.rpgRefreshData,
            this.rpgEditScheduleItems,
            this.rpgDate,
            this.rpgDisplayArea2,
            this.rpgGruppierung,
            this.rpgSettings});
            this.rpPlanungPlanung.Name = "rpPlanungPlanung";
            this.rpPlanungPlanung.Text = "Start";
            // 
            // rpgRefreshData
            // 
            this.rpgRefreshData.AllowTextClipping = false;
            this.rpgRefreshData.ItemLinks.Add(this.btnRefreshData);
            this.rpgRefreshData.Name = "rpgRefreshData";
            this.rpgRefreshData.ShowCaptionButton = false;
            this.rpgRefreshData.Text = "Aktualisieren";
            // 
            // rpgEditScheduleItems
            // 
            this.rpgEditScheduleItems.ItemLinks.Add(this.btnPlanungNeu);
            this.rpgEditScheduleItems.ItemLinks.Add(this.btnSerienplanung);
            this.rpgEditScheduleItems.ItemLinks.Add(this.btnPlanungBearbeiten);
            this.rpgEditScheduleItems.ItemLinks.Add(this.btnPlanungLoeschen);
            this.rpgEditScheduleItems.Name = "rpgEditScheduleItems";
            this.rpgEditScheduleItems.ShowCaptionButton = false;
            this.rpgEditScheduleItems.Text = "Bearbeitung";
            // 
            // rpgDate
            // 
            this.rpgDate.ItemLinks.Add(this.btnZurueck);
            this.rpgDate.ItemLinks.Add(this.btnVorwaerts);
            this.rpgDate.ItemLinks.Add(this.btnHeute);
            this.rpgDate.ItemLinks.Add(this.btnDatum);
            this.rpgDate.ItemLinks.Add(this.btnZoomIn);
            this.rpgDate.ItemLinks.Add(this.btnZoomOut);
            this.rpgDate.Name = "rpgDate";
            this.rpgDate.ShowCaptionButton = false;
            this.rpgDate.Text = "Navigation";
            // 
            // rpgDisplayArea2
            // 
            this.rpgDisplayArea2.ItemLinks.Add(this.btnTag2);
            this.rpgDisplayArea2.ItemLinks.Add(this.btnArbeitswoche2);
            this.rpgDisplayArea2.ItemLinks.Add(this.btnWoche2);
            this.rpgDisplayArea2.ItemLinks.Add(this.btnMonat2);
            this.rpgDisplayArea2.ItemLinks.Add(this.btnChronologisch2);
            this.rpgDisplayArea2.ItemLinks.Add(this.btnAgendaView);
            this.rpgDisplayArea2.Name = "rpgDisplayArea2";
            this.rpgDisplayArea2.ShowCaptionButton = false;
            this.rpgDisplayArea2.Text = "Anzeigebereich";
            // 
            // rpgGruppierung
            // 
            this.rpgGruppierung.ItemLinks.Add(this.btnGroupNoGroup);
            this.rpgGruppierung.ItemLinks.Add(this.btnGroupDate);
            this.rpgGruppierung.ItemLinks.Add(this.btnGroupRessource);
            this.rpgGruppierung.Name = "rpgGruppierung";
            this.rpgGruppierung.ShowCaptionButton = false;
            this.rpgGruppierung.Text = "Gruppierung";
            // 
            // rpgSettings
            // 
            this.rpgSettings.AllowTextClipping = false;
            this.rpgSettings.ItemLinks.Add(this.btnSettings);
            this.rpgSettings.Name = "rpgSettings";
            this.rpgSettings.ShowCaptionButton = false;
            this.rpgSettings.Text = "Einstellungen";
            // 
            // rpPlanungView
            // 
            this.rpPlanungView.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.rpgDisplayArea,
            this.rpgZeitskala,
            this.rpgVisibleTime,
            this.rpgToolbars});
            this.rpPlanungView.Name = "rpPlanungView";
            this.rpPlanungView.Text = "Ansicht";
            // 
            // rpgDisplayArea
            // 
            this.rpgDisplayArea.ItemLinks.Add(this.btnTag);
            this.rpgDisplayArea.ItemLinks.Add(this.btnArbeitswoche);
            this.rpgDisplayArea.ItemLinks.Add(this.btnWoche);
            this.rpgDisplayArea.ItemLinks.Add(this.btnMonat);
            this.rpgDisplayArea.ItemLinks.Add(this.btnChronologisch);
            this.rpgDisplayArea.ItemLinks.Add(this.btnAgendaView2);
            this.rpgDisplayArea.Name = "rpgDisplayArea";
            this.rpgDisplayArea.ShowCaptionButton = false;
            this.rpgDisplayArea.Text = "Anzeigebereich";
            // 
            // rpgZeitskala
            // 
            this.rpgZeitskala.ItemLinks.Add(this.rgZeitskala);
            this.rpgZeitskala.Name = "rpgZeitskala";
            this.rpgZeitskala.ShowCaptionButton = false;
            this.rpgZeitskala.Text = "Zeitskala";
            // 
            // rpgVisibleTime
            // 
            this.rpgVisibleTime.AllowTextClipping = false;
            this.rpgVisibleTime.ItemLinks.Add(this.tmStartVisibleTime);
            this.rpgVisibleTime.ItemLinks.Add(this.tmEndVisibleTime);
            this.rpgVisibleTime.ItemLinks.Add(this.btnSetVisibleTime);
            this.rpgVisibleTime.Name = "rpgVisibleTime";
            this.rpgVisibleTime.ShowCaptionButton = false;
            this.rpgVisibleTime.Text = "Sichtbare Zeit";
            // 
            // rpgToolbars
            // 
            this.rpgToolbars.ItemLinks.Add(this.btnToolbarQuickCreate);
            this.rpgToolbars.ItemLinks.Add(this.btnToolbarQuickFilter);
            this.rpgToolbars.ItemLinks.Add(this.btnToolbarDate);
            this.rpgToolbars.ItemLinks.Add(this.btnToolbarInfo);
            this.rpgToolbars.Name = "rpgToolbars";
            this.rpgToolbars.ShowCaptionButton = false;
            this.rpgToolbars.Text = "Toolbars";
            // 
            // rpPlanungPrint
            // 
            this.rpPlanungPrint.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.rpgPrint});
            this.rpPlanungPrint.Name = "rpPlanungPrint";
            this.rpPlanungPrint.Text = "Drucken";
            // 
            // rpgPrint
            // 
            this.rpgPrint.ItemLinks.Add(this.btnPrintPreviw);
            this.rpgPrint.ItemLinks.Add(this.btnPrint);
            this.rpgPrint.ItemLinks.Add(this.btnPrintSettings);
            this.rpgPrint.Name = "rpgPrint";
            this.rpgPrint.ShowCaptionButton = false;
            this.rpgPrint.Text = "Planung drucken";
            // 
            // schedulerStorage1
            // 
            this.schedulerStorage1.AppointmentDependencies.AutoReload = false;
            this.schedulerStorage1.Appointments.AutoReload = false;
            this.schedulerStorage1.Appointments.CustomFieldMappings.Add(new DevExpress.XtraScheduler.AppointmentCustomFieldMapping("SCHEDITEMID", "SCHEDITEMID", DevExpress.XtraScheduler.FieldValueType.String));
            this.schedulerStorage1.Appointments.CustomFieldMappings.Add(new DevExpress.XtraScheduler.AppointmentCustomFieldMapping("SCHEDULEGROUP", "SCHEDULEGROUP", DevExpress.XtraScheduler.FieldValueType.Integer));
            this.schedulerStorage1.Appointments.CustomFieldMappings.Add(new DevExpress.XtraScheduler.AppointmentCustomFieldMapping("CREDATE", "CREDATE", DevExpress.XtraScheduler.FieldValueType.DateTime));
            this.schedulerStorage1.Appointments.CustomFieldMappings.Add(new DevExpress.XtraScheduler.AppointmentCustomFieldMapping("CREUSER", "CREUSER", DevExpress.XtraScheduler.FieldValueType.String));
            this.schedulerStorage1.Appointments.CustomFieldMappings.Add(new DevExpress.XtraScheduler.AppointmentCustomFieldMapping("MODDATE", "MODDATE", DevExpress.XtraScheduler.FieldValueType.DateTime));
            this.schedulerStorage1.Appointments.CustomFieldMappings.Add(new DevExpress.XtraScheduler.AppointmentCustomFieldMapping("MODUSER", "MODUSER", DevExpress.XtraScheduler.FieldValueType.String));
            this.schedulerStorage1.Appointments.CustomFieldMappings.Add(new DevExpress.XtraScheduler.AppointmentCustomFieldMapping("RESNAME", "RESNAME", DevExpress.XtraScheduler.FieldValueType.String));
            this.schedulerStorage1.Appointments.CustomFieldMappings.Add(new DevExpress.XtraScheduler.AppointmentCustomFieldMapping("CUSTID", "CUSTID", DevExpress.XtraScheduler.FieldValueType.String));
            this.schedulerStorage1.Appointments.CustomFieldMappings.Add(new DevExpress.XtraScheduler.AppointmentCustomFieldMapping("SERIESID", "SERIESID"));
            this.schedulerStorage1.Appointments.CustomFieldMappings.Add(new DevExpress.XtraScheduler.AppointmentCustomFieldMapping("SERIESINFO", "SERIESINFO"));
            this.schedulerStorage1.Appointments.CustomFieldMappings.Add(new DevExpress.XtraScheduler.AppointmentCustomFieldMapping("RESORIGID", "RESORIGID", DevExpress.XtraScheduler.FieldValueType.String));
            this.schedulerStorage1.Appointments.DataSource = this.scheduleItemBEBindingSource;
            this.schedulerStorage1.Appointments.Mappings.AllDay = "WHOLEDAY";
            this.schedulerStorage1.Appointments.Mappings.Description = "DESCRIPTION";
            this.schedulerStorage1.Appointments.Mappings.End = "ENDDATE";
            this.schedulerStorage1.Appointments.Mappings.Label = "SCHEDULETYPE";
            this.schedulerStorage1.Appointments.Mappings.RecurrenceInfo = "SERIESINFO";
            this.schedulerStorage1.Appointments.Mappings.ResourceId = "RESID";
            this.schedulerStorage1.Appointments.Mappings.Start = "STARTDATE";
            this.schedulerStorage1.Appointments.Mappings.Status = "SCHEDULESTATE";
            this.schedulerStorage1.Appointments.Mappings.Subject = "CAPTION";
            this.schedulerStorage1.Appointments.Mappings.Type = "TYPE";
            this.schedulerStorage1.Resources.ColorSaving = DevExpress.XtraScheduler.ColorSavingType.ArgbColor;
            this.schedulerStorage1.Resources.DataSource = this.ressourceBEBindingSource;
            this.schedulerStorage1.Resources.Mappings.Caption = "TXTFIELD1";
            this.schedulerStorage1.Resources.Mappings.Color = "COLOR";
            this.schedulerStorage1.Resources.Mappings.Id = "RESSCHEDID";
            this.schedulerStorage1.Resources.Mappings.Image = "IMAGE";
            this.schedulerStorage1.AppointmentsChanged += new DevExpress.XtraScheduler.PersistentObjectsEventHandler(this.schedulerStorage1_AppointmentsChanged);
            this.schedulerStorage1.FetchAppointments += new DevExpress.XtraScheduler.FetchAppointmentsEventHandler(this.schedulerStorage1_FetchAppointments);
            // 
            // scheduleItemBEBindingSource
            // 
            this.scheduleItemBEBindingSource.AllowNew = false;
            this.scheduleItemBEBindingSource.DataSource = typeof(ZenmeTix.BusinessEntities.ScheduleItemBE);
            // 
            // ressourceBEBindingSource
            // 
            this.ressourceBEBindingSource.DataSource = typeof(ZenmeTix.BusinessEntities.RessourceBE);
            // 
            // toolTipController1
            // 
            this.toolTipController1.ToolTipType = DevExpress.Utils.ToolTipType.Standard;
            this.toolTipController1.BeforeShow += new DevExpress.Utils.ToolTipControllerBeforeShowEventHandler(this.toolTipController1_BeforeShow);
            // 
            // MainPanel
            // 
            this.MainPanel.Controls.Add(this.tbcSchedule);
            this.MainPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MainPanel.Location = new System.Drawing.Point(0, 141);
            this.MainPanel.Name = "MainPanel";
            this.MainPanel.Size = new System.Drawing.Size(1254, 608);
            this.MainPanel.TabIndex = 8;
            this.toolTipController1.SetToolTipIconType(this.MainPanel, DevExpress.Utils.ToolTipIconType.None);
            // 
            // tbcSchedule
            // 
            this.tbcSchedule.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbcSchedule.Location = new System.Drawing.Point(2, 2);
            this.tbcSchedule.Name = "tbcSchedule";
            this.tbcSchedule.SelectedTabPage = this.tpScheduler;
            this.tbcSchedule.Size = new System.Drawing.Size(1250, 604);
            this.tbcSchedule.TabIndex = 0;
            this.tbcSchedule.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tpScheduler,
            this.tpScheduleList});
            this.tbcSchedule.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.tbcSchedule_SelectedPageChanged);
            // 
            // tpScheduler
            // 
            this.tpScheduler.Controls.Add(this.SchedulePanel);
            this.tpScheduler.Name = "tpScheduler";
            this.tpScheduler.Size = new System.Drawing.Size(1244, 576);
            this.tpScheduler.Text = "Planungsbearbeitung";
            // 
            // SchedulePanel
            // 
            this.SchedulePanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.SchedulePanel.Controls.Add(this.pnlInfo);
            this.SchedulePanel.Controls.Add(this.nbcQuickfilter);
            this.SchedulePanel.Controls.Add(this.dateNavigator1);
            this.SchedulePanel.Controls.Add(this.scScheduler);
            this.SchedulePanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SchedulePanel.Location = new System.Drawing.Point(0, 0);
            this.SchedulePanel.Name = "SchedulePanel";
            this.SchedulePanel.Size = new System.Drawing.Size(1244, 576);
            this.SchedulePanel.TabIndex = 4;
            this.toolTipController1.SetToolTipIconType(this.SchedulePanel, DevExpress.Utils.ToolTipIconType.None);
            // 
            // pnlInfo
            // 
            this.pnlInfo.Controls.Add(this.panelControl4);
            this.pnlInfo.Controls.Add(this.splcInfo);
            this.pnlInfo.Controls.Add(this.pnlCustInfo);
            this.pnlInfo.Location = new System.Drawing.Point(583, 0);
            this.pnlInfo.Name = "pnlInfo";
            this.pnlInfo.Size = new System.Drawing.Size(200, 575);
            this.pnlInfo.TabIndex = 9;
            this.toolTipController1.SetToolTipIconType(this.pnlInfo, DevExpress.Utils.ToolTipIconType.None);
            this.pnlInfo.Visible = false;
            // 
            // panelControl4
            // 
            this.panelControl4.Controls.Add(this.gridControl1);
            this.panelControl4.Controls.Add(this.labelControl7);
            this.panelControl4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl4.Location = new System.Drawing.Point(2, 276);
            this.panelControl4.Name = "panelControl4";
            this.panelControl4.Size = new System.Drawing.Size(196, 297);
            this.panelControl4.TabIndex = 9;
            this.toolTipController1.SetToolTipIconType(this.panelControl4, DevExpress.Utils.ToolTipIconType.None);
            // 
            // gridControl1
            // 
            this.gridControl1.DataSource = this.ressourceInfoBindingSource;
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.EmbeddedNavigator.AllowHtmlTextInToolTip = DevExpress.Utils.DefaultBoolean.True;
            this.gridControl1.EmbeddedNavigator.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.gridControl1.EmbeddedNavigator.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.gridControl1.EmbeddedNavigator.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.gridControl1.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gridControl1.EmbeddedNavigator.TextLocation = DevExpress.XtraEditors.NavigatorButtonsTextLocation.None;
            this.gridControl1.EmbeddedNavigator.ToolTipIconType = DevExpress.Utils.ToolTipIconType.None;
        }
    }
}
