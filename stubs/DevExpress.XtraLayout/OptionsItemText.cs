// Stand-in for DevExpress's OptionsItemText: caption alignment of a LayoutControl's items.
namespace DevExpress.XtraLayout
{
    public class OptionsItemText
    {
        public TextAlignMode TextAlignMode { get; set; }

        public int TextToControlDistance { get; set; }
    }
}
