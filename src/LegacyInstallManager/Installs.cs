/*
 * Adds and removes Install elements in config.xml, resolved against the current directory. Each
 * call loads the file, edits the root element and saves it back, so the file must already exist.
 */
using System.Xml;
using System.Windows.Forms;
namespace LegacyInstallManager
{
    public static class Installs
    {
        public static void AddInstall(string sName, string sChoosenPath)
        {
            System.Xml.XmlDocument xdoc = new System.Xml.XmlDocument();
            xdoc.XmlResolver = null;
            xdoc.Load("config.xml");
            System.Xml.XmlNode root = xdoc.DocumentElement;
            System.Xml.XmlElement element = xdoc.CreateElement("Install");
            element.InnerText = sName;
            // The element text is the install's name and stlpath holds its folder; a repeated name
            // adds a second element.
            element.SetAttribute("stlpath", sChoosenPath);
            root.AppendChild(element);
            xdoc.Save("config.xml");
        }

        public static void RemoveInstall(string sName)
        {
            System.Xml.XmlDocument xdoc = new System.Xml.XmlDocument();
            xdoc.XmlResolver = null;
            xdoc.Load("config.xml");
            System.Xml.XmlNode root = xdoc.DocumentElement;
            System.Xml.XmlNodeList nodes = xdoc.SelectNodes("myInstalls//Install");

            foreach (System.Xml.XmlNode node in nodes)
            {
                // A matching install is removed and a message shown; with no match, the file is
                // saved unchanged.
                if (node.InnerText == sName)
                {
                    root.RemoveChild(node);
                    MessageBox.Show("Install has been successfully removed!");
                }
            }
            xdoc.Save("config.xml");
        }
    }
}
