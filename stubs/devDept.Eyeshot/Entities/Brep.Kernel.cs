// Part of the devDept stand-in's Brep: the body as an OpenCascade shape and back, through 031_OCC's wrapper (native side
// stubs/OCCwrapCSharp on Debian's OCCT), for the modelling-kernel operations the stand-in hands on to OpenCascade.
// To OpenCascade: each face on its surface (plane, cylinder, cone, sphere, torus as OCCT's own, NURBS as a B-spline
// surface) bounded by wires of its loops' edges (lines as segments, other curves by their NURBS form), turned over when its
// Sense is false; the faces are sewn and a closed shell made a solid (ShapeFix orients it). Back: one Brep a solid (or a
// shell, or a face, when the shape holds no solid): its vertices, its edges as lines, circles, arcs or NURBS curves, its
// faces on the matching stand-in surfaces with their wires as loops, and each face's triangles from OCCT's mesher as the
// face's tessellation.
using System;
using System.Collections.Generic;
using System.Linq;
using devDept.Geometry;
using OCC.BRep;
using OCC.BRepAlgoAPI;
using OCC.BRepAdaptor;
using OCC.BRepBuilderAPI;
using OCC.BRepMesh;
using OCC.BRepPrimAPI;
using OCC.BRepTools;
using OCC.Geom;
using OCC.GeomAbs;
using OCC.ShapeFix;
using OCC.TColStd;
using OCC.TColgp;
using OCC.TopAbs;
using OCC.TopExp;
using OCC.TopLoc;
using OCC.TopTools;
using OCC.TopoDS;
using OCC.gp;

namespace devDept.Eyeshot.Entities
{
    public partial class Brep
    {
        /// <summary>Chordal error of the faces' triangles taken from OpenCascade's mesher.</summary>
        internal const double KernelDeflection = 0.005;

        /// <summary>The body as an OpenCascade shape: a solid when its faces close, else the sewn faces.</summary>
        internal TopoDS_Shape ToShape()
        {
            var sewing = new BRepBuilderAPI_Sewing(Math.Max(Tolerance, 1e-4) * 10);
            foreach (var face in AllFaces())
                sewing.Add(ToOccFace(face));
            sewing.Perform();
            return Solidify(sewing.SewedShape());
        }

        /// <summary>Sewn faces as a solid when their shells close (ShapeFix orients it), else as they are.</summary>
        internal static TopoDS_Shape Solidify(TopoDS_Shape sewed)
        {
            var solid = new TopoDS_Solid();
            var builder = new BRep_Builder();
            builder.MakeSolid(ref solid);
            TopoDS_Shape solidShape = solid;
            int shells = 0;
            for (var x = new TopExp_Explorer(sewed, TopAbs_ShapeEnum.TopAbs_SHELL); x.More(); x.Next())
            {
                var shell = x.Current();
                if (!shell.Closed()) return sewed;
                builder.Add(ref solidShape, shell);
                shells++;
            }
            if (shells == 0) return sewed;
            var fix = new ShapeFix_Shape(solid);
            fix.Perform();
            return fix.Shape();
        }

        TopoDS_Face ToOccFace(Face face)
        {
            var wires = face.Loops.Select(loop =>
            {
                var wire = new BRepBuilderAPI_MakeWire();
                foreach (var seg in loop.Segments)
                    foreach (var edge in ToOccEdges(seg.GetOrientedCurve(Edges))) wire.Add(edge);
                return wire.Wire();
            }).ToArray();
            BRepBuilderAPI_MakeFace make;
            switch (face.Surface)
            {
                case PlanarSurf p: make = new BRepBuilderAPI_MakeFace(new gp_Pln(Ax3(p.Plane)), wires[0], true); break;
                case CylindricalSurf c: make = new BRepBuilderAPI_MakeFace(new gp_Cylinder(Ax3(c.Plane), c.Radius), wires[0], true); break;
                case ConicalSurf c: make = new BRepBuilderAPI_MakeFace(new gp_Cone(Ax3(c.Plane), c.HalfAngle, c.Radius), wires[0], true); break;
                case SphericalSurf s: make = new BRepBuilderAPI_MakeFace(new gp_Sphere(Ax3(s.Plane), s.Radius), wires[0], true); break;
                case ToroidalSurf t: make = new BRepBuilderAPI_MakeFace(new gp_Torus(Ax3(t.Plane), t.MajorRadius, t.MinorRadius), wires[0], true); break;
                case NurbsSurf n: make = new BRepBuilderAPI_MakeFace(ToOccSurface(n), wires[0], true); break;
                default: throw new NotSupportedException("A face on a " + face.Surface?.GetType().Name + " has no OpenCascade form in this stand-in.");
            }
            foreach (var inner in wires.Skip(1)) make.Add(inner);
            // The wires carry no curves on the surface yet, and may run against it: ShapeFix adds the one and turns the other.
            var fix = new ShapeFix_Shape(make.Face());
            fix.Perform();
            var result = TopoDS.ToFace(fix.Shape());
            return face.Sense ? result : TopoDS.ToFace(result.Reversed());
        }

