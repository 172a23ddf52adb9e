using System;

namespace MiteVex.LaserTools.CAM.UserControls.GridConfig
{
    /// <summary>
    /// Describes a single detail/child relation for an expandable grid row.
    /// ChildListProvider returns an object that is assigned to childGridControl.DataSource.
    /// </summary>
    public class GridDetailRelationInfo
    {
        public string RelationName { get; set; }
        /// <summary>
        /// Receives the parent row object. It should tolerate rows of other types and return an
        /// empty list when there is nothing to show.
        /// </summary>
        public Func<object, object> ChildListProvider { get; set; }
    }
}
