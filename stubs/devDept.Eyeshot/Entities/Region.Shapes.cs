// Stand-in for devDept Eyeshot's Region (shapes and solids): circles, ordering its contours, extruded meshes.
// Extrusions and revolutions into solids need a modelling kernel and are not rebuilt: they report that they cannot be done.
using System;
using System.Collections.Generic;
using System.Linq;
using devDept.Geometry;

namespace devDept.Eyeshot.Entities
{
    public partial class Region
    {
        /// <summary>A region of the contours on the plane; with sortAndOrient the contours are ordered and turned as SortAndOrient does.</summary>
        public Region(IList<ICurve> contours, Plane plane, bool sortAndOrient) : this((IEnumerable<ICurve>)contours)
        {
            if (sortAndOrient) SortAndOrient();
        }

        /// <summary>A disc of the radius about the origin in the XY plane.</summary>
        public static Region CreateCircle(double radius) => new Region(new Circle(Plane.XY, new Point3D(), radius));
        /// <summary>A disc of the radius about (x, y) in the XY plane.</summary>
        public static Region CreateCircle(double x, double y, double radius) => new Region(new Circle(Plane.XY, new Point3D(x, y, 0), radius));

        /// <summary>Puts the contour enclosing the largest area first and turns the outer contour counter-clockwise about its plane's normal, the others clockwise.</summary>
        public void SortAndOrient()
        {
            if (ContourList.Count == 0) return;
            var normal = Plane.AxisZ;
            double Area(ICurve c)
            {
                var pts = c.ComputeTessellation(0.01);
                var n = new Vector3D();
                for (int i = 0; i < pts.Length; i++)
                {
                    Point3D p = pts[i], q = pts[(i + 1) % pts.Length];
                    n = n + Vector3D.Cross(p.AsVector, q.AsVector);
                }
                return Vector3D.Dot(n, normal) / 2;
            }
            var ordered = ContourList.OrderByDescending(c => Math.Abs(Area(c))).ToList();
            for (int i = 0; i < ordered.Count; i++)
            {
                double a = Area(ordered[i]);
                if ((i == 0 && a < 0) || (i > 0 && a > 0)) ordered[i].Reverse();
            }
            ContourList = ordered;
        }

        /// <summary>The closed solid mesh swept by the region moved by the amount along its plane's normal.</summary>
        public Mesh ExtrudeAsMesh(double amount, double chordalError, Mesh.natureType nature) => ExtrudeAsMesh(Plane.AxisZ * amount, chordalError, nature);

        /// <summary>The closed solid mesh swept by the region moved by the vector (holes are walled, the caps follow the outer contour).</summary>
        public Mesh ExtrudeAsMesh(Vector3D amount, double chordalError, Mesh.natureType nature)
        {
            var loops = ContourList.Select(c =>
            {
                var pts = c.ComputeTessellation(chordalError > 0 ? chordalError : 0.01).ToList();
                if (pts.Count > 1 && pts[0].DistanceTo(pts[pts.Count - 1]) < 1e-9) pts.RemoveAt(pts.Count - 1);
                return pts.ToArray();
            }).ToList();
            return Mesh.Extrude(loops, amount, nature);
        }

        const string KernelMessage = "This operation on regions needs a modelling kernel this stand-in does not have.";

        /// <summary>A planar surface on the region's plane, bounded by its contours.</summary>
        public PlanarSurface ConvertToSurface() => new PlanarSurface(Plane) { Loops3D = ContourList.Select(c => (ICurve)((ICloneable)c).Clone()).ToArray() };

        public Brep[] SweepAsBrep(ICurve rail, double tolerance, bool mergeSegments, sweepMethodType method) => throw new NotSupportedException(KernelMessage);

        public Brep ExtrudeAsBrep(double amount, double draftAngle, double tolerance) => throw new NotSupportedException(KernelMessage);
        public Brep ExtrudeAsBrep(double amount) => ExtrudeAsBrep(amount, 0, 0);
        public Brep ExtrudeAsBrep(Vector3D amount, double draftAngle, double tolerance) => throw new NotSupportedException(KernelMessage);
        public Brep ExtrudeAsBrep(Interval amount, double draftAngle, double tolerance) => throw new NotSupportedException(KernelMessage);
        public Brep RevolveAsBrep(double startAngle, double endAngle, Point3D axisStart, Point3D axisEnd, double tolerance) => throw new NotSupportedException(KernelMessage);
    }
}
