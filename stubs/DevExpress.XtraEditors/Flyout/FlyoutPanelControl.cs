// Stand-in for DevExpress's FlyoutPanelControl: the content area of a FlyoutPanel.
using DevExpress.XtraEditors;

namespace DevExpress.Utils
{
    public class FlyoutPanelControl : PanelControl
    {
        public FlyoutPanel FlyoutPanel { get; set; }
    }
}
