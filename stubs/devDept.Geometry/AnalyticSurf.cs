// Stand-in for devDept Eyeshot's AnalyticSurf: the base of the surfaces a Brep face lies on; gives the point at (u, v), the normal there and the (u, v) of a point.
using System;

namespace devDept.Geometry
{
    [Serializable]
    public abstract class AnalyticSurf : ICloneable
    {
        public abstract Point3D PointAt(double u, double v);

        public abstract void TransformBy(Transformation t);

        public virtual object Clone() => MemberwiseClone();

        static int s_LastTranslationID;
        /// <summary>Identifies the surface across copies: each new surface gets its own, a clone keeps it.</summary>
        public int TranslationID { get; set; } = System.Threading.Interlocked.Increment(ref s_LastTranslationID);

        /// <summary>Unit normal at (u, v): the cross product of the two parameter derivatives (central differences).</summary>
        public virtual Vector3D Normal(double u, double v)
        {
            const double h = 1e-6;
            var du = PointAt(u + h, v) - PointAt(u - h, v);
            var dv = PointAt(u, v + h) - PointAt(u, v - h);
            var n = Vector3D.Cross(du, dv);
            n.Normalize();
            return n;
        }

        /// <summary>Parameter range searched by the general projection; the analytic surfaces project in closed form.</summary>
        public virtual Interval SearchDomainU => new Interval(0, 1);
        public virtual Interval SearchDomainV => new Interval(0, 1);

        /// <summary>
        /// The (u, v) of the surface point closest to p. General form: the best point of a 32 x 32 grid over the search
        /// domain, refined by Newton steps on the distance.
        /// </summary>
        public virtual void Project(Point3D p, out double u, out double v)
        {
            Interval du = SearchDomainU, dv = SearchDomainV;
            const int n = 32;
            double best = double.MaxValue;
            u = du.Min; v = dv.Min;
            for (int i = 0; i <= n; i++)
                for (int j = 0; j <= n; j++)
                {
                    double uu = du.ParameterAt((double)i / n), vv = dv.ParameterAt((double)j / n);
                    double d = PointAt(uu, vv).DistanceTo(p);
                    if (d < best) { best = d; u = uu; v = vv; }
                }
            const double h = 1e-6;
            for (int it = 0; it < 20; it++)
            {
                var s = PointAt(u, v);
                var su = (PointAt(u + h, v) - PointAt(u - h, v)) / (2 * h);
                var sv = (PointAt(u, v + h) - PointAt(u, v - h)) / (2 * h);
                var r = s - p;
                double a = su * su, b = su * sv, c = sv * sv, e = -(r * su), f = -(r * sv);
                double det = a * c - b * b;
                if (Math.Abs(det) < 1e-18) break;
                double stepU = (e * c - b * f) / det, stepV = (a * f - b * e) / det;
                u = Math.Min(du.Max, Math.Max(du.Min, u + stepU));
                v = Math.Min(dv.Max, Math.Max(dv.Min, v + stepV));
                if (Math.Abs(stepU) < 1e-12 && Math.Abs(stepV) < 1e-12) break;
            }
        }

        /// <summary>True when the surface lies in one plane within the tolerance; the plane through the points of a 5 x 5 grid over the search domain.</summary>
        public virtual bool IsPlanar(double tolerance, out Plane plane)
        {
            Interval du = SearchDomainU, dv = SearchDomainV;
            var p0 = PointAt(du.Min, dv.Min);
            var normal = Normal(du.Mid, dv.Mid);
            plane = new Plane(p0, normal);
            for (int i = 0; i <= 4; i++)
                for (int j = 0; j <= 4; j++)
                    if (Math.Abs(plane.DistanceTo(PointAt(du.ParameterAt(i / 4.0), dv.ParameterAt(j / 4.0)))) > tolerance)
                    {
                        plane = null;
                        return false;
                    }
            return true;
        }
    }
}