        /// <summary>The surface as an OpenCascade face over its whole domain.</summary>
        internal static TopoDS_Face UntrimmedFace(AnalyticSurf surface)
        {
            switch (surface)
            {
                case PlanarSurf p: return new BRepBuilderAPI_MakeFace(new gp_Pln(Ax3(p.Plane))).Face();
                case CylindricalSurf c: return new BRepBuilderAPI_MakeFace(new gp_Cylinder(Ax3(c.Plane), c.Radius)).Face();
                case ConicalSurf c: return new BRepBuilderAPI_MakeFace(new gp_Cone(Ax3(c.Plane), c.HalfAngle, c.Radius)).Face();
                case SphericalSurf s: return new BRepBuilderAPI_MakeFace(new gp_Sphere(Ax3(s.Plane), s.Radius)).Face();
                case ToroidalSurf t: return new BRepBuilderAPI_MakeFace(new gp_Torus(Ax3(t.Plane), t.MajorRadius, t.MinorRadius)).Face();
                case NurbsSurf n: return new BRepBuilderAPI_MakeFace(ToOccSurface(n), 1e-6).Face();
                default: throw new NotSupportedException("A " + surface?.GetType().Name + " has no OpenCascade form in this stand-in.");
            }
        }

        internal static gp_Ax3 Ax3(Plane p) => new gp_Ax3(Pnt(p.Origin), Dir(p.AxisZ), Dir(p.AxisX));
        internal static gp_Pnt Pnt(Point3D p) => new gp_Pnt(p.X, p.Y, p.Z);
        internal static gp_Dir Dir(Vector3D v) => new gp_Dir(v.X, v.Y, v.Z);
        internal static Point3D Point(gp_Pnt p) => new Point3D(p.X(), p.Y(), p.Z());
        static Vector3D Vector(gp_Dir d) => new Vector3D(d.X(), d.Y(), d.Z());

        /// <summary>A curve as OpenCascade edges: a composite curve's pieces, a polyline's segments, each other curve one edge.</summary>
        internal static IEnumerable<TopoDS_Edge> ToOccEdges(ICurve curve)
        {
            foreach (var piece in curve.GetIndividualCurves())
            {
                if (piece is LinearPath path)
                {
                    for (int i = 0; i + 1 < path.Vertices.Length; i++)
                        if (path.Vertices[i].DistanceTo(path.Vertices[i + 1]) > 1e-9)
                            yield return new BRepBuilderAPI_MakeEdge(Pnt(path.Vertices[i]), Pnt(path.Vertices[i + 1])).Edge();
                }
                else if (piece.Length() > 1e-9) yield return ToOccEdge(piece);
            }
        }

        /// <summary>A curve as an OpenCascade edge: lines as segments, others by their NURBS form.</summary>
        static TopoDS_Edge ToOccEdge(ICurve curve)
        {
            if (curve is Line line) return new BRepBuilderAPI_MakeEdge(Pnt(line.StartPoint), Pnt(line.EndPoint)).Edge();
            var n = curve as Curve ?? curve.GetNurbsForm();
            var poles = new TColgp_Array1OfPnt(1, n.ControlPoints.Length);
            var weights = new TColStd_Array1OfReal(1, n.ControlPoints.Length);
            for (int i = 0; i < n.ControlPoints.Length; i++)
            {
                poles.SetValue(i + 1, Pnt(n.ControlPoints[i]));
                weights.SetValue(i + 1, n.ControlPoints[i].W);
            }
            // The knot vector as distinct knots and their multiplicities.
            var knots = new List<double>();
            var mults = new List<int>();
            foreach (double k in n.KnotVector)
            {
                if (knots.Count > 0 && Math.Abs(k - knots[knots.Count - 1]) < 1e-12) mults[mults.Count - 1]++;
                else { knots.Add(k); mults.Add(1); }
            }
            var k1 = new TColStd_Array1OfReal(1, knots.Count);
            var m1 = new TColStd_Array1OfInteger(1, knots.Count);
            for (int i = 0; i < knots.Count; i++) { k1.SetValue(i + 1, knots[i]); m1.SetValue(i + 1, mults[i]); }
            var bspline = new Geom_BSplineCurve(poles, weights, k1, m1, n.Degree);
            return new BRepBuilderAPI_MakeEdge(bspline).Edge();
        }

