/*
 * Handles the About window's events: clicking the picture box or the link label opens the same
 * website through Process.Start, and the load handler does nothing.
 */
using System;
using System.Windows.Forms;
using LegacyInstallManager.Properties;
using System.Security;
using System.Diagnostics;

namespace LegacyInstallManager
{
    public partial class FormAbout : Form
    {
        public FormAbout()
        {
            InitializeComponent();
        }

        private void pBox_Click(object sender, EventArgs e)
        {

            Process.Start("http://www.legacytools.example/");

        }

        private void FormAbout_Load(object sender, EventArgs e)
        {

        }

        private void siteurllb_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Process.Start("http://www.legacytools.example/");
        }
    }
}
