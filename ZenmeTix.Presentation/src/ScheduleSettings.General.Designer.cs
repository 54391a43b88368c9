using DevExpress.Data.Filtering;
using DevExpress.Utils;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using DevExpress.XtraTab;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ZenmeTix.Presentation
{
    public partial class ScheduleSettings : XtraForm
    {
        void InitializeComponentPart2()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ScheduleSettings));
            this.nbChronologischeAnsicht.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.nbChronologischeAnsicht_LinkClicked);
            // 
            // nbgArbeitszeit
            // 
            ((DevExpress.XtraNavBar.NavElement)(this.nbgArbeitszeit)).Caption = "Arbeits-/Urlaubszeiten";
            this.nbgArbeitszeit.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.nbArbeitszeiten),
            new DevExpress.XtraNavBar.NavBarItemLink(this.nbHoliday),
            new DevExpress.XtraNavBar.NavBarItemLink(this.nbUrlaubszeiten)});
            ((DevExpress.XtraNavBar.ComponentCollectionItem)(this.nbgArbeitszeit)).Name = "nbgArbeitszeit";
            ((DevExpress.XtraNavBar.NavElement)(this.nbgArbeitszeit)).SmallImage = ((System.Drawing.Image)(resources.GetObject("nbgArbeitszeit.SmallImage")));
            // 
            // nbArbeitszeiten
            // 
            ((DevExpress.XtraNavBar.NavElement)(this.nbArbeitszeiten)).Caption = "Arbeitszeiten";
            ((DevExpress.XtraNavBar.ComponentCollectionItem)(this.nbArbeitszeiten)).Name = "nbArbeitszeiten";
            ((DevExpress.XtraNavBar.NavElement)(this.nbArbeitszeiten)).SmallImage = ((System.Drawing.Image)(resources.GetObject("nbArbeitszeiten.SmallImage")));
            this.nbArbeitszeiten.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.nbArbeitszeiten_LinkClicked);
            // 
            // nbHoliday
            // 
            ((DevExpress.XtraNavBar.NavElement)(this.nbHoliday)).Caption = "Feiertage";
            ((DevExpress.XtraNavBar.ComponentCollectionItem)(this.nbHoliday)).Name = "nbHoliday";
            ((DevExpress.XtraNavBar.NavElement)(this.nbHoliday)).SmallImage = ((System.Drawing.Image)(resources.GetObject("nbHoliday.SmallImage")));
            this.nbHoliday.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.nbHoliday_LinkClicked);
            // 
            // nbUrlaubszeiten
            // 
            ((DevExpress.XtraNavBar.NavElement)(this.nbUrlaubszeiten)).Caption = "Abwesenheiten";
            ((DevExpress.XtraNavBar.ComponentCollectionItem)(this.nbUrlaubszeiten)).Name = "nbUrlaubszeiten";
            ((DevExpress.XtraNavBar.NavElement)(this.nbUrlaubszeiten)).SmallImage = ((System.Drawing.Image)(resources.GetObject("nbUrlaubszeiten.SmallImage")));
            ((DevExpress.XtraNavBar.NavElement)(this.nbUrlaubszeiten)).Visible = false;
            this.nbUrlaubszeiten.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.nbUrlaubszeiten_LinkClicked);
            // 
            // nbgAuswahllisten
            // 
            ((DevExpress.XtraNavBar.NavElement)(this.nbgAuswahllisten)).Caption = "Auswahllisten";
            this.nbgAuswahllisten.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.nbTypen),
            new DevExpress.XtraNavBar.NavBarItemLink(this.nbStatus),
            new DevExpress.XtraNavBar.NavBarItemLink(this.nbBeschriftungen),
            new DevExpress.XtraNavBar.NavBarItemLink(this.nbGruppen)});
            ((DevExpress.XtraNavBar.ComponentCollectionItem)(this.nbgAuswahllisten)).Name = "nbgAuswahllisten";
            ((DevExpress.XtraNavBar.NavElement)(this.nbgAuswahllisten)).SmallImage = ((System.Drawing.Image)(resources.GetObject("nbgAuswahllisten.SmallImage")));
            // 
            // nbTypen
            // 
            ((DevExpress.XtraNavBar.NavElement)(this.nbTypen)).Caption = "Typen";
            ((DevExpress.XtraNavBar.ComponentCollectionItem)(this.nbTypen)).Name = "nbTypen";
            ((DevExpress.XtraNavBar.NavElement)(this.nbTypen)).SmallImage = ((System.Drawing.Image)(resources.GetObject("nbTypen.SmallImage")));
            this.nbTypen.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.nbTypen_LinkClicked);
            // 
            // nbStatus
            // 
            ((DevExpress.XtraNavBar.NavElement)(this.nbStatus)).Caption = "Status";
            ((DevExpress.XtraNavBar.ComponentCollectionItem)(this.nbStatus)).Name = "nbStatus";
            ((DevExpress.XtraNavBar.NavElement)(this.nbStatus)).SmallImage = ((System.Drawing.Image)(resources.GetObject("nbStatus.SmallImage")));
            this.nbStatus.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.nbStatus_LinkClicked);
            // 
            // nbBeschriftungen
            // 
            ((DevExpress.XtraNavBar.NavElement)(this.nbBeschriftungen)).Caption = "Beschriftungen";
            ((DevExpress.XtraNavBar.ComponentCollectionItem)(this.nbBeschriftungen)).Name = "nbBeschriftungen";
            ((DevExpress.XtraNavBar.NavElement)(this.nbBeschriftungen)).SmallImage = ((System.Drawing.Image)(resources.GetObject("nbBeschriftungen.SmallImage")));
            this.nbBeschriftungen.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.nbBeschriftungen_LinkClicked);
            // 
            // nbGruppen
            // 
            ((DevExpress.XtraNavBar.NavElement)(this.nbGruppen)).Caption = "Gruppen";
            ((DevExpress.XtraNavBar.ComponentCollectionItem)(this.nbGruppen)).Name = "nbGruppen";
            ((DevExpress.XtraNavBar.NavElement)(this.nbGruppen)).SmallImage = ((System.Drawing.Image)(resources.GetObject("nbGruppen.SmallImage")));
            this.nbGruppen.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.nbGruppen_LinkClicked);

            this.tbcMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbcMain.Location = new System.Drawing.Point(226, 32);
            this.tbcMain.Name = "tbcMain";
            this.tbcMain.SelectedTabPage = this.tbpMainAllgemein;
            this.tbcMain.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
            this.tbcMain.Size = new System.Drawing.Size(708, 471);
            this.tbcMain.TabIndex = 34;
            this.tbcMain.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tbpMainAllgemein,
            this.tbpMainRessourcen,
            this.tbpMain2,
            this.tbpMainArbeitszeiten,
            this.tbpMainAuswahllisten,
            this.tbpMainHoliday,
            this.tbpMainVacations});
            // 
            // tbpMainAllgemein
            // 
            this.tbpMainAllgemein.Controls.Add(this.groupControl6);
            this.tbpMainAllgemein.Controls.Add(this.grpFeiertage);
            this.tbpMainAllgemein.Controls.Add(this.grpArbeitszeiten);
            this.tbpMainAllgemein.Controls.Add(this.groupControl1);
            this.tbpMainAllgemein.Controls.Add(this.groupControl2);
            this.tbpMainAllgemein.Name = "tbpMainAllgemein";
            this.tbpMainAllgemein.Size = new System.Drawing.Size(702, 465);
            this.tbpMainAllgemein.Text = "Allgemein";
            // 
            // groupControl6
            // 
            this.groupControl6.Controls.Add(this.chkWeekDaySunday);
            this.groupControl6.Controls.Add(this.chkWeekDaySaturday);
            this.groupControl6.Controls.Add(this.chkWeekDayFriday);
            this.groupControl6.Controls.Add(this.chkWeekDayThursday);
            this.groupControl6.Controls.Add(this.chkWeekDayWednesday);
            this.groupControl6.Controls.Add(this.chkWeekDayTuesday);
            this.groupControl6.Controls.Add(this.chkWeekDayMonday);
            this.groupControl6.Location = new System.Drawing.Point(359, 5);
            this.groupControl6.Name = "groupControl6";
            this.groupControl6.Size = new System.Drawing.Size(336, 209);
            this.groupControl6.TabIndex = 56;
            this.groupControl6.Text = "Anzeigebereich Arbeitstage/Woche für Ansicht \"Arbeitswoche\"";
            // 
            // chkWeekDaySunday
            // 
            this.chkWeekDaySunday.Location = new System.Drawing.Point(5, 178);
            this.chkWeekDaySunday.Name = "chkWeekDaySunday";
            this.chkWeekDaySunday.Properties.Caption = "Sonntag";
            this.chkWeekDaySunday.Size = new System.Drawing.Size(75, 19);
            this.chkWeekDaySunday.TabIndex = 42;
            // 
            // chkWeekDaySaturday
            // 
            this.chkWeekDaySaturday.Location = new System.Drawing.Point(5, 154);
            this.chkWeekDaySaturday.Name = "chkWeekDaySaturday";
            this.chkWeekDaySaturday.Properties.Caption = "Samstag";
            this.chkWeekDaySaturday.Size = new System.Drawing.Size(75, 19);
            this.chkWeekDaySaturday.TabIndex = 41;
            // 
            // chkWeekDayFriday
            // 
            this.chkWeekDayFriday.Location = new System.Drawing.Point(5, 129);
            this.chkWeekDayFriday.Name = "chkWeekDayFriday";
            this.chkWeekDayFriday.Properties.Caption = "Freitag";
            this.chkWeekDayFriday.Size = new System.Drawing.Size(75, 19);
            this.chkWeekDayFriday.TabIndex = 40;
            // 
            // chkWeekDayThursday
            // 
            this.chkWeekDayThursday.Location = new System.Drawing.Point(5, 104);
            this.chkWeekDayThursday.Name = "chkWeekDayThursday";
            this.chkWeekDayThursday.Properties.Caption = "Donnerstag";
            this.chkWeekDayThursday.Size = new System.Drawing.Size(75, 19);
            this.chkWeekDayThursday.TabIndex = 39;
            // 
            // chkWeekDayWednesday
            // 
            this.chkWeekDayWednesday.Location = new System.Drawing.Point(5, 79);
            this.chkWeekDayWednesday.Name = "chkWeekDayWednesday";
            this.chkWeekDayWednesday.Properties.Caption = "Mittwoch";
            this.chkWeekDayWednesday.Size = new System.Drawing.Size(75, 19);
            this.chkWeekDayWednesday.TabIndex = 38;
            // 
            // chkWeekDayTuesday
            // 
            this.chkWeekDayTuesday.Location = new System.Drawing.Point(5, 54);
            this.chkWeekDayTuesday.Name = "chkWeekDayTuesday";
            this.chkWeekDayTuesday.Properties.Caption = "Dienstag";
            this.chkWeekDayTuesday.Size = new System.Drawing.Size(75, 19);
            this.chkWeekDayTuesday.TabIndex = 37;
            // 
            // chkWeekDayMonday
            // 
            this.chkWeekDayMonday.Location = new System.Drawing.Point(5, 29);
            this.chkWeekDayMonday.Name = "chkWeekDayMonday";
            this.chkWeekDayMonday.Properties.Caption = "Montag";
            this.chkWeekDayMonday.Size = new System.Drawing.Size(75, 19);
            this.chkWeekDayMonday.TabIndex = 36;
            // 
            // grpFeiertage
            // 
            this.grpFeiertage.Controls.Add(this.chkAllowEditScheduleItemOnHoliday);
            this.grpFeiertage.Controls.Add(this.chkUseHolidayColors);
            this.grpFeiertage.Controls.Add(this.labelControl18);
            this.grpFeiertage.Controls.Add(this.cmbFarbeFeiertage);
            this.grpFeiertage.Controls.Add(this.chkUseHolidays);
            this.grpFeiertage.Location = new System.Drawing.Point(5, 342);
            this.grpFeiertage.Name = "grpFeiertage";
            this.grpFeiertage.Size = new System.Drawing.Size(348, 119);
            this.grpFeiertage.TabIndex = 55;
            this.grpFeiertage.Text = "Anzeige Feiertage";
            // 
            // chkAllowEditScheduleItemOnHoliday
            // 
            this.chkAllowEditScheduleItemOnHoliday.EditValue = true;
            this.chkAllowEditScheduleItemOnHoliday.Location = new System.Drawing.Point(5, 96);
            this.chkAllowEditScheduleItemOnHoliday.Name = "chkAllowEditScheduleItemOnHoliday";
            this.chkAllowEditScheduleItemOnHoliday.Properties.Caption = "Anlage Termine an Feiertagen zulassen?";
            this.chkAllowEditScheduleItemOnHoliday.Size = new System.Drawing.Size(320, 19);
            this.chkAllowEditScheduleItemOnHoliday.TabIndex = 57;
            // 
            // chkUseHolidayColors
            // 
            this.chkUseHolidayColors.EditValue = true;
            this.chkUseHolidayColors.Location = new System.Drawing.Point(5, 71);
            this.chkUseHolidayColors.Name = "chkUseHolidayColors";
            this.chkUseHolidayColors.Properties.Caption = "Feiertage farbig anzeigen?";
            this.chkUseHolidayColors.Size = new System.Drawing.Size(188, 19);
            this.chkUseHolidayColors.TabIndex = 56;
            // 
            // labelControl18
            // 
            this.labelControl18.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl18.Location = new System.Drawing.Point(5, 48);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Size = new System.Drawing.Size(142, 17);
            this.labelControl18.TabIndex = 55;
            this.labelControl18.Text = "Farbe für Feiertage";
            // 
            // cmbFarbeFeiertage
            // 
            this.cmbFarbeFeiertage.EditValue = System.Drawing.Color.FromArgb(255, 255, 255);
            this.cmbFarbeFeiertage.Location = new System.Drawing.Point(190, 47);
            this.cmbFarbeFeiertage.Name = "cmbFarbeFeiertage";
            this.cmbFarbeFeiertage.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbFarbeFeiertage.Properties.Mask.EditMask = null;
            this.cmbFarbeFeiertage.Properties.Mask.IgnoreMaskBlank = false;
            this.cmbFarbeFeiertage.Properties.Mask.SaveLiteral = false;
            this.cmbFarbeFeiertage.Properties.Mask.ShowPlaceHolders = false;
            this.cmbFarbeFeiertage.Properties.NullValuePrompt = null;
            this.cmbFarbeFeiertage.Properties.ShowSystemColors = false;
            this.cmbFarbeFeiertage.Properties.ShowWebColors = false;
            this.cmbFarbeFeiertage.Properties.StoreColorAsInteger = true;
            this.cmbFarbeFeiertage.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.cmbFarbeFeiertage.Size = new System.Drawing.Size(135, 20);
            this.cmbFarbeFeiertage.TabIndex = 54;
            // 
            // chkUseHolidays
            // 
            this.chkUseHolidays.Location = new System.Drawing.Point(5, 23);
            this.chkUseHolidays.Name = "chkUseHolidays";
            this.chkUseHolidays.Properties.Caption = "Feiertage in Kalender anzeigen?";
            this.chkUseHolidays.Size = new System.Drawing.Size(237, 19);
            this.chkUseHolidays.TabIndex = 53;
            // 
            // grpArbeitszeiten
            // 
            this.grpArbeitszeiten.Controls.Add(this.chkAllowEditScheduleItemOnItemConflict);
            this.grpArbeitszeiten.Controls.Add(this.chkUserWorkingTimeColor);
            this.grpArbeitszeiten.Controls.Add(this.labelControl16);
            this.grpArbeitszeiten.Controls.Add(this.cmbFarbeArbeitszeiten);
            this.grpArbeitszeiten.Location = new System.Drawing.Point(6, 220);
            this.grpArbeitszeiten.Name = "grpArbeitszeiten";
            this.grpArbeitszeiten.Size = new System.Drawing.Size(347, 116);
            this.grpArbeitszeiten.TabIndex = 54;
            this.grpArbeitszeiten.Text = "Anzeige Arbeitszeiten";
            // 
            // chkAllowEditScheduleItemOnItemConflict
            // 
            this.chkAllowEditScheduleItemOnItemConflict.EditValue = true;
            this.chkAllowEditScheduleItemOnItemConflict.Location = new System.Drawing.Point(4, 83);
            this.chkAllowEditScheduleItemOnItemConflict.Name = "chkAllowEditScheduleItemOnItemConflict";
            this.chkAllowEditScheduleItemOnItemConflict.Properties.Appearance.Options.UseTextOptions = true;
            this.chkAllowEditScheduleItemOnItemConflict.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.chkAllowEditScheduleItemOnItemConflict.Properties.Caption = "Anlage Termine außerhalb der Arbeitszeit/bei Terminkonflikten zulassen?";
            this.chkAllowEditScheduleItemOnItemConflict.Size = new System.Drawing.Size(321, 30);
            this.chkAllowEditScheduleItemOnItemConflict.TabIndex = 57;
            // 
            // chkUserWorkingTimeColor
            // 
            this.chkUserWorkingTimeColor.EditValue = true;
            this.chkUserWorkingTimeColor.Location = new System.Drawing.Point(5, 58);
            this.chkUserWorkingTimeColor.Name = "chkUserWorkingTimeColor";
            this.chkUserWorkingTimeColor.Properties.Caption = "Arbeitszeiten farbig anzeigen?";
            this.chkUserWorkingTimeColor.Size = new System.Drawing.Size(188, 19);
            this.chkUserWorkingTimeColor.TabIndex = 51;
            // 
            // labelControl16
            // 
            this.labelControl16.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl16.Location = new System.Drawing.Point(5, 35);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(142, 17);
            this.labelControl16.TabIndex = 50;
            this.labelControl16.Text = "Farbe für Arbeitszeiten";
            // 
            // cmbFarbeArbeitszeiten
            // 
            this.cmbFarbeArbeitszeiten.EditValue = System.Drawing.Color.FromArgb(255, 255, 255);
            this.cmbFarbeArbeitszeiten.Location = new System.Drawing.Point(190, 34);
            this.cmbFarbeArbeitszeiten.Name = "cmbFarbeArbeitszeiten";
            this.cmbFarbeArbeitszeiten.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbFarbeArbeitszeiten.Properties.Mask.EditMask = null;
            this.cmbFarbeArbeitszeiten.Properties.Mask.IgnoreMaskBlank = false;
            this.cmbFarbeArbeitszeiten.Properties.Mask.SaveLiteral = false;
            this.cmbFarbeArbeitszeiten.Properties.Mask.ShowPlaceHolders = false;
            this.cmbFarbeArbeitszeiten.Properties.NullValuePrompt = null;
            this.cmbFarbeArbeitszeiten.Properties.ShowSystemColors = false;
            this.cmbFarbeArbeitszeiten.Properties.ShowWebColors = false;
            this.cmbFarbeArbeitszeiten.Properties.StoreColorAsInteger = true;
            this.cmbFarbeArbeitszeiten.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.cmbFarbeArbeitszeiten.Size = new System.Drawing.Size(135, 20);
            this.cmbFarbeArbeitszeiten.TabIndex = 49;
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Controls.Add(this.spAnzahlRessourcen);
            this.groupControl1.Controls.Add(this.spSichtbareZeitBis);
            this.groupControl1.Controls.Add(this.labelControl12);
            this.groupControl1.Controls.Add(this.spSichtbareZeitVon);
            this.groupControl1.Controls.Add(this.labelControl13);
            this.groupControl1.Controls.Add(this.cmbZeitskala);
            this.groupControl1.Controls.Add(this.labelControl10);
            this.groupControl1.Location = new System.Drawing.Point(6, 98);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(347, 116);
            this.groupControl1.TabIndex = 53;
            this.groupControl1.Text = "Anzeige sichtbare Zeit/Ressource";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(5, 87);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(91, 13);
            this.labelControl1.TabIndex = 60;
            this.labelControl1.Text = "Anzahl Ressourcen";
            // 
            // spAnzahlRessourcen
            // 
            this.spAnzahlRessourcen.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spAnzahlRessourcen.Location = new System.Drawing.Point(190, 84);
            this.spAnzahlRessourcen.Name = "spAnzahlRessourcen";
            this.spAnzahlRessourcen.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spAnzahlRessourcen.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spAnzahlRessourcen.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spAnzahlRessourcen.Properties.IsFloatValue = false;
            this.spAnzahlRessourcen.Properties.Mask.EditMask = "N00";
            this.spAnzahlRessourcen.Properties.MaxLength = 2;
            this.spAnzahlRessourcen.Properties.MaxValue = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.spAnzahlRessourcen.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spAnzahlRessourcen.Size = new System.Drawing.Size(49, 20);
            this.spAnzahlRessourcen.TabIndex = 59;
            // 
            // spSichtbareZeitBis
            // 
            this.spSichtbareZeitBis.EditValue = new System.DateTime(2013, 8, 8, 0, 0, 0, 0);
            this.spSichtbareZeitBis.Location = new System.Drawing.Point(270, 30);
            this.spSichtbareZeitBis.Name = "spSichtbareZeitBis";
            this.spSichtbareZeitBis.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spSichtbareZeitBis.Properties.DisplayFormat.FormatString = "HH:mm";
            this.spSichtbareZeitBis.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.spSichtbareZeitBis.Properties.EditFormat.FormatString = "HH:mm";
            this.spSichtbareZeitBis.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.spSichtbareZeitBis.Properties.Mask.EditMask = "HH:mm";
            this.spSichtbareZeitBis.Size = new System.Drawing.Size(55, 20);
            this.spSichtbareZeitBis.TabIndex = 58;
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(250, 33);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(13, 13);
            this.labelControl12.TabIndex = 57;
            this.labelControl12.Text = "bis";
            // 
            // spSichtbareZeitVon
            // 
            this.spSichtbareZeitVon.EditValue = new System.DateTime(2013, 8, 8, 0, 0, 0, 0);
            this.spSichtbareZeitVon.Location = new System.Drawing.Point(190, 30);
            this.spSichtbareZeitVon.Name = "spSichtbareZeitVon";
            this.spSichtbareZeitVon.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spSichtbareZeitVon.Properties.DisplayFormat.FormatString = "HH:mm";
            this.spSichtbareZeitVon.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.spSichtbareZeitVon.Properties.EditFormat.FormatString = "HH:mm";
            this.spSichtbareZeitVon.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.spSichtbareZeitVon.Properties.Mask.EditMask = "HH:mm";
            this.spSichtbareZeitVon.Size = new System.Drawing.Size(55, 20);
            this.spSichtbareZeitVon.TabIndex = 56;
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(5, 33);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(87, 13);
            this.labelControl13.TabIndex = 55;
            this.labelControl13.Text = "Sichtbare Zeit von";
            // 
            // cmbZeitskala
            // 
            this.cmbZeitskala.Location = new System.Drawing.Point(190, 56);
            this.cmbZeitskala.Name = "cmbZeitskala";
            this.cmbZeitskala.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbZeitskala.Properties.Items.AddRange(new object[] {
            "5 Minuten",
            "10 Minuten",
            "15 Minuten",
            "30 Minuten",
            "1 Stunde"});
            this.cmbZeitskala.Size = new System.Drawing.Size(100, 20);
            this.cmbZeitskala.TabIndex = 54;
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(5, 59);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(42, 13);
            this.labelControl10.TabIndex = 53;
            this.labelControl10.Text = "Zeitskala";
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.spFetchTageZukunft);
            this.groupControl2.Controls.Add(this.labelControl3);
            this.groupControl2.Controls.Add(this.spFetchTageVergangenheit);
            this.groupControl2.Controls.Add(this.labelControl2);
            this.groupControl2.Location = new System.Drawing.Point(5, 5);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(348, 87);
            this.groupControl2.TabIndex = 33;
            this.groupControl2.Text = "Anzeigebereich Termine ab heutigem Datum";
            // 
            // spFetchTageZukunft
            // 
            this.spFetchTageZukunft.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spFetchTageZukunft.Location = new System.Drawing.Point(191, 60);
            this.spFetchTageZukunft.Name = "spFetchTageZukunft";
            this.spFetchTageZukunft.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spFetchTageZukunft.Properties.IsFloatValue = false;
            this.spFetchTageZukunft.Properties.Mask.EditMask = "N00";
            this.spFetchTageZukunft.Properties.MaxLength = 3;
            this.spFetchTageZukunft.Properties.MaxValue = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.spFetchTageZukunft.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spFetchTageZukunft.Size = new System.Drawing.Size(62, 20);
            this.spFetchTageZukunft.TabIndex = 36;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(6, 63);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(110, 13);
            this.labelControl3.TabIndex = 35;
            this.labelControl3.Text = "Anzahl Tage in Zukunft";
            // 
            // spFetchTageVergangenheit
            // 
            this.spFetchTageVergangenheit.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spFetchTageVergangenheit.Location = new System.Drawing.Point(191, 32);
            this.spFetchTageVergangenheit.Name = "spFetchTageVergangenheit";
            this.spFetchTageVergangenheit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spFetchTageVergangenheit.Properties.IsFloatValue = false;
            this.spFetchTageVergangenheit.Properties.Mask.EditMask = "N00";
            this.spFetchTageVergangenheit.Properties.MaxLength = 3;
            this.spFetchTageVergangenheit.Properties.MaxValue = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.spFetchTageVergangenheit.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spFetchTageVergangenheit.Size = new System.Drawing.Size(62, 20);
            this.spFetchTageVergangenheit.TabIndex = 34;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(6, 35);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(143, 13);
            this.labelControl2.TabIndex = 33;
            this.labelControl2.Text = "Anzahl Tage in Vergangenheit";
            // 
            // tbpMainRessourcen
            // 
            this.tbpMainRessourcen.Controls.Add(this.tbcRessourcen);
            this.tbpMainRessourcen.Name = "tbpMainRessourcen";
            this.tbpMainRessourcen.Size = new System.Drawing.Size(702, 465);
            this.tbpMainRessourcen.Text = "Ressourcen";
            // 
            // tbcRessourcen
            // 
            this.tbcRessourcen.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbcRessourcen.Location = new System.Drawing.Point(0, 0);
            this.tbcRessourcen.Name = "tbcRessourcen";
            this.tbcRessourcen.SelectedTabPage = this.tbpRessourceFieldMap;
            this.tbcRessourcen.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
            this.tbcRessourcen.Size = new System.Drawing.Size(702, 465);
            this.tbcRessourcen.TabIndex = 0;
            this.tbcRessourcen.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tbpRessourcengruppen,
            this.tbpRessourcen,
            this.tbpRessourceFieldMap});
            // 
            // tbpRessourceFieldMap
            // 
            this.tbpRessourceFieldMap.Controls.Add(this.grdMapping);
            this.tbpRessourceFieldMap.Controls.Add(this.panelControl7);
            this.tbpRessourceFieldMap.Name = "tbpRessourceFieldMap";
            this.tbpRessourceFieldMap.Size = new System.Drawing.Size(696, 459);
            this.tbpRessourceFieldMap.Text = "Field Mapping";
            // 
            // grdMapping
            // 
            this.grdMapping.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdMapping.Location = new System.Drawing.Point(0, 0);
            this.grdMapping.MainView = this.grdMappingView;
            this.grdMapping.Name = "grdMapping";
            this.grdMapping.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit7,
            this.repositoryItemTextEdit1});
            this.grdMapping.Size = new System.Drawing.Size(696, 426);
            this.grdMapping.TabIndex = 75;
            this.grdMapping.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdMappingView});
            // 
            // grdMappingView
            // 
            this.grdMappingView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colFieldName,
            this.colMappingLabel,
            this.colShow});
            this.grdMappingView.GridControl = this.grdMapping;
            this.grdMappingView.Name = "grdMappingView";
            this.grdMappingView.OptionsCustomization.AllowColumnMoving = false;
            this.grdMappingView.OptionsCustomization.AllowColumnResizing = false;
            this.grdMappingView.OptionsCustomization.AllowFilter = false;
            this.grdMappingView.OptionsMenu.EnableColumnMenu = false;
            this.grdMappingView.OptionsView.ColumnAutoWidth = false;
            this.grdMappingView.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.grdMappingView.OptionsView.ShowGroupPanel = false;
            // 
            // colFieldName
            // 
            this.colFieldName.AppearanceCell.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this.colFieldName.AppearanceCell.Options.UseBackColor = true;
            this.colFieldName.Caption = "Feldname";
            this.colFieldName.FieldName = "FieldName";
            this.colFieldName.Name = "colFieldName";
            this.colFieldName.OptionsColumn.AllowEdit = false;
            this.colFieldName.OptionsColumn.AllowFocus = false;
            this.colFieldName.OptionsColumn.ReadOnly = true;
            this.colFieldName.OptionsColumn.TabStop = false;
            this.colFieldName.Visible = true;
            this.colFieldName.VisibleIndex = 0;
            this.colFieldName.Width = 270;
            // 
            // colMappingLabel
            // 
            this.colMappingLabel.Caption = "Beschriftung";
            this.colMappingLabel.ColumnEdit = this.repositoryItemTextEdit1;
            this.colMappingLabel.FieldName = "MappingLabel";
            this.colMappingLabel.Name = "colMappingLabel";
            this.colMappingLabel.Visible = true;
            this.colMappingLabel.VisibleIndex = 1;
            this.colMappingLabel.Width = 250;
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.MaxLength = 50;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // colShow
            // 
            this.colShow.Caption = "In Planung anzeigen?";
            this.colShow.ColumnEdit = this.repositoryItemCheckEdit7;
            this.colShow.FieldName = "Show";
            this.colShow.Name = "colShow";
            this.colShow.Visible = true;
            this.colShow.VisibleIndex = 2;
            this.colShow.Width = 120;
            // 
            // repositoryItemCheckEdit7
            // 
            this.repositoryItemCheckEdit7.AutoHeight = false;
            this.repositoryItemCheckEdit7.Name = "repositoryItemCheckEdit7";
            // 
            // panelControl7
            // 
            this.panelControl7.Controls.Add(this.btnSaveRessourceMapping);
            this.panelControl7.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl7.Location = new System.Drawing.Point(0, 426);
            this.panelControl7.Name = "panelControl7";
            this.panelControl7.Size = new System.Drawing.Size(696, 33);
            this.panelControl7.TabIndex = 76;
            // 
            // btnSaveRessourceMapping
            // 
            this.btnSaveRessourceMapping.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSaveRessourceMapping.Image = ((System.Drawing.Image)(resources.GetObject("btnSaveRessourceMapping.Image")));
            this.btnSaveRessourceMapping.ImageIndex = 0;
            this.btnSaveRessourceMapping.Location = new System.Drawing.Point(535, 5);
            this.btnSaveRessourceMapping.Name = "btnSaveRessourceMapping";
            this.btnSaveRessourceMapping.Size = new System.Drawing.Size(156, 23);
            this.btnSaveRessourceMapping.TabIndex = 1;
            this.btnSaveRessourceMapping.Text = "Anpassungen speichern";
            this.btnSaveRessourceMapping.Click += new System.EventHandler(this.btnSaveRessourceMapping_Click);
            // 
            // tbpRessourcengruppen
            // 
            this.tbpRessourcengruppen.Controls.Add(this.grdSelectRessourceGroup);
            this.tbpRessourcengruppen.Controls.Add(this.panelControl4);
            this.tbpRessourcengruppen.Name = "tbpRessourcengruppen";
            this.tbpRessourcengruppen.Size = new System.Drawing.Size(696, 459);
            this.tbpRessourcengruppen.Text = "Ressourcengruppen";
            // 
            // panelControl4
            // 
            this.panelControl4.Controls.Add(this.btnResGroupNew);
            this.panelControl4.Controls.Add(this.btnResGroupEdit);
            this.panelControl4.Controls.Add(this.btnResGroupDelete);
            this.panelControl4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl4.Location = new System.Drawing.Point(0, 426);
            this.panelControl4.Name = "panelControl4";
            this.panelControl4.Size = new System.Drawing.Size(696, 33);
            this.panelControl4.TabIndex = 26;
            // 
            // btnResGroupNew
            // 
            this.btnResGroupNew.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnResGroupNew.Image = ((System.Drawing.Image)(resources.GetObject("btnResGroupNew.Image")));
            this.btnResGroupNew.ImageIndex = 1;
            this.btnResGroupNew.Location = new System.Drawing.Point(385, 5);
            this.btnResGroupNew.Name = "btnResGroupNew";
            this.btnResGroupNew.Size = new System.Drawing.Size(98, 23);
            this.btnResGroupNew.TabIndex = 1;
            this.btnResGroupNew.Text = "Neu...";
            this.btnResGroupNew.Click += new System.EventHandler(this.btnResGroupNew_Click);
            // 
            // btnResGroupEdit
            // 
            this.btnResGroupEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnResGroupEdit.Image = ((System.Drawing.Image)(resources.GetObject("btnResGroupEdit.Image")));
            this.btnResGroupEdit.ImageIndex = 0;
            this.btnResGroupEdit.Location = new System.Drawing.Point(489, 5);
            this.btnResGroupEdit.Name = "btnResGroupEdit";
            this.btnResGroupEdit.Size = new System.Drawing.Size(98, 23);
            this.btnResGroupEdit.TabIndex = 1;
            this.btnResGroupEdit.Text = "Bearbeiten...";
            this.btnResGroupEdit.Click += new System.EventHandler(this.btnResGroupEdit_Click);
            // 
            // btnResGroupDelete
            // 
            this.btnResGroupDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnResGroupDelete.Image = ((System.Drawing.Image)(resources.GetObject("btnResGroupDelete.Image")));
            this.btnResGroupDelete.ImageIndex = 2;
            this.btnResGroupDelete.Location = new System.Drawing.Point(592, 5);
            this.btnResGroupDelete.Name = "btnResGroupDelete";
            this.btnResGroupDelete.Size = new System.Drawing.Size(98, 23);
            this.btnResGroupDelete.TabIndex = 0;
            this.btnResGroupDelete.Text = "Löschen";
            this.btnResGroupDelete.Click += new System.EventHandler(this.btnResGroupDelete_Click);
            // 
            // tbpRessourcen
            // 
            this.tbpRessourcen.Controls.Add(this.grdSelectRessource);
            this.tbpRessourcen.Controls.Add(this.panelControl5);
            this.tbpRessourcen.Name = "tbpRessourcen";
            this.tbpRessourcen.Size = new System.Drawing.Size(696, 459);
            this.tbpRessourcen.Text = "Ressourcen";
            // 
            // grdSelectRessource
            // 
            this.grdSelectRessource.DataSource = this.ressourceBEBindingSource;
            this.grdSelectRessource.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdSelectRessource.Location = new System.Drawing.Point(0, 0);
            this.grdSelectRessource.MainView = this.grdSelectRessourceView;
            this.grdSelectRessource.Name = "grdSelectRessource";
            this.grdSelectRessource.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1});
            this.grdSelectRessource.Size = new System.Drawing.Size(696, 426);
            this.grdSelectRessource.TabIndex = 19;
            this.grdSelectRessource.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdSelectRessourceView,
            this.gridView2});
            // 
            // grdSelectRessourceView
            // 
            this.grdSelectRessourceView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colRESID,
            this.colRESSCHEDID,
            this.colRESGRPID,
            this.colRESTYPE,
            this.colTXTFIELD1,
            this.colTXTFIELD2,
            this.colTXTFIELD3,
            this.colTXTFIELD4,
            this.colTXTFIELD5,
            this.colTXTFIELD6,
            this.colTXTFIELD7,
            this.colTXTFIELD8,
            this.colTXTFIELD9,
            this.colTXTFIELD10,
            this.colTXTFIELD11,
            this.colTXTFIELD12,
            this.colTXTFIELD13,
            this.colTXTFIELD14,
            this.colTXTFIELD15,
            this.colTXTFIELD16,
            this.colTXTFIELD17,
            this.colTXTFIELD18,
            this.colTXTFIELD19,
            this.colTXTFIELD20,
            this.colTXTFIELD21,
            this.colTXTFIELD22,
            this.colTXTFIELD23,
            this.colTXTFIELD24,
            this.colTXTFIELD25,
            this.colDTFIELD1,
            this.colDTFIELD2,
            this.colDTFIELD3,
            this.colDTFIELD4,
            this.colDTFIELD5,
            this.colDBLFIELD1,
            this.colDBLFIELD2,
            this.colDBLFIELD3,
            this.colDBLFIELD4,
            this.colDBLFIELD5,
            this.colINTFIELD1,
            this.colINTFIELD2,
            this.colINTFIELD3,
            this.colINTFIELD4,
            this.colINTFIELD5,
            this.colBLNFIELD1,
            this.colBLNFIELD2,
            this.colBLNFIELD3,
            this.colBLNFIELD4,
            this.colBLNFIELD5,
            this.colPICTURE,
            this.colCOLOR,
            this.colMEMFIELD,
            this.colNOTE,
            this.colSETTINGS});
            this.grdSelectRessourceView.GridControl = this.grdSelectRessource;
            this.grdSelectRessourceView.Name = "grdSelectRessourceView";
            this.grdSelectRessourceView.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.grdSelectRessourceView.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.grdSelectRessourceView.OptionsBehavior.Editable = false;
            this.grdSelectRessourceView.OptionsCustomization.AllowColumnMoving = false;
            this.grdSelectRessourceView.OptionsCustomization.AllowColumnResizing = false;
            this.grdSelectRessourceView.OptionsCustomization.AllowFilter = false;
            this.grdSelectRessourceView.OptionsCustomization.AllowGroup = false;
            this.grdSelectRessourceView.OptionsCustomization.AllowSort = false;
            this.grdSelectRessourceView.OptionsFilter.AllowColumnMRUFilterList = false;
            this.grdSelectRessourceView.OptionsFilter.AllowFilterEditor = false;
            this.grdSelectRessourceView.OptionsFilter.AllowMRUFilterList = false;
            this.grdSelectRessourceView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.grdSelectRessourceView.OptionsView.ColumnAutoWidth = false;
            this.grdSelectRessourceView.OptionsView.ShowGroupPanel = false;
            this.grdSelectRessourceView.DoubleClick += new System.EventHandler(this.grdSelectRessourceView_DoubleClick);
            // 
            // colRESID
            // 
            this.colRESID.FieldName = "RESID";
            this.colRESID.Name = "colRESID";
            // 
            // colRESSCHEDID
            // 
            this.colRESSCHEDID.FieldName = "RESSCHEDID";
            this.colRESSCHEDID.Name = "colRESSCHEDID";
            // 
            // colRESGRPID
            // 
            this.colRESGRPID.FieldName = "RESGRPID";
            this.colRESGRPID.Name = "colRESGRPID";
            // 
            // colRESTYPE
            // 
            this.colRESTYPE.FieldName = "RESTYPE";
            this.colRESTYPE.Name = "colRESTYPE";
            // 
            // colTXTFIELD1
            // 
            this.colTXTFIELD1.FieldName = "TXTFIELD1";
            this.colTXTFIELD1.Name = "colTXTFIELD1";
            this.colTXTFIELD1.Visible = true;
            this.colTXTFIELD1.VisibleIndex = 0;
            // 
            // colTXTFIELD2
            // 
            this.colTXTFIELD2.FieldName = "TXTFIELD2";
            this.colTXTFIELD2.Name = "colTXTFIELD2";
            this.colTXTFIELD2.Visible = true;
            this.colTXTFIELD2.VisibleIndex = 1;
            // 
            // colTXTFIELD3
            // 
            this.colTXTFIELD3.FieldName = "TXTFIELD3";
            this.colTXTFIELD3.Name = "colTXTFIELD3";
            this.colTXTFIELD3.Visible = true;
            this.colTXTFIELD3.VisibleIndex = 2;
            // 
            // colTXTFIELD4
            // 
            this.colTXTFIELD4.FieldName = "TXTFIELD4";
            this.colTXTFIELD4.Name = "colTXTFIELD4";
            this.colTXTFIELD4.Visible = true;
            this.colTXTFIELD4.VisibleIndex = 3;
            // 
            // colTXTFIELD5
            // 
            this.colTXTFIELD5.FieldName = "TXTFIELD5";
            this.colTXTFIELD5.Name = "colTXTFIELD5";
            this.colTXTFIELD5.Visible = true;
            this.colTXTFIELD5.VisibleIndex = 4;
            // 
            // colTXTFIELD6
            // 
            this.colTXTFIELD6.FieldName = "TXTFIELD6";
            this.colTXTFIELD6.Name = "colTXTFIELD6";
            this.colTXTFIELD6.Visible = true;
            this.colTXTFIELD6.VisibleIndex = 5;
            // 
            // colTXTFIELD7
            // 
            this.colTXTFIELD7.FieldName = "TXTFIELD7";
            this.colTXTFIELD7.Name = "colTXTFIELD7";
            this.colTXTFIELD7.Visible = true;
            this.colTXTFIELD7.VisibleIndex = 6;
            // 
            // colTXTFIELD8
            // 
            this.colTXTFIELD8.FieldName = "TXTFIELD8";
            this.colTXTFIELD8.Name = "colTXTFIELD8";
            this.colTXTFIELD8.Visible = true;
            this.colTXTFIELD8.VisibleIndex = 7;
            // 
            // colTXTFIELD9
            // 
            this.colTXTFIELD9.FieldName = "TXTFIELD9";
            this.colTXTFIELD9.Name = "colTXTFIELD9";
            this.colTXTFIELD9.Visible = true;
            this.colTXTFIELD9.VisibleIndex = 8;
            // 
            // colTXTFIELD10
            // 
            this.colTXTFIELD10.FieldName = "TXTFIELD10";
            this.colTXTFIELD10.Name = "colTXTFIELD10";
            this.colTXTFIELD10.Visible = true;
            this.colTXTFIELD10.VisibleIndex = 9;
            // 
            // colTXTFIELD11
            // 
            this.colTXTFIELD11.FieldName = "TXTFIELD11";
            this.colTXTFIELD11.Name = "colTXTFIELD11";
            this.colTXTFIELD11.Visible = true;
            this.colTXTFIELD11.VisibleIndex = 10;
            // 
            // colTXTFIELD12
            // 
            this.colTXTFIELD12.FieldName = "TXTFIELD12";
            this.colTXTFIELD12.Name = "colTXTFIELD12";
            this.colTXTFIELD12.Visible = true;
            this.colTXTFIELD12.VisibleIndex = 11;
            // 
            // colTXTFIELD13
            // 
            this.colTXTFIELD13.FieldName = "TXTFIELD13";
            this.colTXTFIELD13.Name = "colTXTFIELD13";
            this.colTXTFIELD13.Visible = true;
            this.colTXTFIELD13.VisibleIndex = 12;
            // 
            // colTXTFIELD14
            // 
            this.colTXTFIELD14.FieldName = "TXTFIELD14";
            this.colTXTFIELD14.Name = "colTXTFIELD14";
            this.colTXTFIELD14.Visible = true;
            this.colTXTFIELD14.VisibleIndex = 13;
            // 
            // colTXTFIELD15
            // 
            this.colTXTFIELD15.FieldName = "TXTFIELD15";
            this.colTXTFIELD15.Name = "colTXTFIELD15";
            this.colTXTFIELD15.Visible = true;
            this.colTXTFIELD15.VisibleIndex = 14;
            // 
            // colTXTFIELD16
            // 
            this.colTXTFIELD16.FieldName = "TXTFIELD16";
            this.colTXTFIELD16.Name = "colTXTFIELD16";
            this.colTXTFIELD16.Visible = true;
            this.colTXTFIELD16.VisibleIndex = 15;
            // 
            // colTXTFIELD17
            // 
            this.colTXTFIELD17.FieldName = "TXTFIELD17";
            this.colTXTFIELD17.Name = "colTXTFIELD17";
            this.colTXTFIELD17.Visible = true;
            this.colTXTFIELD17.VisibleIndex = 16;
            // 
            // colTXTFIELD18
            // 
            this.colTXTFIELD18.FieldName = "TXTFIELD18";
            this.colTXTFIELD18.Name = "colTXTFIELD18";
            this.colTXTFIELD18.Visible = true;
            this.colTXTFIELD18.VisibleIndex = 17;
            // 
            // colTXTFIELD19
            // 
            this.colTXTFIELD19.FieldName = "TXTFIELD19";
            this.colTXTFIELD19.Name = "colTXTFIELD19";
            this.colTXTFIELD19.Visible = true;
            this.colTXTFIELD19.VisibleIndex = 18;
            // 
            // colTXTFIELD20
            // 
            this.colTXTFIELD20.FieldName = "TXTFIELD20";
            this.colTXTFIELD20.Name = "colTXTFIELD20";
            this.colTXTFIELD20.Visible = true;
            this.colTXTFIELD20.VisibleIndex = 19;
            // 
            // colTXTFIELD21
            // 
            this.colTXTFIELD21.FieldName = "TXTFIELD21";
            this.colTXTFIELD21.Name = "colTXTFIELD21";
            this.colTXTFIELD21.Visible = true;
            this.colTXTFIELD21.VisibleIndex = 20;
            // 
            // colTXTFIELD22
            // 
            this.colTXTFIELD22.FieldName = "TXTFIELD22";
            this.colTXTFIELD22.Name = "colTXTFIELD22";
            this.colTXTFIELD22.Visible = true;
            this.colTXTFIELD22.VisibleIndex = 21;
            // 
            // colTXTFIELD23
            // 
            this.colTXTFIELD23.FieldName = "TXTFIELD23";
            this.colTXTFIELD23.Name = "colTXTFIELD23";
            this.colTXTFIELD23.Visible = true;
            this.colTXTFIELD23.VisibleIndex = 22;
            // 
            // colTXTFIELD24
            // 
            this.colTXTFIELD24.FieldName = "TXTFIELD24";
            this.colTXTFIELD24.Name = "colTXTFIELD24";
            this.colTXTFIELD24.Visible = true;
            this.colTXTFIELD24.VisibleIndex = 23;
            // 
            // colTXTFIELD25
            // 
            this.colTXTFIELD25.FieldName = "TXTFIELD25";
            this.colTXTFIELD25.Name = "colTXTFIELD25";
            this.colTXTFIELD25.Visible = true;
            this.colTXTFIELD25.VisibleIndex = 24;
            // 
            // colDTFIELD1
            // 
            this.colDTFIELD1.DisplayFormat.FormatString = "d";
            this.colDTFIELD1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colDTFIELD1.FieldName = "DTFIELD1";
            this.colDTFIELD1.Name = "colDTFIELD1";
            this.colDTFIELD1.Visible = true;
            this.colDTFIELD1.VisibleIndex = 25;
            // 
            // colDTFIELD2
            // 
            this.colDTFIELD2.DisplayFormat.FormatString = "d";
            this.colDTFIELD2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colDTFIELD2.FieldName = "DTFIELD2";
            this.colDTFIELD2.Name = "colDTFIELD2";
            this.colDTFIELD2.Visible = true;
            this.colDTFIELD2.VisibleIndex = 26;
            // 
            // colDTFIELD3
            // 
            this.colDTFIELD3.DisplayFormat.FormatString = "d";
            this.colDTFIELD3.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colDTFIELD3.FieldName = "DTFIELD3";
            this.colDTFIELD3.Name = "colDTFIELD3";
            this.colDTFIELD3.Visible = true;
            this.colDTFIELD3.VisibleIndex = 27;
            // 
            // colDTFIELD4
            // 
            this.colDTFIELD4.DisplayFormat.FormatString = "d";
            this.colDTFIELD4.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colDTFIELD4.FieldName = "DTFIELD4";
            this.colDTFIELD4.Name = "colDTFIELD4";
            this.colDTFIELD4.Visible = true;
            this.colDTFIELD4.VisibleIndex = 28;
            // 
            // colDTFIELD5
            // 
            this.colDTFIELD5.DisplayFormat.FormatString = "d";
            this.colDTFIELD5.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colDTFIELD5.FieldName = "DTFIELD5";
            this.colDTFIELD5.Name = "colDTFIELD5";
            this.colDTFIELD5.Visible = true;
            this.colDTFIELD5.VisibleIndex = 29;
            // 
            // colDBLFIELD1
            // 
            this.colDBLFIELD1.FieldName = "DBLFIELD1";
            this.colDBLFIELD1.Name = "colDBLFIELD1";
            this.colDBLFIELD1.Visible = true;
            this.colDBLFIELD1.VisibleIndex = 30;
            // 
            // colDBLFIELD2
            // 
            this.colDBLFIELD2.FieldName = "DBLFIELD2";
            this.colDBLFIELD2.Name = "colDBLFIELD2";
            this.colDBLFIELD2.Visible = true;
            this.colDBLFIELD2.VisibleIndex = 31;
            // 
            // colDBLFIELD3
            // 
            this.colDBLFIELD3.FieldName = "DBLFIELD3";
            this.colDBLFIELD3.Name = "colDBLFIELD3";
            this.colDBLFIELD3.Visible = true;
            this.colDBLFIELD3.VisibleIndex = 32;
            // 
            // colDBLFIELD4
            // 
            this.colDBLFIELD4.FieldName = "DBLFIELD4";
            this.colDBLFIELD4.Name = "colDBLFIELD4";
            this.colDBLFIELD4.Visible = true;
            this.colDBLFIELD4.VisibleIndex = 33;
            // 
            // colDBLFIELD5
            // 
            this.colDBLFIELD5.FieldName = "DBLFIELD5";
            this.colDBLFIELD5.Name = "colDBLFIELD5";
            this.colDBLFIELD5.Visible = true;
            this.colDBLFIELD5.VisibleIndex = 34;
            // 
            // colINTFIELD1
            // 
            this.colINTFIELD1.FieldName = "INTFIELD1";
            this.colINTFIELD1.Name = "colINTFIELD1";
            this.colINTFIELD1.Visible = true;
            this.colINTFIELD1.VisibleIndex = 35;
            // 
            // colINTFIELD2
            // 
            this.colINTFIELD2.FieldName = "INTFIELD2";
            this.colINTFIELD2.Name = "colINTFIELD2";
            this.colINTFIELD2.Visible = true;
            this.colINTFIELD2.VisibleIndex = 36;
            // 
            // colINTFIELD3
            // 
            this.colINTFIELD3.FieldName = "INTFIELD3";
            this.colINTFIELD3.Name = "colINTFIELD3";
            this.colINTFIELD3.Visible = true;
            this.colINTFIELD3.VisibleIndex = 37;
            // 
            // colINTFIELD4
            // 
            this.colINTFIELD4.FieldName = "INTFIELD4";
            this.colINTFIELD4.Name = "colINTFIELD4";
            this.colINTFIELD4.Visible = true;
            this.colINTFIELD4.VisibleIndex = 38;
            // 
            // colINTFIELD5
            // 
            this.colINTFIELD5.FieldName = "INTFIELD5";
            this.colINTFIELD5.Name = "colINTFIELD5";
            this.colINTFIELD5.Visible = true;
            this.colINTFIELD5.VisibleIndex = 39;
            // 
            // colBLNFIELD1
            // 
            this.colBLNFIELD1.ColumnEdit = this.repositoryItemCheckEdit1;
            this.colBLNFIELD1.FieldName = "BLNFIELD1";
            this.colBLNFIELD1.Name = "colBLNFIELD1";
            this.colBLNFIELD1.Visible = true;
            this.colBLNFIELD1.VisibleIndex = 40;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Caption = "Check";
            this.repositoryItemCheckEdit1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemCheckEdit1.DisplayValueChecked = "1";
            this.repositoryItemCheckEdit1.DisplayValueGrayed = "<Null>";
            this.repositoryItemCheckEdit1.DisplayValueUnchecked = "0";
            this.repositoryItemCheckEdit1.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            this.repositoryItemCheckEdit1.ValueChecked = 1;
        }
    }
}
