namespace ZenmeTix.Presentation
{
  using System;
  using System.Collections.Generic;
  using System.Drawing;
  using System.Windows.Forms;
  using System.Drawing.Drawing2D;
  using System.Drawing.Printing;
  using Microsoft.Win32;
  using DevExpress.Utils;
  using DevExpress.XtraTab;
  using DevExpress.XtraEditors;
  using DevExpress.XtraBars;
  using DevExpress.XtraGrid.Views.Grid;
  using DevExpress.XtraGrid.Views.Grid.ViewInfo;
  using DevExpress.XtraEditors.Controls;
  using DevExpress.XtraEditors.Repository;
  using DevExpress.XtraBars.Ribbon;
  using DevExpress.XtraPrinting;
  using ZenmeTix.Common;
  using ZenmeTix.Controller;
  using ZenmeTix.DataAdapter;
  using ZenmeTix.BusinessEntities;

  /// <summary>
  /// 
  /// </summary>
  public partial class Pin : XtraForm
  {
    public delegate void CloseMessage(int tbID, bool blEnabled);

    #region private Felder

    /// <summary>
    /// 
    /// </summary>
    private LANRIDORHelper _LANRIDORHelper = new LANRIDORHelper();

    /// <summary>
    /// 
    /// </summary>
    private PinDA _pinDA = new PinDA();

    /// <summary>
    /// 
    /// </summary>
    private SelectListDA _selectListDA = new SelectListDA();

    /// <summary>
    /// 
    /// </summary>
    private ActiveUserBE _activeUserBE = ActiveUserBE.Create;

    /// <summary>
    /// 
    /// </summary>
    private SystemSettingsBE _systemSettingsBE = new SystemSettingsBE();

    /// <summary>
    /// 
    /// </summary>
    private List<PinBE> _pinsList = new List<PinBE>();

    /// <summary>
    /// 
    /// </summary>
    private List<SelectListBE> _pinTypesList = new List<SelectListBE>();

    /// <summary>
    /// 
    /// </summary>
    private EditPin fErfassPin;

    /// <summary>
    /// 
    /// </summary>
    private MainForm fMainform;

    /// <summary>
    /// 
    /// </summary>
    private string _strReportFooter = string.Concat("Erstellt mit: " +
      Globals.strProgramname + " " + Globals.strVersion + ", " + Globals.strInternetPath);

    #endregion

    #region Konstruktoren

    /// <summary>
    /// Konstruktor.
    /// </summary>
    public Pin(ActiveUserBE activeUserBE, SystemSettingsBE systemSettingsBE, MainForm mainForm)
    {
      InitializeComponent();

      // The user, the settings and the main window must be set before the rights check and the
      // first load, which both read them.
      this.fMainform = mainForm;
      this._activeUserBE = activeUserBE;
      this._systemSettingsBE = systemSettingsBE;

      // prüfen der Benutzerberechtigungen
      this.CheckUserRights();

      // Datenquellen zuweisen
      this.OpenDatasets();
    }
    #endregion

    #region private Methoden

    /// <summary>
    /// Prüft die Anwenderberechtigungen und ändert das
    /// Aussehen abhängig von den Benutzervorgaben.
    /// </summary>
    private void CheckUserRights()
    {
      // nur wenn die Benutzerkontoverwaltung aktiviert ist
      if (this._systemSettingsBE.SetGenerell.UserAccountActive != 1)
        return;

      // Only 0 hides the group; every other value shows it.
      if (this._activeUserBE.UserGroupBE.USERGROUPSETTINGS.Pin.AllowEditPin == 0)
      {
        this.rpgEdit.Visible = false;
      }
      else
      {
        this.rpgEdit.Visible = true;
      }

      if (this._activeUserBE.UserGroupBE.USERGROUPSETTINGS.Pin.AllowEditSelectLists == 0)
      {
        this.rpgSettings.Visible = false;
      }
      else
      {
        this.rpgSettings.Visible = true;
      }

    }

    #endregion

    #region public Methoden

    /// <summary>
    /// Lädt die Pin Listen
    /// </summary>
    public void OpenDatasets()
    {
      this.LoadIDs();
    }

    /// <summary>
    /// Lädt alle Pins.
    /// </summary>
    public void LoadIDs()
    {
      // The cursor is not restored if loading throws.
      this.Cursor = Cursors.WaitCursor;

      this._pinsList = this._pinDA.LoadAll();

      this.pinBEBindingSource.DataSource = this._pinsList;

      this.CheckButtons();

      // The category list is loaded after the grid is bound, so cells painted during binding still
      // look up each colour on their own.
      this._pinTypesList = this._selectListDA.LoadSelectListByID(AuswahllistenId.PINTYPE.ToString(), null);
      
      this.Cursor = Cursors.Default;
    }

