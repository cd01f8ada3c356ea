using System;
using System.IO;
using System.Text;
using System.Xml;

namespace STLegacyManager {
    /// <summary>
    /// Registers custom missions in LegacyMissions.xml and their display labels in LabelMap_EN.xml.
    /// The overloads differ in the folder the Legacy path is built from and in the XPath root used
    /// for the label check.
    /// </summary>
    public static class Mission {

        /// <summary>
        ///     Adds the selected mission to the Legacy Missions file.
        /// </summary>
        /// <param name="stlpath">The current directory the STL is in.</param>
        /// <param name="sName">The missions name.</param>
        /// <param name="sFile">The file that houses the mission.</param>
        /// <param name="iDate">The in game date of the mission's time period.</param>
        /// <param name="sSnap">The snapshot file name.</param>
        /// <param name="iShips">The number ships in the mission.</param>
        /// <param name="iFreeCPs">The number of free control points.</param>
        /// <param name="sHero">The name of the ODF file that houses the hero.</param>
        public static void Add(string stlpath, string sName, string sFile, int iDate, string sSnap,
            int iShips, int iFreeCPs, string sHero) {

            // Take out spaces in mission name, which are not supported by the game.
            var sbName = new StringBuilder(sName);
            // The stripped name becomes an XML element name below, so it must also be a valid XML
            // name or CreateElement throws.
            sbName.Replace(" ", "");

            // Check to see if Legacy Missions File exists.
            if (!File.Exists(stlpath + "\\missions\\campaign\\Legacy\\LegacyMissions.xml")) {
                // Legacy.xml serves as the template. This copy has no overwrite flag, so it throws
                // if the target file appears between the check and the copy.
                File.Copy(stlpath + "\\missions\\campaign\\Legacy\\Legacy.xml", stlpath + "\\missions\\campaign\\Legacy\\LegacyMissions.xml"); // Copy if not


                var _missionDoc = new XmlDocument();
                _missionDoc.Load(stlpath + "\\missions\\campaign\\Legacy\\LegacyMissions.xml");
                var _missionRoot = _missionDoc.DocumentElement;
                // The root is marked non-sequential and renamed only when the file is first
                // created; later calls leave these attributes as they are.
                _missionRoot.SetAttribute("sequence", "false");
                _missionRoot.SetAttribute("name", "LegacyMissions");
                _missionDoc.Save(stlpath + "\\missions\\campaign\\Legacy\\LegacyMissions.xml");
            }

            // Opens Legacy Missions file inside missions folder.
            var _doc = new XmlDocument();
            _doc.Load(stlpath + "\\missions\\campaign\\Legacy\\LegacyMissions.xml");
            var _root = _doc.DocumentElement;
            // There is no duplicate check in this overload, so adding the same mission twice
            // appends a second element.
            var _child = _doc.CreateElement(Convert.ToString(sbName));
            _child.SetAttribute("file", sFile);

            _child.SetAttribute("date", Convert.ToString(iDate));
            _child.SetAttribute("image", sSnap);
            _child.SetAttribute("numShips", Convert.ToString(iShips));
            _child.SetAttribute("freeCPs", Convert.ToString(iFreeCPs));
            _child.SetAttribute("hero", sHero);
            _root.AppendChild(_child);
            _doc.Save(stlpath + "\\missions\\campaign\\Legacy\\LegacyMissions.xml");

            // Add to localization file
            var _doc3 = new XmlDocument();
            _doc3.Load(stlpath + "\\LabelMap_EN.xml");
            var _root3 = _doc3.DocumentElement;
            var _found = false;
            // The label id is "mission_select" followed directly by the file name, e.g. file
            // "m1.xml" gives "mission_selectm1.xml". An existing id is never added twice.
            var _nodeList = _doc3.SelectNodes("Root_Element//Entry");
            foreach (XmlElement _node in _nodeList) {
                if (_node.GetAttribute("id") == "mission_select" + sFile) {
                    _found = true;
                }
            }
            if (!_found) {
                var _entry = _doc3.CreateElement("Entry");
                _entry.SetAttribute("id", "mission_select" + sFile);
                // The label uses sName rather than the stripped name, so the shown text keeps its
                // spaces.
                _entry.InnerText = sName;
                _root3.AppendChild(_entry);
            }
            _doc3.Save(stlpath + "\\LabelMap_EN.xml");
        }

