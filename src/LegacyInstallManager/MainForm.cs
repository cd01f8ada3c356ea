using System;
using System.Windows.Forms;
using System.Xml;
using LegacyInstallManager.Properties;
using System.Security;
using System.Diagnostics;
using System.IO;

namespace LegacyInstallManager
{
    public partial class MainForm : Form
    {
        public MainForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Null when the list holds no installs; every launch and map refresh builds paths from
        /// this value.
        /// </summary>
        internal string stldirectory; //mandatory, this is our install directory of Legacy. program cannot run without Legacy install.

        private void MainForm_Load(object sender, EventArgs e)
        {
            // config.xml is resolved against the current working directory, not the executable
            // folder.
            if (System.IO.File.Exists("config.xml")==false)
            {
                RestoreXMLConfigFile();
            }

            // Selecting index 0 inside the refresh raises SelectedIndexChanged, which sets
            // stldirectory and fills the map list.
            RefreshInstallList(true);
        }

        private void runBtn_Click(object sender, EventArgs e)
        {
            try
            {
                Process myProc = new Process();
                // WorkingDirectory lets the bare file name "Legacy.exe" resolve inside the chosen
                // install folder.
                myProc.StartInfo.WorkingDirectory = stldirectory;
                myProc.StartInfo.FileName = "Legacy.exe";
                myProc.Start();
            }
            catch (System.IO.FileNotFoundException ex)
            {
                MessageBox.Show("Error: " + ex.Message);
            }
            catch(Exception ex)
            {
                MessageBox.Show("Error: " + ex.Message);
            }
            
        }

        private void DirectoryCombo_SelectedIndexChanged(object sender, EventArgs e)

        {

            // An unknown name or missing stlpath attribute yields an empty path, so the existence
            // check below fails and the entry is removed.
            string sInstallPath = GetSTLDirectory(Convert.ToString(DirectoryCombo.SelectedItem));

            if (System.IO.File.Exists(sInstallPath + "//Legacy.exe" ) == true)
            {
                stldirectory = sInstallPath;
                // An empty marker file is created in the install folder the first time it is
                // selected; Close releases the handle File.Create returns. A folder that can't be
                // written to shows the error and stays selected.
                if (System.IO.File.Exists(sInstallPath + "\\unsupportedextension_mapedit") == false)
                {
                    try
                    {
                        System.IO.File.Create(sInstallPath + "\\unsupportedextension_mapedit").Close();
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("Error: " + ex.Message);
                    }
                }
            }
            else
            {
                MessageBox.Show("The selected Install/Directory could not be found!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                // Removing the entry and refreshing selects the next install, which re-enters this
                // handler for that entry.
                Installs.RemoveInstall(Convert.ToString(DirectoryCombo.SelectedItem));
                RefreshInstallList(true);
                RefreshMapList(true);
            }            
            RefreshMapList(true);

        }

        private void addBtn_Click(object sender, EventArgs e)
        {
            AddInstall myAddInstall = new AddInstall(this);
            myAddInstall.Show();
        }

        private void removeBtn_Click(object sender, EventArgs e)
        {
            Installs.RemoveInstall(Convert.ToString(DirectoryCombo.SelectedItem));
            RefreshInstallList(true);
            RefreshMapList(true);
        }

        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }

