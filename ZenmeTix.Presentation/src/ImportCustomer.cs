/*
 * Runs a two-page wizard dialog that imports customers from a delimited text file. On the first
 * tab the user picks the file, a delimiter and the header and quote options. Selecting the second
 * tab raises SelectedPageChanged, which makes FillGrid read the file's first line, fill the column
 * picker and map the first picker entries, in order, onto the first of 27 customer fields.
 * btnStartImport_Click then reads the file again from the start and splits each line by the same
 * rules. It copies the mapped columns into one shared CustomerBE and inserts it through
 * CustomerDA, once per line that yields fields. A picker entry's position is used as the field
 * index in every data line, so FillGrid must have run before the import.
 */
using System;
using System.Windows.Forms;
using ZenmeTix.Controller;
using ZenmeTix.DataAdapter;
using ZenmeTix.BusinessEntities;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using ZenmeTix.Common;
using System.IO;

namespace ZenmeTix.Presentation
{

    /// <summary>
    /// Summary description for ImportCustomer.
    /// </summary>
    public class ImportCustomer : DevExpress.XtraEditors.XtraForm
    {
        LANRIDORHelper _lanriDorHelper = new LANRIDORHelper();
        /// <summary>
        /// A single customer entity shared by every imported line. EmptyCustomerBE resets it, and
        /// btnStartImport_Click fills it and passes it to InsertCustomer once per data line.
        /// </summary>
        CustomerBE _customerBE = new CustomerBE();
        /// <summary>
        /// Receives each filled CustomerBE through InsertCustomer.
        /// </summary>
        CustomerDA _customerDA = new CustomerDA();
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.SimpleButton btnHelp;
        private DevExpress.XtraEditors.SimpleButton btnNext;
        /// <summary>
        /// Holds the two wizard pages in order, pgSelectFile then pgStartImport. Whenever
        /// pgStartImport becomes the selected page, the mapping grid is rebuilt.
        /// </summary>
        private DevExpress.XtraTab.XtraTabControl tbImport;
        private DevExpress.XtraTab.XtraTabPage pgSelectFile;
        private DevExpress.XtraTab.XtraTabPage pgStartImport;
        /// <summary>
        /// Supplies the labels shown in the mapping grid's label column. The file filter and the
        /// messages come from JVHelper.ResourceHandler instead.
        /// </summary>
        ResourceHandler _ressourceHandler = new ResourceHandler(typeof(ResourceHandler), "Common.Resources");

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton btnStartImport;
        private DevExpress.XtraEditors.SimpleButton btnPrevious;
        private DevExpress.XtraEditors.PanelControl panelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraGrid.GridControl grdMapping;
        private DevExpress.XtraGrid.Views.Grid.GridView grdMappingView;
        private DevExpress.XtraGrid.Columns.GridColumn colCustomerFieldLabels;
        private DevExpress.XtraGrid.Columns.GridColumn colImportFields;
        /// <summary>
        /// Editor for the file-column cell. Its Items list is the column picker: FillGrid fills it
        /// from the file's first line, and the import uses an item's index in this list as the
        /// field position in each data line.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox1;
        /// <summary>
        /// Bound to ImportRecord.Import. A row is copied into the customer only when this box is
        /// checked and a column is also chosen.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colImport;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        /// <summary>
        /// Limited to one character by MaxLength in InitializeComponent, because its whole text is
        /// compared with single characters of each line.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txtDelimitter;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.RadioGroup radioGroup1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.SimpleButton btnOpenFile;
        private DevExpress.XtraEditors.TextEdit txtFilename;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        /// <summary>
        /// When checked, the import skips the first line of the file. FillGrid reads that first
        /// line for the picker either way.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit chkNames;
        /// <summary>
        /// When checked, a field that starts with a double quote loses its first and last
        /// character, in FillGrid and in the import alike.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit chkQuotes;
        private System.Windows.Forms.OpenFileDialog dlgOpenFile;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        /// <summary>
        /// A list control on the import page that receives the split fields of the line currently
        /// being imported.
        /// </summary>
        private DevExpress.XtraEditors.ListBoxControl lstImport;
        /// <summary>
        /// Bound to ImportRecord.FieldName. The import reads this cell to choose which CustomerBE
        /// property to set.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colCustomerFieldNames;

        /// <summary>
        /// Only builds the controls. The mapping grid gets its rows the first time the import page
        /// is shown.
        /// </summary>
        public ImportCustomer()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }

        /// <summary>
        /// Lets the user pick the import file. The file type filter comes from the "ImportFile"
        /// resource string.
        /// </summary>
        private void simpleButton1_Click(object sender, System.EventArgs e)
        {
            // The resource text is used as the dialog's Filter, so it must follow the
            // OpenFileDialog syntax of description|pattern pairs.
            this.dlgOpenFile.Filter = JVHelper.ResourceHandler.GetString("ImportFile");
            // FilterIndex is one-based, so 1 preselects the first description|pattern pair.
            this.dlgOpenFile.FilterIndex = 1;
            // Puts the process's current directory back after the dialog closes, so relative paths
            // elsewhere are not affected by browsing.
            this.dlgOpenFile.RestoreDirectory = true;
            if (this.dlgOpenFile.ShowDialog() == DialogResult.OK)
            {
                // Writing the text raises txtFilename's EditValueChanged, which enables Next. A
                // cancelled dialog leaves the old file name in place.
                this.txtFilename.Text = this.dlgOpenFile.FileName;
            }
        }

        /// <summary>
        /// Next is enabled only while a file name is entered. Whether the file exists is not
        /// checked here.
        /// </summary>
        private void txtFilename_EditValueChanged(object sender, System.EventArgs e)
        {
            if (this.txtFilename.Text.Length > 0)
            {
                this.btnNext.Enabled = true;
            }
            else
            {
                this.btnNext.Enabled = false;
            }
        }

        /// <summary>
        /// Showing the import page raises SelectedPageChanged, which rebuilds the mapping grid.
        /// </summary>
        private void btnNext_Click(object sender, System.EventArgs e)
        {
            // switch to next page and disable buttons that are not allowed for use
            this.tbImport.SelectedTabPage = this.pgStartImport;
            // Previous is usable only on the import page. btnPrevious_Click turns it off again.
            this.btnPrevious.Enabled = true;
            // Next stays off on the last page. From here the import is started with btnStartImport
            // instead.
            this.btnNext.Enabled = false;
        }

        private void btnPrevious_Click(object sender, System.EventArgs e)
        {
            // switch to previous page and disable buttons that are not allowed for use
            this.tbImport.SelectedTabPage = this.pgSelectFile;
            // Next is enabled again only if a file name is still entered.
            if (this.txtFilename.Text.Length > 0)
                this.btnNext.Enabled = true;
            else
                this.btnNext.Enabled = false;
            // There is no page before pgSelectFile, so Previous is switched off there.
            this.btnPrevious.Enabled = false;
        }