        internal static Geom_BSplineSurface ToOccSurface(NurbsSurf s)
        {
            int nu = s.ControlPoints.GetLength(0), nv = s.ControlPoints.GetLength(1);
            var poles = new TColgp_Array2OfPnt(1, nu, 1, nv);
            var weights = new TColStd_Array2OfReal(1, nu, 1, nv);
            for (int i = 0; i < nu; i++)
                for (int j = 0; j < nv; j++)
                {
                    poles.SetValue(i + 1, j + 1, Pnt(s.ControlPoints[i, j]));
                    weights.SetValue(i + 1, j + 1, s.ControlPoints[i, j].W);
                }
            (TColStd_Array1OfReal, TColStd_Array1OfInteger) Knots(double[] vector)
            {
                var ks = new List<double>();
                var ms = new List<int>();
                foreach (double k in vector)
                {
                    if (ks.Count > 0 && Math.Abs(k - ks[ks.Count - 1]) < 1e-12) ms[ms.Count - 1]++;
                    else { ks.Add(k); ms.Add(1); }
                }
                var ka = new TColStd_Array1OfReal(1, ks.Count);
                var ma = new TColStd_Array1OfInteger(1, ks.Count);
                for (int i = 0; i < ks.Count; i++) { ka.SetValue(i + 1, ks[i]); ma.SetValue(i + 1, ms[i]); }
                return (ka, ma);
            }
            var (uk, um) = Knots(s.KnotVectorU);
            var (vk, vm) = Knots(s.KnotVectorV);
            return new Geom_BSplineSurface(poles, weights, uk, vk, um, vm, s.DegreeU, s.DegreeV);
        }

        /// <summary>The bodies of an OpenCascade shape: one a solid; without solids, one a shell; without shells, one a face.</summary>
        internal static Brep[] FromShape(TopoDS_Shape shape)
        {
            var parts = new List<TopoDS_Shape>();
            foreach (var type in new[] { TopAbs_ShapeEnum.TopAbs_SOLID, TopAbs_ShapeEnum.TopAbs_SHELL, TopAbs_ShapeEnum.TopAbs_FACE })
            {
                for (var x = new TopExp_Explorer(shape, type); x.More(); x.Next()) parts.Add(x.Current());
                if (parts.Count > 0) break;
            }
            return parts.Select(FromOccBody).ToArray();
        }

