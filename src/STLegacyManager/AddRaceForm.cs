/*
 * Lets the user add a named race to one of the installs listed in installconfig.xml. On load, the
 * combo box is filled from that file and its first entry is selected. Clicking the button passes
 * the chosen install and the typed name to Race.Add, refreshes the owning MainForm's race list,
 * and closes.
 */
using System;
using System.Windows.Forms;

using System.Xml;

namespace STLegacyManager
{
    public partial class AddRaceForm : Form
    {
        /// <summary>
        /// Set only by the second constructor, and used for the race-list refresh and the XML
        /// restore.
        /// </summary>
        private MainForm myMainForm;
                
        public AddRaceForm()
        {
            InitializeComponent();
        }

        public AddRaceForm(MainForm mainfrm)
        {
            InitializeComponent();
            this.myMainForm = mainfrm;            
        }

        private void raceaddBtn_Click(object sender, EventArgs e)
        {
            // Convert.ToString turns a null selection into an empty string, so an empty combo box
            // fails this check too.
            if (Convert.ToString(this.InstallCombo.SelectedItem) != "" && this.RaceTxtBox.Text != "")        // Check for blank fields
            {
                Race.Add(Convert.ToString(this.InstallCombo.SelectedItem), this.RaceTxtBox.Text);
                myMainForm.RefreshRaceList(true);
                Close();
            }
            else
            {
                var result = MessageBox.Show("You have not choosen an Install and/or entered a race name. Try Again?", "Error", MessageBoxButtons.RetryCancel);
                // Retry leaves the form open so the user can correct the fields.
                if (result == DialogResult.Cancel)
                {
                    Close();
                }
            }
        }
    
        private void newRace_Load(object sender, EventArgs e)
        {
            try
            {
                var doc = new XmlDocument();
                doc.XmlResolver = null;
                doc.Load("installconfig.xml");      // Load the xml
                // Selects Install elements at any depth under the root myInstalls element, and
                // each one's text becomes a combo entry.
                var nodes = doc.SelectNodes("myInstalls//Install");    // Get the installs
                foreach (XmlElement xeInstall in nodes)
                {
                    this.InstallCombo.Items.Add(xeInstall.InnerText);    // Add the installs to the combobox
                }

                // With no installs, nothing is selected, so a click is rejected by the blank
                // check.
                if(this.InstallCombo.Items.Count >= 1)      // if there's at least one install
                {
                    this.InstallCombo.SelectedIndex = 0;    // Set the 1st index as the default;
                }
            }
            catch (Exception) 
            {
                DialogResult result = MessageBox.Show("XML File cannot be read. Do you want to restore the file (All data will be lost!).", "Error", MessageBoxButtons.YesNo);
            
                if (result == DialogResult.Yes)
                {
                    myMainForm.RestoreXMLInstallConfigFile();
                    Application.Exit();
                }
            }
        }
    }
}
