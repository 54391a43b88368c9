using System.Windows.Forms;

namespace ZenmeTix.Common
{
    /// <summary>
    /// Message dialog and resource texts of the program.
    /// </summary>
    public class JVHelper
    {
        /// <summary>
        /// type: MessageType (1 warning, 2 error, 3 question, 4 information); buttons: 1 OK, 4 OK/Cancel.
        /// </summary>
        public static DialogResult ShowMessageDialog(string text, int type, int buttons)
        {
            string[] captions = { "Caption", "Warning", "Error", "Question", "Information" };
            MessageBoxIcon[] icons = { MessageBoxIcon.None, MessageBoxIcon.Warning, MessageBoxIcon.Error, MessageBoxIcon.Question, MessageBoxIcon.Information };
            return MessageBox.Show(text, ResourceHandler.GetString(captions[type]), buttons == 4 ? MessageBoxButtons.OKCancel : MessageBoxButtons.OK, icons[type]);
        }

        /// <summary>
        /// Texts of Common.Resources.Messages / Strings; an unknown key gives the key itself.
        /// </summary>
        public static class ResourceHandler
        {
            public static string GetMessage(string key)
            {
                return global::Common.Resources.Messages.ResourceManager.GetString(key) ?? key;
            }

            public static string GetString(string key)
            {
                return global::Common.Resources.Strings.ResourceManager.GetString(key) ?? key;
            }
        }
    }
}