    /// <summary>
    /// Passt die Sichtbarkeit der Formularbuttons an.
    /// </summary>
    private void CheckButtons()
    {
      // The buttons follow the full loaded list, not the filtered rows, so they stay on while a
      // filter hides every note.
      if (this._pinsList.Count == 0)
      {
        this.btnPinEdit.Enabled = false;
        this.btnPinDelete.Enabled = false;
      }
      else
      {
        this.btnPinEdit.Enabled = true;
        this.btnPinDelete.Enabled = true;
      }

      // The ribbon of this window is merged into the main ribbon, which is repainted so the
      // changed button states show there.
      this.fMainform.rbcMain.Refresh();
    }


    #endregion

    #region Control-Events

    /// <summary>
    /// 
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void btnType_ItemClick(object sender, ItemClickEventArgs e)
    {
      // The category editor is shown modally; colours already cached in the grid are read again on
      // the next paint.
      using (SelectList selectList = new SelectList(AuswahllistenId.PINTYPE.ToString(), string.Empty))
      {
        selectList.ShowDialog();
      }
    }

    /// <summary>
    /// 
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void grdPinView_DoubleClick(object sender, EventArgs e)
    {
      // Only a double click on a data cell opens the note, not one on the header, the indicator or
      // empty space.
      GridHitInfo info = this.grdPinView.CalcHitInfo(this.grdPin.PointToClient(Cursor.Position));
      if (info.HitTest == GridHitTest.RowCell)
      {
        // With the user accounts off, every user may open a note by double click; with them on,
        // only a group that allows editing may.
        if (this._systemSettingsBE.SetGenerell.UserAccountActive == 1)
        {
          if (this._activeUserBE.UserGroupBE.USERGROUPSETTINGS.Pin.AllowEditPin == 1)
          {
            this.btnPinEdit_ItemClick(sender, null);
          }
        }
        else
        {
          this.btnPinEdit_ItemClick(sender, null);
        }
      }
    }

    /// <summary>
    /// 
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void grdPinView_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
    {
      if (e.Column.Name == "grdColumnTypeColor")
      {
        // The colour column has no field of its own; its colour comes from the row's PINTYPE,
        // which is the id of an entry in the note category list.
        int intSelectListID = Convert.ToInt32(this.grdPinView.GetRowCellValue(e.RowHandle, "PINTYPE"));
        string strValue = this._selectListDA.GetSelectListValue1(intSelectListID);
        // A category without a stored value leaves the cell with the grid's default appearance
        // instead of white.
        if (strValue == null)
          return;
        if (strValue.Length > 0)
        {
          try
          {
            // Text that is not a whole number, or is outside the Int32 range, throws here and
            // falls through to the white background below.
            int colorValue = Convert.ToInt32(strValue);
            // The stored category value is a signed 32-bit ARGB integer in text form, so "-65536"
            // (0xFFFF0000) gives opaque red, while a positive value below 0x01000000 has alpha 0
            // and paints transparent.
            e.Appearance.BackColor = Color.FromArgb(colorValue);
          }
          catch
          {
            e.Appearance.BackColor = Color.White;
          }
        }
      }
    }

    /// <summary>
    /// 
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void toolTipController1_GetActiveObjectInfo(object sender, ToolTipControllerGetActiveObjectInfoEventArgs e)
    {
      ToolTipControlInfo info = null;

      //Get the view at the current mouse position 
      if (e.SelectedControl == this.grdPin)
      {
        GridView view = this.grdPin.GetViewAt(e.ControlMousePosition) as GridView;
        if (view == null)
          return;

        //Get the view's element information that resides at the current position 
        GridHitInfo hi = view.CalcHitInfo(e.ControlMousePosition);
        //Display a hint for the cells of the type color column 
        if ((hi.HitTest == GridHitTest.RowCell) && hi.Column.Name == "grdColumnTypeColor")
        {
          int intSelectListID = Convert.ToInt32(this.grdPinView.GetRowCellValue(hi.RowHandle, "PINTYPE"));
          string strTText = this._selectListDA.GetSelectListText(intSelectListID);

          //An object that uniquely identifies the pressed row cell 
          if (strTText.Length > 0)
            info = new ToolTipControlInfo(
              hi.HitTest + hi.RowHandle,
              strTText);
        }
      }

      //Supply tooltip information if applicable, otherwise preserve default tooltip (if any) 
      e.Info = info;
    }

    #endregion

    #region Toolbarevents

