// Part of the devDept stand-in's Surface: NURBS surfaces from degrees, knots and control points, their knot vectors, reversing
// and flipping of the parameter directions, and the surface-building operations handed on to OpenCascade (lofts, surfaces through
// a network of curves, curves projected onto the surface).
using System;
using System.Collections.Generic;
using System.Linq;
using devDept.Geometry;

namespace devDept.Eyeshot.Entities
{
    public partial class Surface
    {
        const string NurbsKernelMessage = "This surface operation needs a modelling kernel this stand-in does not have.";

        /// <summary>A NURBS surface; its domain runs over the knots the control points span.</summary>
        public Surface(int degreeU, double[] knotVectorU, int degreeV, double[] knotVectorV, Point4D[,] controlPoints)
        {
            var g = new NurbsSurf(degreeU, knotVectorU, degreeV, knotVectorV, controlPoints);
            Geometry = g;
            DomainU = g.SearchDomainU;
            DomainV = g.SearchDomainV;
        }

        /// <summary>
        /// A surface through every point of the grid ([i, j]: i along u, j along v): bilinear patches between neighbouring
        /// points (degree 1 both ways, uniform clamped knots). The grid needs at least two points each way.
        /// </summary>
        public static Surface LocalInterpolation(Point3D[,] points)
        {
            int nu = points.GetLength(0), nv = points.GetLength(1);
            if (nu < 2 || nv < 2) throw new ArgumentException("The grid needs at least two points each way.", nameof(points));
            double[] Knots(int n) => new[] { 0.0 }.Concat(Enumerable.Range(0, n).Select(i => (double)i / (n - 1))).Concat(new[] { 1.0 }).ToArray();
            var cps = new Point4D[nu, nv];
            for (int i = 0; i < nu; i++)
                for (int j = 0; j < nv; j++)
                    cps[i, j] = new Point4D(points[i, j], 1);
            return new Surface(1, Knots(nu), 1, Knots(nv), cps);
        }

        public double[] KnotVectorU => NurbsForm?.KnotVectorU;
        public double[] KnotVectorV => NurbsForm?.KnotVectorV;

        /// <summary>The geometry as a NURBS over the domain: a NURBS itself; a plane the degree-1 patch over the domain's corners;
        /// another analytic surface OpenCascade's B-spline of it over the domain (GeomConvert); null without geometry.</summary>
        NurbsSurf NurbsForm
        {
            get
            {
                double u0 = DomainU.Min, u1 = DomainU.Max, v0 = DomainV.Min, v1 = DomainV.Max;
                switch (Geometry)
                {
                    case null: return null;
                    case NurbsSurf n: return n;
                    case PlanarSurf p:
                        var corners = new Point4D[2, 2];
                        for (int i = 0; i < 2; i++)
                            for (int j = 0; j < 2; j++)
                                corners[i, j] = new Point4D(p.PointAt(i == 0 ? u0 : u1, j == 0 ? v0 : v1), 1);
                        return new NurbsSurf(1, new[] { u0, u0, u1, u1 }, 1, new[] { v0, v0, v1, v1 }, corners);
                    default:
                        var patch = new OCC.Geom.Geom_RectangularTrimmedSurface(OCC.BRep.BRep_Tool.Surface(Brep.UntrimmedFace(Geometry)), u0, u1, v0, v1);
                        return Brep.FromOccSurface(OCC.GeomConvert.GeomConvert.SurfaceToBSplineSurface(patch));
                }
            }
        }

        /// <summary>Reverses the u direction of a NURBS surface (control point columns and knots mirrored); the shape stays.</summary>
        public void ReverseU()
        {
            if (!(Geometry is NurbsSurf g)) throw new NotSupportedException(NurbsKernelMessage);
            int nu = g.ControlPoints.GetLength(0), nv = g.ControlPoints.GetLength(1);
            var cp = new Point4D[nu, nv];
            for (int i = 0; i < nu; i++)
                for (int j = 0; j < nv; j++)
                    cp[i, j] = g.ControlPoints[nu - 1 - i, j];
            double a = g.KnotVectorU[0], b = g.KnotVectorU[g.KnotVectorU.Length - 1];
            g.KnotVectorU = g.KnotVectorU.Reverse().Select(k => a + b - k).ToArray();
            g.ControlPoints = cp;
        }

