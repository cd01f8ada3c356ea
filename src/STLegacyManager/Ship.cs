/*
 * Keeps ships per install in shipconfig.xml, each Ship element holding the ship name as text with
 * Install, odf, race and era attributes. Import reads Ship entries from an import file, expands
 * short era codes and, for every ship whose ODF file exists under the install's odf\ships folder,
 * registers the race through Race.Add and then adds or removes the ship. Add and Remove each load
 * and save the file on their own, and bMessage decides whether the user sees per-ship messages;
 * Import passes false.
 */
using System;
using System.Windows.Forms;
using System.Xml;
using System.IO;

namespace STLegacyManager {
    public static class Ship {
        /// <summary>
        /// Example: an entry with odf "x.odf", race "Federation", era "TNG" and text "Name" is
        /// stored with era "The Next Generation" if stlpath\odf\ships\x.odf exists.
        /// </summary>
        public static void Import(string sInstallName, string stlpath, string sImpFile) {
            try {
                var _doc = new XmlDocument();
                _doc.Load(sImpFile);
                var _nodeList = _doc.SelectNodes("Import//Ships//Ship");
                foreach (XmlElement _node in _nodeList) {
                    string _odf = _node.GetAttribute("odf");
                    string _race = _node.GetAttribute("race");
                    string _ship = _node.InnerText;
                    string _era = _node.GetAttribute("era");

                    // Only ENT, TOS and TNG are expanded; any other era value is stored unchanged.
                    if (_era == "ENT") {
                        _era = "Enterprise";
                    } else if (_era == "TOS") {
                        _era = "The Original Series";
                    } else if (_era == "TNG") {
                        _era = "The Next Generation";
                    }

                    // Ships whose ODF file is absent are skipped without a message, including
                    // remove operations; for present ones the race is added first, even when the
                    // ship is being removed.
                    if (File.Exists(stlpath + "\\odf\\ships\\" + _odf)) {
                        Race.Add(sInstallName, _race);
                        if (_node.GetAttribute("operation") == "remove") {
                            Remove(sInstallName, _race, _ship, false);
                        } else {
                            Add(sInstallName, _race, _ship, _odf, _era, false);
                        }
                    }
                }
            } catch (Exception) {
                // Any failure ends the loop; ships handled before it are already saved, since Add
                // and Remove save on each call.
                MessageBox.Show("Error reading XML import file!");
            }
        }

        /// <summary>
        /// A ship counts as a duplicate by name and install only, so the same name under another
        /// race in the same install is not added.
        /// </summary>
        public static void Add(string sInstallName, string sRace, string sShipName, string sShipODF, string sEra,
            bool bMessage) {
            var _isFound = false;

            // First we set the xml document and see if the ship already exists!
            var _doc = new XmlDocument();
            try {
                _doc.Load("shipconfig.xml");
                var _root = _doc.DocumentElement;
                var _nodeList = _doc.SelectNodes("myShips//Ship");
                foreach (XmlElement _node in _nodeList) {
                    if (_node.InnerText == sShipName && _node.GetAttribute("Install") == sInstallName) {
                        _isFound = true;
                        if (bMessage) {
                            MessageBox.Show("The ship " + sShipName + " does already exist in the Install " + sInstallName +
                                            "!");
                        }
                    }
                }
                // Write the ship to the config file if the ship was not found.
                if (!_isFound) {
                    var _child = _doc.CreateElement("Ship");
                    _child.InnerText = sShipName;
                    _child.SetAttribute("Install", sInstallName);
                    _child.SetAttribute("odf", sShipODF);
                    _child.SetAttribute("race", sRace);
                    _child.SetAttribute("era", sEra);
                    _root.AppendChild(_child);
                }
                // Saved even when the ship was found and nothing changed.
                _doc.Save("shipconfig.xml");
            } catch (XmlException exc) {
                MessageBox.Show(exc.Message);
            } catch (Exception exc) {
                MessageBox.Show(exc.Message);
            }
        }
        /// <summary>
        /// Name, race and install must all match; every matching entry is removed.
        /// </summary>
        public static void Remove(string sInstallName, string sRaceName, string sShipName, bool bMessage) {
            var _doc = new XmlDocument();
            try {
                _doc.Load("shipconfig.xml");
                var _root = _doc.DocumentElement;
                var _nodeList = _doc.SelectNodes("myShips//Ship");
                foreach (XmlElement _node in _nodeList) {
                    if (_node.InnerText == sShipName && _node.GetAttribute("race") == sRaceName && _node.GetAttribute("Install") == sInstallName) {
                        _root.RemoveChild(_node);
                        if (bMessage) {
                            MessageBox.Show("Ship has been successfully removed!");
                        }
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
