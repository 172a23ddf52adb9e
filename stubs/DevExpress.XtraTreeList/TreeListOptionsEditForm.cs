// Stand-in for DevExpress's TreeList edit-form and filter options (kept).
using DevExpress.Utils;

namespace DevExpress.XtraTreeList
{
    public class TreeListOptionsEditForm
    {
        public DefaultBoolean ShowOnF2Key { get; set; }

        public EditFormBindingMode BindingMode { get; set; }
    }

    public enum EditFormBindingMode
    {
        Default,
        Direct,
        Cached
    }

    public class TreeListOptionsFilter
    {
        public bool AllowFilterEditor { get; set; } = true;

        public bool AllowMRUFilterList { get; set; } = true;

        public DevExpress.Utils.DefaultBoolean AllowAutoFilterConditionChange { get; set; }
    }

    public enum TreeListEditingMode
    {
        Default,
        Inplace,
        EditForm
    }

    public enum TreeListEditorShowMode
    {
        Default,
        MouseDown,
        MouseUp,
        Click,
        MouseDownFocused,
        DoubleClick
    }
}
