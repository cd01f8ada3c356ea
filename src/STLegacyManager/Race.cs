/*
 * Keeps races per install in raceconfig.xml: each Race element holds the race name as text and the
 * install name in an Install attribute, so one race can appear once under each install. Import
 * reads race names from an import file and hands each to Add, which skips pairs already present.
 * Remove deletes matching race entries and then the ships of that race and install from
 * shipconfig.xml. Ship.Import also calls Add for each imported ship's race.
 */
using System;
using System.Windows.Forms;
using System.Xml;

namespace STLegacyManager {
    public static class Race {
        /// <summary>
        /// Loading the import file is outside any try block, so a missing or malformed file throws
        /// to the caller.
        /// </summary>
        public static void Import(string sInstallName, string sImpFile) {
            var _doc = new XmlDocument();
            _doc.Load(sImpFile);
            var _nodeList = _doc.SelectNodes("Import//Races//Race");
            foreach (XmlElement _node in _nodeList) {
                string _race = _node.InnerText;
                Add(sInstallName, _race);
            }
        }

        public static void Add(string sInstallName, string sRaceName) {
            var _isFound = false;

            // First we set the xml document and see if the race already exists!
            var _doc = new XmlDocument();
            // This load sits outside the try, so a missing raceconfig.xml throws to the caller
            // instead of showing a message.
            _doc.Load("raceconfig.xml");
            var _root = _doc.DocumentElement;
            try {
                var _nodeList = _doc.SelectNodes("myRaces//Race");
                foreach (XmlElement _node in _nodeList) {
                    // Both name and install must match; "Federation" under install A does not stop
                    // adding "Federation" under install B.
                    if (_node.InnerText == sRaceName && _node.GetAttribute("Install") == sInstallName) {
                        _isFound = true;
                    }
                }
                // Write the race to the config file if the race was not found.
                if (!_isFound) {
                    var _child = _doc.CreateElement("Race");
                    _child.InnerText = sRaceName;
                    _child.SetAttribute("Install", sInstallName);
                    _root.AppendChild(_child);
                }

                // The file is saved even when the race was already there and nothing changed.
                _doc.Save("raceconfig.xml");
            } catch (XmlException exc) {
                MessageBox.Show(exc.Message);
            } catch (Exception exc) {
                MessageBox.Show(exc.Message);
            }
        }

        public static void Remove(string sInstallName, string sRaceName) {
            var _doc = new XmlDocument();
            try {
                _doc.Load("raceconfig.xml");
                var _root = _doc.DocumentElement;
                var _nodeList = _doc.SelectNodes("myRaces//Race");
                foreach (XmlElement _node in _nodeList) {
                    if (_node.InnerText == sRaceName && _node.GetAttribute("Install") == sInstallName) {
                        _root.RemoveChild(_node);
                        // A message is shown for each removed entry.
                        MessageBox.Show("Race has been successfully removed!");
                    }
                }
                _doc.Save("raceconfig.xml");

                // Ships are matched by their race and Install attributes, not their text; the
                // reused document needs its root read again after the reload.
                _doc.Load("shipconfig.xml");
                _root = _doc.DocumentElement;
                var _nodeList2 = _doc.SelectNodes("myShips//Ship");
                foreach (XmlElement _node in _nodeList2) {
                    if (_node.GetAttribute("Install") == sInstallName && _node.GetAttribute("race") == sRaceName) {
                        _root.RemoveChild(_node);
                    }
                }
                _doc.Save("shipconfig.xml");
            } catch (XmlException exc) {
                MessageBox.Show(exc.Message);
            } catch (Exception exc) {
                MessageBox.Show(exc.Message);
            }
        }
    }
}