        /// <summary>
        ///     Adds the selected mission to the Legacy Missions file.
        /// </summary>
        /// <param name="stlpath">The current directory the STL is in.</param>
        /// <param name="sName">The missions name.</param>
        /// <param name="sFile">The file that houses the mission.</param>
        /// <param name="iDate">The in game date of the mission's time period.</param>
        /// <param name="sSnap">The snapshot file name.</param>
        /// <param name="iShips">The number ships in the mission.</param>
        /// <param name="iFreeCPs">The number of free control points.</param>
        public static void Add(string stlpath, string sName, string sFile, int iDate, string sSnap,
            int iShips, int iFreeCPs) {

            // Take out spaces in mission name, which are not supported by the game.
            var _changedName = new StringBuilder(sName);
            _changedName.Replace(" ", "");

            // Check to see if Legacy Missions File exists.
            if (!File.Exists(stlpath + "\\campaign\\Legacy\\LegacyMissions.xml")) {
                // These paths leave out the "missions" folder, so stlpath must point at the
                // missions directory itself in this overload. The copy overwrites.
                File.Copy(stlpath + "\\campaign\\Legacy\\Legacy.xml", stlpath + "\\campaign\\Legacy\\LegacyMissions.xml", true); // Copy if not

                // Adds proper name and attributes to Legacy Missions File.
                var _missionDoc = new XmlDocument();
                _missionDoc.Load(stlpath + "\\campaign\\Legacy\\LegacyMissions.xml");
                var _missionRoot = _missionDoc.DocumentElement;
                _missionRoot.SetAttribute("sequence", "false");
                _missionRoot.SetAttribute("name", "LegacyMissions");
                _missionDoc.Save(stlpath + "\\campaign\\Legacy\\LegacyMissions.xml");
            }

            // Opens Legacy Missions file inside missions folder.
            var _exists = false;
            var _doc = new XmlDocument();
            _doc.Load(stlpath + "\\campaign\\Legacy\\LegacyMissions.xml");
            var _root = _doc.DocumentElement;
            // Looks for elements named after the stripped mission name anywhere under a
            // ShellSettings root. A match counts only if its file attribute equals sFile, so the
            // same name with another file is added again.
            var _nodeList = _doc.SelectNodes("ShellSettings//" + Convert.ToString(_changedName));
            foreach (XmlElement _node in _nodeList) {
                if (_node.GetAttribute("file") == sFile)
                    _exists = true; // Already here... do not add it again.
            }

            // Only add the mission if it is not there yet.
            if (!_exists) {
                var _child = _doc.CreateElement(Convert.ToString(_changedName));
                _child.SetAttribute("file", sFile);
                _child.SetAttribute("date", Convert.ToString(iDate));
                _child.SetAttribute("image", sSnap);
                _child.SetAttribute("numShips", Convert.ToString(iShips));
                _child.SetAttribute("freeCPs", Convert.ToString(iFreeCPs));

                // Appends the system to the proper system and adds attributes.
                _root.AppendChild(_child);

                // Saves the XML
                _doc.Save(stlpath + "\\campaign\\Legacy\\LegacyMissions.xml");
            }

            // Add to localization file
            var _doc3 = new XmlDocument();
            _doc3.Load(stlpath + "\\LabelMap_EN.xml");
            var _root3 = _doc3.DocumentElement;
            var _found = false;
            // Only Entry elements under a Localization root are checked. If the file's root has
            // another name, nothing is found and a new entry is appended every time.
            var _nodeList3 = _doc3.SelectNodes("Localization//Entry");
            foreach (XmlElement _node in _nodeList3) {
                if (_node.GetAttribute("id") == "mission_select" + sFile) {
                    _found = true;
                }
            }

            if (!_found) {
                var _entry = _doc3.CreateElement("Entry");
                _entry.SetAttribute("id", "mission_select" + sFile);
                _entry.InnerText = sName;
                _root3.AppendChild(_entry);
            }
            _doc3.Save(stlpath + "\\LabelMap_EN.xml");
        }
    }
}