        /// <summary>Turns the surface's normal the other way: a plane flipped (v runs the other way: the v domain and the (u, v)
        /// trimming loops mirrored, the 3D loops reversed); another surface by reversing u, an analytic one first made its NURBS
        /// form.</summary>
        public void FlipNormal()
        {
            if (Geometry is PlanarSurf p)
            {
                p.Plane.Flip();
                if (this is PlanarSurface ps) ps.Plane = p.Plane;
                DomainV = new Interval(-DomainV.Max, -DomainV.Min);
                Trimming?.TransformBy(new Mirror(Plane.XZ));
                if (Loops3D != null) foreach (var loop in Loops3D) loop.Reverse();
                return;
            }
            if (!(Geometry is NurbsSurf)) Geometry = NurbsForm;
            ReverseU();
        }

        /// <summary>Rebuilds the boundary loops from the domain of an untrimmed surface (trimmed ones keep theirs).</summary>
        public void RebuildEdges(double tolerance = 0)
        {
            if (!IsTrimmed) Loops3D = null;
        }

        /// <summary>(u, v) of the point of the surface closest to <paramref name="point"/>.</summary>
        public bool Project(Point3D point, out Point2D uv)
        {
            bool ok = ClosestPointTo(point, out double u, out double v);
            uv = new Point2D(u, v);
            return ok;
        }

        /// <summary>
        /// (u, v) of the surface point closest to <paramref name="point"/>, by Newton steps from the start (u0, v0); false when
        /// the steps do not settle within the tolerance (or leave the domain when <paramref name="keepInDomain"/> is set).
        /// </summary>
        public bool Project(Point3D point, double tolerance, bool keepInDomain, double u0, double v0, ref double u, ref double v)
        {
            const double h = 1e-6;
            double uu = u0, vv = v0;
            for (int it = 0; it < 30; it++)
            {
                var sp = PointAt(uu, vv);
                var su = (PointAt(uu + h, vv) - PointAt(uu - h, vv)) / (2 * h);
                var sv = (PointAt(uu, vv + h) - PointAt(uu, vv - h)) / (2 * h);
                var r = sp - point;
                double a = su * su, b = su * sv, c = sv * sv, e = -(r * su), f = -(r * sv);
                double det = a * c - b * b;
                if (Math.Abs(det) < 1e-18) return false;
                double du = (e * c - b * f) / det, dv = (a * f - b * e) / det;
                uu += du; vv += dv;
                if (keepInDomain && (uu < DomainU.Min - tolerance || uu > DomainU.Max + tolerance || vv < DomainV.Min - tolerance || vv > DomainV.Max + tolerance))
                    return false;
                if (PointAt(uu - du, vv - dv).DistanceTo(PointAt(uu, vv)) <= tolerance)
                {
                    u = uu; v = vv;
                    return true;
                }
            }
            return false;
        }

        /// <summary>The curve projected onto the surface along the direction: where the curve's prism, swept forward along the
        /// direction past the surface (OpenCascade's BRepPrimAPI_MakePrism), meets the surface's face (BRepAlgoAPI_Section), joined
        /// end to end within the tolerance; none where it misses.</summary>
        public ICurve[] Project(ICurve curve, Vector3D direction, double tolerance)
        {
            var d = new Vector3D(direction);
            d.Normalize();
            double reach = ConvertToMesh(0, 0, Mesh.natureType.Plain, false).Vertices.Max(p => p.DistanceTo(curve.StartPoint)) + curve.Length();
            var prism = new OCC.BRepPrimAPI.BRepPrimAPI_MakePrism(Brep.OccWire(curve), new OCC.gp.gp_Vec(d.X * reach, d.Y * reach, d.Z * reach)).Shape();
            return SectionCurves(new OCC.BRepAlgoAPI.BRepAlgoAPI_Section(prism, ToOccFace(), false), tolerance, false)
                ?? throw Brep.KernelFailure("project the curve onto the surface");
        }

