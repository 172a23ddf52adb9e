// Stand-in for devDept Eyeshot's ICurve: what every curve entity answers (ends, tangents, parameter domain, points, length).
using devDept.Geometry;

namespace devDept.Eyeshot.Entities
{
    public interface ICurve
    {
        Point3D StartPoint { get; }
        Point3D EndPoint { get; }
        Vector3D StartTangent { get; }
        Vector3D EndTangent { get; }
        Interval Domain { get; }
        bool IsClosed { get; }
        /// <summary>Whether the curve has collapsed to a point (no length).</summary>
        bool IsPoint { get; }
        /// <summary>Index of the Brep edge the curve belongs to, -1 for none.</summary>
        int EdgeIndex { get; set; }

        Point3D PointAt(double t);
        Vector3D TangentAt(double t);
        double Length();
        void Reverse();
        bool ClosestPointTo(Point3D point, out double t);
        void TransformBy(Transformation transform);
        Curve GetNurbsForm();
        /// <summary>Points along the curve, from start to end, whose chords stay within <paramref name="chordalError"/> of it.</summary>
        Point3D[] ComputeTessellation(double chordalError);
    }
}
