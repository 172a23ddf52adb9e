using devDept.Geometry;

namespace MiteVex.LaserTools.CAM.Geometry {
    /// <summary>
    /// A line segment or a three-point arc of a contour.
    /// </summary>
    public sealed class ContourCurve {
        /// <summary>
        /// Mid is set only for arcs. For segments it keeps its default value.
        /// </summary>
        public bool IsArc;
        public Point3D Start;
        public Point3D Mid;
        public Point3D End;

        public static ContourCurve Seg(Point3D a, Point3D b) {
            return new ContourCurve { IsArc = false, Start = a, End = b };
        }

        public static ContourCurve Arc(Point3D s, Point3D m, Point3D e) {
            return new ContourCurve { IsArc = true, Start = s, Mid = m, End = e };
        }
    }
}
