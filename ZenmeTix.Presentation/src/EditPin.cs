/*
 * Modal dialog that edits a PinBE's caption, due date, category and note. The constructor copies
 * the object's values into the controls and loads the PINTYPE select list for the category box;
 * Speichern copies the values back and closes with OK. Globals.ErfassStatus only chooses the
 * window title.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ZenmeTix.BusinessEntities;
using ZenmeTix.Common;
using ZenmeTix.DataAdapter;

namespace ZenmeTix.Presentation
{
    /// <summary>
    /// Pin-Notiz bearbeiten. Schreibt nur in m_pinBE; speichern tut der Aufrufer (Pin.cs).
    /// </summary>
    public class EditPin : XtraForm
    {
        /// <summary>
        /// The object passed in, changed in place only on save; on cancel it stays unchanged.
        /// </summary>
        public PinBE m_pinBE;

        private TextEdit txtBetreff;
        private DateTimePicker dtFaellig;
        private ComboBox cmbKategorie;
        private MemoEdit txtNotiz;
        private SimpleButton btnSpeichern;
        private SimpleButton btnAbbruch;

        /// <summary>
        /// Entries in the same order as the combo items, so a combo index is an index here.
        /// </summary>
        private List<SelectListBE> _pinTypesList;

        public EditPin(PinBE pinBE)
        {
            InitializeComponent();
            m_pinBE = pinBE;
            Text = Globals.ErfassStatus == Globals.Erfassen.Einfuegen ? "Neue Pin-Notiz" : "Pin-Notiz bearbeiten";

            _pinTypesList = new SelectListDA().LoadSelectListByID(AuswahllistenId.PINTYPE.ToString(), null);
            cmbKategorie.DisplayMember = "TEXT";
            cmbKategorie.Items.AddRange(_pinTypesList.ToArray());
            // If no entry has the pin's PINTYPE, FindIndex gives -1 and the box shows no
            // selection.
            cmbKategorie.SelectedIndex = _pinTypesList.FindIndex(p => p.SELID == pinBE.PINTYPE);

            txtBetreff.Text = pinBE.CAPTION;
            // A due date not after the picker's minimum, such as an unset DateTime, shows as
            // today, and saving then stores today.
            dtFaellig.Value = pinBE.DUE > DateTimePicker.MinimumDateTime ? pinBE.DUE : DateTime.Today;
            txtNotiz.Text = pinBE.NOTE;
        }

        private void btnSpeichern_Click(object sender, EventArgs e)
        {
            m_pinBE.CAPTION = txtBetreff.Text;
            m_pinBE.DUE = dtFaellig.Value.Date;
            // Without a selection the existing PINTYPE is kept.
            if (cmbKategorie.SelectedIndex >= 0)
                m_pinBE.PINTYPE = _pinTypesList[cmbKategorie.SelectedIndex].SELID;
            m_pinBE.NOTE = txtNotiz.Text;
            // Setting DialogResult closes the modal dialog with OK; Abbrechen closes with Cancel
            // through its own DialogResult.
            DialogResult = DialogResult.OK;
        }

        private void AddRow(string text, Control control, int y)
        {
            Controls.Add(new LabelControl { Text = text, Location = new Point(12, y + 3) });
            control.Location = new Point(120, y);
            Controls.Add(control);
        }

        private void InitializeComponent()
        {
            txtBetreff = new TextEdit { Size = new Size(340, 20) };
            dtFaellig = new DateTimePicker { Size = new Size(150, 20), Format = DateTimePickerFormat.Short };
            cmbKategorie = new ComboBox { Size = new Size(200, 20), DropDownStyle = ComboBoxStyle.DropDownList };
            txtNotiz = new MemoEdit { Size = new Size(340, 120) };
            btnSpeichern = new SimpleButton { Text = "Speichern", Location = new Point(274, 230), Size = new Size(90, 25) };
            btnAbbruch = new SimpleButton { Text = "Abbrechen", Location = new Point(370, 230), Size = new Size(90, 25), DialogResult = DialogResult.Cancel };
            btnSpeichern.Click += btnSpeichern_Click;

            AddRow("Betreff", txtBetreff, 12);
            AddRow("Fällig am", dtFaellig, 40);
            AddRow("Kategorie", cmbKategorie, 68);
            AddRow("Notiz", txtNotiz, 96);
            Controls.Add(btnSpeichern);
            Controls.Add(btnAbbruch);

            CancelButton = btnAbbruch;
            ClientSize = new Size(472, 267);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
        }
    }
}
