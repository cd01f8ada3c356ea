/*
 * Exercises the STLegacyManager forms and static helpers against three config files
 * (installconfig.xml, raceconfig.xml and shipconfig.xml) plus import packs under import/. Small
 * builders produce the XML fragments, Config writes all three files at once, and Pack writes a
 * pack for the import code to read. Tests open MainForm, drive menu items and dialogs through the
 * UiTest helpers, then compare nodes read back from the files. Each expected string joins the
 * requested attribute values and then the node text with '|'. Mission, Race, XmlManager and
 * Install are called directly for the parts that have no dialog.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using STLegacyManager;
using Xunit;

namespace Tests
{
    public class STLegacyManagerTests : UiTest
    {
        /// <summary>
        /// The full era name stored in configs. Packs use short codes such as TNG, which importing
        /// and adding an install are expected to expand to this name.
        /// </summary>
        const string TNG = "The Next Generation";

        static string Inst(string name, string path, bool multi = false)
        {
            // A bool interpolates as True or False, which is the form the multiplayer assertions
            // expect.
            return $"<Install path=\"{path}\" multiplayer=\"{multi}\">{name}</Install>";
        }

        static string Race(string install, string race)
        {
            return $"<Race Install=\"{install}\">{race}</Race>";
        }

        static string Ship(string install, string name, string odf, string race)
        {
            // Every config ship built here is in this era, so tests select it in EraCombo before
            // looking at ClassCombo.
            return $"<Ship Install=\"{install}\" odf=\"{odf}\" race=\"{race}\" era=\"{TNG}\">{name}</Ship>";
        }

        /// <summary>
        /// Overwrites all three configs. Passing "" for a part leaves that root with no children.
        /// </summary>
        static void Config(string installs, string races, string ships)
        {
            File.WriteAllText("installconfig.xml", "<myInstalls>" + installs + "</myInstalls>");
            File.WriteAllText("raceconfig.xml", "<myRaces>" + races + "</myRaces>");
            File.WriteAllText("shipconfig.xml", "<myShips>" + ships + "</myShips>");
        }

        /// <summary>An import pack in import\; its ships are "name|odf|era|operation" rows.</summary>
        static void Pack(string file, string name, string races, params string[] ships)
        {
            Directory.CreateDirectory("import");
            // ElementAtOrDefault(3) is null for a three-part row, which interpolates as an empty
            // operation, while a fourth part such as remove is carried through. Every ship gets
            // race Federation.
            string rows = string.Concat(ships.Select(s => s.Split('|')).Select(s =>
                $"<Ship odf=\"{s[1]}\" race=\"Federation\" era=\"{s[2]}\" operation=\"{s.ElementAtOrDefault(3)}\">{s[0]}</Ship>"));
            File.WriteAllText("import/" + file, $"<Import name=\"{name}\"><Races>{races}</Races><Ships>{rows}</Ships></Import>");
        }

        /// <summary>
        /// Also sets multicheck, so the caller chooses whether the install is stored as
        /// multiplayer.
        /// </summary>
        static int AddInstall(MainForm main, string name, string path, bool multi)
        {
            Menu(main, "addInstallToolStripMenuItem");
            AddInstallForm dialog = Opened<AddInstallForm>();
            Get<TextBox>(dialog, "textName").Text = name;
            Get<TextBox>(dialog, "textPath").Text = path;
            Get<CheckBox>(dialog, "multicheck").Checked = multi;
            return Click(dialog, "addBtn");
        }

        [Fact]
        public void Start_WritesTheMissingConfigFiles()
        {
            // Only the install config exists, and starting is expected to create the race and ship
            // files with empty roots.
            File.WriteAllText("installconfig.xml", "<myInstalls>" + Inst("Game", Folder("game")) + "</myInstalls>");

            MainForm main = Show(new MainForm());

            Assert.Equal(new[] { "Game" }, Items(main, "DirectoryCombo"));
            Assert.Empty(Nodes("raceconfig.xml", "myRaces/*"));
            Assert.Empty(Nodes("shipconfig.xml", "myShips/*"));
        }

        [Fact]
        public void AddInstall_StoresTheInstallItsStockRacesAndTheStockShipsItHas()
        {
            // The stock pack lists Alpha, whose a.odf exists in the game folder, and Lost, whose
            // lost.odf does not.
            Pack("stockconfig.xml", "Stock Ships", "<Race>Federation</Race><Race>Borg</Race>", "Alpha|a.odf|TNG", "Lost|lost.odf|TNG");
            MainForm main = Show(new MainForm());
            string game = Folder("game", "odf/ships/a.odf");

            // A blank name and a missing folder must both leave installconfig.xml empty.
            AddInstall(main, "", game, false);
            AddInstall(main, "Nowhere", Path.Combine(Dir, "nowhere"), false);
            Assert.Empty(Nodes("installconfig.xml", "myInstalls/*"));

            AddInstall(main, "Game", game, false);

            // The expected string is the path, then the multiplayer flag, then the name.
            Assert.Equal(new[] { game + "|False|Game" }, Nodes("installconfig.xml", "myInstalls/Install", "path", "multiplayer"));
            Assert.Equal(new[] { "Game|Borg", "Game|Federation" }, Nodes("raceconfig.xml", "myRaces/Race", "Install").OrderBy(r => r));
            // Only Alpha is stored, because lost.odf is absent, and its TNG code is stored as the
            // full era name.
            Assert.Equal(new[] { "Game|a.odf|" + TNG + "|Alpha" }, Nodes("shipconfig.xml", "myShips/Ship", "Install", "odf", "era"));
            Assert.Equal(new[] { "Game" }, Items(main, "DirectoryCombo"));
            Assert.Equal(new[] { "Borg", "Federation" }, Items(main, "RaceCombo").OrderBy(r => r));
        }

        [Fact]
        public void RemoveInstall_RemovesItsRacesAndShipsOnly()
        {
            // Both installs share a race name and a ship name, so the check shows that removal
            // filters on the Install attribute and not on the name.
            Config(Inst("A", Folder("a")) + Inst("B", Folder("b")), Race("A", "Federation") + Race("B", "Federation"),
                Ship("A", "Alpha", "a.odf", "Federation") + Ship("B", "Alpha", "a.odf", "Federation"));
            MainForm main = Show(new MainForm());

            // Removal acts on the selected install. Expecting B to remain shows that A, listed
            // first, was selected at load.
            Menu(main, "removeInstallToolStripMenuItem");

            Assert.Equal(new[] { "B" }, Items(main, "DirectoryCombo"));
            Assert.Equal(new[] { "B" }, Nodes("installconfig.xml", "myInstalls/Install"));
            Assert.Equal(new[] { "B|Federation" }, Nodes("raceconfig.xml", "myRaces/Race", "Install"));
            Assert.Equal(new[] { "B|Alpha" }, Nodes("shipconfig.xml", "myShips/Ship", "Install"));
        }

        [Fact]
        public void AddRace_AddsARaceOncePerInstall()
        {
            Config(Inst("A", Folder("a")) + Inst("B", Folder("b")), "", "");
            MainForm main = Show(new MainForm());

            // The repeat for A is expected to be ignored, while the same race for B is kept as a
            // separate entry.
            AddRace(main, "A", "Cardassian");
            AddRace(main, "A", "Cardassian");
            AddRace(main, "B", "Cardassian");
            // An empty race name is rejected, with Click returning 1.
            Assert.Equal(1, AddRace(main, "A", ""));

            Assert.Equal(new[] { "A|Cardassian", "B|Cardassian" }, Nodes("raceconfig.xml", "myRaces/Race", "Install"));
            // Cardassian is listed once even though both installs hold it.
            Assert.Equal(new[] { "Cardassian" }, Items(main, "RaceCombo"));
        }

        static int AddRace(MainForm main, string install, string race)
        {
            Menu(main, "addRaceToolStripMenuItem");
            AddRaceForm dialog = Opened<AddRaceForm>();
            Get<ComboBox>(dialog, "InstallCombo").SelectedItem = install;
            Get<TextBox>(dialog, "RaceTxtBox").Text = race;
            return Click(dialog, "AddRaceBtn");
        }

        [Fact]
        public void ImportShips_NamesTheErasSkipsShipsWithoutOdfAndRemoves()
        {
            // The game folder has odf files for three of the four pack ships; lost.odf is missing.
            string game = Folder("game", "odf/ships/e.odf", "odf/ships/t.odf", "odf/ships/n.odf");
            Config(Inst("Game", game), "", "");
            Pack("stockconfig.xml", "Stock Ships", "");
            Pack("a.xml", "Pack A", "", "Ent|e.odf|ENT", "Tos|t.odf|TOS", "Tng|n.odf|TNG", "Lost|lost.odf|TNG");
            MainForm main = Show(new MainForm());
            Get<ComboBox>(main, "EraCombo").SelectedItem = TNG;

            // Only Pack A is offered, although stockconfig.xml sits in the same folder.
            Assert.Equal(new[] { "Pack A" }, Import(main, "Pack A"));

            // ENT, TOS and TNG are expected to become the three full era names, and Lost is
            // skipped.
            Assert.Equal(new[] { "Enterprise|Ent", "The Original Series|Tos", TNG + "|Tng" }, Nodes("shipconfig.xml", "myShips/Ship", "era"));
            // ClassCombo follows the TNG era filter set above, so only Tng appears.
            Assert.Equal(new[] { "Tng" }, Items(main, "ClassCombo"));

            // A row whose operation is remove is expected to delete the matching ship rather than
            // add it.
            Pack("b.xml", "Pack B", "", "Tng|n.odf|TNG|remove");
            Import(main, "Pack B");

            Assert.Equal(new[] { "Ent", "Tos" }, Nodes("shipconfig.xml", "myShips/Ship"));
            Assert.Empty(Items(main, "ClassCombo"));

            // Puts a malformed stockships.xml in import/ next to an empty top-level one. Opening
            // the import menu is expected to remove the copy in import/ and leave the top-level
            // file in place.
            File.WriteAllText("import/stockships.xml", "<Import");
            File.WriteAllText("stockships.xml", "");
            Menu(main, "importShipsToolStripMenuItem");
            Assert.False(File.Exists("import/stockships.xml"));
            Assert.True(File.Exists("stockships.xml"));
        }

        /// <summary>
        /// Returns the pack names offered before the choice is made, then imports the chosen pack.
        /// </summary>
        static List<string> Import(MainForm main, string pack)
        {
            Menu(main, "importShipsToolStripMenuItem");
            ImportShipForm dialog = Opened<ImportShipForm>();
            List<string> packs = Items(dialog, "fileBox");
            Get<ComboBox>(dialog, "fileBox").SelectedItem = pack;
            Click(dialog, "importBtn");
            return packs;
        }

        [Fact]
        public void RemoveShip_RemovesTheChosenClass()
        {
            Config(Inst("Game", Folder("game")), Race("Game", "Federation"),
                Ship("Game", "Alpha", "a.odf", "Federation") + Ship("Game", "Beta", "b.odf", "Federation"));
            MainForm main = Show(new MainForm());
            Get<ComboBox>(main, "EraCombo").SelectedItem = TNG;

            Menu(main, "removeShipToolStripMenuItem");
            RemoveShipForm dialog = Opened<RemoveShipForm>();
            // Sets the dialog's own era filter before choosing the class, the same way as in the
            // main form.
            Get<ComboBox>(dialog, "EraCombo").SelectedItem = TNG;
            Get<ComboBox>(dialog, "ClassCombo").SelectedItem = "Alpha";
            Click(dialog, "removeBtn");

            Assert.Equal(new[] { "Beta" }, Nodes("shipconfig.xml", "myShips/Ship"));
            // The main form's class list is expected to refresh without the era being chosen
            // again.
            Assert.Equal(new[] { "Beta" }, Items(main, "ClassCombo"));
        }

        [Fact]
        public void ShipSlots_SaveWritesTheSlotFilesAndAMultiplayerInstallHasNone()
        {
            string game = Folder("game", "odf/ships/a.odf", "odf/ships/b.odf");
            Config(Inst("Game", game), Race("Game", "Federation"),
                Ship("Game", "Alpha", "a.odf", "Federation") + Ship("Game", "Beta", "b.odf", "Federation"));
            MainForm main = Show(new MainForm());
            Get<ComboBox>(main, "EraCombo").SelectedItem = TNG;
            ComboBox classes = Get<ComboBox>(main, "ClassCombo");

            // Player gets Alpha and then Beta, Ally gets Alpha, and Enemy gets Beta.
            classes.SelectedItem = "Alpha";
            Click(main, "addPlayerBtn");
            Click(main, "addAllyBtn");
            classes.SelectedItem = "Beta";
            Click(main, "addPlayerBtn");
            Click(main, "addEnemyBtn");
            Click(main, "saveBtn");

            string nl = Environment.NewLine;
            // The expected slot text is the odf line shown here, followed by a basename line
            // holding the odf name minus .odf.
            string a = "odf/ships/a.odf text " + nl + "basename = \"a\"" + nl;
            string b = "odf/ships/b.odf text " + nl + "basename = \"b\"" + nl;
            Func<string, string> slot = name => File.ReadAllText(Path.Combine(game, "odf", "ships", name));
            // Slot files are numbered from 1 within each list in the order added, so Player_2 is
            // Beta and Ally_1 is Alpha.
            Assert.Equal(new[] { a, b, a, b }, new[] { "Custom_Player_1.odf", "Custom_Player_2.odf", "Custom_Ally_1.odf", "Custom_Enemy_1.odf" }.Select(slot));
            // There are only two player entries, so there is no third player file.
            Assert.False(File.Exists(Path.Combine(game, "odf", "ships", "Custom_Player_3.odf")));

            for (int i = 0; i < 3; i++) { Click(main, "addPlayerBtn"); }
            // Two entries remained from before saving, so four entries after three clicks means
            // the list does not simply grow by one per click.
            Assert.Equal(4, Items(main, "PlayerList").Count);
            Click(main, "clearBtn");
            Assert.Empty(Items(main, "PlayerList").Concat(Items(main, "AllyList")).Concat(Items(main, "EnemyList")));

            Assert.True(Get<GroupBox>(main, "slotGB").Enabled);
            // Writes an empty stock pack first, because adding an install reads stock races and
            // ships from it.
            Pack("stockconfig.xml", "Stock Ships", "");
            AddInstall(main, "Multi", Folder("multi"), true);
            // Adding a multiplayer install is expected to disable the slot group.
            Assert.False(Get<GroupBox>(main, "slotGB").Enabled);
        }

        [Fact]
        public void MissionAdd_MakesLegacyMissionsAndAddsTheLabelOnce()
        {
            string game = Path.Combine(Dir, "game"), legacy = Path.Combine(game, "missions", "campaign", "Legacy");
            // Builds a game tree holding the Legacy campaign folder, its Legacy.xml, and two label
            // maps with different root elements: one at the game root and one in missions.
            Directory.CreateDirectory(legacy);
            File.WriteAllText(Path.Combine(legacy, "Legacy.xml"), "<ShellSettings sequence=\"true\" name=\"Legacy\" />");
            File.WriteAllText(Path.Combine(game, "LabelMap_EN.xml"), "<Root_Element />");
            File.WriteAllText(Path.Combine(game, "missions", "LabelMap_EN.xml"), "<Localization />");

            // Called twice with the same mission to check that neither the mission nor its label
            // is duplicated.
            Mission.Add(game, "Deep Strike", "m1.xml", 2370, "m1.tga", 3, 5, "hero.odf");
            Mission.Add(game, "Deep Strike", "m1.xml", 2370, "m1.tga", 3, 5, "hero.odf");
            string missions = Path.Combine(legacy, "LegacyMissions.xml");
            // The new LegacyMissions.xml root has sequence false, name LegacyMissions, and empty
            // text.
            Assert.Equal(new[] { "false|LegacyMissions|" }, Nodes(missions, "/*", "sequence", "name"));
            // The element name is the mission name with the space removed, DeepStrike. The hero
            // value comes from the optional last argument.
            Assert.Equal("m1.xml|2370|m1.tga|3|5|hero.odf|", Nodes(missions, "ShellSettings/DeepStrike", "file", "date", "image", "numShips", "freeCPs", "hero")[0]);
            // The label id is mission_select followed by the mission file, and its text is the
            // display name. Only one entry exists after two calls.
            Assert.Equal(new[] { "mission_selectm1.xml|Deep Strike" }, Nodes(Path.Combine(game, "LabelMap_EN.xml"), "Root_Element/Entry", "id"));

            File.Delete(missions);
            string missionsFolder = Path.Combine(game, "missions");
            // Passing the missions folder instead of the game folder is expected to reach the same
            // LegacyMissions.xml and the missions-level label map.
            Mission.Add(missionsFolder, "Far Point", "m2.xml", 2364, "m2.tga", 2, 4);
            Mission.Add(missionsFolder, "Far Point", "m2.xml", 2364, "m2.tga", 2, 4);
            Assert.Equal(new[] { "false|LegacyMissions|" }, Nodes(missions, "/*", "sequence", "name"));
            Assert.Equal(new[] { "m2.xml|2364|m2.tga|2|4|" }, Nodes(missions, "ShellSettings/FarPoint", "file", "date", "image", "numShips", "freeCPs"));
            Assert.Equal(new[] { "mission_selectm2.xml|Far Point" }, Nodes(Path.Combine(missionsFolder, "LabelMap_EN.xml"), "Localization/Entry", "id"));
        }

        [Fact]
        public void RaceRemove_RemovesTheRaceAndItsShipsInThatInstallOnly()
        {
            // No installs are needed, since only the race and ship configs are touched.
            Config("", Race("A", "Federation") + Race("A", "Klingon") + Race("B", "Federation"),
                Ship("A", "Alpha", "a.odf", "Federation") + Ship("A", "Kang", "k.odf", "Klingon") + Ship("B", "Alpha", "a.odf", "Federation"));

            // Fully qualified because the test class has a Race builder of its own.
            Run(() => STLegacyManager.Race.Remove("A", "Federation"));

            Assert.Equal(new[] { "A|Klingon", "B|Federation" }, Nodes("raceconfig.xml", "myRaces/Race", "Install"));
            Assert.Equal(new[] { "A|Kang", "B|Alpha" }, Nodes("shipconfig.xml", "myShips/Ship", "Install"));
        }

        [Fact]
        public void Lookups_OfANameThatIsNotThere()
        {
            Config(Inst("A", Folder("a")), "", Ship("A", "Alpha", "a.odf", "Federation"));

            // Lookups for install B, which is not configured, give an empty odf and the string
            // novalue rather than throwing.
            Assert.Equal("", XmlManager.GetOdf("Alpha", "B"));
            Assert.Equal("novalue", Install.IsMulti("B"));
        }
    }
}
