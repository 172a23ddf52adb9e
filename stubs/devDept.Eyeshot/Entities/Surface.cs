// Stand-in for devDept Eyeshot's Surface: a surface entity over a parametric surface of devDept.Geometry, bounded by a (u, v) domain
// and, when trimmed, by 3D boundary loops. Trims, intersections and sections are handed on to OpenCascade (Surface.Kernel.cs);
// offsets of free-form surfaces report that they cannot be done.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using devDept.Geometry;

namespace devDept.Eyeshot.Entities
{
    [Serializable]
    public partial class Surface : Entity, IFace
    {
        /// <summary>The parametric surface; null for a surface entity that carries no geometry of its own.</summary>
        public AnalyticSurf Geometry { get; protected set; }
        public Interval DomainU { get; set; } = new Interval(0, 1);
        public Interval DomainV { get; set; } = new Interval(0, 1);
        /// <summary>Boundary loops in 3D (the first the outer one); none for an untrimmed surface.</summary>
        public ICurve[] Loops3D { get; set; }
        /// <summary>The trimming loops in (u, v), as a region; null for an untrimmed surface.</summary>
        public Region Trimming { get; set; }
        /// <summary>True for the surface entity of a Brep face that uses its surface turned over (the face's Sense false): the face
        /// faces against NormalAt there.</summary>
        internal bool FaceReversed { get; set; }
        /// <summary>Bounded by loops other than its (u, v) domain's border: more than one loop, or a loop point off that border.</summary>
        public bool IsTrimmed => Trimming != null ? Trimming.ContourList.Count > 1 || Trimming.ContourList.Any(c => Enumerable.Range(0, 65).Select(i => c.PointAt(c.Domain.ParameterAt(i / 64.0))).Any(p =>
            Math.Min(Math.Min(Math.Abs(p.X - DomainU.Min), Math.Abs(p.X - DomainU.Max)) / Math.Max(DomainU.Length, 1e-12), Math.Min(Math.Abs(p.Y - DomainV.Min), Math.Abs(p.Y - DomainV.Max)) / Math.Max(DomainV.Length, 1e-12)) > 1e-6))
            : Loops3D != null && Loops3D.Length > 0;

        public Surface() { }

        public Surface(AnalyticSurf geometry, Interval domainU, Interval domainV)
        {
            Geometry = geometry;
            DomainU = domainU;
            DomainV = domainV;
        }

        public override void TransformBy(Transformation transform)
        {
            Geometry?.TransformBy(transform);
            if (Loops3D != null) foreach (var l in Loops3D) l.TransformBy(transform);
        }

        public override object Clone() => CopyAttributesTo(new Surface((AnalyticSurf)Geometry?.Clone(), (Interval)DomainU.Clone(), (Interval)DomainV.Clone())
        {
            Loops3D = Loops3D?.Select(l => (ICurve)((ICloneable)l).Clone()).ToArray(),
            Trimming = (Region)Trimming?.Clone(),
            FaceReversed = FaceReversed
        });

        AnalyticSurf Geom => Geometry ?? throw new InvalidOperationException("This surface has no geometry.");

        public Point3D PointAt(double u, double v) => Geom.PointAt(u, v);
        public Point3D PointAt(Point2D uv) => Geom.PointAt(uv.X, uv.Y);
        public Vector3D NormalAt(double u, double v) => Geom.Normal(u, v);
        public Vector3D Normal(Point2D uv) => Geom.Normal(uv.X, uv.Y);

        /// <summary>(u, v) of the closest point of the surface, kept inside the domain.</summary>
        public bool ClosestPointTo(Point3D point, out double u, out double v)
        {
            Geom.Project(point, out u, out v);
            u = Math.Min(DomainU.Max, Math.Max(DomainU.Min, u));
            v = Math.Min(DomainV.Max, Math.Max(DomainV.Min, v));
            return true;
        }

        /// <summary>The closest point of the surface (inside the domain).</summary>
        public bool ClosestPointTo(Point3D point, out Point3D closest)
        {
            ClosestPointTo(point, out double u, out double v);
            closest = PointAt(u, v);
            return true;
        }

        /// <summary>The curve running in U (across the domain of u) at the given v (interpolated through 17 surface points), as the project's callers take it.</summary>
        public Curve IsocurveU(double v) => OnDomain(Curve.GlobalInterpolation(Enumerable.Range(0, 17).Select(i => PointAt(DomainU.ParameterAt(i / 16.0), v)).ToList(), 3), DomainU);

        /// <summary>The curve running in V (across the domain of v) at the given u (interpolated through 17 surface points), as the project's callers take it.</summary>
        public Curve IsocurveV(double u) => OnDomain(Curve.GlobalInterpolation(Enumerable.Range(0, 17).Select(i => PointAt(u, DomainV.ParameterAt(i / 16.0))).ToList(), 3), DomainV);

        /// <summary>The curve with its knots moved onto the domain, so that it runs over the parameter range it spans.</summary>
        private static Curve OnDomain(Curve c, Interval domain)
        {
            double k0 = c.KnotVector[0], k1 = c.KnotVector[c.KnotVector.Length - 1];
            c.KnotVector = c.KnotVector.Select(k => domain.Min + (k - k0) / (k1 - k0) * (domain.Max - domain.Min)).ToArray();
            return c;
        }

        /// <summary>The boundary loops in 3D: the trimming loops, or the four domain edges of an untrimmed surface.</summary>
        public ICurve[] ExtractLoops3D()
        {
            if (Loops3D != null && Loops3D.Length > 0)
                return Loops3D.Select(l => (ICurve)((ICloneable)l).Clone()).ToArray();
            return new ICurve[]
            {
                new CompositeCurve(IsocurveU(DomainV.Min), IsocurveV(DomainU.Max), Reversed(IsocurveU(DomainV.Max)), Reversed(IsocurveV(DomainU.Min)))
            };
        }

