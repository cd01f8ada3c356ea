/*
 * Keeps the list of game installs in installconfig.xml in the working directory, each as an
 * Install element whose text is the name, with path and multiplayer attributes. Add appends an
 * entry and IsMulti reads the multiplayer attribute back by name. Remove deletes the entry and
 * then every race and ship tagged with the same install name in raceconfig.xml and shipconfig.xml.
 * Each method loads and saves the files itself, so no state is held between calls.
 */
using System;
using System.Windows.Forms;
using System.Xml;
using System.IO;

namespace STLegacyManager {
    public static class Install {
        /// <summary>
        /// Returns the multiplayer attribute of the first Install whose text equals sName, "True"
        /// or "False" as Add writes them; "novalue" when no entry matches or the file cannot be
        /// read, after the error is shown.
        /// </summary>
        public static string IsMulti(string sName) {
            string _value = "novalue";
            var _doc = new XmlDocument();
            try {
                _doc.Load("installconfig.xml");
                var _nodeList = _doc.SelectNodes("myInstalls//Install");
                foreach (XmlElement _node in _nodeList) {
                    if (_node.InnerText == sName) {
                        _value = _node.GetAttribute("multiplayer");
                        break;
                    }
                }
            } catch (XmlException exc) {
                MessageBox.Show(exc.Message);
            } catch (Exception exc) {
                MessageBox.Show(exc.Message);
            }
            return _value;
        }

        /// <summary>
        /// There is no duplicate check, so the same name added twice gives two entries; load and
        /// save errors are not caught and reach the caller. Example: Add("Main", "C:\STL", true)
        /// appends an Install element with text Main, path C:\STL and multiplayer True.
        /// </summary>
        public static void Add(string sName, string sChoosenPath, bool mp) {
            var _doc = new XmlDocument();
            _doc.Load("installconfig.xml");
            var _root = _doc.DocumentElement;
            var _child = _doc.CreateElement("Install");
            _child.InnerText = sName;
            _child.SetAttribute("path", sChoosenPath);
            _child.SetAttribute("multiplayer", Convert.ToString(mp));
            _root.AppendChild(_child);
            _doc.Save("installconfig.xml");
        }
        public static void Remove(string sName) {
            try {
                var _doc = new XmlDocument();
                _doc.Load("installconfig.xml");
                var _root = _doc.DocumentElement;
                var _nodeList = _doc.SelectNodes("myInstalls//Install");
                foreach (XmlNode _node in _nodeList) {
                    if (_node.InnerText == sName) {
                        _root.RemoveChild(_node);
                        // One message is shown for each matching entry, so duplicate names give
                        // several messages.
                        MessageBox.Show("Install has been successfully removed!");
                    }
                }
                _doc.Save("installconfig.xml");

                // Remove Races
                _doc.Load("raceconfig.xml");
                _root = _doc.DocumentElement;
                var _nodeList2 = _doc.SelectNodes("myRaces//Race");
                foreach (XmlElement _node in _nodeList2) {
                    if (_node.GetAttribute("Install") == sName) {
                        _root.RemoveChild(_node);
                    }
                }
                _doc.Save("raceconfig.xml");

                // Remove Ships
                _doc.Load("shipconfig.xml");
                _root = _doc.DocumentElement;
                var _nodeList3 = _doc.SelectNodes("myShips//Ship");
                foreach (XmlElement _node in _nodeList3) {
                    if (_node.GetAttribute("Install") == sName) {
                        _root.RemoveChild(_node);
                    }
                }
                _doc.Save("shipconfig.xml");
            } catch (Exception) {
                var result = MessageBox.Show("XML File cannot be read. Do you want to restore the file (All data will be lost!).", "Error", MessageBoxButtons.YesNo);

                // If the yes button was pressed ...
                if (result == DialogResult.Yes) {
                    Application.Exit();
                }
            }
        }
    }
}
