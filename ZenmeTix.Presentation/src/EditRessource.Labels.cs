/*
 * Applies the names configured in the resource mapping held by _resSettingsBE to the labels of the
 * edit form, and resets the form's input editors to empty or zero values. GetLabels reads the same
 * mapping strings three times: first into the customization-form text of each layout item, then
 * into its visible text, and finally into the captions of the five check editors. Every assignment
 * is guarded by a non-empty check, so a mapping string of length zero leaves the designer's text
 * in place. EmptyFields does not read the mapping at all and clears the editors only when
 * Globals.ErfassStatus is not 5. The two methods share no state with each other; each works
 * directly on controls and fields of the partial form class.
 */
namespace ZenmeTix.Presentation
{
    using DevExpress.Data.Filtering;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraLayout;
    using DevExpress.XtraLayout.Utils;
    using ZenmeTix.Common;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;

    public partial class EditRessource : XtraForm
    {
        // Methods
        private void GetLabels()
        {
            // First of three passes in GetLabels, covering 45 layout items: 25 text, 5 date, 5
            // double, 5 integer and 5 boolean. Each mapping property is read through .Length
            // before anything else, so a null value throws NullReferenceException right here
            // rather than being skipped. An empty string counts as "not configured" and keeps the
            // existing text. For example, if MAPTXTFIELD1 is "Room",
            // lcTextEdit1.CustomizationFormText becomes "Room"; if it is "", the item keeps the
            // text it had before.
            if (this._resSettingsBE.RessourceMapping.MAPTXTFIELD1.Length > 0)
            {
                // CustomizationFormText is the name the DevExpress layout control shows for this
                // item in its customization form, not the label beside the editor; the label is
                // set separately in the second pass below.
                this.lcTextEdit1.CustomizationFormText = this._resSettingsBE.RessourceMapping.MAPTXTFIELD1;
            }
            // The text slots use consecutive mapping properties, and MAPTXTFIELDn always goes to
            // lcTextEditn with the same n, so the mapping and the layout item names have to stay
            // aligned by index.
            if (this._resSettingsBE.RessourceMapping.MAPTXTFIELD2.Length > 0)
            {
                this.lcTextEdit2.CustomizationFormText = this._resSettingsBE.RessourceMapping.MAPTXTFIELD2;
            }
            if (this._resSettingsBE.RessourceMapping.MAPTXTFIELD3.Length > 0)
            {
                this.lcTextEdit3.CustomizationFormText = this._resSettingsBE.RessourceMapping.MAPTXTFIELD3;
            }
            if (this._resSettingsBE.RessourceMapping.MAPTXTFIELD4.Length > 0)
            {
                this.lcTextEdit4.CustomizationFormText = this._resSettingsBE.RessourceMapping.MAPTXTFIELD4;
            }
            if (this._resSettingsBE.RessourceMapping.MAPTXTFIELD5.Length > 0)
            {
                this.lcTextEdit5.CustomizationFormText = this._resSettingsBE.RessourceMapping.MAPTXTFIELD5;
            }
            if (this._resSettingsBE.RessourceMapping.MAPTXTFIELD6.Length > 0)
            {
                this.lcTextEdit6.CustomizationFormText = this._resSettingsBE.RessourceMapping.MAPTXTFIELD6;
            }
            if (this._resSettingsBE.RessourceMapping.MAPTXTFIELD7.Length > 0)
            {
                this.lcTextEdit7.CustomizationFormText = this._resSettingsBE.RessourceMapping.MAPTXTFIELD7;
            }
            if (this._resSettingsBE.RessourceMapping.MAPTXTFIELD8.Length > 0)
            {
                this.lcTextEdit8.CustomizationFormText = this._resSettingsBE.RessourceMapping.MAPTXTFIELD8;
            }
            if (this._resSettingsBE.RessourceMapping.MAPTXTFIELD9.Length > 0)
            {
                this.lcTextEdit9.CustomizationFormText = this._resSettingsBE.RessourceMapping.MAPTXTFIELD9;
            }
            if (this._resSettingsBE.RessourceMapping.MAPTXTFIELD10.Length > 0)
            {
                // Indices continue one-to-one up to 25; a gap in the mapping (say MAPTXTFIELD10
                // empty) affects only lcTextEdit10 and does not shift later slots.
                this.lcTextEdit10.CustomizationFormText = this._resSettingsBE.RessourceMapping.MAPTXTFIELD10;
            }
            if (this._resSettingsBE.RessourceMapping.MAPTXTFIELD11.Length > 0)
            {
                this.lcTextEdit11.CustomizationFormText = this._resSettingsBE.RessourceMapping.MAPTXTFIELD11;
            }
            if (this._resSettingsBE.RessourceMapping.MAPTXTFIELD12.Length > 0)
            {
                this.lcTextEdit12.CustomizationFormText = this._resSettingsBE.RessourceMapping.MAPTXTFIELD12;
            }
            if (this._resSettingsBE.RessourceMapping.MAPTXTFIELD13.Length > 0)
            {
                this.lcTextEdit13.CustomizationFormText = this._resSettingsBE.RessourceMapping.MAPTXTFIELD13;
            }
            if (this._resSettingsBE.RessourceMapping.MAPTXTFIELD14.Length > 0)
            {
                this.lcTextEdit14.CustomizationFormText = this._resSettingsBE.RessourceMapping.MAPTXTFIELD14;
            }
            if (this._resSettingsBE.RessourceMapping.MAPTXTFIELD15.Length > 0)
            {
                this.lcTextEdit15.CustomizationFormText = this._resSettingsBE.RessourceMapping.MAPTXTFIELD15;
            }
            if (this._resSettingsBE.RessourceMapping.MAPTXTFIELD16.Length > 0)
            {
                this.lcTextEdit16.CustomizationFormText = this._resSettingsBE.RessourceMapping.MAPTXTFIELD16;
            }
            if (this._resSettingsBE.RessourceMapping.MAPTXTFIELD17.Length > 0)
            {
                this.lcTextEdit17.CustomizationFormText = this._resSettingsBE.RessourceMapping.MAPTXTFIELD17;
            }
            if (this._resSettingsBE.RessourceMapping.MAPTXTFIELD18.Length > 0)
            {
                this.lcTextEdit18.CustomizationFormText = this._resSettingsBE.RessourceMapping.MAPTXTFIELD18;
            }
            if (this._resSettingsBE.RessourceMapping.MAPTXTFIELD19.Length > 0)
            {
                this.lcTextEdit19.CustomizationFormText = this._resSettingsBE.RessourceMapping.MAPTXTFIELD19;
            }
            if (this._resSettingsBE.RessourceMapping.MAPTXTFIELD20.Length > 0)
            {
                // Slots 20 to 25 follow the same rule; the text group ends at 25, matching the 25
                // text editors that EmptyFields clears.
                this.lcTextEdit20.CustomizationFormText = this._resSettingsBE.RessourceMapping.MAPTXTFIELD20;
            }
            if (this._resSettingsBE.RessourceMapping.MAPTXTFIELD21.Length > 0)
            {
                this.lcTextEdit21.CustomizationFormText = this._resSettingsBE.RessourceMapping.MAPTXTFIELD21;
            }
            if (this._resSettingsBE.RessourceMapping.MAPTXTFIELD22.Length > 0)
            {
                this.lcTextEdit22.CustomizationFormText = this._resSettingsBE.RessourceMapping.MAPTXTFIELD22;
            }
            if (this._resSettingsBE.RessourceMapping.MAPTXTFIELD23.Length > 0)
            {
                this.lcTextEdit23.CustomizationFormText = this._resSettingsBE.RessourceMapping.MAPTXTFIELD23;
            }
            if (this._resSettingsBE.RessourceMapping.MAPTXTFIELD24.Length > 0)
            {
                this.lcTextEdit24.CustomizationFormText = this._resSettingsBE.RessourceMapping.MAPTXTFIELD24;
            }
            if (this._resSettingsBE.RessourceMapping.MAPTXTFIELD25.Length > 0)
            {
                this.lcTextEdit25.CustomizationFormText = this._resSettingsBE.RessourceMapping.MAPTXTFIELD25;
            }
            // Date slots start here: MAPDTFIELD1 to MAPDTFIELD5 go to lcDateEdit1 to lcDateEdit5,
            // using the same empty-string guard as the text slots.
            if (this._resSettingsBE.RessourceMapping.MAPDTFIELD1.Length > 0)
            {
                this.lcDateEdit1.CustomizationFormText = this._resSettingsBE.RessourceMapping.MAPDTFIELD1;
            }
            if (this._resSettingsBE.RessourceMapping.MAPDTFIELD2.Length > 0)
            {
                this.lcDateEdit2.CustomizationFormText = this._resSettingsBE.RessourceMapping.MAPDTFIELD2;
            }
            if (this._resSettingsBE.RessourceMapping.MAPDTFIELD3.Length > 0)
            {
                this.lcDateEdit3.CustomizationFormText = this._resSettingsBE.RessourceMapping.MAPDTFIELD3;
            }
            if (this._resSettingsBE.RessourceMapping.MAPDTFIELD4.Length > 0)
            {
                this.lcDateEdit4.CustomizationFormText = this._resSettingsBE.RessourceMapping.MAPDTFIELD4;
            }
            if (this._resSettingsBE.RessourceMapping.MAPDTFIELD5.Length > 0)
            {
                this.lcDateEdit5.CustomizationFormText = this._resSettingsBE.RessourceMapping.MAPDTFIELD5;
            }
            // Double slots: MAPDBLFIELD1 to MAPDBLFIELD5 name lcDblEdit1 to lcDblEdit5. In this
            // method the doubles come before the integers, while EmptyFields resets integers
            // first; the order does not matter because every assignment touches a different
            // control.
            if (this._resSettingsBE.RessourceMapping.MAPDBLFIELD1.Length > 0)
            {
                this.lcDblEdit1.CustomizationFormText = this._resSettingsBE.RessourceMapping.MAPDBLFIELD1;
            }
            if (this._resSettingsBE.RessourceMapping.MAPDBLFIELD2.Length > 0)
            {
                this.lcDblEdit2.CustomizationFormText = this._resSettingsBE.RessourceMapping.MAPDBLFIELD2;
            }
            if (this._resSettingsBE.RessourceMapping.MAPDBLFIELD3.Length > 0)
            {
                this.lcDblEdit3.CustomizationFormText = this._resSettingsBE.RessourceMapping.MAPDBLFIELD3;
            }
            if (this._resSettingsBE.RessourceMapping.MAPDBLFIELD4.Length > 0)
            {
                this.lcDblEdit4.CustomizationFormText = this._resSettingsBE.RessourceMapping.MAPDBLFIELD4;
            }
            if (this._resSettingsBE.RessourceMapping.MAPDBLFIELD5.Length > 0)
            {
                this.lcDblEdit5.CustomizationFormText = this._resSettingsBE.RessourceMapping.MAPDBLFIELD5;
            }
            // Integer slots: MAPINTFIELD1 to MAPINTFIELD5 go to lcIntEdit1 to lcIntEdit5.
            if (this._resSettingsBE.RessourceMapping.MAPINTFIELD1.Length > 0)
            {
                this.lcIntEdit1.CustomizationFormText = this._resSettingsBE.RessourceMapping.MAPINTFIELD1;
            }
            if (this._resSettingsBE.RessourceMapping.MAPINTFIELD2.Length > 0)
            {
                this.lcIntEdit2.CustomizationFormText = this._resSettingsBE.RessourceMapping.MAPINTFIELD2;
            }
            if (this._resSettingsBE.RessourceMapping.MAPINTFIELD3.Length > 0)
            {
                this.lcIntEdit3.CustomizationFormText = this._resSettingsBE.RessourceMapping.MAPINTFIELD3;
            }
            if (this._resSettingsBE.RessourceMapping.MAPINTFIELD4.Length > 0)
            {
                this.lcIntEdit4.CustomizationFormText = this._resSettingsBE.RessourceMapping.MAPINTFIELD4;
            }
            if (this._resSettingsBE.RessourceMapping.MAPINTFIELD5.Length > 0)
            {
                this.lcIntEdit5.CustomizationFormText = this._resSettingsBE.RessourceMapping.MAPINTFIELD5;
            }
            // Boolean slots: the layout items lcBlnEdit1 to lcBlnEdit5 get their customization
            // text here. The check editors inside them receive the same string as their Caption in
            // the third pass.
            if (this._resSettingsBE.RessourceMapping.MAPBLNFIELD1.Length > 0)
            {
                this.lcBlnEdit1.CustomizationFormText = this._resSettingsBE.RessourceMapping.MAPBLNFIELD1;
            }
            if (this._resSettingsBE.RessourceMapping.MAPBLNFIELD2.Length > 0)
            {
                this.lcBlnEdit2.CustomizationFormText = this._resSettingsBE.RessourceMapping.MAPBLNFIELD2;
            }
            if (this._resSettingsBE.RessourceMapping.MAPBLNFIELD3.Length > 0)
            {
                this.lcBlnEdit3.CustomizationFormText = this._resSettingsBE.RessourceMapping.MAPBLNFIELD3;
            }
            if (this._resSettingsBE.RessourceMapping.MAPBLNFIELD4.Length > 0)
            {
                this.lcBlnEdit4.CustomizationFormText = this._resSettingsBE.RessourceMapping.MAPBLNFIELD4;
            }
            if (this._resSettingsBE.RessourceMapping.MAPBLNFIELD5.Length > 0)
            {
                this.lcBlnEdit5.CustomizationFormText = this._resSettingsBE.RessourceMapping.MAPBLNFIELD5;
            }
            // Second pass: the same 45 checks, this time writing the layout item's Text, which is
            // the label shown beside the editor on the form. It repeats the first pass's
            // conditions exactly, so after both passes a configured slot shows the same string
            // both on the form and in the customization form. An unconfigured slot keeps its
            // previous label in both places.
            if (this._resSettingsBE.RessourceMapping.MAPTXTFIELD1.Length > 0)
            {
                // Text and CustomizationFormText are kept in separate blocks, not in one if per
                // slot; moving an assignment from one pass to another changes nothing, because the
                // passes write different properties and read only the mapping.
                this.lcTextEdit1.Text = this._resSettingsBE.RessourceMapping.MAPTXTFIELD1;
            }
            if (this._resSettingsBE.RessourceMapping.MAPTXTFIELD2.Length > 0)
            {
                this.lcTextEdit2.Text = this._resSettingsBE.RessourceMapping.MAPTXTFIELD2;
            }
            if (this._resSettingsBE.RessourceMapping.MAPTXTFIELD3.Length > 0)
            {
                this.lcTextEdit3.Text = this._resSettingsBE.RessourceMapping.MAPTXTFIELD3;
            }
            if (this._resSettingsBE.RessourceMapping.MAPTXTFIELD4.Length > 0)
            {
                this.lcTextEdit4.Text = this._resSettingsBE.RessourceMapping.MAPTXTFIELD4;
            }
            if (this._resSettingsBE.RessourceMapping.MAPTXTFIELD5.Length > 0)
            {
                this.lcTextEdit5.Text = this._resSettingsBE.RessourceMapping.MAPTXTFIELD5;
            }
            if (this._resSettingsBE.RessourceMapping.MAPTXTFIELD6.Length > 0)
            {
                this.lcTextEdit6.Text = this._resSettingsBE.RessourceMapping.MAPTXTFIELD6;
            }
            if (this._resSettingsBE.RessourceMapping.MAPTXTFIELD7.Length > 0)
            {
                this.lcTextEdit7.Text = this._resSettingsBE.RessourceMapping.MAPTXTFIELD7;
            }
            if (this._resSettingsBE.RessourceMapping.MAPTXTFIELD8.Length > 0)
            {
                this.lcTextEdit8.Text = this._resSettingsBE.RessourceMapping.MAPTXTFIELD8;
            }
            if (this._resSettingsBE.RessourceMapping.MAPTXTFIELD9.Length > 0)
            {
                this.lcTextEdit9.Text = this._resSettingsBE.RessourceMapping.MAPTXTFIELD9;
            }
            // As in the first pass, each text slot n is labelled from MAPTXTFIELDn alone, so
            // renaming a layout item without renaming its mapping property breaks the pairing
            // silently at compile time only if the name no longer exists.
            if (this._resSettingsBE.RessourceMapping.MAPTXTFIELD10.Length > 0)
            {
                this.lcTextEdit10.Text = this._resSettingsBE.RessourceMapping.MAPTXTFIELD10;
            }
            if (this._resSettingsBE.RessourceMapping.MAPTXTFIELD11.Length > 0)
            {
                this.lcTextEdit11.Text = this._resSettingsBE.RessourceMapping.MAPTXTFIELD11;
            }
            if (this._resSettingsBE.RessourceMapping.MAPTXTFIELD12.Length > 0)
            {
                this.lcTextEdit12.Text = this._resSettingsBE.RessourceMapping.MAPTXTFIELD12;
            }
            if (this._resSettingsBE.RessourceMapping.MAPTXTFIELD13.Length > 0)
            {
                this.lcTextEdit13.Text = this._resSettingsBE.RessourceMapping.MAPTXTFIELD13;
            }
            if (this._resSettingsBE.RessourceMapping.MAPTXTFIELD14.Length > 0)
            {
                this.lcTextEdit14.Text = this._resSettingsBE.RessourceMapping.MAPTXTFIELD14;
            }
            if (this._resSettingsBE.RessourceMapping.MAPTXTFIELD15.Length > 0)
            {
                this.lcTextEdit15.Text = this._resSettingsBE.RessourceMapping.MAPTXTFIELD15;
            }
            if (this._resSettingsBE.RessourceMapping.MAPTXTFIELD16.Length > 0)
            {
                this.lcTextEdit16.Text = this._resSettingsBE.RessourceMapping.MAPTXTFIELD16;
            }
            if (this._resSettingsBE.RessourceMapping.MAPTXTFIELD17.Length > 0)
            {
                this.lcTextEdit17.Text = this._resSettingsBE.RessourceMapping.MAPTXTFIELD17;
            }
            if (this._resSettingsBE.RessourceMapping.MAPTXTFIELD18.Length > 0)
            {
                this.lcTextEdit18.Text = this._resSettingsBE.RessourceMapping.MAPTXTFIELD18;
            }
            if (this._resSettingsBE.RessourceMapping.MAPTXTFIELD19.Length > 0)
            {
                this.lcTextEdit19.Text = this._resSettingsBE.RessourceMapping.MAPTXTFIELD19;
            }
            if (this._resSettingsBE.RessourceMapping.MAPTXTFIELD20.Length > 0)
            {
                this.lcTextEdit20.Text = this._resSettingsBE.RessourceMapping.MAPTXTFIELD20;
            }
            if (this._resSettingsBE.RessourceMapping.MAPTXTFIELD21.Length > 0)
            {
                this.lcTextEdit21.Text = this._resSettingsBE.RessourceMapping.MAPTXTFIELD21;
            }
            if (this._resSettingsBE.RessourceMapping.MAPTXTFIELD22.Length > 0)
            {
                this.lcTextEdit22.Text = this._resSettingsBE.RessourceMapping.MAPTXTFIELD22;
            }
            if (this._resSettingsBE.RessourceMapping.MAPTXTFIELD23.Length > 0)
            {
                this.lcTextEdit23.Text = this._resSettingsBE.RessourceMapping.MAPTXTFIELD23;
            }
            if (this._resSettingsBE.RessourceMapping.MAPTXTFIELD24.Length > 0)
            {
                this.lcTextEdit24.Text = this._resSettingsBE.RessourceMapping.MAPTXTFIELD24;
            }
            if (this._resSettingsBE.RessourceMapping.MAPTXTFIELD25.Length > 0)
            {
                this.lcTextEdit25.Text = this._resSettingsBE.RessourceMapping.MAPTXTFIELD25;
            }
            // Labels for the five date layout items, using the same mapping strings as their
            // customization texts above.
            if (this._resSettingsBE.RessourceMapping.MAPDTFIELD1.Length > 0)
            {
                this.lcDateEdit1.Text = this._resSettingsBE.RessourceMapping.MAPDTFIELD1;
            }
            if (this._resSettingsBE.RessourceMapping.MAPDTFIELD2.Length > 0)
            {
                this.lcDateEdit2.Text = this._resSettingsBE.RessourceMapping.MAPDTFIELD2;
            }
            if (this._resSettingsBE.RessourceMapping.MAPDTFIELD3.Length > 0)
            {
                this.lcDateEdit3.Text = this._resSettingsBE.RessourceMapping.MAPDTFIELD3;
            }
            if (this._resSettingsBE.RessourceMapping.MAPDTFIELD4.Length > 0)
            {
                this.lcDateEdit4.Text = this._resSettingsBE.RessourceMapping.MAPDTFIELD4;
            }
            if (this._resSettingsBE.RessourceMapping.MAPDTFIELD5.Length > 0)
            {
                this.lcDateEdit5.Text = this._resSettingsBE.RessourceMapping.MAPDTFIELD5;
            }
            // Labels for the five double layout items.
            if (this._resSettingsBE.RessourceMapping.MAPDBLFIELD1.Length > 0)
            {
                this.lcDblEdit1.Text = this._resSettingsBE.RessourceMapping.MAPDBLFIELD1;
            }
            if (this._resSettingsBE.RessourceMapping.MAPDBLFIELD2.Length > 0)
            {
                this.lcDblEdit2.Text = this._resSettingsBE.RessourceMapping.MAPDBLFIELD2;
            }
            if (this._resSettingsBE.RessourceMapping.MAPDBLFIELD3.Length > 0)
            {
                this.lcDblEdit3.Text = this._resSettingsBE.RessourceMapping.MAPDBLFIELD3;
            }
            if (this._resSettingsBE.RessourceMapping.MAPDBLFIELD4.Length > 0)
            {
                this.lcDblEdit4.Text = this._resSettingsBE.RessourceMapping.MAPDBLFIELD4;
            }
            if (this._resSettingsBE.RessourceMapping.MAPDBLFIELD5.Length > 0)
            {
                this.lcDblEdit5.Text = this._resSettingsBE.RessourceMapping.MAPDBLFIELD5;
            }
            // Labels for the five integer layout items.
            if (this._resSettingsBE.RessourceMapping.MAPINTFIELD1.Length > 0)
            {
                this.lcIntEdit1.Text = this._resSettingsBE.RessourceMapping.MAPINTFIELD1;
            }
            if (this._resSettingsBE.RessourceMapping.MAPINTFIELD2.Length > 0)
            {
                this.lcIntEdit2.Text = this._resSettingsBE.RessourceMapping.MAPINTFIELD2;
            }
            if (this._resSettingsBE.RessourceMapping.MAPINTFIELD3.Length > 0)
            {
                this.lcIntEdit3.Text = this._resSettingsBE.RessourceMapping.MAPINTFIELD3;
            }
            if (this._resSettingsBE.RessourceMapping.MAPINTFIELD4.Length > 0)
            {
                this.lcIntEdit4.Text = this._resSettingsBE.RessourceMapping.MAPINTFIELD4;
            }
            if (this._resSettingsBE.RessourceMapping.MAPINTFIELD5.Length > 0)
            {
                this.lcIntEdit5.Text = this._resSettingsBE.RessourceMapping.MAPINTFIELD5;
            }
            // Labels for the five boolean layout items. If MAPBLNFIELD1 is "Active",
            // lcBlnEdit1.Text becomes "Active" here, and the check editor below gets the same word
            // as its caption.
            if (this._resSettingsBE.RessourceMapping.MAPBLNFIELD1.Length > 0)
            {
                this.lcBlnEdit1.Text = this._resSettingsBE.RessourceMapping.MAPBLNFIELD1;
            }
            if (this._resSettingsBE.RessourceMapping.MAPBLNFIELD2.Length > 0)
            {
                this.lcBlnEdit2.Text = this._resSettingsBE.RessourceMapping.MAPBLNFIELD2;
            }
            if (this._resSettingsBE.RessourceMapping.MAPBLNFIELD3.Length > 0)
            {
                this.lcBlnEdit3.Text = this._resSettingsBE.RessourceMapping.MAPBLNFIELD3;
            }
            if (this._resSettingsBE.RessourceMapping.MAPBLNFIELD4.Length > 0)
            {
                this.lcBlnEdit4.Text = this._resSettingsBE.RessourceMapping.MAPBLNFIELD4;
            }
            if (this._resSettingsBE.RessourceMapping.MAPBLNFIELD5.Length > 0)
            {
                this.lcBlnEdit5.Text = this._resSettingsBE.RessourceMapping.MAPBLNFIELD5;
            }
            // Third pass: only the boolean fields get a second visible name, the Caption of the
            // check editor itself (Properties.Caption of the DevExpress check editor). Text, date,
            // double and integer editors have no caption set here; their only visible name is the
            // layout item text from the second pass. With a configured mapping the word appears
            // twice, once as the layout label and once next to the box.
            if (this._resSettingsBE.RessourceMapping.MAPBLNFIELD1.Length > 0)
            {
                // Caption is set on the editor's Properties rather than on the layout item, so it
                // survives even if the layout item label is hidden.
                this.blnEdit1.Properties.Caption = this._resSettingsBE.RessourceMapping.MAPBLNFIELD1;
            }
            if (this._resSettingsBE.RessourceMapping.MAPBLNFIELD2.Length > 0)
            {
                this.blnEdit2.Properties.Caption = this._resSettingsBE.RessourceMapping.MAPBLNFIELD2;
            }
            if (this._resSettingsBE.RessourceMapping.MAPBLNFIELD3.Length > 0)
            {
                this.blnEdit3.Properties.Caption = this._resSettingsBE.RessourceMapping.MAPBLNFIELD3;
            }
            if (this._resSettingsBE.RessourceMapping.MAPBLNFIELD4.Length > 0)
            {
                this.blnEdit4.Properties.Caption = this._resSettingsBE.RessourceMapping.MAPBLNFIELD4;
            }
            // Last boolean slot; after this the method ends without a return value. Calling it
            // again with the same mapping only writes the same strings again.
            if (this._resSettingsBE.RessourceMapping.MAPBLNFIELD5.Length > 0)
            {
                this.blnEdit5.Properties.Caption = this._resSettingsBE.RessourceMapping.MAPBLNFIELD5;
            }
        }

