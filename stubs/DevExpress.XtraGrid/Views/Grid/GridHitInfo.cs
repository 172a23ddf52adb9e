// Stand-in for DevExpress's GridHitInfo: what of a grid view lies under a point (the stand-in knows rows only).
using System.Drawing;

namespace DevExpress.XtraGrid.Views.Grid
{
    public class GridHitInfo
    {
        public GridHitInfo(Point hitPoint, int rowHandle)
        {
            HitPoint = hitPoint;
            RowHandle = rowHandle;
        }

        public Point HitPoint { get; }

        /// <summary>The row under the point; a negative value when the point is over no row.</summary>
        public int RowHandle { get; }

        public bool InRow => RowHandle >= 0;
    }
}
