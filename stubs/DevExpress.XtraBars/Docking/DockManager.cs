// Stand-in for DevExpress's DockManager: keeps a form's dock panels (root and hidden ones) and tells when a panel's visibility
// changes; a layout is saved as, and restored from, an XML file of each panel's visibility (by name).
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;

namespace DevExpress.XtraBars.Docking
{
    public class DockManager : Component
    {
        private int m_UpdateCount;

        public DockManager()
        {
            RootPanels = new DockPanelCollection(this);
            HiddenPanels = new DockPanelCollection(this);
        }

        public DockManager(IContainer container)
            : this()
        {
            container?.Add(this);
        }

        public event VisibilityChangedEventHandler VisibilityChanged;

        public ContainerControl Form { get; set; }

        public List<DockPanel> Panels { get; } = new List<DockPanel>();

        public DockPanelCollection RootPanels { get; }

        public DockPanelCollection HiddenPanels { get; }

        /// <summary>
        /// Only stored in this stub: the names listed here never change how panels and controls are
        /// layered, unlike DevExpress.
        /// </summary>
        public List<string> TopZIndexControls { get; } = new List<string>();

        public void BeginUpdate()
        {
            m_UpdateCount++;
            Form?.SuspendLayout();
        }

        public void EndUpdate()
        {
            if (m_UpdateCount == 0)
                return;
            m_UpdateCount--;
            Form?.ResumeLayout();
        }

        // Every panel of the form: the root and hidden ones and the panels inside them.
        private IEnumerable<DockPanel> AllPanels()
        {
            IEnumerable<DockPanel> Walk(DockPanel panel)
            {
                yield return panel;
                foreach (DockPanel child in panel.Controls.OfType<DockPanel>().SelectMany(Walk))
                    yield return child;
            }
            return RootPanels.Concat(HiddenPanels).Concat(Panels).SelectMany(Walk).Distinct();
        }

        /// <summary>
        /// This stub writes only each named panel's visibility, while a DevExpress layout also
        /// keeps docking, sizes and positions.
        /// </summary>
        public void SaveLayoutToXml(string path)
        {
            new XElement("DockLayout",
                AllPanels().Where(p => !String.IsNullOrEmpty(p.Name))
                    .Select(p => new XElement("Panel", new XAttribute("Name", p.Name), new XAttribute("Visibility", p.Visibility))))
                .Save(path);
        }

        public void RestoreLayoutFromXml(string path)
        {
            Dictionary<string, DockPanel> panels = AllPanels().Where(p => !String.IsNullOrEmpty(p.Name)).GroupBy(p => p.Name).ToDictionary(g => g.Key, g => g.First());
            foreach (XElement element in XElement.Load(path).Elements("Panel"))
            {
                if (panels.TryGetValue((string)element.Attribute("Name") ?? String.Empty, out DockPanel panel)
                    && Enum.TryParse((string)element.Attribute("Visibility"), out DockVisibility visibility))
                    panel.Visibility = visibility;
            }
        }

        internal void RaiseVisibilityChanged(DockPanel panel)
        {
            VisibilityChanged?.Invoke(this, new VisibilityChangedEventArgs(panel));
        }
    }

    public class DockPanelCollection : System.Collections.ObjectModel.Collection<DockPanel>
    {
        private readonly DockManager m_Manager;

        internal DockPanelCollection(DockManager manager)
        {
            m_Manager = manager;
        }

        public void AddRange(DockPanel[] panels)
        {
            foreach (DockPanel panel in panels)
                Add(panel);
        }

        protected override void InsertItem(int index, DockPanel item)
        {
            base.InsertItem(index, item);
            void Attach(DockPanel panel)
            {
                panel.DockManager = m_Manager;
                foreach (DockPanel child in panel.Controls.OfType<DockPanel>())
                    Attach(child);
            }
            Attach(item);
        }
    }
}