        private void supportForumToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Process.Start("http://www.legacytools.example/forum");
        }

        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormAbout myAbout = new FormAbout();
            myAbout.Show();
        }

        private void newMapbtn_Click(object sender, EventArgs e)
        {

            try
            {
                Process myProc = new Process();
                myProc.StartInfo.WorkingDirectory = stldirectory;
                myProc.StartInfo.FileName = "Legacy.exe";
                // The typed name is quoted, so a name containing spaces reaches the game as one
                // argument.
                myProc.StartInfo.Arguments = "/edit \"" + MapBox.Text + "\"";
                myProc.Start();
            }
            catch (System.IO.FileNotFoundException ex)
            {
                MessageBox.Show("Error: " + ex + " Make sure you choose an install!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            catch (Exception)
            {
                MessageBox.Show("File could not be found. Make sure you choose an install!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        private void menuStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {

        }
        private void RestoreXMLConfigFile()
        {
            //Deletes the config file
            if (System.IO.File.Exists("config.xml") == true)
            {
                System.IO.File.Delete("config.xml");
            }
            //Restores the file to default values.
            System.Xml.XmlDocument xdoc = new System.Xml.XmlDocument();
            // Rebuilds an empty myInstalls root; every stored install is discarded.
            string defaultConfig = "<?xml version=\"1.0\" encoding=\"utf-8\"?>\n";
            defaultConfig += "<myInstalls>\n";
            defaultConfig += "</myInstalls>";

            xdoc.LoadXml(defaultConfig);
            xdoc.Save("config.xml");

        }
        internal void RefreshInstallList(bool yesno)
        {
            if (yesno == true)
            {
                System.Xml.XmlDocument xdoc = new System.Xml.XmlDocument();
                // With no resolver, external DTDs and entities in config.xml are not fetched.
                xdoc.XmlResolver = null;
                try
                {
                    xdoc.Load("config.xml");
                    // The "//" step matches Install elements at any depth under myInstalls, not
                    // only direct children.
                    System.Xml.XmlNodeList nodes = xdoc.SelectNodes("myInstalls//Install");

                    //reset the combo list
                    DirectoryCombo.Items.Clear();

                    foreach (System.Xml.XmlNode node in nodes)
                    {
                        DirectoryCombo.Items.Add(node.InnerText);
                    }

                    //we need to have an install in order to select.
                    //we need to enable/disable buttons
                    if (DirectoryCombo.Items.Count >= 1)
                    {
                        // Setting the index fires SelectedIndexChanged even when it was already 0
                        // after Clear, so stldirectory is always refreshed here.
                        DirectoryCombo.SelectedIndex = 0;
                        runBtn.Enabled = true;
                        oldMapbtn.Enabled = true;
                        newMapbtn.Enabled = true;
                    }
                    else if (DirectoryCombo.Items.Count == 0)
                    {
                        runBtn.Enabled = false;
                        oldMapbtn.Enabled = false;
                        newMapbtn.Enabled = false;
                        // Clearing the directory makes launches fail with a message rather than
                        // start a stale install.
                        stldirectory = null;
                    }
                }
                catch(System.Xml.XmlException)
                {
                    MessageBox.Show("Error loading Configuration File! The file will be restored and all Installs will be lost!", "Error Reading File", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    // A malformed file is replaced, but the combo keeps whatever it held before
                    // the failed load.
                    RestoreXMLConfigFile();
                }
                catch (Exception ex)
                {
                    // A file that loaded is not corrupt: an error after the load, such as from the
                    // selection handler, is shown and the stored installs stay.
                    if (xdoc.DocumentElement != null)
                    {
                        MessageBox.Show("Error: " + ex.Message);
                        return;
                    }
                    MessageBox.Show("Error loading Configuration File! The file will be restored and all Installs will be lost!", "Error Reading File", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    RestoreXMLConfigFile();  
                }
            }
        }

        private void oldMapbtn_Click(object sender, EventArgs e)
        {
            // Items are the map file names, used as the editor argument.
            string sName = Convert.ToString(MapCombo.SelectedItem);

            try
            {
                Process myProc = new Process();
                myProc.StartInfo.WorkingDirectory = stldirectory;
                myProc.StartInfo.FileName = "Legacy.exe";
                myProc.StartInfo.Arguments = "/edit \"" + sName + "\"";
                myProc.Start();
            }
            catch (System.IO.FileNotFoundException ex)
            {
                MessageBox.Show("Error: " + ex.Message + " Make sure a valid Install has been selected!");
            }
            catch (Exception)
            {
                MessageBox.Show("File could not be found. Make sure you choose an install!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }
        internal void RefreshMapList(bool yesno)
        {
            if (yesno == true)
            {
                //try to create directory info, and get all the files listed in that directory.
                try
                {
                    
                    // With stldirectory null the path becomes "//sol//", which fails and lands in
                    // the catch that clears the list.
                    DirectoryInfo myDirectory = new DirectoryInfo(stldirectory + "//sol//");
                    FileInfo[] myDirectoryFiles = myDirectory.GetFiles("*.sol");
                    
                    //Clear the list, so we can add the new files to it.
                    MapCombo.Items.Clear();

                    //loop the directory and add the entries to the list
                    foreach (FileInfo myFile in myDirectoryFiles)
                    {
                        MapCombo.Items.Add(myFile.Name);
                    }

                    //If one map or more is found, it will add those into the combo box and select the 1st entry automatically.
                    if(MapCombo.Items.Count>=1)
                    {
                        MapCombo.SelectedIndex = 0;
                    }
                }
                //in the unlikely event it fails, it will catch here.
                catch(Exception)
                {
                    // Any failure leaves an empty map list rather than entries from a previous
                    // install.
                    MapCombo.Items.Clear();
                                        
                }

            }

        }

        private void SOLtoolTip_Popup(object sender, EventArgs e)
        {
            SOLtoolTip.Show("Enter the filename and the *.sol extension!", MapBox);
        }
                
        internal string GetSTLDirectory(string sName)
        {
            string sInstallPath = "";
            System.Xml.XmlDocument xdoc = new System.Xml.XmlDocument();
            xdoc.XmlResolver = null;
            xdoc.Load("config.xml");
            System.Xml.XmlNodeList nodes = xdoc.SelectNodes("myInstalls//Install");

            foreach (System.Xml.XmlElement node in nodes)
            {
                if (node.InnerText == sName)
                {
                    // Only the first Install with a matching text is used; duplicates after it are
                    // ignored.
                    sInstallPath = node.GetAttribute("stlpath");
                    break; //we found what we were looking for, no point to loop more.
                }
            }

            return sInstallPath;
        }
    }//End of Forms class
}//End of namespace