        static Brep FromOccBody(TopoDS_Shape body)
        {
            new BRepMesh_IncrementalMesh(body, KernelDeflection, false, 0.1);
            var vmap = new TopTools_IndexedMapOfShape();
            TopExp.MapShapes(body, TopAbs_ShapeEnum.TopAbs_VERTEX, ref vmap);
            var emap = new TopTools_IndexedMapOfShape();
            TopExp.MapShapes(body, TopAbs_ShapeEnum.TopAbs_EDGE, ref emap);
            var vertices = Enumerable.Range(1, vmap.Size()).Select(i => (Point3D)new Vertex(Point(BRep_Tool.Pnt(TopoDS.ToVertex(vmap.FindKey(i)))))).ToArray();
            int NearestVertex(Point3D p)
            {
                int best = 0;
                for (int i = 1; i < vertices.Length; i++) if (vertices[i].DistanceTo(p) < vertices[best].DistanceTo(p)) best = i;
                return best;
            }
            // Degenerate edges (a cone's apex, a sphere's poles) have no curve: the loops leave them out.
            var edges = new Edge[emap.Size()];
            for (int i = 0; i < edges.Length; i++)
            {
                var e = TopoDS.ToEdge(emap.FindKey(i + 1));
                if (BRep_Tool.Degenerated(e)) continue;
                var curve = FromOccEdge(e);
                edges[i] = new Edge(curve, NearestVertex(curve.StartPoint), NearestVertex(curve.EndPoint));
            }
            var faces = new List<Face>();
            for (var x = new TopExp_Explorer(body, TopAbs_ShapeEnum.TopAbs_FACE); x.More(); x.Next())
            {
                var f = TopoDS.ToFace(x.Current());
                var face = FromOccFace(f, emap, edges);
                if (face != null) faces.Add(face);
            }
            // The degenerate edges' places are taken by the last edges, so the indices stay dense.
            var kept = Enumerable.Range(0, edges.Length).Where(i => edges[i] != null).ToArray();
            var renumber = new int[edges.Length];
            for (int i = 0; i < kept.Length; i++) renumber[kept[i]] = i;
            foreach (var face in faces)
                foreach (var loop in face.Loops)
                    foreach (var seg in loop.Segments) seg.CurveIndex = renumber[seg.CurveIndex];
            var brep = new Brep(vertices, kept.Select(i => edges[i]).ToArray(), faces.ToArray());
            brep.Rebuild();
            return brep;
        }

        internal static ICurve FromOccEdge(TopoDS_Edge e)
        {
            var adaptor = new BRepAdaptor_Curve(e);
            double first = adaptor.FirstParameter(), last = adaptor.LastParameter();
            switch (adaptor.GetCurveType())
            {
                case GeomAbs_CurveType.GeomAbs_Line:
                    return new Line(Point(adaptor.Value(first)), Point(adaptor.Value(last)));
                case GeomAbs_CurveType.GeomAbs_Circle:
                {
                    var c = adaptor.Circle();
                    var ax = c.Position();
                    Vector3D xd = Vector(ax.XDirection()), yd = Vector(ax.YDirection());
                    // The circle's frame turned to start where the edge starts, so the curve runs over [0, last - first].
                    var xs = xd * Math.Cos(first) + yd * Math.Sin(first);
                    var ys = yd * Math.Cos(first) - xd * Math.Sin(first);
                    var plane = new Plane(Point(c.Location()), xs, ys);
                    if (Math.Abs(last - first - 2 * Math.PI) < 1e-9) return new Circle(plane, plane.Origin, c.Radius());
                    return new Arc(plane, plane.Origin, c.Radius(), 0, last - first);
                }
                case GeomAbs_CurveType.GeomAbs_BSplineCurve:
                {
                    var b = adaptor.BSpline();
                    if (Math.Abs(b.FirstParameter() - first) < 1e-9 && Math.Abs(b.LastParameter() - last) < 1e-9 && !b.IsPeriodic())
                    {
                        var knots = b.KnotSequence();
                        var poles = b.Poles();
                        var weights = b.Weights();
                        var cps = Enumerable.Range(poles.Lower(), poles.Length()).Select(i => new Point4D(Point(poles.Value(i)), weights == null ? 1 : weights.Value(i))).ToArray();
                        return new Curve(b.Degree(), Enumerable.Range(knots.Lower(), knots.Length()).Select(knots.Value).ToArray(), cps);
                    }
                    break;
                }
            }
            // Other curves (and pieces of B-splines): a cubic through points along the edge.
            var pts = Enumerable.Range(0, 33).Select(i => Point(adaptor.Value(first + (last - first) * i / 32))).ToList();
            return Curve.GlobalInterpolation(pts, 3);
        }

