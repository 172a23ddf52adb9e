// Stand-in for DevExpress's XtraUserControl: a Windows Forms UserControl with its DPI scale helper.
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    public class XtraUserControl : UserControl
    {
        // Scales sizes given at 96 DPI to the control's DPI.
        public DevExpress.Utils.ScaleHelper ScaleDPI
        {
            get { return new DevExpress.Utils.ScaleHelper(DeviceDpi / 96f); }
        }
    }
}
