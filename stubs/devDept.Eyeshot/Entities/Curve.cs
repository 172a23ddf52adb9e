// Stand-in for devDept Eyeshot's Curve: a rational B-spline (NURBS) curve entity from degree, knot vector and weighted control points.
using System;
using System.Collections.Generic;
using System.Linq;
using devDept.Geometry;

namespace devDept.Eyeshot.Entities
{
    [Serializable]
    public partial class Curve : Entity, ICurve
    {
        public bool IsPoint => Length() <= 1e-9;
        public int Degree { get; set; }
        public double[] KnotVector { get; set; }
        public Point4D[] ControlPoints { get; set; }
        public int EdgeIndex { get; set; } = -1;

        public Curve(int degree, double[] knots, Point4D[] controlPoints, bool clamped = false)
        {
            Degree = degree; KnotVector = knots; ControlPoints = controlPoints;
        }

        /// <summary>A non-rational curve with a clamped uniform knot vector over [0, 1].</summary>
        public Curve(int degree, Point3D[] controlPoints)
            : this(degree, UniformKnots(degree, controlPoints.Length), controlPoints.Select(p => new Point4D(p, 1)).ToArray()) { }

        public Curve(int degree, IList<Point3D> controlPoints) : this(degree, controlPoints.ToArray()) { }

        private static double[] UniformKnots(int degree, int count)
        {
            var k = new double[count + degree + 1];
            int inner = count - degree;
            for (int i = 0; i < k.Length; i++)
                k[i] = i <= degree ? 0 : i >= count ? 1 : (i - degree) / (double)inner;
            return k;
        }

        public Interval Domain => new Interval(KnotVector[Degree], KnotVector[ControlPoints.Length]);
        public Point3D StartPoint => PointAt(Domain.Min);
        public Point3D EndPoint => PointAt(Domain.Max);
        public Vector3D StartTangent => TangentAt(Domain.Min);
        public Vector3D EndTangent => TangentAt(Domain.Max);
        public bool IsClosed => StartPoint.DistanceTo(EndPoint) < 1e-9;

        public Point3D PointAt(double t)
        {
            int span = Nurbs.FindSpan(Degree, KnotVector, ControlPoints.Length, t);
            var b = Nurbs.Basis(span, t, Degree, KnotVector);
            double x = 0, y = 0, z = 0, w = 0;
            for (int i = 0; i <= Degree; i++)
            {
                var p = ControlPoints[span - Degree + i];
                double f = b[i] * p.W;
                x += f * p.X; y += f * p.Y; z += f * p.Z; w += f;
            }
            return new Point3D(x / w, y / w, z / w);
        }

        public Vector3D TangentAt(double t) => CurveMath.Tangent(this, t);
        /// <summary>The length: a degree-1 curve's exactly, along its control polygon; others measured on samples.</summary>
        public double Length() => Degree == 1 ? Enumerable.Range(1, ControlPoints.Length - 1).Sum(i => ControlPoints[i - 1].DistanceTo(ControlPoints[i])) : CurveMath.Length(this);

        public void Reverse()
        {
            Array.Reverse(ControlPoints);
            double a = KnotVector[0], b = KnotVector[KnotVector.Length - 1];
            KnotVector = Enumerable.Reverse(KnotVector).Select(k => a + b - k).ToArray();
        }

        public bool ClosestPointTo(Point3D point, out double t)
        {
            t = CurveMath.ClosestParameter(this, point);
            return true;
        }

        public override void TransformBy(Transformation transform)
        {
            foreach (var p in ControlPoints)
            {
                var q = transform * (Point3D)p;
                p.X = q.X; p.Y = q.Y; p.Z = q.Z;
            }
        }

        public Point3D[] ComputeTessellation(double chordalError) => Degree == 1 ? ControlPoints.Select(p => new Point3D(p)).ToArray() : CurveMath.Tessellate(this, chordalError);

        public Curve GetNurbsForm() => (Curve)Clone();

        protected override IEnumerable<Point3D> GetBoxPoints() => ControlPoints;

        public override object Clone() =>
            CopyAttributesTo(new Curve(Degree, (double[])KnotVector.Clone(), ControlPoints.Select(p => (Point4D)p.Clone()).ToArray()) { EdgeIndex = EdgeIndex });
    }
}
