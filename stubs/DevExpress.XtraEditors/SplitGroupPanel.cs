// Stand-in for DevExpress's SplitGroupPanel: one of the two panels of a SplitContainerControl.
using System.ComponentModel;

namespace DevExpress.XtraEditors
{
    public class SplitGroupPanel : PanelControl, ISupportInitialize
    {
        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}
