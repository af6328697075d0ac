/*
 * Shows a modal Error message box with an OK button and the formatted text.
 */
using System.Windows.Forms;

namespace Common.App
{
    public static class CommonDialogs
    {
        public static void ShowErrorBox(string format, params object[] args)
        {
            MessageBox.Show(string.Format(format, args), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }
}
