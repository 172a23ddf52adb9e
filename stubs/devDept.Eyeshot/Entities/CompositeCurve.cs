// Stand-in for devDept Eyeshot's CompositeCurve: curves joined end to end; its domain strings the parts' domains one after another from 0.
using System;
using System.Collections.Generic;
using System.Linq;
using devDept.Geometry;

namespace devDept.Eyeshot.Entities
{
    [Serializable]
    public partial class CompositeCurve : Entity, ICurve
    {
        public bool IsPoint => Length() <= 1e-9;
        public List<ICurve> CurveList { get; set; } = new List<ICurve>();
        public int EdgeIndex { get; set; } = -1;

        public CompositeCurve() { }
        public CompositeCurve(IEnumerable<ICurve> curves) { CurveList.AddRange(curves); }
        public CompositeCurve(params ICurve[] curves) { CurveList.AddRange(curves); }

        /// <summary>With <paramref name="sortCurves"/>, the curves are chained head to tail from the first, each turned to start where the last ended.</summary>
        public CompositeCurve(IEnumerable<ICurve> curves, bool sortCurves) : this(curves)
        {
            if (!sortCurves || CurveList.Count < 2) return;
            var rest = CurveList.Skip(1).ToList();
            var chain = new List<ICurve> { CurveList[0] };
            while (rest.Count > 0)
            {
                var end = chain[chain.Count - 1].EndPoint;
                var next = rest.OrderBy(c => Math.Min(c.StartPoint.DistanceTo(end), c.EndPoint.DistanceTo(end))).First();
                rest.Remove(next);
                if (next.EndPoint.DistanceTo(end) < next.StartPoint.DistanceTo(end)) next.Reverse();
                chain.Add(next);
            }
            CurveList = chain;
        }

        public Point3D StartPoint => CurveList[0].StartPoint;
        public Point3D EndPoint => CurveList[CurveList.Count - 1].EndPoint;
        public Vector3D StartTangent => CurveList[0].StartTangent;
        public Vector3D EndTangent => CurveList[CurveList.Count - 1].EndTangent;
        public Interval Domain => new Interval(0, CurveList.Sum(c => c.Domain.Length));
        public bool IsClosed => CurveList.Count > 0 && StartPoint.DistanceTo(EndPoint) < 1e-9;

        // The part holding composite parameter t and the parameter on it.
        private ICurve Locate(double t, out double local)
        {
            double start = 0;
            for (int i = 0; i < CurveList.Count; i++)
            {
                var d = CurveList[i].Domain;
                if (t <= start + d.Length || i == CurveList.Count - 1)
                {
                    local = d.Min + Math.Max(0, Math.Min(d.Length, t - start));
                    return CurveList[i];
                }
                start += d.Length;
            }
            local = 0;
            return null;
        }

        public Point3D PointAt(double t) => Locate(t, out double local).PointAt(local);
        public Vector3D TangentAt(double t) => Locate(t, out double local).TangentAt(local);
        public double Length() => CurveList.Sum(c => c.Length());

        public void Reverse()
        {
            CurveList.Reverse();
            foreach (var c in CurveList) c.Reverse();
        }

        public bool ClosestPointTo(Point3D point, out double t)
        {
            t = 0;
            double best = double.MaxValue, start = 0;
            foreach (var c in CurveList)
            {
                c.ClosestPointTo(point, out double local);
                double d = c.PointAt(local).DistanceTo(point);
                if (d < best) { best = d; t = start + local - c.Domain.Min; }
                start += c.Domain.Length;
            }
            return true;
        }

        public override void TransformBy(Transformation transform)
        {
            foreach (var c in CurveList) c.TransformBy(transform);
        }

        /// <summary>The parts' tessellations joined (each joint once).</summary>
        /// <summary>True when the whole chain lies on the plane within the tolerance.</summary>
        public bool IsInPlane(Plane plane, double tolerance) => ComputeTessellation(tolerance * 0.1).All(p => Math.Abs(plane.DistanceTo(p)) <= tolerance);

        public Point3D[] ComputeTessellation(double chordalError)
        {
            var pts = new List<Point3D>();
            foreach (var c in CurveList)
            {
                var part = c.ComputeTessellation(chordalError);
                pts.AddRange(pts.Count == 0 ? part : part.Skip(1));
            }
            return pts.ToArray();
        }

        /// <summary>A degree-1 curve through points taken along the parts (lines exactly, other parts at 32 points each).</summary>
        public Curve GetNurbsForm()
        {
            var pts = new List<Point3D>();
            foreach (var c in CurveList)
            {
                var d = c.Domain;
                int n = c is Line ? 1 : 32;
                for (int i = pts.Count == 0 ? 0 : 1; i <= n; i++) pts.Add(c.PointAt(d.ParameterAt(i / (double)n)));
            }
            return new LinearPath(pts).GetNurbsForm();
        }

        protected override IEnumerable<Point3D> GetBoxPoints()
        {
            foreach (var c in CurveList)
                for (int i = 0; i <= 32; i++) yield return c.PointAt(c.Domain.ParameterAt(i / 32.0));
        }

        public override object Clone() =>
            CopyAttributesTo(new CompositeCurve(CurveList.Select(c => (ICurve)((ICloneable)c).Clone())) { EdgeIndex = EdgeIndex });

        /// <summary>Orders the curves end to start and turns those that run backwards, ends joining within tolerance.</summary>
        public void SortAndOrient(double tolerance) => Utility.SortAndOrient(CurveList, tolerance);
    }
}