        /// <summary>
        /// Resets every data editor of the form to a neutral value: text and date editors to an
        /// empty string, integer and double editors to the string "0", and check editors to
        /// unchecked, plus clrEdit to an empty string. It does not touch any label, so names set by
        /// GetLabels stay as they are, and the two methods can run in either order.
        /// </summary>
        private void EmptyFields()
        {
            // Whenever Globals.ErfassStatus equals 5 the whole method does nothing and the editors
            // keep their current values. Any other value, including 0 or a negative number, clears
            // them. Because the status is read from a shared static, the result depends on
            // whatever value it holds at the moment of the call, not on this form's own state.
            if (Globals.ErfassStatus != 5)
            {
                // The 25 text editors are set one by one to an empty string, matching the 25 text
                // slots whose labels GetLabels sets.
                this.txtEdit1.Text = "";
                this.txtEdit2.Text = "";
                this.txtEdit3.Text = "";
                this.txtEdit4.Text = "";
                this.txtEdit5.Text = "";
                this.txtEdit6.Text = "";
                this.txtEdit7.Text = "";
                this.txtEdit8.Text = "";
                this.txtEdit9.Text = "";
                this.txtEdit10.Text = "";
                this.txtEdit11.Text = "";
                this.txtEdit12.Text = "";
                this.txtEdit13.Text = "";
                this.txtEdit14.Text = "";
                this.txtEdit15.Text = "";
                this.txtEdit16.Text = "";
                this.txtEdit17.Text = "";
                this.txtEdit18.Text = "";
                this.txtEdit19.Text = "";
                this.txtEdit20.Text = "";
                this.txtEdit21.Text = "";
                this.txtEdit22.Text = "";
                this.txtEdit23.Text = "";
                this.txtEdit24.Text = "";
                this.txtEdit25.Text = "";
                // The five date editors get an empty Text instead of a date value, so no date is
                // shown after the reset.
                this.dtEdit1.Text = "";
                this.dtEdit2.Text = "";
                this.dtEdit3.Text = "";
                this.dtEdit4.Text = "";
                this.dtEdit5.Text = "";
                // The integer editors are set to "0" rather than "", so after the reset they show
                // zero instead of a blank field. The value is assigned as text, and parsing it is
                // left to the editor.
                this.intEdit1.Text = "0";
                this.intEdit2.Text = "0";
                this.intEdit3.Text = "0";
                this.intEdit4.Text = "0";
                this.intEdit5.Text = "0";
                // The double editors are reset the same way as the integers, to the text "0".
                this.dblEdit1.Text = "0";
                this.dblEdit2.Text = "0";
                this.dblEdit3.Text = "0";
                this.dblEdit4.Text = "0";
                this.dblEdit5.Text = "0";
                // All five check editors end up unchecked, so a reset form shows every boolean
                // field as false; their captions from GetLabels are not affected.
                this.blnEdit1.Checked = false;
                this.blnEdit2.Checked = false;
                this.blnEdit3.Checked = false;
                this.blnEdit4.Checked = false;
                this.blnEdit5.Checked = false;
                // clrEdit is cleared along with the mapped editors but has no mapping slot, and
                // GetLabels never renames it.
                this.clrEdit.Text = "";
            }
        }
    }
}
