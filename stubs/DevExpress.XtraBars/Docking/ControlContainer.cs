// Stand-in for DevExpress's ControlContainer: the client area of a dock panel that holds its controls; here a Windows Forms panel.
using System.Windows.Forms;

namespace DevExpress.XtraBars.Docking
{
    public class ControlContainer : Panel
    {
    }
}