    /// <summary>
    /// Anlegen Pin
    /// </summary>
    public void btnPinNew_ItemClick(object sender, ItemClickEventArgs e)
    {
      // Status 1 marks the edit dialog as creating a note and status 2 as changing one; it is set
      // before each dialog opens.
      Globals.ErfassStatus = Globals.Erfassen.Einfuegen;
      PinBE pinBE = new PinBE();

      using (EditPin fErfassPin = new EditPin(pinBE))
      {
        fErfassPin.ShowDialog();
        if (fErfassPin.DialogResult == DialogResult.OK)
        {
          // Datensatz speichern
          pinBE = _pinDA.InsertPin(fErfassPin.m_pinBE);
          // The entity returned by the insert, not the one edited in the dialog, goes into the
          // bound list, so the row shows whatever the data layer filled in on saving.
          this._pinsList.Add(pinBE);

          // The binding source holds the list itself, so adds and removes become visible only
          // after the grid is told to reload.
          this.grdPin.RefreshDataSource();
          this.CheckButtons();
        }
      }
    }

    /// <summary>
    /// Ändern Pin
    /// </summary>
    private void btnPinEdit_ItemClick(object sender, ItemClickEventArgs e)
    {
      Globals.ErfassStatus = Globals.Erfassen.Aendern;

      // A negative handle means no data row has the focus, for example on an empty or fully
      // filtered list.
      if (this.grdPinView.FocusedRowHandle >= 0)
      {
        PinBE pinBE = new PinBE();
        // The focused row object is the same instance the grid shows, so the edit dialog works on
        // it directly and the grid reflects its changes after the refresh.
        pinBE = (PinBE)this.grdPinView.GetRow(this.grdPinView.FocusedRowHandle);

        // A row without an id has never been saved and is not opened for editing.
        if (pinBE.PINID.Length > 0)
        {
          this.fErfassPin = new EditPin(pinBE);
          this.fErfassPin.ShowDialog();
          
          if (this.fErfassPin.DialogResult != DialogResult.OK)
            return;

          // Datensatz speichern
          this._pinDA.UpdatePin(this.fErfassPin.m_pinBE);

          pinBE = this.fErfassPin.m_pinBE;

          this.grdPin.RefreshDataSource();
          this.CheckButtons();
        }
      }
    }

    /// <summary>
    /// Löschen Pin
    /// </summary>
    private void btnPinDelete_ItemClick(object sender, ItemClickEventArgs e)
    {
      if (this.grdPinView.FocusedRowHandle >= 0)
      {
        if (this._activeUserBE.UserSettingsBE.UsrGenerell.WarnOnDelete == 1)
        {
          if (
            JVHelper.ShowMessageDialog(JVHelper.ResourceHandler.GetMessage("msg1003"), MessageType.mTypeQuestion, 4)
            == DialogResult.OK)
          {
            // Löschen aus der DB
            this._pinDA.DeletePin(this.grdPinView.GetRowCellValue(this.grdPinView.FocusedRowHandle, "PINID").ToString());

            // Aus der Liste entfernen
            this._pinsList.Remove((PinBE)this.grdPinView.GetRow(this.grdPinView.FocusedRowHandle));

            // Aktualisiert die angezeigten Datensätze
            this.grdPin.RefreshDataSource();
          }
        }
        else
        {
          // Löschen aus der DB
          this._pinDA.DeletePin(this.grdPinView.GetRowCellValue(this.grdPinView.FocusedRowHandle, "PINID").ToString());

          // Aus der Liste entfernen
          this._pinsList.Remove((PinBE)this.grdPinView.GetRow(this.grdPinView.FocusedRowHandle));

          // Aktualisiert die angezeigten Datensätze
          this.grdPin.RefreshDataSource();
        }

        // Edit and delete are switched off again once the last note has been removed.
        this.CheckButtons();
      }
    }


    #endregion

    #region andere Controllevents

    /// <summary>
    /// 
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void txtSalutation_CustomDisplayText(object sender, CustomDisplayTextEventArgs e)
    {
      if (this.txtSalutation.EditValue == null)
        return;
      // An empty binding value has no category id to look up and keeps the default text.
      if (this.txtSalutation.EditValue.ToString() == string.Empty)
        return;

      try
      {
        e.DisplayText = this._selectListDA.GetSelectListText(
          Convert.ToInt32(this.txtSalutation.EditValue));
      }
      catch
      {
        // A value that is not a number shows nothing instead of the raw id.
        e.DisplayText = string.Empty;
      }
    }

    #endregion

    #region Keyevents

