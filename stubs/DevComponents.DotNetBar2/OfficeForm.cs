// Stand-in for DotNetBar's OfficeForm: a Windows Forms Form.
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    public class OfficeForm : Form
    {
    }
}
