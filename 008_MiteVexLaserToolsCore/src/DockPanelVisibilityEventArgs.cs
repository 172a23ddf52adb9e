using DevExpress.XtraBars.Docking;
using System;

namespace MiteVex.LaserTools.Core
{
    /// <summary>
    /// Specialized class containing arguments the eventing methods that passes a close/show docking panel messages,
    /// e.g. OnDockPanelHiding, OnDockPanelHidden, OnDockPanelShowing, and OnDockPanelShown.
    /// </summary>
    public class DockPanelVisibilityEventArgs : EventArgs
    {
        /// <summary>
        /// The affected panel is exposed read-only to handlers.
        /// </summary>
        public DockPanelVisibilityEventArgs(DockPanel panel)
        {
            Panel = panel;
        }

        public DockPanel Panel { get; }
    }
}
