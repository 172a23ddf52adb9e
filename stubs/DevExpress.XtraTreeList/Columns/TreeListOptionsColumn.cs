// Stand-in for DevExpress's TreeList column options: editing, sorting, moving, sizing, filtering (kept).
namespace DevExpress.XtraTreeList.Columns
{
    /// <summary>
    /// Column and filter option flags, held as plain settable values with their defaults.
    /// </summary>
    public class TreeListOptionsColumn
    {
        public bool AllowEdit { get; set; } = true;

        public bool ReadOnly { get; set; }

        public bool AllowSort { get; set; } = true;

        public bool AllowMove { get; set; } = true;

        public bool AllowSize { get; set; } = true;

        public bool AllowMoveToCustomizationForm { get; set; } = true;

        public bool ShowInCustomizationForm { get; set; } = true;
    }

    public class TreeListOptionsColumnFilter
    {
        public bool AllowFilter { get; set; } = true;

        public bool AllowAutoFilter { get; set; } = true;
    }
}
