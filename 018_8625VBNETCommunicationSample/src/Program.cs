using System;
using System.Windows.Forms;

namespace Sample
{
    static class Program
    {
        /// <summary>
        /// Starts the sample with Form1, as the VB.NET original did through its application framework.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // As .NET does by default: an exception in an event handler (e.g. a port name that is not a number) is shown
            // in the ThreadExceptionDialog and the sample goes on unless the user aborts; Mono would end the program.
            Application.ThreadException += (sender, e) =>
            {
                if (new ThreadExceptionDialog(e.Exception).ShowDialog() == DialogResult.Abort)
                    Application.Exit();
            };
            Application.Run(new Form1());
        }
    }
}
