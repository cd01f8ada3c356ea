/*
 * Drives the LegacyInstallManager forms through the UiTest helpers and checks config.xml, the
 * install list and files left in an install folder. Each test writes or omits config.xml in the
 * working directory, opens the main form, acts through menu items, dialogs and buttons, then reads
 * nodes back out of the XML. The dialog helper must open the dialog through the menu before
 * filling it, because the dialog is then fetched as the opened form. The launch test puts a stubs
 * folder first on PATH and then reads the lines that appear in legacy.log inside the install
 * folder.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;
using L = LegacyInstallManager;

namespace Tests
{
    public class LegacyInstallManagerTests : UiTest
    {
        /// <summary>
        /// Takes name, path pairs: ("One", p1, "Two", p2) gives two Install elements whose text is
        /// the name and whose stlpath is the path. An odd count makes namesAndPaths[i + 1] throw.
        /// </summary>
        void WriteConfig(params string[] namesAndPaths)
        {
            string installs = "";
            for (int i = 0; i < namesAndPaths.Length; i += 2)
            {
                installs += "<Install stlpath=\"" + namesAndPaths[i + 1] + "\">" + namesAndPaths[i] + "</Install>";
            }
            File.WriteAllText("config.xml", "<myInstalls>" + installs + "</myInstalls>");
        }

        [Fact]
        public void Start_WritesAMissingConfigAndListsStoredInstalls()
        {
            // With no config.xml present, opening the form is expected to make Run return 0 and to
            // leave a config.xml whose root has no children.
            Assert.Equal(0, Run(new L.MainForm().Show));
            Assert.Empty(Nodes("config.xml", "myInstalls/*"));

            WriteConfig("One", Folder("one"), "Two", Folder("two"));
            L.MainForm main = Show(new L.MainForm());
            Assert.Equal(new[] { "One", "Two" }, Items(main, "DirectoryCombo"));
        }

        [Fact]
        public void AddInstall_AddsAFolderWithLegacyExeOnly()
        {
            L.MainForm main = Show(new L.MainForm());
            string game = Folder("game");

            // A blank name, and then a folder that does not exist, are each expected to make Click
            // return 1 and to store nothing.
            Assert.Equal(1, AddInstall(main, "", game));
            Assert.Equal(1, AddInstall(main, "Empty", Path.Combine(Dir, "nowhere")));
            Assert.Empty(Nodes("config.xml", "myInstalls/*"));

            Assert.Equal(0, AddInstall(main, "Game", game));
            // Each expected string is the stlpath value, then the node text, joined by '|'.
            Assert.Equal(new[] { game + "|Game" }, Nodes("config.xml", "myInstalls/Install", "stlpath"));
            Assert.Equal(new[] { "Game" }, Items(main, "DirectoryCombo"));
        }

        /// <summary>
        /// Opens the dialog through the menu first so that Opened can find it, fills both boxes,
        /// and returns what Click returns for the add button.
        /// </summary>
        int AddInstall(L.MainForm main, string name, string path)
        {
            Menu(main, "addInstallToolStripMenuItem");
            L.AddInstall dialog = Opened<L.AddInstall>();
            Get<TextBox>(dialog, "textName").Text = name;
            Get<TextBox>(dialog, "textPath").Text = path;
            return Click(dialog, "addBtn");
        }

        [Fact]
        public void ChoosingAnInstall_ListsItsMapsAndDropsAnInstallWhoseFolderIsGone()
        {
            string game = Folder("game", "sol/a.sol", "sol/b.sol", "sol/notes.txt");
            // Gone points at a folder that is never created, so loading is expected to drop it
            // from both the combo and config.xml.
            WriteConfig("Gone", Path.Combine(Dir, "gone"), "Game", game);

            L.MainForm main = Show(new L.MainForm());

            Assert.Equal(new[] { "Game" }, Items(main, "DirectoryCombo"));
            Assert.Equal(new[] { "Game" }, Nodes("config.xml", "myInstalls/Install"));
            // Only the .sol files are expected as maps. Their order is not asserted, hence the
            // sort.
            Assert.Equal(new[] { "a.sol", "b.sol" }, Items(main, "MapCombo").OrderBy(m => m));
            Assert.True(File.Exists(Path.Combine(game, "unsupportedextension_mapedit")));

            // Locked holds a folder named unsupportedextension_mapedit where Game gets a plain
            // file, so choosing Locked after Game is expected to make Run return 1.
            WriteConfig("Locked", Folder("locked", "unsupportedextension_mapedit/x"), "Game", game);
            main = Show(new L.MainForm());
            Assert.Equal(new[] { "Locked", "Game" }, Nodes("config.xml", "myInstalls/Install"));
            ComboBox installs = Get<ComboBox>(main, "DirectoryCombo");
            installs.SelectedItem = "Game";
            Assert.Equal(1, Run(() => installs.SelectedItem = "Locked"));
        }

        [Fact]
        public void RunAndLaunchEditor_StartLegacyInTheInstallFolder()
        {
            // Walks up from the test binaries until it finds a folder that holds stubs, then puts
            // that folder first on PATH with ':' as the separator.
            string root = AppDomain.CurrentDomain.BaseDirectory;
            while (!Directory.Exists(Path.Combine(root, "stubs")))
            {
                root = Path.GetDirectoryName(root.TrimEnd('/'));
            }
            Environment.SetEnvironmentVariable("PATH", Path.Combine(root, "stubs") + ":" + Environment.GetEnvironmentVariable("PATH"));
            string game = Folder("game", "sol/a.sol", "sol/b.sol");
            WriteConfig("Game", game);
            L.MainForm main = Show(new L.MainForm());
            string log = Path.Combine(game, "legacy.log");

            Click(main, "runBtn");
            WaitForLines(log, 1);
            Get<ComboBox>(main, "MapCombo").SelectedItem = "b.sol";
            Click(main, "oldMapbtn");
            WaitForLines(log, 2);
            Get<TextBox>(main, "MapBox").Text = "new.sol";
            Click(main, "newMapbtn");
            WaitForLines(log, 3);

            // Each log line is the install folder, then '|', then the arguments: none for a plain
            // run, and /edit plus the map name for the two editor buttons.
            Assert.Equal(new[] { game + "|", game + "|/edit b.sol", game + "|/edit new.sol" }, File.ReadAllLines(log));
        }

        /// <summary>
        /// Polls every 50 ms up to 100 times, about five seconds, and returns without failing. A
        /// timeout shows up in the next assertion instead.
        /// </summary>
        static void WaitForLines(string file, int count)
        {
            for (int i = 0; i < 100 && !(File.Exists(file) && File.ReadAllLines(file).Length >= count); i++)
            {
                Thread.Sleep(50);
            }
        }

        [Fact]
        public void RemoveInstall_TakesItOutOfTheListAndConfig()
        {
            WriteConfig("One", Folder("one"), "Two", Folder("two"));
            L.MainForm main = Show(new L.MainForm());

            // Removal acts on the current selection. Expecting Two to remain shows that One,
            // listed first, was selected at load.
            Menu(main, "removeInstallToolStripMenuItem");

            Assert.Equal(new[] { "Two" }, Items(main, "DirectoryCombo"));
            Assert.Equal(new[] { "Two" }, Nodes("config.xml", "myInstalls/Install"));
        }

        [Fact]
        public void Start_WritesAMalformedConfigAnewEmpty()
        {
            // The root element is cut off mid-tag, so the file cannot be parsed.
            File.WriteAllText("config.xml", "<myInstalls><Install");

            int messages = Run(() => new L.MainForm().Show());

            // Run is expected to return 1, and the file is expected to be rewritten with an empty
            // root.
            Assert.Equal(1, messages);
            Assert.Empty(Nodes("config.xml", "myInstalls/*"));
        }
    }
}
