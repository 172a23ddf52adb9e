// Stand-in for DevExpress's DockManager: keeps a form's dock panels; here the list of panels callers add.
using System.Collections.Generic;
using System.ComponentModel;

namespace DevExpress.XtraBars.Docking
{
    public class DockManager : Component
    {
        public List<DockPanel> Panels { get; } = new List<DockPanel>();
    }
}
