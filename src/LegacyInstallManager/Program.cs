using System;
using System.Windows.Forms;

namespace LegacyInstallManager
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            // Visual styles must be enabled before any form is created, so this call stays ahead
            // of constructing MainForm.
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            MainForm myMainForm = new MainForm();
            Application.Run(myMainForm);
        }
    }
}
