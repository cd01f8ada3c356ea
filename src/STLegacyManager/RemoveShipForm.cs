/*
 * Lets the user pick an install, race, era and ship class, then removes that ship through
 * Ship.Remove. Selections cascade: load fills installs from installconfig.xml, and selecting the
 * first one fills races from raceconfig.xml filtered by their Install attribute. Changing race or
 * era rebuilds classes from shipconfig.xml where the era, race and Install attributes all match.
 * Each of the three XML reads, on any exception, offers to restore that file through MainForm and
 * then exits the application. After removal, the owner's race list is refreshed and the form
 * closes.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Xml;

namespace STLegacyManager
{
    public partial class RemoveShipForm : Form
    {


        /// <summary>
        /// Set only by the MainForm constructor. It is used to restore config files and refresh the
        /// race list.
        /// </summary>
        private MainForm myMainForm;

        public RemoveShipForm()
        {
            InitializeComponent();
        }

        public RemoveShipForm(MainForm mainfrm)
        {
            InitializeComponent();

            myMainForm = mainfrm;
        }

        private void DelShip_Load(object sender, EventArgs e)
        {
            try
            {

                XmlDocument myInstall = new XmlDocument();

                myInstall.Load("installconfig.xml");
                XmlNodeList myInstallList = myInstall.SelectNodes("myInstalls//Install");

                foreach (XmlElement xeInstall in myInstallList)
                {
                    InstallCombo.Items.Add(xeInstall.InnerText);
                }
                // Setting SelectedIndex raises DirectoryCombo_SelectedIndexChanged, which fills
                // RaceCombo and, through its own index change, the class list.
                if (InstallCombo.Items.Count >= 1) { InstallCombo.SelectedIndex = 0; }
            }
            catch (Exception)
            {
                // Answering No leaves the combos as they are and keeps the form open.
                DialogResult result = MessageBox.Show("XML File cannot be read. Do you want to restore the file (All data will be lost!).", "Error", MessageBoxButtons.YesNo);
                if (result == DialogResult.Yes)
                {
                    myMainForm.RestoreXMLInstallConfigFile();
                    Application.Exit();
                }
            }

            // Until this runs the era selection reads as an empty string, so a class list built by
            // the earlier race cascade only matches ships with an empty or missing era attribute.
            // Selecting the first era rebuilds it.
            EraCombo.SelectedIndex = 0;
        }

        private void DirectoryCombo_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {

                XmlDocument myRace = new XmlDocument();
                myRace.Load("raceconfig.xml");

                // Cleared first so switching installs never mixes in races from the previous
                // install.
                RaceCombo.Items.Clear();
                XmlNodeList myRaceList = myRace.SelectNodes("myRaces//Race");
                foreach (XmlElement xeRace in myRaceList)
                {
                    // Matching is an exact, case-sensitive comparison of the Install attribute
                    // with the selected install text.
                    if (xeRace.GetAttribute("Install") == Convert.ToString(InstallCombo.SelectedItem))
                    {
                        RaceCombo.Items.Add(xeRace.InnerText);
                    }
                }
                if (RaceCombo.Items.Count >= 1) { RaceCombo.SelectedIndex = 0; }
            }
            catch (Exception)
            {
                DialogResult result = MessageBox.Show("XML File cannot be read. Do you want to restore the file (All data will be lost!).", "Error", MessageBoxButtons.YesNo);
                if (result == DialogResult.Yes)
                {
                    myMainForm.RestoreXMLRaceConfigFile();
                    Application.Exit();
                }
            }
        }

        private void eraCombo_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Both handlers pass the same three current selections, so a change to either era or
            // race rebuilds the classes from the whole combination.
            PopulateClassBox(Convert.ToString(EraCombo.SelectedItem), Convert.ToString(RaceCombo.SelectedItem), Convert.ToString(InstallCombo.SelectedItem));
        }

        private void RaceCombo_SelectedIndexChanged(object sender, EventArgs e)
        {
            PopulateClassBox(Convert.ToString(EraCombo.SelectedItem), Convert.ToString(RaceCombo.SelectedItem), Convert.ToString(InstallCombo.SelectedItem));
        }

        internal void PopulateClassBox(string sera, string srace, string sinst)
        {
            try
            {

                XmlDocument myShip = new XmlDocument();

                myShip.Load("shipconfig.xml");
                ClassCombo.Items.Clear();

                XmlNodeList myShipList = myShip.SelectNodes("myShips//Ship");
                foreach (XmlElement xeClass in myShipList)
                {
                    if (xeClass.GetAttribute("era") == sera && xeClass.GetAttribute("race") == srace && xeClass.GetAttribute("Install") == sinst)
                    {
                        ClassCombo.Items.Add(xeClass.InnerText);
                    }
                }
                // When nothing matches, ClassCombo stays empty and its SelectedItem is null, which
                // Convert.ToString turns into an empty class name on removal.
                if (ClassCombo.Items.Count >= 1) { ClassCombo.SelectedIndex = 0; }
            }
            catch (Exception)
            {
                DialogResult result = MessageBox.Show("XML File cannot be read. Do you want to restore the file (All data will be lost!).", "Error", MessageBoxButtons.YesNo);
                if (result == DialogResult.Yes)
                {
                    myMainForm.RestoreXMLShipConfigFile();
                    Application.Exit();
                }
            }
        }

        private void removeBtn_Click(object sender, EventArgs e)
        {
            // All selections are read as display text, so any combo without a selection reaches
            // Ship.Remove as an empty string.
            Ship.Remove(Convert.ToString(InstallCombo.SelectedItem), Convert.ToString(RaceCombo.SelectedItem), Convert.ToString(ClassCombo.SelectedItem), true);
            myMainForm.RefreshRaceList(true);
            Close();
        }
    }
}
