// Stand-in for DevExpress's FlyoutPanelControl: the content area of a FlyoutPanel.
using System.ComponentModel;
using DevExpress.XtraEditors;

namespace DevExpress.Utils
{
    public class FlyoutPanelControl : PanelControl, ISupportInitialize
    {
        public FlyoutPanel FlyoutPanel { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}
