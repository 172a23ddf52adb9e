// Stand-in for DevExpress's OptionsItemTextGroup: caption alignment of a layout group's items.
namespace DevExpress.XtraLayout
{
    public class OptionsItemTextGroup
    {
        public TextAlignModeGroup TextAlignMode { get; set; }

        public int TextToControlDistance { get; set; }
    }
}
