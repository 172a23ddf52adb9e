// Stand-in for DevExpress's XtraForm: a Windows Forms Form.
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    public class XtraForm : Form
    {
    }
}
