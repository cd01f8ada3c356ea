using System;
using System.Windows.Forms;
using System.Xml;

namespace STLegacyManager
{
    public partial class MainForm : Form
    {
        public MainForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The folder of the selected install, set by MultiplayerCheck; the ship slots are written
        /// into its odf\ships folder. Null when the list holds no installs.
        /// </summary>
        internal string stldirectory;

        private void MainForm_Load(object sender, EventArgs e)
        {
            // The config files are resolved against the current working directory, not the
            // executable folder.
            if (System.IO.File.Exists("installconfig.xml") == false)
            {
                RestoreXMLInstallConfigFile();
            }
            if (System.IO.File.Exists("raceconfig.xml") == false)
            {
                RestoreXMLRaceConfigFile();
            }
            if (System.IO.File.Exists("shipconfig.xml") == false)
            {
                RestoreXMLShipConfigFile();
            }

            // Selecting index 0 inside the refresh raises SelectedIndexChanged, which sets
            // stldirectory and fills the race list.
            RefreshInstallList(true);
            // Selecting an era raises its change handler, which fills the class list.
            EraCombo.SelectedIndex = 0;
        }

        private void DirectoryCombo_SelectedIndexChanged(object sender, EventArgs e)
        {
            string sName = Convert.ToString(DirectoryCombo.SelectedItem);
            MultiplayerCheck(GetSTLDirectory(sName), Install.IsMulti(sName) == "True");
            RefreshRaceList(true);
        }

        private void addBtn_Click(object sender, EventArgs e)
        {
            AddInstallForm myAddInstall = new AddInstallForm(this);
            myAddInstall.Show();
        }

        private void removeBtn_Click(object sender, EventArgs e)
        {
            Install.Remove(Convert.ToString(DirectoryCombo.SelectedItem));
            RefreshInstallList(true);
        }

        private void addRaceToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AddRaceForm myAddRace = new AddRaceForm(this);
            myAddRace.Show();
        }

