using DevExpress.XtraTreeList.Data;
using System;

namespace MiteVex.LaserTools.CAM.UserControls.GridConfig
{
    /// <summary>
    /// Describes a single column for a grid control (TreeList / Grid).
    /// Technology-agnostic - works with any scalar, Point3D and Frame values.
    /// </summary>
    public class GridColumnInfo
    {
        /// <summary>
        /// Must match a field name the adapter's GetValue and SetValue handle, or the cell stays
        /// empty and edits are discarded.
        /// </summary>
        public string FieldName { get; set; }
        public string Caption { get; set; }
        /// <summary>
        /// When false, the view treats the column as read-only. Length and the geometry columns
        /// leave it false.
        /// </summary>
        public bool IsEditable { get; set; }

        /// <summary>
        /// TreeList only: unbound. Default is true.
        /// </summary>
        public bool IsUnbound { get; set; } = true;

        /// <summary>
        /// TreeList only: UnboundType. Should be String for Point/Frame formatted as text.
        /// </summary>
        public UnboundColumnType UnboundType { get; set; }

        /// <summary>
        /// Grid only: system type (e.g. typeof(double), typeof(int), typeof(string), typeof(bool)).
        /// For Point3D / Frame use typeof(string).
        /// </summary>
        public Type SystemValType { get; set; }

        /// <summary>
        /// Grid only: display width in pixels.
        /// </summary>
        public int? Width { get; set; }
    }
}
