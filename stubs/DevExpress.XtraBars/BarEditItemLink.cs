// Stand-in for DevExpress's BarEditItemLink: the link of an edit item; ActiveEditor is the editor control it shows while focused.
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
    public class BarEditItemLink : BarItemLink
    {
        internal BarEditItemLink(BarEditItem item, bool beginGroup)
            : base(item, beginGroup)
        {
        }

        public Control ActiveEditor { get; internal set; }
    }
}
