// Stand-in for Telerik UI for WPF, written for this project: RadDocking, RadPaneGroup and RadPane,
// built on WPF's ContentControl, TabControl and TabItem.
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Xml.Linq;

namespace Telerik.Windows.Controls
{
    /// <summary>
    /// Holds the docking layout as its content. SaveLayout writes, for every pane group inside it,
    /// the order of its panes and the selected one; LoadLayout puts the panes of each group that
    /// still exist back in that order and selects the saved pane. Groups are known by Name and
    /// panes by Name, or by their header text when they have no name.
    /// </summary>
    public class RadDocking : ContentControl
    {
        public void SaveLayout(Stream stream)
        {
            var root = new XElement("RadDocking");
            foreach (RadPaneGroup group in FindGroups())
            {
                var groupElement = new XElement("RadPaneGroup", new XAttribute("Name", group.Name ?? string.Empty));
                foreach (RadPane pane in group.Items.OfType<RadPane>())
                {
                    groupElement.Add(new XElement("RadPane",
                        new XAttribute("Key", PaneKey(pane)),
                        new XAttribute("IsSelected", ReferenceEquals(group.SelectedItem, pane))));
                }
                root.Add(groupElement);
            }

            // The stream stays open for the caller.
            var settings = new System.Xml.XmlWriterSettings { Indent = true, CloseOutput = false };
            using (var writer = System.Xml.XmlWriter.Create(stream, settings))
            {
                new XDocument(root).Save(writer);
            }
        }

        public void LoadLayout(Stream stream)
        {
            XDocument document = XDocument.Load(stream);
            List<RadPaneGroup> groups = FindGroups().ToList();
            foreach (XElement groupElement in document.Root?.Elements("RadPaneGroup") ?? Enumerable.Empty<XElement>())
            {
                string name = (string)groupElement.Attribute("Name") ?? string.Empty;
                RadPaneGroup group = groups.FirstOrDefault(g => (g.Name ?? string.Empty) == name);
                if (group == null)
                    continue;

                int position = 0;
                RadPane selected = null;
                foreach (XElement paneElement in groupElement.Elements("RadPane"))
                {
                    string key = (string)paneElement.Attribute("Key");
                    // Only panes not yet put in place are matched, so panes with equal keys (e.g.
                    // headers of one type without a text) are taken in their saved order.
                    RadPane pane = group.Items.OfType<RadPane>().Skip(position).FirstOrDefault(p => PaneKey(p) == key);
                    if (pane == null)
                        continue;

                    int index = group.Items.IndexOf(pane);
                    if (index != position)
                    {
                        group.Items.RemoveAt(index);
                        group.Items.Insert(position, pane);
                    }
                    position++;
                    if ((bool?)paneElement.Attribute("IsSelected") == true)
                        selected = pane;
                }

                if (selected != null)
                    group.SelectedItem = selected;
            }
        }

        private static string PaneKey(RadPane pane)
        {
            return string.IsNullOrEmpty(pane.Name) ? pane.Header?.ToString() ?? string.Empty : pane.Name;
        }

        private IEnumerable<RadPaneGroup> FindGroups()
        {
            var found = new List<RadPaneGroup>();
            var pending = new Stack<object>();
            pending.Push(this);
            while (pending.Count > 0)
            {
                object current = pending.Pop();
                if (current is RadPaneGroup group)
                    found.Add(group);
                if (!(current is DependencyObject d))
                    continue;
                foreach (object child in LogicalTreeHelper.GetChildren(d))
                    pending.Push(child);
            }
            return found;
        }
    }

    /// <summary>
    /// A group of panes shown as tabs.
    /// </summary>
    public class RadPaneGroup : TabControl
    {
    }

    /// <summary>
    /// One pane of a group: Header (with HeaderTemplate) on the tab, Content below it.
    /// </summary>
    public class RadPane : TabItem
    {
    }
}
