// Stand-in for DevExpress's TreeList option groups: selection (multi-select honoured), behaviour (editing, column population), menus, customization, navigation and layout (kept).
using DevExpress.Utils;

namespace DevExpress.XtraTreeList
{
    public class TreeListOptionsSelection
    {
        public bool MultiSelect { get; set; }

        public bool EnableAppearanceFocusedCell { get; set; } = true;

        public bool EnableAppearanceFocusedRow { get; set; } = true;

        public bool UseIndicatorForSelection { get; set; } = true;

        /// <summary>Whether a right click also selects the node (kept).</summary>
        public bool SelectNodesOnRightClick { get; set; }

        /// <summary>Whether a click on a selected node keeps the other selected nodes (kept).</summary>
        public bool KeepSelectedOnClick { get; set; } = true;
    }

    public class TreeListOptionsBehavior
    {
        public bool Editable { get; set; } = true;

        public bool AutoPopulateColumns { get; set; } = true;

        public bool ReadOnly { get; set; }

        public bool AllowExpandOnDblClick { get; set; } = true;

        public TreeListEditingMode EditingMode { get; set; }

        public TreeListEditorShowMode EditorShowMode { get; set; }

        public bool AllowRecursiveNodeChecking { get; set; }

        public bool EnableFiltering { get; set; }

        /// <summary>Whether the user may change row heights (kept; the stand-in's rows have one height).</summary>
        public bool ResizeNodes { get; set; } = true;
    }

    public class TreeListOptionsMenu
    {
        public bool EnableColumnMenu { get; set; } = true;

        public bool EnableFooterMenu { get; set; } = true;

        public bool EnableNodeMenu { get; set; } = true;

        public bool ShowAutoFilterRowItem { get; set; } = true;

        public bool ShowExpandCollapseItems { get; set; } = true;

        public DefaultBoolean ShowAddNodeItems { get; set; }
    }

    public class TreeListOptionsCustomization
    {
        public bool AllowSort { get; set; } = true;

        public bool AllowFilter { get; set; } = true;

        public bool AllowColumnMoving { get; set; } = true;

        public bool AllowColumnResizing { get; set; } = true;

        public bool ShowBandsInCustomizationForm { get; set; } = true;

        // Whether bands may be dragged or resized (kept; the stand-in shows no bands).
        public bool AllowBandMoving { get; set; } = true;

        public bool AllowBandResizing { get; set; } = true;
    }

    public class TreeListOptionsNavigation
    {
        // Whether a newly added node takes the focus (kept).
        public bool AutoFocusNewNode { get; set; }
    }

    public class TreeListOptionsLayout
    {
        // Whether restoring a saved layout adds columns missing from it (kept).
        public bool AddNewColumns { get; set; } = true;
    }
}
