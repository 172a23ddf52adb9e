// Stand-in for DevExpress's SimpleButton: a Windows Forms Button.
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    public class SimpleButton : Button
    {
    }
}
