using System.Windows.Forms;

namespace ZenroDor.GarbetiaUtil
{
    /// <summary>
    /// Reads the picks of an open-file dialog; called from its FileOk handler.
    /// </summary>
    class GarbetiaOpenFileDialog
    {
        /// <summary>
        /// Full paths of every file picked in the dialog, in the dialog's order.
        /// </summary>
        public static string[] GarbetiaOpenFileDialog_GetFileNames(OpenFileDialog dialog)
        {
            return dialog.FileNames;
        }
    }
}
