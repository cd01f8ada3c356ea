using System;
using System.Windows.Forms;
using System.IO;

namespace LegacyInstallManager
{
    public partial class AddInstall : Form
    {
        /// <summary>
        /// The main window, whose install list is refreshed after an add.
        /// </summary>
        MainForm mainfrm;

        public AddInstall(MainForm mymainform)
        {
            mainfrm = mymainform;
            InitializeComponent();
        }

        private void browseBtn_Click(object sender, EventArgs e)
        {
            using (FolderBrowserDialog myLocation = new FolderBrowserDialog())
            {
                // If the dialog is cancelled, the text box keeps its path.
                if (myLocation.ShowDialog() == DialogResult.OK)
                {
                    textPath.Text = myLocation.SelectedPath;
                }
            }
        }

        private void addBtn_Click(object sender, EventArgs e)
        {
            if (textName.Text == "")
            {
                MessageBox.Show("You have not entered a Name for your Install!");
            }
            // A directory is accepted only if Legacy.exe lies directly inside it.
            else if (File.Exists(textPath.Text + "//Legacy.exe") == false)
            {
                MessageBox.Show("This is not a valid STL directory!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else
            {
                Installs.AddInstall(textName.Text, textPath.Text);
                mainfrm.RefreshInstallList(true);
            }
            Close();
        }
    }
}
