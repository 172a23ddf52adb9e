// Stand-in for DevExpress's BarStaticItem: a bar item showing its caption as plain text (a status bar text).
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
    public class BarStaticItem : BarItem
    {
        protected override ToolStripItem CreateView(BarItemLink link, bool inMenu)
        {
            return new ToolStripLabel();
        }
    }
}
