// Stand-in for devDept Eyeshot's CompositeCurve: a chain of curves run one after the other; its parameter is the length run from the start of the first.
using System;
using System.Collections.Generic;
using System.Linq;
using devDept.Geometry;

namespace devDept.Eyeshot.Entities
{
    [Serializable]
    public class CompositeCurve : Entity, ICurve
    {
        public List<ICurve> CurveList { get; set; }
        public int EdgeIndex { get; set; } = -1;

        public CompositeCurve() { CurveList = new List<ICurve>(); }
        public CompositeCurve(IEnumerable<ICurve> curves) { CurveList = curves.ToList(); }
        public CompositeCurve(params ICurve[] curves) { CurveList = curves.ToList(); }
        public CompositeCurve(IEnumerable<ICurve> curves, bool sortAndOrient) : this(curves, 1e-6, sortAndOrient) { }
        public CompositeCurve(IEnumerable<ICurve> curves, double tolerance, bool sortAndOrient = false)
        {
            CurveList = curves.ToList();
            if (sortAndOrient) SortAndOrient(tolerance);
        }

        /// <summary>Chains the curves end to start, reversing those that run the other way.</summary>
        private void SortAndOrient(double tol)
        {
            if (CurveList.Count < 2) return;
            var left = new List<ICurve>(CurveList);
            var chain = new List<ICurve> { left[0] };
            left.RemoveAt(0);
            while (left.Count > 0)
            {
                var end = chain[chain.Count - 1].EndPoint;
                int found = -1; bool rev = false;
                for (int i = 0; i < left.Count && found < 0; i++)
                {
                    if (left[i].StartPoint.DistanceTo(end) <= tol) found = i;
                    else if (left[i].EndPoint.DistanceTo(end) <= tol) { found = i; rev = true; }
                }
                if (found < 0) { chain.AddRange(left); break; }
                if (rev) left[found].Reverse();
                chain.Add(left[found]);
                left.RemoveAt(found);
            }
            CurveList = chain;
        }

        public Point3D StartPoint => CurveList[0].StartPoint;
        public Point3D EndPoint => CurveList[CurveList.Count - 1].EndPoint;
        public Vector3D StartTangent => CurveList[0].StartTangent;
        public Vector3D EndTangent => CurveList[CurveList.Count - 1].EndTangent;
        public Interval Domain => new Interval(0, Length());
        public bool IsClosed => CurveList.Count > 0 && StartPoint.DistanceTo(EndPoint) < 1e-9;

        private ICurve Locate(double t, out double local)
        {
            double run = 0;
            for (int i = 0; i < CurveList.Count; i++)
            {
                double l = CurveList[i].Length();
                if (t <= run + l || i == CurveList.Count - 1)
                {
                    var d = CurveList[i].Domain;
                    local = l == 0 ? d.Min : d.ParameterAt((t - run) / l);
                    return CurveList[i];
                }
                run += l;
            }
            local = 0;
            return null;
        }

        public Point3D PointAt(double t) { var c = Locate(t, out double u); return c.PointAt(u); }
        public Vector3D TangentAt(double t) { var c = Locate(t, out double u); return c.TangentAt(u); }
        public double Length() => CurveList.Sum(c => c.Length());

        public void Reverse()
        {
            CurveList.Reverse();
            foreach (var c in CurveList) c.Reverse();
        }

        public bool ClosestPointTo(Point3D point, out double t)
        {
            double best = double.MaxValue, run = 0;
            t = 0;
            foreach (var c in CurveList)
            {
                double l = c.Length();
                c.ClosestPointTo(point, out double u);
                double dist = c.PointAt(u).DistanceTo(point);
                if (dist < best)
                {
                    best = dist;
                    var d = c.Domain;
                    t = run + (d.Max > d.Min ? (u - d.Min) / (d.Max - d.Min) * l : 0);
                }
                run += l;
            }
            return true;
        }

        public override void TransformBy(Transformation transform)
        {
            foreach (var c in CurveList) c.TransformBy(transform);
        }

        public Curve GetNurbsForm()
        {
            int n = 64 * Math.Max(1, CurveList.Count);
            var d = Domain;
            var pts = new Point3D[n + 1];
            for (int i = 0; i <= n; i++) pts[i] = PointAt(d.ParameterAt(i / (double)n));
            return new Curve(1, pts);
        }

        protected override IEnumerable<Point3D> GetBoxPoints()
        {
            foreach (var c in CurveList)
            {
                var d = c.Domain;
                for (int i = 0; i <= 32; i++) yield return c.PointAt(d.ParameterAt(i / 32.0));
            }
        }

        public override object Clone() => CopyAttributesTo(new CompositeCurve(CurveList.Select(c => (ICurve)((Entity)c).Clone())) { EdgeIndex = EdgeIndex });
    }
}
