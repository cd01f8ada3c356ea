using System;
using System.IO;
using System.Windows.Forms;
using System.Xml;

namespace STLegacyManager
{
    public partial class ImportShipForm : Form
    {
        /// <summary>
        /// Set only by the MainForm constructor and used for install directories and the race list
        /// refresh.
        /// </summary>
        MainForm myMainForm;

        public ImportShipForm()
        {
            InitializeComponent();
        }

        public ImportShipForm(MainForm mainfrm)
        {
            InitializeComponent();

            myMainForm = mainfrm;
        }

        private string GetImpFileName(string sName)
        {
            // Returned when no file's root name equals sName.
            string sreturn = "NA___NA";

            DirectoryInfo di = new DirectoryInfo("import//");
            FileInfo[] fiArr = di.GetFiles("*.xml");
            foreach (FileInfo ficurrent in fiArr)
            {
                XmlDocument oDoc = new XmlDocument();
                oDoc.XmlResolver = null;
                oDoc.Load("import//" + ficurrent.Name);
                XmlElement root = oDoc.DocumentElement;
                // The first match wins, so two files with the same root name resolve to whichever
                // GetFiles lists first.
                if (sName == root.GetAttribute("name")) { sreturn = ficurrent.Name; break; }
            }
            return sreturn;
        }

        private void ImportShipForm_Load(object sender, EventArgs e)
        {
            XmlDocument myInstall = new XmlDocument();
            myInstall.Load("installconfig.xml");
            XmlNodeList myInstallList = myInstall.SelectNodes("myInstalls//Install");
            foreach (XmlElement xeInstall in myInstallList)
            {
                InstallBox.Items.Add(xeInstall.InnerText);
            }
            if (InstallBox.Items.Count >= 1) { InstallBox.SelectedIndex = 0; }

            // Holds the file being read so the catch block can name it. "nofile" means the failure
            // came before any file was reached, such as while listing the directory.
            string temp = "nofile";

            try
            {

                DirectoryInfo di = new DirectoryInfo("import//");
                FileInfo[] fiArr = di.GetFiles("*.xml");
                foreach(FileInfo ficurrent in fiArr)
                {
                    temp = ficurrent.Name;

                    string name = "Stock Ships";

                    XmlDocument oDoc = new XmlDocument();
                    oDoc.XmlResolver = null;
                    oDoc.Load("import//" + ficurrent.Name);
                    XmlElement root = oDoc.DocumentElement;
                    name = root.GetAttribute("name");
                    // Files whose root is named "Stock Ships" are never offered for import.
                    if (name != "Stock Ships") { fileBox.Items.Add(name); }

                }

            }
            catch (Exception)
            {

                if ( temp != "nofile")
                {
                    MessageBox.Show("Error Reading file " + temp + "!");
                    // An unreadable stockships.xml is deleted from the import folder after the
                    // message is shown.
                    if (temp == "stockships.xml")
                    {
                        File.Delete("import//" + temp);
                    }
                }
                
                Close();
            }

            // An empty list, whether there are no files or only "Stock Ships" files, shows a
            // message and closes. Otherwise the first entry is preselected.
            if (fileBox.Items.Count == 0) 
            { 
                MessageBox.Show("No file for importing in the \"import\"-directory!"); 
                Close(); 
            }
            else
            {
                fileBox.SelectedIndex = 0; 
            }
        }

        private void importBtn_Click(object sender, EventArgs e)
        {
            // The selected display name is turned back into a file name and prefixed with the
            // import folder. The install name is passed as is and also resolved to its directory
            // by MainForm.
            Ship.Import(Convert.ToString(InstallBox.SelectedItem), myMainForm.GetSTLDirectory(Convert.ToString(InstallBox.SelectedItem)), "import//" + GetImpFileName(Convert.ToString(fileBox.SelectedItem)));
            myMainForm.RefreshRaceList(true);
            Close();
        }
    }
}
