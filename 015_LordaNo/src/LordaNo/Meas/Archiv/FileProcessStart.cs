/*
 * Passes a file to the shared file-execute helper and, when that reports failure, shows a modal
 * error message box owned by the calling form.
 */
using System.Windows.Forms;
using ZaldeRel.Bases.Utils;
using ZaldeRel.Resources.Properties;

namespace LordaNo.Meas.Archiv
{
    public static class FileProcessStart
    {
        public static void FileOpenViaSystem(Form Caller, string File, bool NoTxtFallback)
        {
            if (!QUAREBEXFileExecute.ExecuteFile(File, NoTxtFallback))
                MessageBox.Show(Caller, Resources.EDITOR_FileOpenError, Resources.EDITOR_FileOpenErrorTitel, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }
}
