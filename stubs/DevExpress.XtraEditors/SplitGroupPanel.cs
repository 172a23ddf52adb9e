// Stand-in for DevExpress's SplitGroupPanel: one of the two panels of a SplitContainerControl.
namespace DevExpress.XtraEditors
{
    public class SplitGroupPanel : PanelControl
    {
    }
}