        static Face FromOccFace(TopoDS_Face f, TopTools_IndexedMapOfShape emap, Edge[] edges)
        {
            var adaptor = new BRepAdaptor_Surface(f);
            AnalyticSurf surface;
            bool direct = true;
            Plane Frame(gp_Ax3 a) { direct = a.Direct(); return new Plane(Point(a.Location()), Vector(a.XDirection()), Vector(a.YDirection())); }
            switch (adaptor.GetSurfaceType())
            {
                case GeomAbs_SurfaceType.GeomAbs_Plane: surface = new PlanarSurf(Frame(adaptor.Plane().Position())); direct = true; break;
                case GeomAbs_SurfaceType.GeomAbs_Cylinder: { var c = adaptor.Cylinder(); surface = new CylindricalSurf(Frame(c.Position()), c.Radius()); break; }
                case GeomAbs_SurfaceType.GeomAbs_Cone: { var c = adaptor.Cone(); surface = new ConicalSurf(Frame(c.Position()), c.RefRadius(), c.SemiAngle()); break; }
                case GeomAbs_SurfaceType.GeomAbs_Sphere: { var s = adaptor.Sphere(); surface = new SphericalSurf(Frame(s.Position()), s.Radius()); break; }
                case GeomAbs_SurfaceType.GeomAbs_Torus: { var t = adaptor.Torus(); surface = new ToroidalSurf(Frame(t.Position()), t.MajorRadius(), t.MinorRadius()); break; }
                case GeomAbs_SurfaceType.GeomAbs_BSplineSurface: surface = FromOccSurface(adaptor.BSpline()); break;
                default:
                    // Surfaces of revolution, extrusion, offset and Bezier surfaces: their B-spline form.
                    var nurbs = new BRepBuilderAPI_NurbsConvert(f, true);
                    surface = FromOccSurface(new BRepAdaptor_Surface(TopoDS.ToFace(nurbs.Shape())).BSpline());
                    break;
            }
            var loops = new List<Loop>();
            // The face's wires as the face uses them (their edges' orientations composed with the face's), the outer one first.
            var outer = BRepTools.OuterWire(f);
            var wires = new List<TopoDS_Shape>();
            for (var x = new TopExp_Explorer(f, TopAbs_ShapeEnum.TopAbs_WIRE); x.More(); x.Next())
                wires.Insert(x.Current().IsSame(outer) ? 0 : wires.Count, x.Current());
            foreach (var wire in wires)
            {
                // The wire's edges in the face's orientation, chained end to start.
                var segs = new List<OrientedEdge>();
                for (var x = new TopExp_Explorer(wire, TopAbs_ShapeEnum.TopAbs_EDGE); x.More(); x.Next())
                {
                    int index = emap.FindIndex(x.Current()) - 1;
                    if (index < 0 || edges[index] == null) continue;
                    segs.Add(new OrientedEdge(index, x.Current().Orientation() == TopAbs_Orientation.TopAbs_FORWARD));
                }
                if (segs.Count > 0) loops.Add(new Loop(Chain(segs, edges)));
            }
            if (loops.Count == 0) return null;
            var face = new Face(surface, loops.ToArray(), (f.Orientation() == TopAbs_Orientation.TopAbs_FORWARD) == direct);
            face.KernelMesh = FaceTriangles(f);
            return face;
        }

        /// <summary>The segments reordered so that each starts at the vertex where the one before ends.</summary>
        static OrientedEdge[] Chain(List<OrientedEdge> segs, Edge[] edges)
        {
            int Start(OrientedEdge s) => s.Sense ? edges[s.CurveIndex].StartPointIndex : edges[s.CurveIndex].EndPointIndex;
            int End(OrientedEdge s) => s.Sense ? edges[s.CurveIndex].EndPointIndex : edges[s.CurveIndex].StartPointIndex;
            var rest = new List<OrientedEdge>(segs);
            var chain = new List<OrientedEdge> { rest[0] };
            rest.RemoveAt(0);
            while (rest.Count > 0)
            {
                int next = rest.FindIndex(s => Start(s) == End(chain[chain.Count - 1]));
                if (next < 0) next = 0;
                chain.Add(rest[next]);
                rest.RemoveAt(next);
            }
            return chain.ToArray();
        }

        internal static NurbsSurf FromOccSurface(Geom_BSplineSurface b)
        {
            int nu = b.NbUPoles(), nv = b.NbVPoles();
            var cps = new Point4D[nu, nv];
            for (int i = 0; i < nu; i++)
                for (int j = 0; j < nv; j++)
                    cps[i, j] = new Point4D(Point(b.Pole(i + 1, j + 1)), b.Weight(i + 1, j + 1));
            var uk = b.UKnotSequence();
            var vk = b.VKnotSequence();
            return new NurbsSurf(b.UDegree(), Enumerable.Range(uk.Lower(), uk.Length()).Select(uk.Value).ToArray(),
                b.VDegree(), Enumerable.Range(vk.Lower(), vk.Length()).Select(vk.Value).ToArray(), cps);
        }

