// Stand-in for DevExpress's RibbonForm: an XtraForm that holds a ribbon and status bar.
using DevExpress.XtraEditors;

namespace DevExpress.XtraBars.Ribbon
{
    public class RibbonForm : XtraForm
    {
        public RibbonControl Ribbon { get; set; }

        public RibbonStatusBar StatusBar { get; set; }
    }
}
