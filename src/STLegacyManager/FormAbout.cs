/*
 * Code-behind for the About window: the constructor builds the designer layout, and clicking the
 * picture box or the site link passes the same website to Process.Start.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;

namespace STLegacyManager
{
    public partial class FormAbout : Form
    {
        public FormAbout()
        {
            // Creates the controls and attaches both click handlers.
            InitializeComponent();


        }

        private void pBox_Click(object sender, EventArgs e)
        {
            Process.Start("http://modteam.example/");
        }

        private void FormAbout_Load(object sender, EventArgs e)
        {

        }

        private void siteurllb_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Process.Start("http://modteam.example/");
        }
    }
}