        /// <summary>The face's triangles as OpenCascade's mesher cuts its surface along its loops; null where the surface has no
        /// OpenCascade form here or the kernel fails.</summary>
        Mesh KernelTriangles(Face face)
        {
            try
            {
                var f = ToOccFace(face);
                new BRepMesh_IncrementalMesh(f, KernelDeflection, false, 0.1);
                return FaceTriangles(f);
            }
            catch (Exception e) when (e is NotSupportedException || e is ApplicationException || e is InvalidOperationException) { return null; }
        }

        /// <summary>The face's triangles from OpenCascade's mesher, facing out of the body.</summary>
        static Mesh FaceTriangles(TopoDS_Face f)
        {
            var location = new TopLoc_Location();
            var t = BRep_Tool.Triangulation(f, ref location);
            if (t == null || t.NbTriangles() == 0) return null;
            var trsf = location.IsIdentity() ? null : location.Transformation();
            var points = new List<Point3D>();
            for (int i = 1; i <= t.NbNodes(); i++)
            {
                var p = t.Node(i);
                if (trsf != null) p = p.Transformed(trsf);
                points.Add(Point(p));
            }
            bool reversed = f.Orientation() == TopAbs_Orientation.TopAbs_REVERSED;
            var triangles = new List<IndexTriangle>();
            for (int i = 1; i <= t.NbTriangles(); i++)
            {
                int a = 0, b = 0, c = 0;
                t.Triangle(i).Get(ref a, ref b, ref c);
                triangles.Add(reversed ? new IndexTriangle(a - 1, c - 1, b - 1) : new IndexTriangle(a - 1, b - 1, c - 1));
            }
            return new Mesh(Mesh.natureType.Plain, points, triangles);
        }

        // ---- The operations handed on to OpenCascade. A kernel failure is thrown (KernelFailure) where the stand-in threw, and
        // comes back as null or a failure value where the caller reads one.

        internal static InvalidOperationException KernelFailure(string operation) =>
            new InvalidOperationException("OpenCascade could not " + operation + " with these parameters.");

        /// <summary>The bodies of a Boolean operation's result; null when OpenCascade fails.</summary>
        static Brep[] Boolean(Func<TopoDS_Shape, TopoDS_Shape, BRepAlgoAPI_BooleanOperation> operation, Brep first, Brep second)
        {
            try
            {
                var op = operation(first.ToShape(), second.ToShape());
                if (!op.IsDone() || op.HasErrors()) return null;
                var result = FromShape(op.Shape());
                foreach (var b in result) b.CarryDataFrom(first, second);
                return result;
            }
            catch (ApplicationException) { return null; }
        }

        /// <summary>Gives the edges and faces that lie where one of the sources' did that one's data (as the kernel keeps it on what it did not change).</summary>
        void CarryDataFrom(params Brep[] sources)
        {
            foreach (var e in Edges)
            {
                var mid = Mid(e.Curve);
                var old = sources.SelectMany(s => s.Edges).FirstOrDefault(o => o.Curve != null && Mid(o.Curve).DistanceTo(mid) < 1e-6
                    && o.Curve.StartPoint.DistanceTo(e.Curve.StartPoint) + o.Curve.EndPoint.DistanceTo(e.Curve.EndPoint) < 1e-6);
                if (old != null) e.EdgeData = old.EdgeData;
            }
            foreach (var f in Faces)
            {
                var old = sources.SelectMany(s => s.Faces).FirstOrDefault(o => SameSurface(o.Surface, f.Surface) && o.Sense == f.Sense);
                if (old != null) { f.FaceData = old.FaceData; f.Color = old.Color; }
            }
        }

        static Point3D Mid(ICurve c) => c.PointAt(c.Domain.ParameterAt(0.5));

        static bool SameSurface(AnalyticSurf a, AnalyticSurf b)
        {
            if (a == null || b == null || a.GetType() != b.GetType()) return false;
            foreach (var (u, v) in new[] { (0.1, 0.2), (0.7, 0.4), (0.3, 0.9) })
            {
                var p = a.PointAt(u, v);
                b.Project(p, out double bu, out double bv);
                if (b.PointAt(bu, bv).DistanceTo(p) > 1e-6) return false;
            }
            var q = a.PointAt(0.5, 0.5);
            b.Project(q, out double qu, out double qv);
            return Vector3D.Dot(a.Normal(0.5, 0.5), b.Normal(qu, qv)) > 0.999;
        }