        private void importShipsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ImportShipForm myImportShip = new ImportShipForm(this);
            myImportShip.Show();
        }

        private void removeShipToolStripMenuItem_Click(object sender, EventArgs e)
        {
            RemoveShipForm myRemoveShip = new RemoveShipForm(this);
            myRemoveShip.Show();
        }

        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }

        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormAbout myAbout = new FormAbout();
            myAbout.Show();
        }

        internal void RestoreXMLInstallConfigFile()
        {
            RestoreXMLFile("installconfig.xml", "myInstalls");
        }

        internal void RestoreXMLRaceConfigFile()
        {
            RestoreXMLFile("raceconfig.xml", "myRaces");
        }

        internal void RestoreXMLShipConfigFile()
        {
            RestoreXMLFile("shipconfig.xml", "myShips");
        }

        /// <summary>
        /// Deletes the file and writes it anew with an empty root; everything stored in it is
        /// discarded.
        /// </summary>
        private void RestoreXMLFile(string sFile, string sRoot)
        {
            //Deletes the config file
            if (System.IO.File.Exists(sFile) == true)
            {
                System.IO.File.Delete(sFile);
            }
            //Restores the file to default values.
            XmlDocument xdoc = new XmlDocument();
            xdoc.LoadXml("<?xml version=\"1.0\" encoding=\"utf-8\"?>\n<" + sRoot + ">\n</" + sRoot + ">");
            xdoc.Save(sFile);
        }

        internal void RefreshInstallList(bool yesno)
        {
            if (yesno == true)
            {
                XmlDocument xdoc = new XmlDocument();
                // With no resolver, external DTDs and entities in the file are not fetched.
                xdoc.XmlResolver = null;
                try
                {
                    xdoc.Load("installconfig.xml");
                    XmlNodeList nodes = xdoc.SelectNodes("myInstalls//Install");

                    //reset the combo list
                    DirectoryCombo.Items.Clear();

                    foreach (XmlNode node in nodes)
                    {
                        DirectoryCombo.Items.Add(node.InnerText);
                    }

                    //we need to have an install in order to select.
                    if (DirectoryCombo.Items.Count >= 1)
                    {
                        // Setting the index fires SelectedIndexChanged, which enables the ship
                        // slots for an install that is not multiplayer.
                        DirectoryCombo.SelectedIndex = 0;
                    }
                    else
                    {
                        slotGB.Enabled = false;
                        stldirectory = null;
                        // No install is selected, so this empties the race and class lists.
                        RefreshRaceList(true);
                    }
                }
                catch (Exception)
                {
                    MessageBox.Show("Error loading Configuration File! The file will be restored and all Installs will be lost!", "Error Reading File", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    RestoreXMLInstallConfigFile();
                }
            }
        }

        /// <summary>
        /// Fills the race list with the races of the selected install and selects the first,
        /// which fills the class list in turn.
        /// </summary>
        internal void RefreshRaceList(bool yesno)
        {
            if (yesno == true)
            {
                try
                {
                    XmlDocument myRace = new XmlDocument();
                    myRace.Load("raceconfig.xml");

                    RaceCombo.Items.Clear();
                    foreach (XmlElement xeRace in myRace.SelectNodes("myRaces//Race"))
                    {
                        if (xeRace.GetAttribute("Install") == Convert.ToString(DirectoryCombo.SelectedItem))
                        {
                            RaceCombo.Items.Add(xeRace.InnerText);
                        }
                    }
                    if (RaceCombo.Items.Count >= 1) { RaceCombo.SelectedIndex = 0; }
                    else { ClassCombo.Items.Clear(); }
                }
                catch (Exception)
                {
                    DialogResult result = MessageBox.Show("XML File cannot be read. Do you want to restore the file (All data will be lost!).", "Error", MessageBoxButtons.YesNo);
                    if (result == DialogResult.Yes)
                    {
                        RestoreXMLRaceConfigFile();
                    }
                }
            }
        }

        private void ShipFilter_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                XmlDocument myShip = new XmlDocument();
                myShip.Load("shipconfig.xml");

                ClassCombo.Items.Clear();
                foreach (XmlElement xeClass in myShip.SelectNodes("myShips//Ship"))
                {
                    // A ship is listed only if its era, race and install are the selected ones.
                    if (xeClass.GetAttribute("era") == Convert.ToString(EraCombo.SelectedItem) && xeClass.GetAttribute("race") == Convert.ToString(RaceCombo.SelectedItem) && xeClass.GetAttribute("Install") == Convert.ToString(DirectoryCombo.SelectedItem))
                    {
                        ClassCombo.Items.Add(xeClass.InnerText);
                    }
                }
                if (ClassCombo.Items.Count >= 1) { ClassCombo.SelectedIndex = 0; }
            }
            catch (Exception)
            {
                DialogResult result = MessageBox.Show("XML File cannot be read. Do you want to restore the file (All data will be lost!).", "Error", MessageBoxButtons.YesNo);
                if (result == DialogResult.Yes)
                {
                    RestoreXMLShipConfigFile();
                }
            }
        }

        internal string GetSTLDirectory(string sName)
        {
            string sInstallPath = "";
            XmlDocument xdoc = new XmlDocument();
            xdoc.XmlResolver = null;
            xdoc.Load("installconfig.xml");
            XmlNodeList nodes = xdoc.SelectNodes("myInstalls//Install");

            foreach (XmlElement node in nodes)
            {
                if (node.InnerText == sName)
                {
                    sInstallPath = node.GetAttribute("path");
                    break; //we found what we were looking for, no point to loop more.
                }
            }

            return sInstallPath;
        }

        /// <summary>
        /// Keeps sPath as the folder the ship slots are written into. A multiplayer install keeps
        /// the game's own files, so the slots are enabled only for one that is not.
        /// </summary>
        internal void MultiplayerCheck(string sPath, bool bMulti)
        {
            stldirectory = sPath;
            slotGB.Enabled = !bMulti;
        }

        /// <summary>
        /// Restores the stock races of the named install.
        /// </summary>
        internal void RestoreFiles(string sName, bool yesno)
        {
            if (yesno == true)
            {
                Race.Import(sName, "import\\stockconfig.xml");
                RefreshRaceList(true);
            }
        }

        private void addPlayerBtn_Click(object sender, EventArgs e)
        {
            AddSlotShip(PlayerList, 4);
        }

        private void addAllyBtn_Click(object sender, EventArgs e)
        {
            AddSlotShip(AllyList, 10);
        }

        private void addEnemyBtn_Click(object sender, EventArgs e)
        {
            AddSlotShip(EnemyList, 10);
        }

        /// <summary>
        /// Adds the selected class to the slot list while it holds fewer than iMax ships.
        /// </summary>
        private void AddSlotShip(ListBox slotList, int iMax)
        {
            if (ClassCombo.SelectedItem != null && slotList.Items.Count < iMax)
            {
                slotList.Items.Add(ClassCombo.SelectedItem);
            }
        }

        private void clearBtn_Click(object sender, EventArgs e)
        {
            PlayerList.Items.Clear();
            AllyList.Items.Clear();
            EnemyList.Items.Clear();
        }

        /// <summary>
        /// The odf file names of the listed ships in the selected install, in list order.
        /// </summary>
        private string[] GetSlotOdfs(ListBox slotList)
        {
            string[] sOdfs = new string[slotList.Items.Count];
            for (int i = 0; i < sOdfs.Length; i++)
            {
                sOdfs[i] = XmlManager.GetOdf(Convert.ToString(slotList.Items[i]), Convert.ToString(DirectoryCombo.SelectedItem));
            }
            return sOdfs;
        }

        private void saveBtn_Click(object sender, EventArgs e)
        {
            try
            {
                string[] player = GetSlotOdfs(PlayerList);
                string[] ally = GetSlotOdfs(AllyList);
                string[] enemy = GetSlotOdfs(EnemyList);

                // A list without ships leaves its slot files as they are.
                switch (player.Length)
                {
                    case 1: CustomMissionConfiguration.SetPlayer(stldirectory, player[0]); break;
                    case 2: CustomMissionConfiguration.SetPlayer(stldirectory, player[0], player[1]); break;
                    case 3: CustomMissionConfiguration.SetPlayer(stldirectory, player[0], player[1], player[2]); break;
                    case 4: CustomMissionConfiguration.SetPlayer(stldirectory, player[0], player[1], player[2], player[3]); break;
                }
                switch (ally.Length)
                {
                    case 1: CustomMissionConfiguration.SetAlly(stldirectory, ally[0]); break;
                    case 2: CustomMissionConfiguration.SetAlly(stldirectory, ally[0], ally[1]); break;
                    case 3: CustomMissionConfiguration.SetAlly(stldirectory, ally[0], ally[1], ally[2]); break;
                    case 4: CustomMissionConfiguration.SetAlly(stldirectory, ally[0], ally[1], ally[2], ally[3]); break;
                    case 5: CustomMissionConfiguration.SetAlly(stldirectory, ally[0], ally[1], ally[2], ally[3], ally[4]); break;
                    case 6: CustomMissionConfiguration.SetAlly(stldirectory, ally[0], ally[1], ally[2], ally[3], ally[4], ally[5]); break;
                    case 7: CustomMissionConfiguration.SetAlly(stldirectory, ally[0], ally[1], ally[2], ally[3], ally[4], ally[5], ally[6]); break;
                    case 8: CustomMissionConfiguration.SetAlly(stldirectory, ally[0], ally[1], ally[2], ally[3], ally[4], ally[5], ally[6], ally[7]); break;
                    case 9: CustomMissionConfiguration.SetAlly(stldirectory, ally[0], ally[1], ally[2], ally[3], ally[4], ally[5], ally[6], ally[7], ally[8]); break;
                    case 10: CustomMissionConfiguration.SetAlly(stldirectory, ally[0], ally[1], ally[2], ally[3], ally[4], ally[5], ally[6], ally[7], ally[8], ally[9]); break;
                }
                switch (enemy.Length)
                {
                    case 1: CustomMissionConfiguration.SetEnemy(stldirectory, enemy[0]); break;
                    case 2: CustomMissionConfiguration.SetEnemy(stldirectory, enemy[0], enemy[1]); break;
                    case 3: CustomMissionConfiguration.SetEnemy(stldirectory, enemy[0], enemy[1], enemy[2]); break;
                    case 4: CustomMissionConfiguration.SetEnemy(stldirectory, enemy[0], enemy[1], enemy[2], enemy[3]); break;
                    case 5: CustomMissionConfiguration.SetEnemy(stldirectory, enemy[0], enemy[1], enemy[2], enemy[3], enemy[4]); break;
                    case 6: CustomMissionConfiguration.SetEnemy(stldirectory, enemy[0], enemy[1], enemy[2], enemy[3], enemy[4], enemy[5]); break;
                    case 7: CustomMissionConfiguration.SetEnemy(stldirectory, enemy[0], enemy[1], enemy[2], enemy[3], enemy[4], enemy[5], enemy[6]); break;
                    case 8: CustomMissionConfiguration.SetEnemy(stldirectory, enemy[0], enemy[1], enemy[2], enemy[3], enemy[4], enemy[5], enemy[6], enemy[7]); break;
                    case 9: CustomMissionConfiguration.SetEnemy(stldirectory, enemy[0], enemy[1], enemy[2], enemy[3], enemy[4], enemy[5], enemy[6], enemy[7], enemy[8]); break;
                    case 10: CustomMissionConfiguration.SetEnemy(stldirectory, enemy[0], enemy[1], enemy[2], enemy[3], enemy[4], enemy[5], enemy[6], enemy[7], enemy[8], enemy[9]); break;
                }
                MessageBox.Show("The ships have been saved!");
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error: " + ex.Message);
            }
        }
    }//End of Forms class
}//End of namespace
