// Stand-in for DotNetBar's LabelX: a Windows Forms Label with a background style.
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    public class LabelX : Label
    {
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
    }
}