        /// <summary>The smooth sheet through the sections (OpenCascade's BRepOffsetAPI_ThruSections), a surface a face; degree, splitting at
        /// corners and speed change are left to the kernel.</summary>
        public static Surface[] Loft(IEnumerable<ICurve> curves, int degree = 3, bool splitAtCorners = false, bool speedChange = false) =>
            Brep.Loft(curves, degree, splitAtCorners, false, speedChange).ConvertToSurfaces();

        /// <summary>As Gordon(uCurves, vCurves, tolerance, maxGap) with OpenCascade's filling tolerance (1e-4) as both.</summary>
        public static Surface Gordon(IEnumerable<ICurve> uCurves, IEnumerable<ICurve> vCurves) => Gordon(uCurves, vCurves, 1e-4, 1e-4);

        /// <summary>
        /// The surface through the network of curves (OpenCascade's N-sided filling, BRepFill_Filling): the two curves of each set
        /// on which the other set's curves end bound it (their ends joined within <paramref name="maxGap"/>), the others run across
        /// it; the tolerance is the filling's 3D tolerance. A surface the face bounded by the four curves; a kernel failure throws.
        /// </summary>
        public static Surface Gordon(IEnumerable<ICurve> uCurves, IEnumerable<ICurve> vCurves, double tolerance, double maxGap)
        {
            var us = uCurves.ToList();
            var vs = vCurves.ToList();
            if (us.Count < 2 || vs.Count < 2) throw Brep.KernelFailure("make a surface through fewer than two curves each way");
            // Each curve ends on the two bounding curves of the other set, in whatever order the sets come.
            double Distance(ICurve c, Point3D p) { c.ClosestPointTo(p, out double t); return c.PointAt(t).DistanceTo(p); }
            ICurve Nearest(List<ICurve> set, Point3D p) => set.OrderBy(c => Distance(c, p)).First();
            var bounds = new[] { Nearest(us, vs[0].StartPoint), Nearest(vs, us[0].EndPoint), Nearest(us, vs[0].EndPoint), Nearest(vs, us[0].StartPoint) };
            if (bounds.Distinct().Count() != 4) throw Brep.KernelFailure("find the four bounding curves of the network");
            var edges = new OCC.TopTools.TopTools_HSequenceOfShape();
            foreach (var c in bounds)
                foreach (var e in Brep.ToOccEdges(c)) edges.Append(e);
            var wires = new OCC.TopTools.TopTools_HSequenceOfShape();
            OCC.ShapeAnalysis.ShapeAnalysis_FreeBounds.ConnectEdgesToWires(edges, Math.Max(maxGap, 1e-6), false, wires);
            if (wires.Length() != 1) throw Brep.KernelFailure("join the boundary curves into one loop");
            var filling = new OCC.BRepFill.BRepFill_Filling();
            filling.SetConstrParam(1e-5, Math.Max(tolerance, 1e-6));
            for (var x = new OCC.TopExp.TopExp_Explorer(wires.Value(1), OCC.TopAbs.TopAbs_ShapeEnum.TopAbs_EDGE); x.More(); x.Next())
                filling.Add(OCC.TopoDS.TopoDS.ToEdge(x.Current()), OCC.GeomAbs.GeomAbs_Shape.GeomAbs_C0, true);
            foreach (var c in us.Concat(vs).Except(bounds))
                foreach (var e in Brep.ToOccEdges(c)) filling.Add(e, OCC.GeomAbs.GeomAbs_Shape.GeomAbs_C0, false);
            filling.Build();
            if (!filling.IsDone()) throw Brep.KernelFailure("fill the network of curves");
            return Brep.FromShape(filling.Face()).SelectMany(b => b.ConvertToSurfaces()).FirstOrDefault() ?? throw Brep.KernelFailure("fill the network of curves");
        }
    }
}
