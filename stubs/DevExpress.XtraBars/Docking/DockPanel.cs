// Stand-in for DevExpress's DockPanel: a dockable panel of a form; here a Windows Forms panel with the caption and visibility callers set.
using System.Windows.Forms;

namespace DevExpress.XtraBars.Docking
{
    public class DockPanel : Panel
    {
        public DockVisibility Visibility { get; set; } = DockVisibility.Visible;
    }
}
