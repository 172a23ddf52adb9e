// Stand-in for DevExpress's tooltip item setup: the text and image of one part of a SuperToolTip.
using System.Drawing;

namespace DevExpress.Utils
{
    public class ToolTipItemSetup
    {
        public string Text { get; set; }

        public Image Image { get; set; }
    }
}
