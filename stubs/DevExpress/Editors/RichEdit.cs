// Stand-in for the DevExpress controls (not served by any registry here): plain WinForms, written from the project's callers.
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraRichEdit
{
    public enum DocumentFormat { Undefined, Rtf }
    public enum RichEditViewType { Simple }
    public enum RichEditScrollbarVisibility { Auto, Hidden }

    public class ScrollbarOptions
    {
        public RichEditScrollbarVisibility Visibility { get; set; }
    }

    public class RichEditControlOptions
    {
        public ScrollbarOptions HorizontalScrollbar { get; } = new ScrollbarOptions();
    }

    /// <summary>A rich text box.</summary>
    public class RichEditControl : RichTextBox
    {
        public RichEditViewType ActiveViewType { get; set; }
        public new BorderStyles BorderStyle { get; set; }
        public RichEditControlOptions Options { get; } = new RichEditControlOptions();

        public void LoadDocument(string fileName, DocumentFormat format)
        {
            LoadFile(fileName, format == DocumentFormat.Rtf ? RichTextBoxStreamType.RichText : RichTextBoxStreamType.PlainText);
        }
    }
}
