// Stand-in for DevExpress's XtraMessageBox: the skinned message box, shown here as the Windows Forms one.
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    public static class XtraMessageBox
    {
        public static DialogResult Show(string text) => MessageBox.Show(text);
    }
}
