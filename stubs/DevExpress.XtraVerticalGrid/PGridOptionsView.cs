// Stand-in for DevExpress's PGridOptionsView: view settings of a property grid.
using DevExpress.Utils;

namespace DevExpress.XtraVerticalGrid
{
    public class PGridOptionsView
    {
        public DefaultBoolean AllowReadOnlyRowAppearance { get; set; } = DefaultBoolean.Default;

        // Width of the row headers and the least row height (kept).
        public int FixedLineWidth { get; set; } = 2;

        public int MinRowAutoHeight { get; set; } = 17;
    }
}
