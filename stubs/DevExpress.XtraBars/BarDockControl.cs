// Stand-in for DevExpress's BarDockControl: the strip along a form edge that holds the bars docked there.
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
    public class BarDockControl : Panel
    {
        public BarDockControl()
        {
            AutoSize = true;
            AutoSizeMode = AutoSizeMode.GrowAndShrink;
        }

        public BarManager Manager { get; set; }
    }
}