        /// <summary>
        /// Builds the mapping grid and fills the column picker from the file's first line. It runs
        /// every time the mapping page is shown, so going back and forth rereads the file and
        /// resets any mappings the user has edited.
        /// </summary>
        private void FillGrid()
        {
            // One row per customer field, 27 in all. Each FieldName here must match a string
            // tested in btnStartImport_Click, or that row is never copied into the customer
            // record.
            ImportRecord[] _ImportArray = new ImportRecord[27];

            // Each row starts with no column chosen and Import unchecked. The auto-mapping at the
            // end of this method fills in the first rows.
            _ImportArray[0] = new ImportRecord("NAME", _ressourceHandler.GetString("CustName"), "", false);
            _ImportArray[1] = new ImportRecord("NAME2", _ressourceHandler.GetString("CustName2"), "", false);
            _ImportArray[2] = new ImportRecord("NAME3", _ressourceHandler.GetString("CustName3"), "", false);
            _ImportArray[3] = new ImportRecord("STREET", _ressourceHandler.GetString("CustStreet"), "", false);
            _ImportArray[4] = new ImportRecord("COUNTRY", _ressourceHandler.GetString("CustCountry"), "", false);
            _ImportArray[5] = new ImportRecord("ZIP", _ressourceHandler.GetString("CustZip"), "", false);
            _ImportArray[6] = new ImportRecord("CITY", _ressourceHandler.GetString("CustCity"), "", false);
            _ImportArray[7] = new ImportRecord("TITLE", _ressourceHandler.GetString("CustTitle"), "", false);
            _ImportArray[8] = new ImportRecord("SALUTATION", _ressourceHandler.GetString("CustSalutation"), "", false);
            _ImportArray[9] = new ImportRecord("BIRTHDAY", _ressourceHandler.GetString("CustBirthday"), "", false);
            _ImportArray[10] = new ImportRecord("EMAILBUS", _ressourceHandler.GetString("CustEMailBus"), "", false);
            _ImportArray[11] = new ImportRecord("EMAILPRIV", _ressourceHandler.GetString("CustEMailPriv"), "", false);
            _ImportArray[12] = new ImportRecord("FAXBUS", _ressourceHandler.GetString("CustFaxBus"), "", false);
            _ImportArray[13] = new ImportRecord("INTERNET", _ressourceHandler.GetString("CustInternet"), "", false);
            _ImportArray[14] = new ImportRecord("MOBILEBUS", _ressourceHandler.GetString("CustMobileBus"), "", false);
            _ImportArray[15] = new ImportRecord("MOBILEPRIV", _ressourceHandler.GetString("CustMobilePriv"), "", false);
            _ImportArray[16] = new ImportRecord("PHONEBUS", _ressourceHandler.GetString("CustPhoneBus"), "", false);
            _ImportArray[17] = new ImportRecord("PHONEPRIV", _ressourceHandler.GetString("CustPhonePriv"), "", false);
            _ImportArray[18] = new ImportRecord("DEPARTMENT", _ressourceHandler.GetString("CustDepartment"), "", false);
            _ImportArray[19] = new ImportRecord("ROLE", _ressourceHandler.GetString("CustRole"), "", false);
            _ImportArray[20] = new ImportRecord("PICTURE", _ressourceHandler.GetString("CustPicture"), "", false);
            _ImportArray[21] = new ImportRecord("CUSTOMFIELD1", _ressourceHandler.GetString("CustCust1"), "", false);
            _ImportArray[22] = new ImportRecord("CUSTOMFIELD2", _ressourceHandler.GetString("CustCust2"), "", false);
            _ImportArray[23] = new ImportRecord("CUSTOMFIELD3", _ressourceHandler.GetString("CustCust3"), "", false);
            _ImportArray[24] = new ImportRecord("CUSTOMFIELD4", _ressourceHandler.GetString("CustCust4"), "", false);
            _ImportArray[25] = new ImportRecord("CUSTOMFIELD5", _ressourceHandler.GetString("CustCust5"), "", false);
            // Index 26 is the last slot. Adding a customer field means enlarging the array as
            // well, because writing index 27 into a 27-slot array throws IndexOutOfRangeException.
            _ImportArray[26] = new ImportRecord("NOTE", _ressourceHandler.GetString("CustNote"), "", false);
            // The grid columns bind by property name to FieldName, FieldLabel, ImportField and
            // Import of ImportRecord.
            this.grdMapping.DataSource = _ImportArray;

            // Stays empty unless the file exists, and then the splitting loop below has nothing to
            // do.
            string strLine = "";
            // If the file does not exist, strLine stays empty, so the picker is left with no
            // entries and no rows are mapped automatically.
            if (System.IO.File.Exists(this.txtFilename.Text))
            {
                // Only the first line is read here. It supplies the names offered in the picker,
                // whether or not chkNames is checked.
                StreamReader _sr = File.OpenText(this.txtFilename.Text);
                // ReadLine returns null for an empty file. The ?? turns that into an empty string,
                // so TrimEnd below is not called on null.
                strLine = _sr.ReadLine() ?? "";
                // TrimEnd with an empty array trims trailing white space. For example, "a;b  "
                // becomes "a;b".
                strLine = strLine.TrimEnd(new char[0]);
                // Closed right after the first line so that btnStartImport_Click can open the file
                // again.
                _sr.Close();
            }
            // Clearing first keeps entries from an earlier visit to this page, possibly with
            // another file, out of the picker.
            repositoryItemComboBox1.Items.Clear();

            //fill combobox repository with the field names found in the first line of the file
            string _strField = "";
            // Each character is compared with the whole delimiter text. txtDelimitter allows one
            // character, and if it is empty no character matches, so the whole line becomes one
            // field.
            for (int i = 0; i <= strLine.Length - 1; )
            {
                // For example, with ';' the line Name;;City yields the picker entries Name, an
                // empty entry and City at positions 0, 1 and 2.
                if (strLine[i].ToString() == this.txtDelimitter.Text)
                {
                    // The delimiter is consumed here and never becomes part of a field.
                    i++;
                    // In the first line, an empty column between two delimiters is added as an
                    // empty entry, so later columns keep their positions in the picker.
                    if (_strField != "")
                    {
                        if (this.chkQuotes.Checked)
                        {
                            //if checked test if fields are wrapped in quotes, if yes remove these
                            if (_strField.Substring(0, 1) == "\"")
                            {
                                // Drops the first and last character, on the assumption that a
                                // field starting with a quote also ends with one. For example,
                                // "\"Smith\"" becomes "Smith". A delimiter inside the quotes still
                                // splits the field.
                                _strField = _strField.Substring(1, _strField.Length - 2);
                            }
                        }
                        // Checked again because removing the quotes can leave nothing. For a field
                        // made of just two quote characters no entry is added, so later entries
                        // move up one position.
                        if (_strField != "")
                        {
                            repositoryItemComboBox1.Items.Add(_strField);
                        }
                        _strField = "";
                    }
                    else
                        repositoryItemComboBox1.Items.Add(_strField);
                }
                else
                {
                    // Characters are appended one at a time until the next delimiter or the end of
                    // the line.
                    _strField = _strField + strLine[i];
                    i++;
                }
            }
            // The last field has no delimiter after it, so it is added after the loop.
            if (_strField != "")
            {
                if (this.chkQuotes.Checked)
                {
                    //if checked test if fields are wrapped in quotes, if yes remove these
                    if (_strField.Substring(0, 1) == "\"")
                    {
                        _strField = _strField.Substring(1, _strField.Length - 2);
                    }
                }
                if (_strField != "")
                {
                    repositoryItemComboBox1.Items.Add(_strField);
                }
                _strField = "";
            }

            // fill grid to be able to map first fields to first customer properties
            for (int j = 0; j < this.grdMappingView.DataRowCount; j++)
            {
                // Row j gets the j-th picker entry only while entries remain. With 3 entries, only
                // the first three grid rows are pre-mapped and checked, and the rest stay
                // unmapped.
                if (repositoryItemComboBox1.Items.Count - 1 >= j)
                {
                    // An empty picker entry is assigned as well. Its row then has an empty column
                    // name, and the import treats it as unmapped even though Import is set to true
                    // here.
                    grdMappingView.SetRowCellValue(j, this.colImportFields, this.repositoryItemComboBox1.Items[j]);
                    grdMappingView.SetRowCellValue(j, this.colImport, true);
                }
            }
        }

