/*
 * Lets the user pick a game folder and a name, and only accepts a folder that contains Legacy.exe.
 * On acceptance it records the install, imports the stock ships into it and then has the main form
 * refresh its install list, select the new name, restore files and run its multiplayer check. The
 * form closes after every press of the add button, whether or not anything was saved.
 */
using System;
using System.Windows.Forms;
using System.IO;

namespace STLegacyManager {
    public partial class AddInstallForm : Form {
        /// <summary>
        /// Main form whose install list and combo box are updated after a successful add; only the
        /// MainForm constructor sets it, and addBtn_Click needs it for a valid folder.
        /// </summary>
        MainForm mainfrm;
        public AddInstallForm() {
            InitializeComponent();
        }
        public AddInstallForm(MainForm mymainform) {
            mainfrm = mymainform;
            InitializeComponent();
        }

        private void browseBtn_Click(object sender, EventArgs e) {
            using (var _location = new FolderBrowserDialog()) {
                // If the dialog is cancelled, the text box keeps its path.
                if (_location.ShowDialog() == DialogResult.OK) {
                    textPath.Text = _location.SelectedPath;
                }
            }
        }

        private void addBtn_Click(object sender, EventArgs e) {
            // An empty name shows a message and closes the form without saving anything, so the
            // user has to open the dialog again.
            if (textName.Text == "") {
                MessageBox.Show("You have not entered a Name for your Install!");
                Close();
                return;
            }

            // The folder counts as an install only if Legacy.exe exists inside it; otherwise an
            // error is shown and the form still closes at the end.
            if (File.Exists(textPath.Text + "//Legacy.exe") == false) {
                MessageBox.Show("This is not a valid STL directory!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            } else {
                if (File.Exists(textPath.Text + "//Legacy.exe")) {
                    // The two branches differ in the multiplayer flag given to Install.Add and
                    // MultiplayerCheck, and in whether RestoreFiles runs before or after the combo
                    // box selection.
                    if (multicheck.Checked) {
                        Install.Add(textName.Text, textPath.Text, true);
                        // Adds Ships
                        Ship.Import(textName.Text, textPath.Text, "import\\stockconfig.xml");
                        mainfrm.RefreshInstallList(true);
                        mainfrm.RestoreFiles(textName.Text, true);
                        mainfrm.DirectoryCombo.SelectedItem = textName.Text;
                        mainfrm.MultiplayerCheck(textPath.Text, true);

                    } else if (!multicheck.Checked) {
                        Install.Add(textName.Text, textPath.Text, false);
                        // Adds Ships
                        Ship.Import(textName.Text, textPath.Text, "import\\stockconfig.xml");
                        mainfrm.RefreshInstallList(true);
                        mainfrm.DirectoryCombo.SelectedItem = textName.Text;
                        mainfrm.RestoreFiles(textName.Text, true);
                        mainfrm.MultiplayerCheck(textPath.Text, false);

                    }
                } else {
                    MessageBox.Show("Unkown Error", "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
            // Reached after both a saved install and a rejected folder.
            Close();
        }

        private void AddInstall_Load(object sender, EventArgs e) {

        }
    }
}
