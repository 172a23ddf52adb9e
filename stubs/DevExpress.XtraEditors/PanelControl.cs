// Stand-in for DevExpress's PanelControl: a Windows Forms Panel.
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    public class PanelControl : Panel
    {
    }
}