    /// <summary>
    /// Behandelt die KeyUp Ereignisse
    /// </summary>
    public void Pin_KeyUp(object sender, KeyEventArgs e)
    {
      // These keys reach the handler even when the grid has the focus, because the window previews
      // keys; the shortcuts follow the same rights check as the ribbon.
      if (this._systemSettingsBE.SetGenerell.UserAccountActive == 1
        && this._activeUserBE.UserGroupBE.USERGROUPSETTINGS.Pin.AllowEditPin == 0)
        return;
      if (e.KeyCode == Keys.F2)
        this.btnPinNew_ItemClick(sender, null);
      else if (e.KeyCode == Keys.F3)
        this.btnPinEdit_ItemClick(sender, null);
      else if (e.KeyCode == Keys.F4)
        this.btnPinDelete_ItemClick(sender, null);
    }

    #endregion

    /// <summary>
    /// 
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void btnRefreshData_ItemClick(object sender, ItemClickEventArgs e)
    {
      // Reloading replaces the bound list, so unsaved changes to row objects are dropped.
      this.LoadIDs();
    }

    /// <summary>
    /// Druckt die Liste der Pins.
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void btnPrint_ItemClick(object sender, ItemClickEventArgs e)
    {
      // A fresh printing system is made for each print and released with the link when the dialog
      // closes.
      using (PrintableComponentLink link = new PrintableComponentLink(new PrintingSystem()))
      {
        link.Component = grdPin;

        // add handlers for the required link events
        link.CreateReportFooterArea += new CreateAreaEventHandler(link_CreateReportFooterArea);
        // The header and footer are drawn by handlers that run each time the report is built.
        link.CreateReportHeaderArea += new CreateAreaEventHandler(link_CreateReportHeaderArea);

        link.Landscape = false;
        link.PaperKind = PaperKind.A4;

        // Open the Print dialog.
        link.PrintDlg();
      }
    }

    /// <summary>
    /// Druckvorschau der Liste der Pins (wie btnPrint_ItemClick).
    /// </summary>
    private void btnPrintPreview_ItemClick(object sender, ItemClickEventArgs e)
    {
      PrintableComponentLink link = new PrintableComponentLink(new PrintingSystem());
      link.Component = grdPin;
      link.CreateReportFooterArea += new CreateAreaEventHandler(link_CreateReportFooterArea);
      link.CreateReportHeaderArea += new CreateAreaEventHandler(link_CreateReportHeaderArea);
      link.Landscape = false;
      link.PaperKind = PaperKind.A4;
      link.ShowPreview();
    }

    /// <summary>
    /// 
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    void link_CreateReportFooterArea(object sender, CreateAreaEventArgs e)
    {
      // Specify the footer string format.
      e.Graph.StringFormat = new BrickStringFormat(StringAlignment.Near);
      // Specify the footer font.
      e.Graph.Font = new Font("Arial", 8, FontStyle.Regular);
      // Specify the footer area bounds.
      RectangleF rec = new RectangleF(0, 0, e.Graph.ClientPageSize.Width, 20);
      // Draw the footer string over the report page.
      e.Graph.DrawString(_strReportFooter, Color.Black, rec, BorderSide.None);
    }

    /// <summary>
    /// 
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    void link_CreateReportHeaderArea(object sender, CreateAreaEventArgs e)
    {
      // Specify the title string format.
      e.Graph.StringFormat = new BrickStringFormat(StringAlignment.Near);
      // Specify the title font.
      e.Graph.Font = new Font("Arial", 10, FontStyle.Bold);
      // Specify the title area bounds.
      RectangleF rec = new RectangleF(0, 0, e.Graph.ClientPageSize.Width, 20);
      // Draw the title string over the report page.
      e.Graph.DrawString("Pinwand-Liste", Color.Black, rec, BorderSide.None);
    }


    /// <summary>
    /// 
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void btnShowFilterEditor_ItemClick(object sender, ItemClickEventArgs e)
    {
      this.grdPinView.ShowFilterEditor(null);
    }

    /// <summary>
    /// 
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void btnClearFilter_ItemClick(object sender, ItemClickEventArgs e)
    {
      this.grdPinView.ClearColumnsFilter();
    }

    /// <summary>
    /// 
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void btnFilterSuchzeile_ItemClick(object sender, ItemClickEventArgs e)
    {
      // The check state of the button decides whether the search row is shown, so pressing it
      // again hides the row.
      this.grdPinView.OptionsView.ShowAutoFilterRow = this.btnFilterSuchzeile.Down;
    }

    /// <summary>
    /// 
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void btnFilterSuchLeiste_ItemClick(object sender, ItemClickEventArgs e)
    {
      // The find panel follows the pressed state of its check button.
      if (this.btnFilterSuchLeiste.Down)
      {
        this.grdPinView.ShowFindPanel();
      }
      else
      {
        this.grdPinView.HideFindPanel();
      }
    }
  }
}
