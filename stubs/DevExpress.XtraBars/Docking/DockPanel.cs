// Stand-in for DevExpress's DockPanel: a dockable panel of a form; here a Windows Forms panel docked where its Dock says (a floating
// panel stays docked at its place), shown unless its Visibility is Hidden. Panels inside a tabbed panel fill it; the active child is
// in front. Layout values (ID, sizes, saved places) are kept.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraBars.Docking
{
    public class DockPanel : Panel
    {
        private DockVisibility m_Visibility = DockVisibility.Visible;
        private DockingStyle m_Dock = DockingStyle.Float;
        private DockPanel m_ActiveChild;

        public DockVisibility Visibility
        {
            get { return m_Visibility; }
            set
            {
                if (m_Visibility == value)
                    return;
                m_Visibility = value;
                Visible = value != DockVisibility.Hidden;
                DockManager?.RaiseVisibilityChanged(this);
            }
        }

        public new DockingStyle Dock
        {
            get { return m_Dock; }
            set
            {
                m_Dock = value;
                switch (value)
                {
                    case DockingStyle.Top: base.Dock = DockStyle.Top; break;
                    case DockingStyle.Bottom: base.Dock = DockStyle.Bottom; break;
                    case DockingStyle.Left: base.Dock = DockStyle.Left; break;
                    case DockingStyle.Right: base.Dock = DockStyle.Right; break;
                    case DockingStyle.Fill: base.Dock = DockStyle.Fill; break;
                    default: base.Dock = DockStyle.None; break;
                }
            }
        }

        /// <summary>The child panel in front in a tabbed panel.</summary>
        public DockPanel ActiveChild
        {
            get { return m_ActiveChild; }
            set
            {
                m_ActiveChild = value;
                value?.BringToFront();
            }
        }

        public DockManager DockManager { get; internal set; }

        public DockPanelOptions Options { get; } = new DockPanelOptions();

        public Guid ID { get; set; }

        public Size OriginalSize { get; set; }

        public Size FloatSize { get; set; }

        public bool FloatVertical { get; set; }

        public bool Tabbed { get; set; }

        public DockingStyle SavedDock { get; set; }

        public int SavedIndex { get; set; }

        public DockPanel SavedParent { get; set; }

        public bool SavedTabbed { get; set; }
    }
}