        /// <summary>
        /// The mapping grid is rebuilt only when the import page becomes the selected page.
        /// </summary>
        private void tbImport_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            // Returning to pgSelectFile does nothing here, so the grid keeps its rows until the
            // import page is selected again.
            if (this.tbImport.SelectedTabPage == this.pgStartImport)
            {
                this.FillGrid();
            }
        }

        /// <summary>
        /// Reads the file line by line and inserts one customer per data line. It uses the grid's
        /// mapping from the file columns to the customer fields.
        /// </summary>
        private void btnStartImport_Click(object sender, System.EventArgs e)
        {

            // Becomes true once any row has both a column chosen and Import checked. Without such
            // a row nothing is read or inserted, but finally still closes the dialog with OK.
            bool _weHaveImports = false;
            string _strLine = "";

            try
            {
                // test first if mapping contains anything
                for (int i = 0; i < this.grdMappingView.DataRowCount; i++)
                {
                    // FillGrid creates every row with ImportField as an empty string, so a row the
                    // user never mapped compares equal to "" here.
                    if (this.grdMappingView.GetRowCellValue(i, this.colImportFields).ToString() != "")
                    {
                        // The cast works because colImport is bound to the bool property Import.
                        if ((bool)this.grdMappingView.GetRowCellValue(i, this.colImport) == true)
                        {
                            _weHaveImports = true;
                            // One usable mapping is enough to start. Every row is checked again
                            // for each line below.
                            break;
                        }
                    }
                }
                // if we have mappings get going
                if (_weHaveImports && System.IO.File.Exists(this.txtFilename.Text))
                {
                    // The cursor is set back to the default in finally, whatever the outcome.
                    this.Cursor = Cursors.WaitCursor;
                    // The file is read again from the start, so the first line read here is the
                    // same line that FillGrid used to fill the picker.
                    System.IO.StreamReader _sr = File.OpenText(this.txtFilename.Text);
                    // This stays true until the first line has been read. When chkNames is
                    // checked, that first line is skipped as the header and not imported.
                    bool _gotHeader = true;
                    // A value of -1 means the current grid row has no usable column. It is reset
                    // at the start of each row.
                    int _intRepoIndex = -1;
                    string _strFieldName = "";
                    // ReadLine returns null at the end of the file, which ends the loop.
                    while ((_strLine = _sr.ReadLine()) != null)
                    {
                        _strLine = _strLine.TrimEnd(new char[0]);
                        // lstImport serves as a scratch list that holds the fields of the current
                        // line only. It is cleared for every line.
                        lstImport.Items.Clear();
                        // _gotHeader is cleared only in the else branch. With chkNames unchecked
                        // it therefore stays true, but the second test already lets every line
                        // through.
                        if (_gotHeader == false || this.chkNames.Checked == false)
                        {
                            string _strField = "";
                            //fill lstImport with all fields detected to pick them out using index
                            for (int x = 0; x <= _strLine.Length - 1; )
                            {
                                // This uses the same splitting rule as FillGrid, so a field's
                                // position in lstImport matches an entry's position in the picker.
                                if (_strLine[x].ToString() == this.txtDelimitter.Text)
                                {
                                    x++;
                                    // In a data line, an empty field between two delimiters is
                                    // added as an empty item. This keeps the later fields at their
                                    // column positions.
                                    if (_strField != "")
                                    {
                                        if (this.chkQuotes.Checked)
                                        {
                                            //if checked test if fields are wrapped in quotes, if yes remove these
                                            if (_strField.Substring(0, 1) == "\"")
                                            {
                                                _strField = _strField.Substring(1, _strField.Length - 2);
                                            }
                                        }
                                        // Unlike FillGrid, the field is added here even when quote
                                        // removal has left it empty.
                                        this.lstImport.Items.Add(_strField);
                                        _strField = "";
                                    }
                                    else
                                        this.lstImport.Items.Add(_strField);
                                }
                                else
                                {
                                    _strField = _strField + _strLine[x];
                                    x++;
                                }
                            }
                            // For example, with ';' the line Smith;Berlin leaves Berlin in
                            // _strField after the loop, and it is added here, giving two fields.
                            if (_strField != "")
                            {
                                if (this.chkQuotes.Checked)
                                {
                                    //if checked test if fields are wrapped in quotes, if yes remove these
                                    if (_strField.Substring(0, 1) == "\"")
                                    {
                                        _strField = _strField.Substring(1, _strField.Length - 2);
                                    }
                                }
                                if (_strField != "")
                                {
                                    this.lstImport.Items.Add(_strField);
                                }
                                _strField = "";
                            }
                            else if (_strLine.Length > 0)
                            {
                                // The line ends with the delimiter: its empty last field is kept.
                                this.lstImport.Items.Add(_strField);
                            }
                        }
                        else
                        {
                            // This is reached only once, so every later line is treated as data.
                            _gotHeader = false; // header found...
                        }
                        // A line that yields no fields, such as a blank line or the skipped
                        // header, creates no customer.
                        if (lstImport.Items.Count > 0)
                        {
                            // The same CustomerBE instance is reused for every line. Resetting it
                            // first keeps values from the previous line out of the unmapped
                            // fields.
                            EmptyCustomerBE();
                            // Each grid row stands for one customer field. Rows are read for every
                            // line, so any grid edits made before the click apply to all lines.
                            for (int i = 0; i < this.grdMappingView.DataRowCount; i++)
                            {
                                _intRepoIndex = -1;
                                if (this.grdMappingView.GetRowCellValue(i, this.colImportFields).ToString() != "")
                                {
                                    // The position of the chosen name in the picker is used as the
                                    // index into this line's fields. The mapping therefore relies
                                    // on the header and the data lines having their columns in the
                                    // same order.
                                    _intRepoIndex = repositoryItemComboBox1.Items.IndexOf(this.grdMappingView.GetRowCellValue(i, this.colImportFields));
                                }
                                // All three tests must pass: a picker entry was found, this line
                                // has a field at that position, and Import is checked. For
                                // example, a row mapped to entry 2 is skipped for a line that
                                // split into only 2 fields, and its property stays empty.
                                if (_intRepoIndex > -1 && _intRepoIndex < this.lstImport.Items.Count && (bool)this.grdMappingView.GetRowCellValue(i, this.colImport) == true)
                                {
                                    // The FieldName cell selects a branch below. A name that
                                    // matches no branch sets nothing.
                                    _strFieldName = this.grdMappingView.GetRowCellValue(i, this.colCustomerFieldNames).ToString();
                                    // An empty birthday cell is skipped, so BIRTHDAY keeps the
                                    // reset value from EmptyCustomerBE.
                                    if (_strFieldName == "BIRTHDAY" && this.lstImport.Items[_intRepoIndex].ToString() != "")
                                    {
                                        // Convert.ToDateTime parses with the current culture. If a
                                        // value cannot be parsed, the exception goes to the catch
                                        // block, and customers already inserted for earlier lines
                                        // stay inserted.
                                        this._customerBE.BIRTHDAY = Convert.ToDateTime(this.lstImport.Items[_intRepoIndex]);
                                    }
                                    else if (_strFieldName == "CITY")
                                    {
                                        // Text fields are copied as they are, including empty
                                        // ones, which simply keep the reset value.
                                        this._customerBE.CITY = this.lstImport.Items[_intRepoIndex].ToString();
                                    }
                                    else if (_strFieldName == "COUNTRY")
                                    {
                                        this._customerBE.COUNTRY = this.lstImport.Items[_intRepoIndex].ToString();
                                    }
                                    else if (_strFieldName == "CUSTOMFIELD1")
                                    {
                                        this._customerBE.CUSTOMFIELD1 = this.lstImport.Items[_intRepoIndex].ToString();
                                    }
                                    else if (_strFieldName == "CUSTOMFIELD2")
                                    {
                                        this._customerBE.CUSTOMFIELD2 = this.lstImport.Items[_intRepoIndex].ToString();
                                    }
                                    else if (_strFieldName == "CUSTOMFIELD3")
                                    {
                                        this._customerBE.CUSTOMFIELD3 = this.lstImport.Items[_intRepoIndex].ToString();
                                    }
                                    else if (_strFieldName == "CUSTOMFIELD4")
                                    {
                                        this._customerBE.CUSTOMFIELD4 = this.lstImport.Items[_intRepoIndex].ToString();
                                    }
                                    else if (_strFieldName == "CUSTOMFIELD5")
                                    {
                                        this._customerBE.CUSTOMFIELD5 = this.lstImport.Items[_intRepoIndex].ToString();
                                    }
                                    else if (_strFieldName == "DEPARTMENT")
                                    {
                                        this._customerBE.DEPARTMENT = this.lstImport.Items[_intRepoIndex].ToString();
                                    }
                                    else if (_strFieldName == "EMAILBUS")
                                    {
                                        this._customerBE.EMAILBUS = this.lstImport.Items[_intRepoIndex].ToString();
                                    }
                                    else if (_strFieldName == "EMAILPRIV")
                                    {
                                        this._customerBE.EMAILPRIV = this.lstImport.Items[_intRepoIndex].ToString();
                                    }
                                    else if (_strFieldName == "INTERNET")
                                    {
                                        this._customerBE.INTERNET = this.lstImport.Items[_intRepoIndex].ToString();
                                    }
                                    else if (_strFieldName == "MOBILEBUS")
                                    {
                                        this._customerBE.MOBILEBUS = this.lstImport.Items[_intRepoIndex].ToString();
                                    }
                                    else if (_strFieldName == "MOBILEPRIV")
                                    {
                                        this._customerBE.MOBILEPRIV = this.lstImport.Items[_intRepoIndex].ToString();
                                    }
                                    else if (_strFieldName == "NAME")
                                    {
                                        this._customerBE.NAME = this.lstImport.Items[_intRepoIndex].ToString();
                                    }
                                    else if (_strFieldName == "NAME2")
                                    {
                                        this._customerBE.NAME2 = this.lstImport.Items[_intRepoIndex].ToString();
                                    }
                                    else if (_strFieldName == "NAME3")
                                    {
                                        this._customerBE.NAME3 = this.lstImport.Items[_intRepoIndex].ToString();
                                    }
                                    else if (_strFieldName == "NOTE")
                                    {
                                        this._customerBE.NOTE = this.lstImport.Items[_intRepoIndex].ToString();
                                    }
                                    else if (_strFieldName == "PHONEBUS")
                                    {
                                        this._customerBE.PHONEBUS = this.lstImport.Items[_intRepoIndex].ToString();
                                    }
                                    else if (_strFieldName == "PHONEPRIV")
                                    {
                                        this._customerBE.PHONEPRIV = this.lstImport.Items[_intRepoIndex].ToString();
                                    }
                                    else if (_strFieldName == "PICTURE")
                                    {
                                        this._customerBE.PICTURE = this.lstImport.Items[_intRepoIndex].ToString();
                                    }
                                    else if (_strFieldName == "ROLE")
                                    {
                                        this._customerBE.ROLE = this.lstImport.Items[_intRepoIndex].ToString();
                                    }
                                    else if (_strFieldName == "SALUTATION")
                                    {
                                        this._customerBE.SALUTATION = this.lstImport.Items[_intRepoIndex].ToString();
                                    }
                                    else if (_strFieldName == "STREET")
                                    {
                                        this._customerBE.STREET = this.lstImport.Items[_intRepoIndex].ToString();
                                    }
                                    else if (_strFieldName == "FAXBUS")
                                    {
                                        // The grid name FAXBUS fills the TELEFAXBUS property.
                                        this._customerBE.TELEFAXBUS = this.lstImport.Items[_intRepoIndex].ToString();
                                    }
                                    else if (_strFieldName == "TITLE")
                                    {
                                        this._customerBE.TITLE = this.lstImport.Items[_intRepoIndex].ToString();
                                    }
                                    else if (_strFieldName == "ZIP")
                                    {
                                        this._customerBE.ZIP = this.lstImport.Items[_intRepoIndex].ToString();
                                    }
                                }
                            }
                            // CUSTID is cleared before every insert so that each line is saved as
                            // a new customer.
                            _customerBE.CUSTID = string.Empty;
                            // Called once for each line that produced at least one field. With
                            // chkNames checked, the header line produces none.
                            _customerDA.InsertCustomer(_customerBE);
                        }
                    }
                    // Reached only when every line has been read without an exception.
                    _sr.Close();
                    // Shown once the loop finishes, whatever number of customers was inserted.
                    JVHelper.ShowMessageDialog(JVHelper.ResourceHandler.GetMessage("msg1055"), MessageType.mTypeError, 1);
                }
            }
            catch
            {
                // Any exception from reading, date parsing or inserting ends the whole import
                // here, and the remaining lines are not read.
                JVHelper.ShowMessageDialog(JVHelper.ResourceHandler.GetMessage("msg1054"), MessageType.mTypeError, 1);
            }
            finally
            {
                // Restores the cursor that was set before the file was read.
                this.Cursor = Cursors.Default;
                // Runs on success, on failure and when nothing was imported, so the dialog always
                // closes with OK.
                this.DialogResult = DialogResult.OK;
            }
        }

        /// <summary>
        /// Resets every field of the shared CustomerBE to empty before the next line is filled in.
        /// </summary>
        private void EmptyCustomerBE()
        {
            // DateTime(1, 1, 1) is DateTime.MinValue and is used here as the value for no
            // birthday.
            this._customerBE.BIRTHDAY = new DateTime(1, 1, 1);
            // Each property that btnStartImport_Click can set is reset here, so this list must
            // grow with the branches there. CUSTID is not reset here; the import clears it just
            // before each insert.
            this._customerBE.CITY = "";
            this._customerBE.COUNTRY = "";
            this._customerBE.CUSTOMFIELD1 = "";
            this._customerBE.CUSTOMFIELD2 = "";
            this._customerBE.CUSTOMFIELD3 = "";
            this._customerBE.CUSTOMFIELD4 = "";
            this._customerBE.CUSTOMFIELD5 = "";
            this._customerBE.DEPARTMENT = "";
            this._customerBE.EMAILBUS = "";
            this._customerBE.EMAILPRIV = "";
            this._customerBE.INTERNET = "";
            this._customerBE.MOBILEBUS = "";
            this._customerBE.MOBILEPRIV = "";
            this._customerBE.NAME = "";
            this._customerBE.NAME2 = "";
            this._customerBE.NAME3 = "";
            this._customerBE.NOTE = "";
            this._customerBE.PHONEBUS = "";
            this._customerBE.PHONEPRIV = "";
            this._customerBE.PICTURE = "";
            this._customerBE.ROLE = "";
            this._customerBE.SALUTATION = "";
            this._customerBE.STREET = "";
            this._customerBE.TELEFAXBUS = "";
            this._customerBE.TITLE = "";
            this._customerBE.ZIP = "";
        }

        private void btnHelp_Click(object sender, System.EventArgs e)
        {
            // Opens the help contents first and then topic 146.
            Help.ShowHelp(this, Globals.GetHelpFile(), HelpNavigator.TableOfContents, "");
            // This second call moves to topic 146 of the same help file.
            Help.ShowHelp(this, Globals.GetHelpFile(), HelpNavigator.TopicId, "146");
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // disposing is true for an explicit Dispose call. Only then is the designer's
            // components container released.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            // The base form releases its own controls and window handle.
            base.Dispose(disposing);
        }


        /// <summary>
        /// Creates every control and applies captions, sizes and images from the form's resources.
        /// It wires the handlers for the open-file, Next, Previous, Help and Start Import buttons,
        /// txtFilename's EditValueChanged and tbImport's SelectedPageChanged. btnCancel returns
        /// DialogResult.Cancel and is the form's CancelButton. The grid columns are bound by name
        /// to the ImportRecord properties, with the picker as the file-column editor. txtDelimitter
        /// is limited to one character, and the tab control starts on pgSelectFile.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ImportCustomer));
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.btnPrevious = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnHelp = new DevExpress.XtraEditors.SimpleButton();
            this.btnNext = new DevExpress.XtraEditors.SimpleButton();
            this.tbImport = new DevExpress.XtraTab.XtraTabControl();
            this.pgSelectFile = new DevExpress.XtraTab.XtraTabPage();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.btnOpenFile = new DevExpress.XtraEditors.SimpleButton();
            this.txtFilename = new DevExpress.XtraEditors.TextEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.chkNames = new DevExpress.XtraEditors.CheckEdit();
            this.chkQuotes = new DevExpress.XtraEditors.CheckEdit();
            this.txtDelimitter = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.radioGroup1 = new DevExpress.XtraEditors.RadioGroup();
            this.panelControl4 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.pgStartImport = new DevExpress.XtraTab.XtraTabPage();
            this.lstImport = new DevExpress.XtraEditors.ListBoxControl();
            this.grdMapping = new DevExpress.XtraGrid.GridControl();
            this.grdMappingView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCustomerFieldLabels = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colImportFields = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.colImport = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colCustomerFieldNames = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.btnStartImport = new DevExpress.XtraEditors.SimpleButton();
            this.dlgOpenFile = new System.Windows.Forms.OpenFileDialog();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbImport)).BeginInit();
            this.tbImport.SuspendLayout();
            this.pgSelectFile.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtFilename.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkNames.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkQuotes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDelimitter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).BeginInit();
            this.panelControl4.SuspendLayout();
            this.pgStartImport.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lstImport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdMapping)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdMappingView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelControl2
            // 
            resources.ApplyResources(this.panelControl2, "panelControl2");
            this.panelControl2.Controls.Add(this.btnPrevious);
            this.panelControl2.Controls.Add(this.btnCancel);
            this.panelControl2.Controls.Add(this.btnHelp);
            this.panelControl2.Controls.Add(this.btnNext);
            this.panelControl2.Name = "panelControl2";
            // 
            // btnPrevious
            // 
            resources.ApplyResources(this.btnPrevious, "btnPrevious");
            this.btnPrevious.Image = ((System.Drawing.Image)(resources.GetObject("btnPrevious.Image")));
            this.btnPrevious.Name = "btnPrevious";
            this.btnPrevious.Click += new System.EventHandler(this.btnPrevious_Click);
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Image = ((System.Drawing.Image)(resources.GetObject("btnCancel.Image")));
            this.btnCancel.Name = "btnCancel";
            // 
            // btnHelp
            // 
            resources.ApplyResources(this.btnHelp, "btnHelp");
            this.btnHelp.Image = ((System.Drawing.Image)(resources.GetObject("btnHelp.Image")));
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
            // 
            // btnNext
            // 
            resources.ApplyResources(this.btnNext, "btnNext");
            this.btnNext.Image = ((System.Drawing.Image)(resources.GetObject("btnNext.Image")));
            this.btnNext.Name = "btnNext";
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // tbImport
            // 
            resources.ApplyResources(this.tbImport, "tbImport");
            this.tbImport.Name = "tbImport";
            this.tbImport.SelectedTabPage = this.pgSelectFile;
            this.tbImport.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.pgSelectFile,
            this.pgStartImport});
            this.tbImport.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.tbImport_SelectedPageChanged);
            // 
            // pgSelectFile
            // 
            resources.ApplyResources(this.pgSelectFile, "pgSelectFile");
            this.pgSelectFile.Controls.Add(this.groupControl2);
            this.pgSelectFile.Controls.Add(this.groupControl1);
            this.pgSelectFile.Controls.Add(this.panelControl4);
            this.pgSelectFile.Name = "pgSelectFile";
            // 
            // groupControl2
            // 
            resources.ApplyResources(this.groupControl2, "groupControl2");
            this.groupControl2.Controls.Add(this.btnOpenFile);
            this.groupControl2.Controls.Add(this.txtFilename);
            this.groupControl2.Controls.Add(this.labelControl6);
            this.groupControl2.Name = "groupControl2";
            // 
            // btnOpenFile
            // 
            resources.ApplyResources(this.btnOpenFile, "btnOpenFile");
            this.btnOpenFile.Image = ((System.Drawing.Image)(resources.GetObject("btnOpenFile.Image")));
            this.btnOpenFile.Name = "btnOpenFile";
            this.btnOpenFile.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // txtFilename
            // 
            resources.ApplyResources(this.txtFilename, "txtFilename");
            this.txtFilename.Name = "txtFilename";
            this.txtFilename.Properties.AccessibleDescription = resources.GetString("txtFilename.Properties.AccessibleDescription");
            this.txtFilename.Properties.AccessibleName = resources.GetString("txtFilename.Properties.AccessibleName");
            this.txtFilename.Properties.AutoHeight = ((bool)(resources.GetObject("txtFilename.Properties.AutoHeight")));
            this.txtFilename.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("txtFilename.Properties.Mask.AutoComplete")));
            this.txtFilename.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("txtFilename.Properties.Mask.BeepOnError")));
            this.txtFilename.Properties.Mask.EditMask = resources.GetString("txtFilename.Properties.Mask.EditMask");
            this.txtFilename.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("txtFilename.Properties.Mask.IgnoreMaskBlank")));
            this.txtFilename.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("txtFilename.Properties.Mask.MaskType")));
            this.txtFilename.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("txtFilename.Properties.Mask.PlaceHolder")));
            this.txtFilename.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("txtFilename.Properties.Mask.SaveLiteral")));
            this.txtFilename.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("txtFilename.Properties.Mask.ShowPlaceHolders")));
            this.txtFilename.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("txtFilename.Properties.Mask.UseMaskAsDisplayFormat")));
            this.txtFilename.Properties.NullValuePrompt = resources.GetString("txtFilename.Properties.NullValuePrompt");
            this.txtFilename.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("txtFilename.Properties.NullValuePromptShowForEmptyValue")));
            this.txtFilename.EditValueChanged += new System.EventHandler(this.txtFilename_EditValueChanged);
            // 
            // labelControl6
            // 
            resources.ApplyResources(this.labelControl6, "labelControl6");
            this.labelControl6.Name = "labelControl6";
            // 
            // groupControl1
            // 
            resources.ApplyResources(this.groupControl1, "groupControl1");
            this.groupControl1.Controls.Add(this.chkNames);
            this.groupControl1.Controls.Add(this.chkQuotes);
            this.groupControl1.Controls.Add(this.txtDelimitter);
            this.groupControl1.Controls.Add(this.labelControl5);
            this.groupControl1.Controls.Add(this.labelControl4);
            this.groupControl1.Controls.Add(this.labelControl3);
            this.groupControl1.Controls.Add(this.radioGroup1);
            this.groupControl1.Name = "groupControl1";
            // 
            // chkNames
            // 
            resources.ApplyResources(this.chkNames, "chkNames");
            this.chkNames.Name = "chkNames";
            this.chkNames.Properties.AccessibleDescription = resources.GetString("chkNames.Properties.AccessibleDescription");
            this.chkNames.Properties.AccessibleName = resources.GetString("chkNames.Properties.AccessibleName");
            this.chkNames.Properties.AutoHeight = ((bool)(resources.GetObject("chkNames.Properties.AutoHeight")));
            this.chkNames.Properties.Caption = resources.GetString("chkNames.Properties.Caption");
            this.chkNames.Properties.DisplayValueChecked = resources.GetString("chkNames.Properties.DisplayValueChecked");
            this.chkNames.Properties.DisplayValueGrayed = resources.GetString("chkNames.Properties.DisplayValueGrayed");
            this.chkNames.Properties.DisplayValueUnchecked = resources.GetString("chkNames.Properties.DisplayValueUnchecked");
            // 
            // chkQuotes
            // 
            resources.ApplyResources(this.chkQuotes, "chkQuotes");
            this.chkQuotes.Name = "chkQuotes";
            this.chkQuotes.Properties.AccessibleDescription = resources.GetString("chkQuotes.Properties.AccessibleDescription");
            this.chkQuotes.Properties.AccessibleName = resources.GetString("chkQuotes.Properties.AccessibleName");
            this.chkQuotes.Properties.AutoHeight = ((bool)(resources.GetObject("chkQuotes.Properties.AutoHeight")));
            this.chkQuotes.Properties.Caption = resources.GetString("chkQuotes.Properties.Caption");
            this.chkQuotes.Properties.DisplayValueChecked = resources.GetString("chkQuotes.Properties.DisplayValueChecked");
            this.chkQuotes.Properties.DisplayValueGrayed = resources.GetString("chkQuotes.Properties.DisplayValueGrayed");
            this.chkQuotes.Properties.DisplayValueUnchecked = resources.GetString("chkQuotes.Properties.DisplayValueUnchecked");
            // 
            // txtDelimitter
            // 
            resources.ApplyResources(this.txtDelimitter, "txtDelimitter");
            this.txtDelimitter.Name = "txtDelimitter";
            this.txtDelimitter.Properties.AccessibleDescription = resources.GetString("txtDelimitter.Properties.AccessibleDescription");
            this.txtDelimitter.Properties.AccessibleName = resources.GetString("txtDelimitter.Properties.AccessibleName");
            this.txtDelimitter.Properties.AutoHeight = ((bool)(resources.GetObject("txtDelimitter.Properties.AutoHeight")));
            this.txtDelimitter.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("txtDelimitter.Properties.Mask.AutoComplete")));
            this.txtDelimitter.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("txtDelimitter.Properties.Mask.BeepOnError")));
            this.txtDelimitter.Properties.Mask.EditMask = resources.GetString("txtDelimitter.Properties.Mask.EditMask");
            this.txtDelimitter.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("txtDelimitter.Properties.Mask.IgnoreMaskBlank")));
            this.txtDelimitter.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("txtDelimitter.Properties.Mask.MaskType")));
            this.txtDelimitter.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("txtDelimitter.Properties.Mask.PlaceHolder")));
            this.txtDelimitter.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("txtDelimitter.Properties.Mask.SaveLiteral")));
            this.txtDelimitter.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("txtDelimitter.Properties.Mask.ShowPlaceHolders")));
            this.txtDelimitter.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("txtDelimitter.Properties.Mask.UseMaskAsDisplayFormat")));
            this.txtDelimitter.Properties.MaxLength = 1;
            this.txtDelimitter.Properties.NullValuePrompt = resources.GetString("txtDelimitter.Properties.NullValuePrompt");
            this.txtDelimitter.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("txtDelimitter.Properties.NullValuePromptShowForEmptyValue")));
            // 
            // labelControl5
            // 
            resources.ApplyResources(this.labelControl5, "labelControl5");
            this.labelControl5.Name = "labelControl5";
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
            // radioGroup1
            // 
            resources.ApplyResources(this.radioGroup1, "radioGroup1");
            this.radioGroup1.Name = "radioGroup1";
            this.radioGroup1.Properties.AccessibleDescription = resources.GetString("radioGroup1.Properties.AccessibleDescription");
            this.radioGroup1.Properties.AccessibleName = resources.GetString("radioGroup1.Properties.AccessibleName");
            this.radioGroup1.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("radioGroup1.Properties.Appearance.BackColor")));
            this.radioGroup1.Properties.Appearance.FontSizeDelta = ((int)(resources.GetObject("radioGroup1.Properties.Appearance.FontSizeDelta")));
            this.radioGroup1.Properties.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("radioGroup1.Properties.Appearance.FontStyleDelta")));
            this.radioGroup1.Properties.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("radioGroup1.Properties.Appearance.GradientMode")));
            this.radioGroup1.Properties.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("radioGroup1.Properties.Appearance.Image")));
            this.radioGroup1.Properties.Appearance.Options.UseBackColor = true;
            this.radioGroup1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.radioGroup1.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("radioGroup1.Properties.Items"), resources.GetString("radioGroup1.Properties.Items1"))});
            // 
            // panelControl4
            // 
            resources.ApplyResources(this.panelControl4, "panelControl4");
            this.panelControl4.Controls.Add(this.labelControl2);
            this.panelControl4.Controls.Add(this.labelControl1);
            this.panelControl4.Name = "panelControl4";
            // 
            // labelControl2
            // 
            resources.ApplyResources(this.labelControl2, "labelControl2");
            this.labelControl2.Appearance.FontSizeDelta = ((int)(resources.GetObject("labelControl2.Appearance.FontSizeDelta")));
            this.labelControl2.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("labelControl2.Appearance.FontStyleDelta")));
            this.labelControl2.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("labelControl2.Appearance.GradientMode")));
            this.labelControl2.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("labelControl2.Appearance.Image")));
            this.labelControl2.Appearance.Options.UseTextOptions = true;
            this.labelControl2.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.labelControl2.Name = "labelControl2";
            // 
            // labelControl1
            // 
            resources.ApplyResources(this.labelControl1, "labelControl1");
            this.labelControl1.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControl1.Appearance.Font")));
            this.labelControl1.Appearance.FontSizeDelta = ((int)(resources.GetObject("labelControl1.Appearance.FontSizeDelta")));
            this.labelControl1.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("labelControl1.Appearance.FontStyleDelta")));
            this.labelControl1.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("labelControl1.Appearance.GradientMode")));
            this.labelControl1.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("labelControl1.Appearance.Image")));
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Name = "labelControl1";
            // 
            // pgStartImport
            // 
            resources.ApplyResources(this.pgStartImport, "pgStartImport");
            this.pgStartImport.Controls.Add(this.lstImport);
            this.pgStartImport.Controls.Add(this.grdMapping);
            this.pgStartImport.Controls.Add(this.panelControl3);
            this.pgStartImport.Controls.Add(this.panelControl1);
            this.pgStartImport.Name = "pgStartImport";
            // 
            // lstImport
            // 
            resources.ApplyResources(this.lstImport, "lstImport");
            this.lstImport.Name = "lstImport";
            // 
            // grdMapping
            // 
            resources.ApplyResources(this.grdMapping, "grdMapping");
            this.grdMapping.EmbeddedNavigator.AccessibleDescription = resources.GetString("grdMapping.EmbeddedNavigator.AccessibleDescription");
            this.grdMapping.EmbeddedNavigator.AccessibleName = resources.GetString("grdMapping.EmbeddedNavigator.AccessibleName");
            this.grdMapping.EmbeddedNavigator.AllowHtmlTextInToolTip = ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("grdMapping.EmbeddedNavigator.AllowHtmlTextInToolTip")));
            this.grdMapping.EmbeddedNavigator.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("grdMapping.EmbeddedNavigator.Anchor")));
            this.grdMapping.EmbeddedNavigator.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("grdMapping.EmbeddedNavigator.BackgroundImage")));
            this.grdMapping.EmbeddedNavigator.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("grdMapping.EmbeddedNavigator.BackgroundImageLayout")));
            this.grdMapping.EmbeddedNavigator.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("grdMapping.EmbeddedNavigator.ImeMode")));
            this.grdMapping.EmbeddedNavigator.MaximumSize = ((System.Drawing.Size)(resources.GetObject("grdMapping.EmbeddedNavigator.MaximumSize")));
            this.grdMapping.EmbeddedNavigator.TextLocation = ((DevExpress.XtraEditors.NavigatorButtonsTextLocation)(resources.GetObject("grdMapping.EmbeddedNavigator.TextLocation")));
            this.grdMapping.EmbeddedNavigator.ToolTip = resources.GetString("grdMapping.EmbeddedNavigator.ToolTip");
            this.grdMapping.EmbeddedNavigator.ToolTipIconType = ((DevExpress.Utils.ToolTipIconType)(resources.GetObject("grdMapping.EmbeddedNavigator.ToolTipIconType")));
            this.grdMapping.EmbeddedNavigator.ToolTipTitle = resources.GetString("grdMapping.EmbeddedNavigator.ToolTipTitle");
            this.grdMapping.MainView = this.grdMappingView;
            this.grdMapping.Name = "grdMapping";
            this.grdMapping.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1,
            this.repositoryItemTextEdit1,
            this.repositoryItemComboBox1});
            this.grdMapping.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdMappingView});
            // 
            // grdMappingView
            // 
            resources.ApplyResources(this.grdMappingView, "grdMappingView");
            this.grdMappingView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCustomerFieldLabels,
            this.colImportFields,
            this.colImport,
            this.colCustomerFieldNames});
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
            // colCustomerFieldLabels
            // 
            this.colCustomerFieldLabels.AppearanceCell.BackColor = ((System.Drawing.Color)(resources.GetObject("colCustomerFieldLabels.AppearanceCell.BackColor")));
            this.colCustomerFieldLabels.AppearanceCell.FontSizeDelta = ((int)(resources.GetObject("colCustomerFieldLabels.AppearanceCell.FontSizeDelta")));
            this.colCustomerFieldLabels.AppearanceCell.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("colCustomerFieldLabels.AppearanceCell.FontStyleDelta")));
            this.colCustomerFieldLabels.AppearanceCell.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("colCustomerFieldLabels.AppearanceCell.GradientMode")));
            this.colCustomerFieldLabels.AppearanceCell.Image = ((System.Drawing.Image)(resources.GetObject("colCustomerFieldLabels.AppearanceCell.Image")));
            this.colCustomerFieldLabels.AppearanceCell.Options.UseBackColor = true;
            resources.ApplyResources(this.colCustomerFieldLabels, "colCustomerFieldLabels");
            this.colCustomerFieldLabels.FieldName = "FieldLabel";
            this.colCustomerFieldLabels.Name = "colCustomerFieldLabels";
            this.colCustomerFieldLabels.OptionsColumn.AllowEdit = false;
            this.colCustomerFieldLabels.OptionsColumn.AllowFocus = false;
            this.colCustomerFieldLabels.OptionsColumn.ReadOnly = true;
            this.colCustomerFieldLabels.OptionsColumn.TabStop = false;
            // 
            // colImportFields
            // 
            resources.ApplyResources(this.colImportFields, "colImportFields");
            this.colImportFields.ColumnEdit = this.repositoryItemComboBox1;
            this.colImportFields.FieldName = "ImportField";
            this.colImportFields.Name = "colImportFields";
            // 
            // repositoryItemComboBox1
            // 
            resources.ApplyResources(this.repositoryItemComboBox1, "repositoryItemComboBox1");
            this.repositoryItemComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemComboBox1.Buttons"))))});
            this.repositoryItemComboBox1.Name = "repositoryItemComboBox1";
            // 
            // colImport
            // 
            resources.ApplyResources(this.colImport, "colImport");
            this.colImport.ColumnEdit = this.repositoryItemCheckEdit1;
            this.colImport.FieldName = "Import";
            this.colImport.Name = "colImport";
            // 
            // repositoryItemCheckEdit1
            // 
            resources.ApplyResources(this.repositoryItemCheckEdit1, "repositoryItemCheckEdit1");
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            // 
            // colCustomerFieldNames
            // 
            resources.ApplyResources(this.colCustomerFieldNames, "colCustomerFieldNames");
            this.colCustomerFieldNames.FieldName = "FieldName";
            this.colCustomerFieldNames.Name = "colCustomerFieldNames";
            // 
            // repositoryItemTextEdit1
            // 
            resources.ApplyResources(this.repositoryItemTextEdit1, "repositoryItemTextEdit1");
            this.repositoryItemTextEdit1.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("repositoryItemTextEdit1.Mask.AutoComplete")));
            this.repositoryItemTextEdit1.Mask.BeepOnError = ((bool)(resources.GetObject("repositoryItemTextEdit1.Mask.BeepOnError")));
            this.repositoryItemTextEdit1.Mask.EditMask = resources.GetString("repositoryItemTextEdit1.Mask.EditMask");
            this.repositoryItemTextEdit1.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("repositoryItemTextEdit1.Mask.IgnoreMaskBlank")));
            this.repositoryItemTextEdit1.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("repositoryItemTextEdit1.Mask.MaskType")));
            this.repositoryItemTextEdit1.Mask.PlaceHolder = ((char)(resources.GetObject("repositoryItemTextEdit1.Mask.PlaceHolder")));
            this.repositoryItemTextEdit1.Mask.SaveLiteral = ((bool)(resources.GetObject("repositoryItemTextEdit1.Mask.SaveLiteral")));
            this.repositoryItemTextEdit1.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("repositoryItemTextEdit1.Mask.ShowPlaceHolders")));
            this.repositoryItemTextEdit1.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("repositoryItemTextEdit1.Mask.UseMaskAsDisplayFormat")));
            this.repositoryItemTextEdit1.MaxLength = 50;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // panelControl3
            // 
            resources.ApplyResources(this.panelControl3, "panelControl3");
            this.panelControl3.Controls.Add(this.labelControl7);
            this.panelControl3.Controls.Add(this.labelControl8);
            this.panelControl3.Name = "panelControl3";
            // 
            // labelControl7
            // 
            resources.ApplyResources(this.labelControl7, "labelControl7");
            this.labelControl7.Appearance.FontSizeDelta = ((int)(resources.GetObject("labelControl7.Appearance.FontSizeDelta")));
            this.labelControl7.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("labelControl7.Appearance.FontStyleDelta")));
            this.labelControl7.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("labelControl7.Appearance.GradientMode")));
            this.labelControl7.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("labelControl7.Appearance.Image")));
            this.labelControl7.Appearance.Options.UseTextOptions = true;
            this.labelControl7.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.labelControl7.Name = "labelControl7";
            // 
            // labelControl8
            // 
            resources.ApplyResources(this.labelControl8, "labelControl8");
            this.labelControl8.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControl8.Appearance.Font")));
            this.labelControl8.Appearance.FontSizeDelta = ((int)(resources.GetObject("labelControl8.Appearance.FontSizeDelta")));
            this.labelControl8.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("labelControl8.Appearance.FontStyleDelta")));
            this.labelControl8.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("labelControl8.Appearance.GradientMode")));
            this.labelControl8.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("labelControl8.Appearance.Image")));
            this.labelControl8.Appearance.Options.UseFont = true;
            this.labelControl8.Name = "labelControl8";
            // 
            // panelControl1
            // 
            resources.ApplyResources(this.panelControl1, "panelControl1");
            this.panelControl1.Controls.Add(this.btnStartImport);
            this.panelControl1.Name = "panelControl1";
            // 
            // btnStartImport
            // 
            resources.ApplyResources(this.btnStartImport, "btnStartImport");
            this.btnStartImport.Name = "btnStartImport";
            this.btnStartImport.Click += new System.EventHandler(this.btnStartImport_Click);
            // 
            // dlgOpenFile
            // 
            resources.ApplyResources(this.dlgOpenFile, "dlgOpenFile");
            // 
            // ImportCustomer
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.Controls.Add(this.tbImport);
            this.Controls.Add(this.panelControl2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "ImportCustomer";
            this.ShowInTaskbar = false;
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tbImport)).EndInit();
            this.tbImport.ResumeLayout(false);
            this.pgSelectFile.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            this.groupControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtFilename.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkNames.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkQuotes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDelimitter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).EndInit();
            this.panelControl4.ResumeLayout(false);
            this.pgStartImport.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lstImport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdMapping)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdMappingView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion

        /// <summary>
        /// Holds one grid row: the customer field name used by the import, its display label, the
        /// chosen file column, and whether that column is imported.
        /// </summary>
        public class ImportRecord
        {
            /// <summary>
            /// FillGrid creates every row with an empty ImportField and Import false. The
            /// auto-mapping and the user then change them through the grid.
            /// </summary>
            public ImportRecord(string fFieldName, string fFieldLabel, string fImportField, bool fImport)
            {
                FieldName = fFieldName;
                FieldLabel = fFieldLabel;
                ImportField = fImportField;
                Import = fImport;
            }
            /// <summary>
            /// Compared with the fixed names in btnStartImport_Click to pick the CustomerBE
            /// property. The grid never edits it.
            /// </summary>
            public string FieldName { get; set; }

            /// <summary>
            /// Text shown in the read-only label column that the user sees.
            /// </summary>
            public string FieldLabel { get; set; }

            /// <summary>
            /// Holds the chosen picker entry. The import uses the entry's position in the picker,
            /// not its text, to decide which field of a line is read.
            /// </summary>
            public string ImportField { get; set; }

            /// <summary>
            /// Bound to the check box column. A row is imported only while this is true and
            /// ImportField is not empty.
            /// </summary>
            public bool Import { get; set; }
        }
    }
}
