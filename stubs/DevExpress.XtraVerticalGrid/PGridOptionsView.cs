// Stand-in for DevExpress's PGridOptionsView: view settings of a property grid.
using DevExpress.Utils;

namespace DevExpress.XtraVerticalGrid
{
    public class PGridOptionsView
    {
        public DefaultBoolean AllowReadOnlyRowAppearance { get; set; } = DefaultBoolean.Default;
    }
}