        /// <summary>The body's edge as an edge of its OpenCascade shape: the one running through the same middle point.</summary>
        static TopoDS_Edge FindOccEdge(TopoDS_Shape shape, ICurve curve)
        {
            var mid = Mid(curve);
            TopoDS_Edge best = null;
            double bestDistance = double.MaxValue;
            for (var x = new TopExp_Explorer(shape, TopAbs_ShapeEnum.TopAbs_EDGE); x.More(); x.Next())
            {
                var e = TopoDS.ToEdge(x.Current());
                if (BRep_Tool.Degenerated(e)) continue;
                var a = new BRepAdaptor_Curve(e);
                double d = Point(a.Value((a.FirstParameter() + a.LastParameter()) / 2)).DistanceTo(mid);
                if (d < bestDistance) { bestDistance = d; best = e; }
            }
            return bestDistance < 1e-4 ? best : null;
        }

        /// <summary>This body takes the topology of the kernel's result (the data of what stayed carried over).</summary>
        void TakeFrom(TopoDS_Shape shape, string operation)
        {
            var result = FromShape(shape);
            if (result.Length != 1) throw KernelFailure(operation);
            result[0].CarryDataFrom(this);
            Vertices = result[0].Vertices;
            Edges = result[0].Edges;
            Faces = result[0].Faces;
            Inners = result[0].Inners;
            AdoptFaces();
        }

        /// <summary>A planar face of the contours (the first the outer one) on the plane.</summary>
        internal static TopoDS_Face PlanarFace(Plane plane, IEnumerable<ICurve> contours)
        {
            var wires = contours.Select(OccWire).ToArray();
            var make = new BRepBuilderAPI_MakeFace(new gp_Pln(Ax3(plane)), wires[0], true);
            foreach (var inner in wires.Skip(1)) make.Add(inner);
            var fix = new ShapeFix_Shape(make.Face());
            fix.Perform();
            return TopoDS.ToFace(fix.Shape());
        }

        /// <summary>A curve (a composite one piece by piece) as an OpenCascade wire.</summary>
        internal static TopoDS_Wire OccWire(ICurve curve)
        {
            var wire = new BRepBuilderAPI_MakeWire();
            foreach (var e in ToOccEdges(curve)) wire.Add(e);
            if (!wire.IsDone()) throw KernelFailure("make a wire of the curve");
            return wire.Wire();
        }

        /// <summary>The single body of a kernel operation's result.</summary>
        internal static Brep SingleBody(BRepBuilderAPI_MakeShape make, string operation)
        {
            make.Build();
            if (!make.IsDone()) throw KernelFailure(operation);
            var result = FromShape(make.Shape());
            if (result.Length == 0) throw KernelFailure(operation);
            return result[0];
        }

        /// <summary>The body cut by a half-space of OpenCascade: the part inside it and the part outside.</summary>
        booleanFailureType SplitBy(TopoDS_Face cutter, Point3D positiveSide, out Brep[] resultLeft, out Brep[] resultRight)
        {
            resultLeft = resultRight = null;
            try
            {
                var half = new BRepPrimAPI_MakeHalfSpace(cutter, Pnt(positiveSide)).Solid();
                var shape = ToShape();
                var inside = new BRepAlgoAPI_Common(shape, half);
                var outside = new BRepAlgoAPI_Cut(shape, half);
                if (!inside.IsDone() || inside.HasErrors() || !outside.IsDone() || outside.HasErrors()) return booleanFailureType.Failed;
                resultLeft = FromShape(inside.Shape());
                resultRight = FromShape(outside.Shape());
                foreach (var b in resultLeft.Concat(resultRight)) b.CarryDataFrom(this);
                return resultLeft.Length == 0 || resultRight.Length == 0 ? booleanFailureType.NoIntersections : booleanFailureType.NoError;
            }
            catch (ApplicationException) { return booleanFailureType.Failed; }
        }

        public partial class Face
        {
            /// <summary>The face's triangles as OpenCascade's mesher made them (for a face that came from the kernel), else null.</summary>
            internal Mesh KernelMesh { get; set; }
        }
    }
}
