// Stand-in for DevExpress's BarHeaderItem: a caption heading a group of menu items, shown as plain text.
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
    public class BarHeaderItem : BarItem
    {
        protected override ToolStripItem CreateView(BarItemLink link, bool inMenu)
        {
            return new ToolStripLabel();
        }
    }
}
