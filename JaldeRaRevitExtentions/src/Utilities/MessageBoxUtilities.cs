using System.Windows.Forms;

namespace JaldeRa.Revit.Extentions.Utilities
{
    public static class MessageBoxUtilities
    {
        /// <summary>
        /// Shows the message with the icon: topMost keeps the box above every window (Revit's
        /// too), yesNo asks Yes/No instead of OK.
        /// </summary>
        public static DialogResult ShowMessage1(string message, MessageBoxIcon icon, bool topMost, bool yesNo)
        {
            MessageBoxButtons buttons = yesNo ? MessageBoxButtons.YesNo : MessageBoxButtons.OK;
            MessageBoxOptions options = topMost ? MessageBoxOptions.DefaultDesktopOnly : 0;
            return MessageBox.Show(message, "JaldeRa", buttons, icon, MessageBoxDefaultButton.Button1, options);
        }
    }
}
