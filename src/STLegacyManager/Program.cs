using System;
using System.Windows.Forms;

namespace STLegacyManager
{
    /// <summary>
    /// Entry class; the main window built here owns the remove and import dialogs, which call back
    /// into it for restores and refreshes.
    /// </summary>
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            MainForm mainform = new MainForm();
            Application.Run(mainform);
        }
    }
}
