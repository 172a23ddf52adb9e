// Stand-in for DotNetBar's ButtonX: a Windows Forms Button with DotNetBar's colour scheme and style settings.
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    public class ButtonX : Button
    {
        public eButtonColor ColorTable { get; set; }

        public eDotNetBarStyle Style { get; set; }
    }
}
