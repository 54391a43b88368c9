/*
 * Event handlers of the resource edit dialog. FillFields copies _ressourceBE into the editors, and
 * btnOK_Click validates, copies the editors back through StoreFields and then updates or inserts
 * the resource through _ressourceDA. Globals.ErfassStatus is shared state that nearly every
 * handler reads, and View status blocks storing and picture changes. The layout of lcMain is
 * restored from _resSettingsBE.RESLAYOUT on load. When _layoutChanging is set, it is saved back
 * compressed on closing, and both directions go through the same temporary file. The picture
 * buttons set _ressourceBE.PICTURE to a file path and show that image.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraLayout;

using ZenmeTix.BusinessEntities;
using ZenmeTix.DataAdapter;
using ZenmeTix.Common;

namespace ZenmeTix.Presentation
{
    /// <summary>
    /// Summary description for EditRessource.
    /// </summary>
    public partial class EditRessource : XtraForm
	{
        /// <summary>
        /// Copies the entity into the editors only when an existing resource is being edited; for a
        /// new resource every editor keeps its designer default. Text and flag values are assigned
        /// directly and numbers go through ToString, so a stored 0 shows as "0".
        /// </summary>
        private void FillFields()
        {
            if (Globals.ErfassStatus == (int)Globals.ErfassStatusTypes.Update)
            {
                txtEdit1.Text = _ressourceBE.TXTFIELD1;
                txtEdit2.Text = _ressourceBE.TXTFIELD2;
                txtEdit3.Text = _ressourceBE.TXTFIELD3;
                txtEdit4.Text = _ressourceBE.TXTFIELD4;
                txtEdit5.Text = _ressourceBE.TXTFIELD5;
                txtEdit6.Text = _ressourceBE.TXTFIELD6;
                txtEdit7.Text = _ressourceBE.TXTFIELD7;
                txtEdit8.Text = _ressourceBE.TXTFIELD8;
                txtEdit9.Text = _ressourceBE.TXTFIELD9;
                txtEdit10.Text = _ressourceBE.TXTFIELD10;
                txtEdit11.Text = _ressourceBE.TXTFIELD11;
                txtEdit12.Text = _ressourceBE.TXTFIELD12;
                txtEdit13.Text = _ressourceBE.TXTFIELD13;
                txtEdit14.Text = _ressourceBE.TXTFIELD14;
                txtEdit15.Text = _ressourceBE.TXTFIELD15;
                txtEdit16.Text = _ressourceBE.TXTFIELD16;
                txtEdit17.Text = _ressourceBE.TXTFIELD17;
                txtEdit18.Text = _ressourceBE.TXTFIELD18;
                txtEdit19.Text = _ressourceBE.TXTFIELD19;
                txtEdit20.Text = _ressourceBE.TXTFIELD20;
                txtEdit21.Text = _ressourceBE.TXTFIELD21;
                txtEdit22.Text = _ressourceBE.TXTFIELD22;
                txtEdit23.Text = _ressourceBE.TXTFIELD23;
                txtEdit24.Text = _ressourceBE.TXTFIELD24;
                txtEdit25.Text = _ressourceBE.TXTFIELD25;

                // Year 1 is the DateTime default, treated as "no date", so the editor stays empty.
                if (_ressourceBE.DTFIELD1.Year != 1)
                {
                    dtEdit1.Text = _ressourceBE.DTFIELD1.ToString();
                }
                if (_ressourceBE.DTFIELD2.Year != 1)
                {
                    dtEdit2.Text = _ressourceBE.DTFIELD2.ToString();
                }
                if (_ressourceBE.DTFIELD3.Year != 1)
                {
                    dtEdit3.Text = _ressourceBE.DTFIELD3.ToString();
                }
                if (_ressourceBE.DTFIELD4.Year != 1)
                {
                    dtEdit4.Text = _ressourceBE.DTFIELD4.ToString();
                }
                if (_ressourceBE.DTFIELD5.Year != 1)
                {
                    dtEdit5.Text = _ressourceBE.DTFIELD5.ToString();
                }

                intEdit1.Text = _ressourceBE.INTFIELD1.ToString();
                intEdit2.Text = _ressourceBE.INTFIELD2.ToString();
                intEdit3.Text = _ressourceBE.INTFIELD3.ToString();
                intEdit4.Text = _ressourceBE.INTFIELD4.ToString();
                intEdit5.Text = _ressourceBE.INTFIELD5.ToString();

                dblEdit1.Text = _ressourceBE.DBLFIELD1.ToString();
                dblEdit2.Text = _ressourceBE.DBLFIELD2.ToString();
                dblEdit3.Text = _ressourceBE.DBLFIELD3.ToString();
                dblEdit4.Text = _ressourceBE.DBLFIELD4.ToString();
                dblEdit5.Text = _ressourceBE.DBLFIELD5.ToString();

                blnEdit1.EditValue = _ressourceBE.BLNFIELD1;
                blnEdit2.EditValue = _ressourceBE.BLNFIELD2;
                blnEdit3.EditValue = _ressourceBE.BLNFIELD3;
                blnEdit4.EditValue = _ressourceBE.BLNFIELD4;
                blnEdit5.EditValue = _ressourceBE.BLNFIELD5;

                // A colour string that cannot be converted to an integer is ignored silently, and
                // the editor keeps its default.
                if (_ressourceBE.COLOR != null && _ressourceBE.COLOR.Length > 0)
                { 
                    try
                    {
                        clrEdit.EditValue = Convert.ToInt32(_ressourceBE.COLOR);
                    }
                    catch
                    {
                    }
                }

                // PICTURE holds a file path. A missing or unreadable file shows a message, and
                // loading the rest of the form continues.
                if (_ressourceBE.PICTURE != null && _ressourceBE.PICTURE.Length > 0)
                {
                    try
                    {
                        imgRessource.Image = Image.FromFile(_ressourceBE.PICTURE);
                    }
                    catch
                    {
                        JVHelper.ShowMessageDialog(JVHelper.ResourceHandler.GetMessage("msg1033"), MessageType.mTypeError, 1);

                    }
                }
            }
        }

		private void btnOK_Click(object sender, EventArgs e)
		{
		    // Customisation mode skips validation and storing and just closes with OK; the layout
		    // itself is saved later by EditRessource_FormClosing, because _layoutChanging was set
		    // on load.
		    if (_showCustomizeDialog == false)
		    {
                // In View status nothing is validated or written and this handler sets no dialog
                // result.
                if (Globals.ErfassStatus != (int)Globals.ErfassStatusTypes.View)
                {
                    if (ValidateInput())
                    {
                        // StoreFields runs before the write so the data adapter receives the
                        // current editor contents.
                        StoreFields();

                        // ErfassStatus selects update or insert; any status other than Update or
                        // New stores the fields but writes nothing.
                        if (Globals.ErfassStatus == (int)Globals.ErfassStatusTypes.Update)
                        {
                            _ressourceDA.UpdateRessource(_ressourceBE);
                        }
                        else if (Globals.ErfassStatus == (int)Globals.ErfassStatusTypes.New)
                        {
                            _ressourceDA.InsertRessource(_ressourceBE);
                        }
                        // Setting DialogResult on a modal form closes it and hands OK to the
                        // caller.
                        this.DialogResult = DialogResult.OK;
                    }
                    else
                    {
                        JVHelper.ShowMessageDialog(JVHelper.ResourceHandler.GetMessage("msg1031"), MessageType.mTypeError, 1);
                        // None keeps the dialog open so the user can fix the input.
                        this.DialogResult = DialogResult.None;
                    }
                }
            }
            else
            {
                this.DialogResult = DialogResult.OK;
            }
		}

        /// <summary>
        /// Copies the editors back into _ressourceBE. Text and flag fields are always overwritten,
        /// but an empty date, integer or decimal editor leaves the entity's previous value in place
        /// instead of clearing it. Non-empty text is parsed by Convert with the current culture, so
        /// under a German culture "1,5" in dblEdit1 becomes 1.5, and text that cannot be parsed
        /// throws FormatException to the caller.
        /// </summary>
        private void StoreFields()
        {
            // Checked again here, so a call in View status leaves the entity untouched.
            if (Globals.ErfassStatus != (int)Globals.ErfassStatusTypes.View)
            {
                _ressourceBE.TXTFIELD1 = txtEdit1.Text;
                _ressourceBE.TXTFIELD2 = txtEdit2.Text;
                _ressourceBE.TXTFIELD3 = txtEdit3.Text;
                _ressourceBE.TXTFIELD4 = txtEdit4.Text;
                _ressourceBE.TXTFIELD5 = txtEdit5.Text;
                _ressourceBE.TXTFIELD6 = txtEdit6.Text;
                _ressourceBE.TXTFIELD7 = txtEdit7.Text;
                _ressourceBE.TXTFIELD8 = txtEdit8.Text;
                _ressourceBE.TXTFIELD9 = txtEdit9.Text;
                _ressourceBE.TXTFIELD10 = txtEdit10.Text;
                _ressourceBE.TXTFIELD11 = txtEdit11.Text;
                _ressourceBE.TXTFIELD12 = txtEdit12.Text;
                _ressourceBE.TXTFIELD13 = txtEdit13.Text;
                _ressourceBE.TXTFIELD14 = txtEdit14.Text;
                _ressourceBE.TXTFIELD15 = txtEdit15.Text;
                _ressourceBE.TXTFIELD16 = txtEdit16.Text;
                _ressourceBE.TXTFIELD17 = txtEdit17.Text;
                _ressourceBE.TXTFIELD18 = txtEdit18.Text;
                _ressourceBE.TXTFIELD19 = txtEdit19.Text;
                _ressourceBE.TXTFIELD20 = txtEdit20.Text;
                _ressourceBE.TXTFIELD21 = txtEdit21.Text;
                _ressourceBE.TXTFIELD22 = txtEdit22.Text;
                _ressourceBE.TXTFIELD23 = txtEdit23.Text;
                _ressourceBE.TXTFIELD24 = txtEdit24.Text;
                _ressourceBE.TXTFIELD25 = txtEdit25.Text;

                if (dtEdit1.Text.Length > 0)
                {
                    _ressourceBE.DTFIELD1 = Convert.ToDateTime(dtEdit1.Text);
                }
                if (dtEdit2.Text.Length > 0)
                {
                    _ressourceBE.DTFIELD2 = Convert.ToDateTime(dtEdit2.Text);
                }
                if (dtEdit3.Text.Length > 0)
                {
                    _ressourceBE.DTFIELD3 = Convert.ToDateTime(dtEdit3.Text);
                }
                if (dtEdit4.Text.Length > 0)
                {
                    _ressourceBE.DTFIELD4 = Convert.ToDateTime(dtEdit4.Text);
                }
                if (dtEdit5.Text.Length > 0)
                {
                    _ressourceBE.DTFIELD5 = Convert.ToDateTime(dtEdit5.Text);
                }
                
                if (intEdit1.Text.Length > 0)
                {
                    _ressourceBE.INTFIELD1 = Convert.ToInt32(intEdit1.Text);
                }
                if (intEdit2.Text.Length > 0)
                {
                    _ressourceBE.INTFIELD2 = Convert.ToInt32(intEdit2.Text);
                }
                if (intEdit3.Text.Length > 0)
                {
                    _ressourceBE.INTFIELD3 = Convert.ToInt32(intEdit3.Text);
                }
                if (intEdit4.Text.Length > 0)
                {
                    _ressourceBE.INTFIELD4 = Convert.ToInt32(intEdit4.Text);
                }
                if (intEdit5.Text.Length > 0)
                {
                    _ressourceBE.INTFIELD5 = Convert.ToInt32(intEdit5.Text);
                }

                if (dblEdit1.Text.Length > 0)
                {
                    _ressourceBE.DBLFIELD1 = Convert.ToDouble(dblEdit1.Text);
                }
                if (dblEdit2.Text.Length > 0)
                {
                    _ressourceBE.DBLFIELD2 = Convert.ToDouble(dblEdit2.Text);
                }
                if (dblEdit3.Text.Length > 0)
                {
                    _ressourceBE.DBLFIELD3 = Convert.ToDouble(dblEdit3.Text);
                }
                if (dblEdit4.Text.Length > 0)
                {
                    _ressourceBE.DBLFIELD4 = Convert.ToDouble(dblEdit4.Text);
                }
                if (dblEdit5.Text.Length > 0)
                {
                    _ressourceBE.DBLFIELD5 = Convert.ToDouble(dblEdit5.Text);
                }

                // Flag editor values are stored as integers, e.g. true becomes 1.
                _ressourceBE.BLNFIELD1 = Convert.ToInt32(blnEdit1.EditValue);
                _ressourceBE.BLNFIELD2 = Convert.ToInt32(blnEdit2.EditValue);
                _ressourceBE.BLNFIELD3 = Convert.ToInt32(blnEdit3.EditValue);
                _ressourceBE.BLNFIELD4 = Convert.ToInt32(blnEdit4.EditValue);
                _ressourceBE.BLNFIELD5 = Convert.ToInt32(blnEdit5.EditValue);

                // The colour is stored as the string form of the editor value. FillFields reads it
                // back with Convert.ToInt32.
                _ressourceBE.COLOR = clrEdit.EditValue.ToString();
            }
        }

        /// <summary>
        /// Passes as soon as at least one of the 25 text editors is non-empty; for example, only
        /// txtEdit25 filled returns true. Date, number, flag and colour editors play no part in the
        /// check.
        /// </summary>
        private bool ValidateInput()
        {			
            if (txtEdit1.Text.Length == 0 && txtEdit2.Text.Length == 0 && txtEdit3.Text.Length == 0 &&
                txtEdit4.Text.Length == 0 && txtEdit5.Text.Length == 0 && txtEdit6.Text.Length == 0 &&
                txtEdit7.Text.Length == 0 && txtEdit8.Text.Length == 0 && txtEdit9.Text.Length == 0 &&
                txtEdit10.Text.Length == 0 && txtEdit11.Text.Length == 0 && txtEdit12.Text.Length == 0 &&
                txtEdit13.Text.Length == 0 && txtEdit14.Text.Length == 0 && txtEdit15.Text.Length == 0 &&
                txtEdit16.Text.Length == 0 && txtEdit17.Text.Length == 0 && txtEdit18.Text.Length == 0 &&
                txtEdit19.Text.Length == 0 && txtEdit20.Text.Length == 0 && txtEdit21.Text.Length == 0 &&
                txtEdit22.Text.Length == 0 && txtEdit23.Text.Length == 0 && txtEdit24.Text.Length == 0 &&
                txtEdit25.Text.Length == 0
                )
                return false;
            else
                return true;
        }

        /// <summary>
        /// Saves the current layout only when _layoutChanging is set, which customisation mode does
        /// and Cancel undoes. The layout control writes XML to the temporary file, that text is
        /// read back, compressed and stored in RESLAYOUT, and any failure is swallowed so the form
        /// still closes.
        /// </summary>
        private void EditRessource_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
			if (_layoutChanging)
			{
				try
				{ 
					string sLayout = "";
					// EditRessource_Load uses the same temporary path.
					this.lcMain.SaveLayoutToXml(Globals.strProgrammRoot + "\\Temp\\layout~.xml");

					FileInfo fileInfo = new FileInfo(Globals.strProgrammRoot + "\\Temp\\layout~.xml");
					StreamReader sr = fileInfo.OpenText();
					sLayout = sr.ReadToEnd();
					sr.Close();
					// Stored compressed; EditRessource_Load reverses this with DecompressString.
					_resSettingsBE.RESLAYOUT = Common.Common.CompressString(sLayout);
					_resSettingsDA.UpdateResSetting(_resSettingsBE);
				}
				catch
				{
				}
			}
		}

		/// <summary>
		/// Restores the saved layout, then loads the labels, enters customisation mode if requested
		/// and finally applies the settings. barButtonItem2_ItemClick also calls this handler
		/// directly with null arguments, which it never reads.
		/// </summary>
		private void EditRessource_Load(object sender, System.EventArgs e)
		{ 
			// A null or empty stored layout leaves the designer layout unchanged.
			if (_resSettingsBE.RESLAYOUT != null && _resSettingsBE.RESLAYOUT.Length > 0)
			{
				try
				{
					// RESLAYOUT holds the compressed text written on closing, so it is turned back
					// into XML first.
					string sLayout = Common.Common.DecompressString(_resSettingsBE.RESLAYOUT);
                    // The layout control restores only from a file here, so the decompressed XML
                    // is written to a fixed file under the program's Temp folder first. Saving the
                    // layout on close goes through the same path.
                    using (var streamWriter = new StreamWriter(Globals.strProgrammRoot + "\\Temp\\layout~.xml"))
				    {						
						streamWriter.Write(sLayout);
						streamWriter.Close();
					}                    
					// Runs after the using block has closed the writer, so the whole XML is in the
					// file when it is read.
					this.lcMain.RestoreLayoutFromXml(Globals.strProgrammRoot + "\\Temp\\layout~.xml");
				}
				catch
				{
				}				
			}
			GetLabels();
			// In customisation mode the customisation form opens right away, and the flag set here
			// makes the layout get saved when the form closes.
			if (_showCustomizeDialog)
			{
				_layoutChanging = true;
				lcMain.ShowCustomizationForm();
			}
			InitSettings();
		}

		/// <summary>
		/// Lets the user choose an image file, except in View status. PICTURE is set only after the
		/// image has loaded, so a file that fails to load leaves the previous path and image in
		/// place and shows the error message.
		/// </summary>
		private void btnPicture_Click(object sender, System.EventArgs e)
		{
            if (Globals.ErfassStatus != (int)Globals.ErfassStatusTypes.View)
            {
                // FilterIndex 1 selects the first entry of that filter string, because filter
                // indexes start at 1.
                dlgOpenPicture.Filter = JVHelper.ResourceHandler.GetString("ImageFiles");

                dlgOpenPicture.FilterIndex = 1;
                // RestoreDirectory puts the process's current directory back after the dialog
                // closes.
                dlgOpenPicture.RestoreDirectory = true;
                if (dlgOpenPicture.ShowDialog() == DialogResult.OK)
                {
                    try
                    {
                        imgRessource.Image = Image.FromFile(dlgOpenPicture.FileName);
                        _ressourceBE.PICTURE = dlgOpenPicture.FileName;
                    }
                    catch
                    {
                        JVHelper.ShowMessageDialog(JVHelper.ResourceHandler.GetMessage("msg1033"), MessageType.mTypeError, 1);
                    }
                }
            }
        }
		
		/// <summary>
		/// Lets the user pick from the symbol dialog, which opens with the current picture path.
		/// The file name comes from the Filename cell of the focused row, and an empty name changes
		/// nothing. Any exception while reading that row is swallowed by the outer catch.
		/// </summary>
		private void btnSymbol_Click(object sender, System.EventArgs e)
		{
			if (Globals.ErfassStatus != (int)Globals.ErfassStatusTypes.View)
			{
				SelectPicture dlgSelectPicture = new SelectPicture(_ressourceBE.PICTURE);
				if (dlgSelectPicture.ShowDialog() == DialogResult.OK)
				{
					try
					{
					    if (dlgSelectPicture.grdSymbolView.GetRowCellValue(dlgSelectPicture.grdSymbolView.FocusedRowHandle,
					            "Filename").ToString().Length > 0)
					    {
					        // PICTURE is set before the image loads, so an unloadable file is
					        // still stored and a message is shown.
					        _ressourceBE.PICTURE =
					            dlgSelectPicture.grdSymbolView.GetRowCellValue(dlgSelectPicture.grdSymbolView.FocusedRowHandle,
					                "Filename").ToString();
					        try
					        {
					            imgRessource.Image = Image.FromFile(_ressourceBE.PICTURE);
					        }
					        catch
					        {
					            JVHelper.ShowMessageDialog(JVHelper.ResourceHandler.GetMessage("msg1033"), MessageType.mTypeError, 1);
					        }
					    }
					}
					catch
					{
					}
				}
			}
		}

		/// <summary>
		/// Opens the help file's table of contents and then moves to a fixed topic id.
		/// </summary>
		private void simpleButton2_Click(object sender, System.EventArgs e)
		{
			Help.ShowHelp(this, Globals.GetHelpFile(), HelpNavigator.TableOfContents, "");
			Help.ShowHelp(this, Globals.GetHelpFile(), HelpNavigator.TopicId, (128).ToString());
		}

		/// <summary>
		/// Only clears _layoutChanging, so EditRessource_FormClosing does not save a layout the
		/// user was customising.
		/// </summary>
		private void btnCancel_Click(object sender, System.EventArgs e)
		{
			_layoutChanging = false;
		}

		/// <summary>
		/// After the user confirms, replaces the stored layout with RESDEFAULTLAYOUT, saves it and
		/// re-runs the load handler, which restores that default into lcMain and reapplies labels
		/// and settings.
		/// </summary>
		private void barButtonItem2_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			if (JVHelper.ShowMessageDialog(JVHelper.ResourceHandler.GetMessage("msg1056"), MessageType.mTypeQuestion, 4)==DialogResult.OK)
			{
				_resSettingsBE.RESLAYOUT= _resSettingsBE.RESDEFAULTLAYOUT;
				_resSettingsDA.UpdateResSetting(_resSettingsBE);
				EditRessource_Load(null,null);
			}
        }

        #region " Vom Windows Form Designer generierter Code "

        /// <summary> 
        /// Die verwendeten Ressourcen bereinigen.
        /// </summary>
        protected override void Dispose(bool disposing)
		{
			// Components are released only on an explicit Dispose, not from a finalizer.
			if (disposing)
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#endregion //" Vom Windows Form Designer generierter Code "        
    }
}
