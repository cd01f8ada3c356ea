using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using Xunit;

// The programs read and write their config files in the current folder.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    /// <summary>
    /// Runs each test in a fresh working folder, drives the forms through their named controls,
    /// and closes the message boxes they show.
    /// </summary>
    public abstract class UiTest : IDisposable
    {
        protected readonly string Dir = Path.Combine(Path.GetTempPath(), "stltest" + Guid.NewGuid().ToString("N"));
        readonly string oldDir = Environment.CurrentDirectory;

        protected UiTest()
        {
            Directory.CreateDirectory(Dir);
            Environment.CurrentDirectory = Dir;
        }

        public void Dispose()
        {
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
            {
                form.Dispose();
            }
            Environment.CurrentDirectory = oldDir;
            Directory.Delete(Dir, true);
        }

        /// <summary>Runs the action and returns how many message boxes it showed.</summary>
        protected static int Run(Action action)
        {
            int closed = 0;
            using (Timer timer = new Timer { Interval = 20 })
            {
                timer.Tick += (s, e) =>
                {
                    Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal);
                    if (box != null) { box.Close(); closed++; }
                };
                timer.Start();
                action();
            }
            return closed;
        }

        protected static T Show<T>(T form) where T : Form
        {
            Run(form.Show);
            return form;
        }

        protected static T Get<T>(Control root, string name) where T : Control
        {
            return (T)root.Controls.Find(name, true).Single();
        }

        protected static int Click(Control root, string name)
        {
            return Run(Get<Button>(root, name).PerformClick);
        }

        protected static int Menu(Form form, string name)
        {
            return Run(Get<MenuStrip>(form, "mainMS").Items.OfType<ToolStripMenuItem>()
                .SelectMany(m => m.DropDownItems.OfType<ToolStripMenuItem>()).Single(i => i.Name == name).PerformClick);
        }

        /// <summary>The last opened form of that type, such as a dialog that a menu opened.</summary>
        protected static T Opened<T>() where T : Form
        {
            return Application.OpenForms.OfType<T>().Last();
        }

        protected static List<string> Items(Control root, string name)
        {
            Control list = Get<Control>(root, name);
            IEnumerable<object> items = list is ComboBox ? ((ComboBox)list).Items.Cast<object>() : ((ListBox)list).Items.Cast<object>();
            return items.Select(Convert.ToString).ToList();
        }

        /// <summary>Each element that the path selects, as its attributes and text joined by '|'.</summary>
        protected static List<string> Nodes(string file, string xpath, params string[] attributes)
        {
            XmlDocument doc = new XmlDocument();
            doc.Load(file);
            return doc.SelectNodes(xpath).Cast<XmlElement>()
                .Select(e => string.Join("|", attributes.Select(e.GetAttribute).Concat(new[] { e.InnerText }))).ToList();
        }

        /// <summary>A folder under the test folder holding Legacy.exe and the given files.</summary>
        protected string Folder(string name, params string[] files)
        {
            string path = Path.Combine(Dir, name);
            foreach (string file in files.Concat(new[] { "Legacy.exe" }))
            {
                Directory.CreateDirectory(Path.GetDirectoryName(Path.Combine(path, file)));
                File.WriteAllText(Path.Combine(path, file), file + " text");
            }
            return path;
        }
    }
}