        static Curve Reversed(Curve c) { c.Reverse(); return c; }

        /// <summary>The surface as a grid of triangles over its domain (16 x 16 cells; trimming loops do not cut it).</summary>
        public Mesh ConvertToMesh(double chordalError, double angularTolerance, Mesh.natureType nature) => ConvertToMesh(chordalError, angularTolerance, nature, true);

        public Mesh ConvertToMesh(double chordalError, double angularTolerance, Mesh.natureType nature, bool weld)
        {
            const int n = 16;
            var pts = new List<Point3D>();
            for (int i = 0; i <= n; i++)
                for (int j = 0; j <= n; j++)
                    pts.Add(PointAt(DomainU.ParameterAt((double)i / n), DomainV.ParameterAt((double)j / n)));
            var tris = new List<IndexTriangle>();
            for (int i = 0; i < n; i++)
                for (int j = 0; j < n; j++)
                {
                    int a = i * (n + 1) + j, b = a + n + 1;
                    tris.Add(new IndexTriangle(a, b, b + 1));
                    tris.Add(new IndexTriangle(a, b + 1, a + 1));
                }
            var m = new Mesh(nature, pts, tris);
            m.UpdateNormals();
            return CopyAttributesTo(m);
        }

        /// <summary>Points whose box bounds the surface: along its trimming loops (64 steps each), else the grid of its domain.</summary>
        protected override IEnumerable<Point3D> GetBoxPoints()
        {
            if (Geometry == null) return Enumerable.Empty<Point3D>();
            if (Loops3D != null && Loops3D.Length > 0)
                return Loops3D.SelectMany(l => Enumerable.Range(0, 65).Select(i => l.PointAt(l.Domain.ParameterAt(i / 64.0))));
            return ConvertToMesh(0, 0, Mesh.natureType.Plain, false).Vertices;
        }

        /// <summary>True for a surface with geometry and a domain of positive size.</summary>
        public bool IsValid(object reserved) => Geometry != null && DomainU.Length > 0 && DomainV.Length > 0;

        /// <summary>A flat surface on the plane over the rectangle from the projections of the two corners.</summary>
        public static PlanarSurface CreatePlanar(Plane plane, Point3D corner1, Point3D corner2)
        {
            plane.Project(corner1, out double u1, out double v1);
            plane.Project(corner2, out double u2, out double v2);
            return new PlanarSurface((Plane)plane.Clone()) { DomainU = new Interval(Math.Min(u1, u2), Math.Max(u1, u2)), DomainV = new Interval(Math.Min(v1, v2), Math.Max(v1, v2)) };
        }

        /// <summary>The surface as a one-face Brep bounded by its 3D loops (or its domain edges).</summary>
        public virtual Brep ConvertToBrep()
        {
            if (Geometry == null) throw new InvalidOperationException("This surface has no geometry to convert.");
            var vertices = new List<Point3D>();
            var edges = new List<Brep.Edge>();
            var loops = new List<Brep.Loop>();
            foreach (var loop in ExtractLoops3D())
            {
                var parts = loop is CompositeCurve cc ? cc.CurveList : new List<ICurve> { loop };
                var segs = new List<Brep.OrientedEdge>();
                foreach (var part in parts)
                {
                    int s = vertices.Count;
                    vertices.Add(new Brep.Vertex(part.StartPoint));
                    edges.Add(new Brep.Edge(part, s, s + 1));
                    segs.Add(new Brep.OrientedEdge(edges.Count - 1, true));
                    vertices.Add(new Brep.Vertex(part.EndPoint));
                }
                loops.Add(new Brep.Loop(segs.ToArray()));
            }
            var brep = new Brep(vertices.ToArray(), edges.ToArray(), new[] { new Brep.Face((AnalyticSurf)Geometry.Clone(), loops.ToArray(), true) });
            brep.Tolerance = 1e-6;
            brep.FixTopology();
            brep.Rebuild();
            return brep;
        }

        /// <summary>An offset copy: each point moved along the normal. Exact for the analytic surfaces (plane, cylinder, sphere); a free-form surface cannot be offset here.</summary>
        public bool Offset(double amount, double tolerance, out Surface offset)
        {
            offset = null;
            AnalyticSurf g = null;
            switch (Geometry)
            {
                case PlanarSurf ps:
                    var pl = new Plane(ps.Plane); pl.Translate(pl.AxisZ * amount); g = new PlanarSurf(pl); break;
                case CylindricalSurf cs when cs.Radius + amount > 0:
                    g = new CylindricalSurf(new Plane(cs.Plane), cs.Radius + amount); break;
                case SphericalSurf ss when ss.Radius + amount > 0:
                    g = new SphericalSurf(new Plane(ss.Plane), ss.Radius + amount); break;
            }
            if (g == null) return false;
            offset = new Surface(g, (Interval)DomainU.Clone(), (Interval)DomainV.Clone());
            CopyAttributesTo(offset);
            return true;
        }

        /// <summary>Where the plane cuts the surface: the section of its tessellation (chords within the tolerance).</summary>
        public ICurve[] Section(Plane plane, double tolerance) => ConvertToMesh(tolerance, 0, Mesh.natureType.Plain, true).Section(plane, tolerance);

        /// <summary>The triangles of the tessellation the segment passes through; this stand-in keeps no tessellation, so there are none.</summary>
        public List<HitTriangle> FindClosestTriangle(Transformation trans, Segment3D seg) => new List<HitTriangle>();
    }
}
