/*
 * Edit dialog that sets the thread culture from Globals before building its localized controls,
 * and whose help button opens the help file's contents and then one fixed topic.
 */
using System.Windows.Forms;
using ZenmeTix.Common;
namespace ZenmeTix.Presentation
{
    public partial class EditSelectList : DevExpress.XtraEditors.XtraForm
    {
        public EditSelectList()
        {
            System.Globalization.CultureInfo cult = System.Globalization.CultureInfo.CreateSpecificCulture(Globals.GetCulture());
            System.Threading.Thread.CurrentThread.CurrentCulture = cult;
            System.Threading.Thread.CurrentThread.CurrentUICulture = cult;
            // Runs after the culture change so that the resource manager loads captions and layout
            // for that culture.
            InitializeComponent();
        }
    #region Button Events
        private void btnHilfe_Click(object sender, System.EventArgs e)
        {//TOC
            Help.ShowHelp(this, Globals.GetHelpFile(), HelpNavigator.TableOfContents, "");
            // Follows the contents view by opening topic "145" in the same help file.
            Help.ShowHelp(this, Globals.GetHelpFile(), HelpNavigator.TopicId, "145");
        }
    #endregion Button Events
    }//Class
}//Namespace
