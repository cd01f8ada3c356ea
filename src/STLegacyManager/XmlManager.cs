/*
 * Looks up a ship's ODF file name in shipconfig.xml by ship name and install name.
 */
using System;
using System.Windows.Forms;
using System.Xml;

namespace STLegacyManager {
    public static class XmlManager {
        /// <summary>
        /// Returns the odf attribute of the first match, or an empty string when nothing matches or
        /// the file fails, after showing the error. The file is saved back after the read.
        /// </summary>
        public static string GetOdf(string sShipName, string sInstallName) {
            string _odf = "";
            var _doc = new XmlDocument();
            try {
                _doc.Load("shipconfig.xml");
                var _nodeList = _doc.SelectNodes("myShips//Ship");
                foreach (XmlElement _node in _nodeList) {
                    if (_node.InnerText == sShipName && _node.GetAttribute("Install") == sInstallName) {
                        _odf = _node.GetAttribute("odf");
                        break;
                    }
                }
                _doc.Save("shipconfig.xml");
            } catch (XmlException exc) {
                MessageBox.Show(exc.Message);
            } catch (Exception exc) {
                MessageBox.Show(exc.Message);
            }
            return _odf;
        }
    }
}
