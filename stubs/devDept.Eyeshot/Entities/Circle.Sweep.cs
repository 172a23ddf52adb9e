// Stand-in for devDept Eyeshot's Circle (sweeping): a tube swept along a rail.
using System;
using System.Collections.Generic;
using System.Linq;
using devDept.Geometry;

namespace devDept.Eyeshot.Entities
{
    /// <summary>How the profile is turned along the rail of a sweep.</summary>
    public enum sweepMethodType { FrenetSerret, RotationMinimizingFrames, roadLike }

    public partial class Circle
    {
        /// <summary>
        /// The tube swept by the circle along the rail: a one-face body over the swept surface, u along the rail (0..1), v around the
        /// circle (0..2π); the circle keeps its offset from the rail's start, carried by rotation-minimizing frames (both methods).
        /// </summary>
        public Brep SweepAsBrep(ICurve rail, double tolerance, sweepMethodType method)
        {
            var surf = new SweptCircleSurf(rail, Center, Plane.AxisX, Plane.AxisY, Radius);
            var face = new Brep.Face(surf, new Brep.Loop[0], true);
            return new Brep(new Point3D[0], new Brep.Edge[0], new[] { face });
        }

        [Serializable]
        sealed class SweptCircleSurf : AnalyticSurf
        {
            const int Frames = 64;
            readonly ICurve rail;
            readonly Point3D[] origins = new Point3D[Frames + 1];
            readonly Vector3D[] xs = new Vector3D[Frames + 1], ys = new Vector3D[Frames + 1];
            readonly double radius;

            public SweptCircleSurf(ICurve rail, Point3D center, Vector3D axisX, Vector3D axisY, double radius)
            {
                this.rail = rail;
                this.radius = radius;
                var d = rail.Domain;
                var start = rail.PointAt(d.Min);
                var offset = center - start;
                Vector3D x = new Vector3D(axisX), y = new Vector3D(axisY);
                var prevT = rail.TangentAt(d.Min);
                for (int i = 0; i <= Frames; i++)
                {
                    double t = d.ParameterAt((double)i / Frames);
                    var tan = rail.TangentAt(t);
                    // Carry the frame: turn it by the rotation taking the previous tangent to this one.
                    var axis = Vector3D.Cross(prevT, tan);
                    double ang = Vector3D.AngleBetween(prevT, tan);
                    if (axis.Normalize() && ang > 1e-12)
                    {
                        var r = new Rotation(ang, axis);
                        x = r * x; y = r * y; offset = r * offset;
                    }
                    origins[i] = rail.PointAt(t) + offset;
                    xs[i] = new Vector3D(x); ys[i] = new Vector3D(y);
                    prevT = tan;
                }
            }

            public override Interval SearchDomainU => new Interval(0, 1);
            public override Interval SearchDomainV => new Interval(0, 2 * Math.PI);

            public override Point3D PointAt(double u, double v)
            {
                double f = Math.Max(0, Math.Min(1, u)) * Frames;
                int i = Math.Min(Frames - 1, (int)f);
                double w = f - i;
                var o = origins[i] + (origins[i + 1] - origins[i]) * w;
                var x = xs[i] * (1 - w) + xs[i + 1] * w;
                var y = ys[i] * (1 - w) + ys[i + 1] * w;
                return o + x * (radius * Math.Cos(v)) + y * (radius * Math.Sin(v));
            }

            public override void TransformBy(Transformation t)
            {
                for (int i = 0; i <= Frames; i++)
                {
                    origins[i] = t * origins[i];
                    xs[i] = t * xs[i];
                    ys[i] = t * ys[i];
                }
            }
        }
    }
}
