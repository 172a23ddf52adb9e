// Stand-in for DevExpress's LayoutControl OptionsView: how a LayoutControl sizes itself when nested in another layout.
namespace DevExpress.XtraLayout
{
    public class OptionsView
    {
        public AutoSizeModes AutoSizeInLayoutControl { get; set; }

        // Whether the layout scrolls to the focused control (kept).
        public bool AlwaysScrollActiveControlIntoView { get; set; } = true;
    }
}
