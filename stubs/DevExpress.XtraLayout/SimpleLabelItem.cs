// Stand-in for DevExpress's SimpleLabelItem: a layout cell showing only its text.
namespace DevExpress.XtraLayout
{
    public class SimpleLabelItem : BaseLayoutItem
    {
        public TextAlignModeItem TextAlignMode { get; set; }
    }
}
