using System.Windows.Forms;
using DevExpress.XtraEditors.DXErrorProvider;

namespace ZenmeTix.Presentation
{
    /// <summary>
    /// Prüfregel: höchstens 255 Zeichen (Länge der Textfelder in der Datenbank).
    /// </summary>
    public class MaxLengthRule255 : ValidationRule
    {
        public override bool Validate(Control control, object value)
        {
            return value == null || value.ToString().Length <= 255;
        }
    }
}
