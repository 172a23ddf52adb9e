// Part of the devDept stand-in's Surface: the surface operations handed on to OpenCascade (through 031_OCC's wrapper and
// stubs/OCCwrapCSharp): intersection curves and plane sections (BRepAlgoAPI_Section, approximated, its edges joined end to
// end into composite curves), and trims of a surface by surfaces or by a curve (OpenCascade's general fuse splits the face,
// the pieces on the side asked for are kept). The surfaces go over as faces bounded by their loops (Surface.ConvertToBrep).
using System;
using System.Collections.Generic;
using System.Linq;
using devDept.Geometry;
using OCC.BOPAlgo;
using OCC.BRep;
using OCC.BRepAlgoAPI;
using OCC.TopAbs;
using OCC.TopExp;
using OCC.TopTools;
using OCC.TopoDS;

namespace devDept.Eyeshot.Entities
{
    public partial class Surface
    {
        /// <summary>The surface as an OpenCascade face bounded by its loops (or its domain's border).</summary>
        internal TopoDS_Face ToOccFace()
        {
            var x = new TopExp_Explorer(ConvertToBrep().ToShape(), TopAbs_ShapeEnum.TopAbs_FACE);
            if (!x.More()) throw Brep.KernelFailure("make a face of the surface");
            return TopoDS.ToFace(x.Current());
        }

        /// <summary>The surface as an OpenCascade shape: a curve's extrusion as the prism of its wire (over the whole curve and
        /// vector), any other surface as its face (ToOccFace).</summary>
        internal TopoDS_Shape ToOccShape()
        {
            if (!(Geometry is Region.ExtrudedSurf e)) return ToOccFace();
            var prism = new OCC.BRepPrimAPI.BRepPrimAPI_MakePrism(Brep.OccWire(e.Curve), new OCC.gp.gp_Vec(e.Direction.X, e.Direction.Y, e.Direction.Z));
            prism.Build();
            if (!prism.IsDone()) throw Brep.KernelFailure("extrude the curve");
            return prism.Shape();
        }

        /// <summary>The shapes as one OpenCascade compound.</summary>
        internal static TopoDS_Shape Compound(IEnumerable<TopoDS_Shape> shapes)
        {
            var compound = new TopoDS_Compound();
            var builder = new BRep_Builder();
            builder.MakeCompound(ref compound);
            TopoDS_Shape shape = compound;
            foreach (var s in shapes) builder.Add(ref shape, s);
            return shape;
        }

        /// <summary>The curves where the surfaces of the first set meet those of the second (OpenCascade's BRepAlgoAPI_Section), joined
        /// end to end within the tolerance; Success with no curves where they do not meet, UnknownFailure where the kernel fails.</summary>
        public static ssiFailureType Intersection(IList<Surface> first, IList<Surface> second, double tolerance, out ICurve[] curves)
        {
            curves = null;
            try
            {
                var section = new BRepAlgoAPI_Section(Compound(first.Select(s => s.ToOccShape())), Compound(second.Select(s => s.ToOccShape())), false);
                curves = SectionCurves(section, tolerance, false);
                return curves == null ? ssiFailureType.UnknownFailure : ssiFailureType.Success;
            }
            catch (Exception e) when (e is ApplicationException || e is InvalidOperationException) { return ssiFailureType.UnknownFailure; }
        }

        /// <summary>Where the plane cuts the surfaces (OpenCascade's BRepAlgoAPI_Section), joined end to end within the tolerance.</summary>
        public static ICurve[] Section(IList<Surface> surfaces, Plane plane, double tolerance) =>
            SectionCurves(new BRepAlgoAPI_Section(Compound(surfaces.Select(s => s.ToOccShape())), new OCC.gp.gp_Pln(Brep.Ax3(plane)), false), tolerance, false)
            ?? throw Brep.KernelFailure("section the surfaces");

        /// <summary>The section's edges (approximated as smooth curves) joined into chains; null when the kernel fails.</summary>
        internal static ICurve[] SectionCurves(BRepAlgoAPI_Section section, double tolerance, bool composite)
        {
            section.Approximation(true);
            section.Build();
            if (!section.IsDone() || section.HasErrors()) return null;
            var pieces = new List<ICurve>();
            for (var x = new TopExp_Explorer(section.Shape(), TopAbs_ShapeEnum.TopAbs_EDGE); x.More(); x.Next())
            {
                var e = TopoDS.ToEdge(x.Current());
                if (!BRep_Tool.Degenerated(e)) pieces.Add(Brep.FromOccEdge(e));
            }
            return Chains(pieces, Math.Max(tolerance, 1e-6), composite);
        }

        /// <summary>The surface cut by the plane (OpenCascade's half-space booleans of its face): positive the parts on the side the
        /// plane's normal points to, negative the others, a surface a face. NoIntersections when one side is empty, UnknownFailure
        /// when the kernel fails.</summary>
        public ssiFailureType SplitBy(Plane plane, double ibTolerance, out Surface[] positive, out Surface[] negative)
        {
            positive = negative = null;
            try
            {
                var face = ToOccShape();
                var half = new OCC.BRepPrimAPI.BRepPrimAPI_MakeHalfSpace(new OCC.BRepBuilderAPI.BRepBuilderAPI_MakeFace(new OCC.gp.gp_Pln(Brep.Ax3(plane))).Face(), Brep.Pnt(plane.Origin + plane.AxisZ)).Solid();
                var inside = new BRepAlgoAPI_Common(face, half);
                var outside = new BRepAlgoAPI_Cut(face, half);
                if (!inside.IsDone() || inside.HasErrors() || !outside.IsDone() || outside.HasErrors()) return ssiFailureType.UnknownFailure;
                positive = Brep.FromShape(inside.Shape()).SelectMany(b => b.ConvertToSurfaces()).ToArray();
                negative = Brep.FromShape(outside.Shape()).SelectMany(b => b.ConvertToSurfaces()).ToArray();
                return positive.Length == 0 || negative.Length == 0 ? ssiFailureType.NoIntersections : ssiFailureType.Success;
            }
            catch (Exception e) when (e is ApplicationException || e is InvalidOperationException) { return ssiFailureType.UnknownFailure; }
        }

        /// <summary>The curves joined where one ends within the tolerance of another's end (turned round where needed); a chain of one
        /// curve stays that curve unless <paramref name="composite"/>.</summary>
        static ICurve[] Chains(List<ICurve> pieces, double tolerance, bool composite)
        {
            var result = new List<ICurve>();
            while (pieces.Count > 0)
            {
                var chain = new List<ICurve> { pieces[0] };
                pieces.RemoveAt(0);
                for (bool grown = true; grown;)
                {
                    grown = false;
                    for (int i = 0; i < pieces.Count && !grown; i++)
                    {
                        var c = pieces[i];
                        Point3D start = chain[0].StartPoint, end = chain[chain.Count - 1].EndPoint;
                        if (chain[0].IsClosed || start.DistanceTo(end) <= tolerance && chain.Count > 1) break;
                        if (c.StartPoint.DistanceTo(end) <= tolerance) chain.Add(c);
                        else if (c.EndPoint.DistanceTo(end) <= tolerance) { c.Reverse(); chain.Add(c); }
                        else if (c.EndPoint.DistanceTo(start) <= tolerance) chain.Insert(0, c);
                        else if (c.StartPoint.DistanceTo(start) <= tolerance) { c.Reverse(); chain.Insert(0, c); }
                        else continue;
                        pieces.RemoveAt(i);
                        grown = true;
                    }
                }
                result.Add(chain.Count == 1 && !composite ? chain[0] : new CompositeCurve(chain));
            }
            return result.ToArray();
        }

        /// <summary>
        /// Trims the surface by the trimming surfaces: OpenCascade's general fuse splits it where they cross it, and the part on the
        /// side they face (their normals, turned over for a face's surface its face uses turned over) (<paramref name="keepSide"/>
        /// true) or on the other side is kept, judged at the point of each
        /// part nearest to them. Type4 when the surface was cut, NoIntersections when they miss it, UnknownFailure when the kernel
        /// fails or more than one separate part would be kept (a surface holds one).
        /// </summary>
        public ssiFailureType TrimBy(IList<Surface> trimmingSurfaces, double tolerance, bool keepSide) => TrimBy(trimmingSurfaces, tolerance, keepSide, null);

        /// <summary>As TrimBy(trimmingSurfaces, tolerance, keepSide); the parts cut off are added to <paramref name="cutOff"/> when given.</summary>
        ssiFailureType TrimBy(IList<Surface> trimmingSurfaces, double tolerance, bool keepSide, List<Surface> cutOff)
        {
            var tools = trimmingSurfaces.Where(t => t?.Geometry != null).ToList();
            return TrimBy(tools.Select(t => t.ToOccShape()).ToList(), tolerance, p =>
            {
                // The side of the nearest trimming surface.
                double best = double.MaxValue, side = 0;
                foreach (var t in tools)
                {
                    t.ClosestPointTo(p, out double u, out double v);
                    var q = t.PointAt(u, v);
                    // The side the trimming face faces: a face that uses its surface turned over faces against the normal.
                    if (q.DistanceTo(p) < best) { best = q.DistanceTo(p); side = Vector3D.Dot(p - q, t.NormalAt(u, v)) * (t.FaceReversed ? -1 : 1); }
                }
                return (best, side > 0 == keepSide);
            }, cutOff);
        }

        /// <summary>Trims the surface by a curve lying on it (OpenCascade's general fuse splits it along the curve): keeps the part on
        /// the curve's left (seen from the side the normal points to) when <paramref name="keepLeft"/>, else the part on its right.</summary>
        public void TrimBy(ICurve curve, bool keepLeft)
        {
            var result = TrimBy(Brep.ToOccEdges(curve).Select(e => (TopoDS_Shape)e), 1e-3, p =>
            {
                curve.ClosestPointTo(p, out double t);
                var q = curve.PointAt(t);
                ClosestPointTo(p, out double u, out double v);
                return (q.DistanceTo(p), Vector3D.Dot(Vector3D.Cross(curve.TangentAt(t), p - q), NormalAt(u, v)) > 0 == keepLeft);
            });
            if (result != ssiFailureType.Type4) throw Brep.KernelFailure("trim the surface by the curve");
        }

        /// <summary>The general fuse of this surface's face with the tools; the one part kept (judged at the point of each part where
        /// the judge's distance is least) becomes this surface's trimmed region, the others are added to <paramref name="cutOff"/>
        /// when given.</summary>
        ssiFailureType TrimBy(IEnumerable<TopoDS_Shape> tools, double tolerance, Func<Point3D, (double distance, bool keep)> judge, List<Surface> cutOff = null)
        {
            try
            {
                var face = ToOccFace();
                var parts = Split(face, tools, tolerance);
                if (parts == null) return ssiFailureType.UnknownFailure;
                if (parts.Count < 2) return ssiFailureType.NoIntersections;
                var judged = parts.Select(f => Brep.FromShape(f).FirstOrDefault()).Where(b => b != null && b.Faces.Length == 1 && b.Faces[0].KernelMesh != null)
                    .ToLookup(b => judge(NearestPoint(b.Faces[0].KernelMesh, judge)).keep);
                var kept = judged[true].ToList();
                if (kept.Count != 1) return ssiFailureType.UnknownFailure;
                cutOff?.AddRange(judged[false].Select(b =>
                {
                    var part = b.Faces[0].Parametric[0];
                    part.FaceReversed ^= FaceReversed;
                    return CopyAttributesTo(part);
                }));
                var s = kept[0].Faces[0].Parametric[0];
                Geometry = s.Geometry;
                DomainU = s.DomainU;
                DomainV = s.DomainV;
                Loops3D = s.Loops3D;
                Trimming = s.Trimming;
                FaceReversed ^= s.FaceReversed;
                return ssiFailureType.Type4;
            }
            catch (Exception e) when (e is ApplicationException || e is InvalidOperationException) { return ssiFailureType.UnknownFailure; }
        }

        /// <summary>The centre of the triangle nearest to the tools (by the judge's distance).</summary>
        static Point3D NearestPoint(Mesh mesh, Func<Point3D, (double distance, bool keep)> judge) =>
            mesh.Triangles.Select(t => new Point3D((mesh.Vertices[t.V1].X + mesh.Vertices[t.V2].X + mesh.Vertices[t.V3].X) / 3,
                (mesh.Vertices[t.V1].Y + mesh.Vertices[t.V2].Y + mesh.Vertices[t.V3].Y) / 3, (mesh.Vertices[t.V1].Z + mesh.Vertices[t.V2].Z + mesh.Vertices[t.V3].Z) / 3))
            .OrderBy(p => judge(p).distance).First();

        /// <summary>The faces the face is split into by the tools (OpenCascade's general fuse): the face alone when they do not cut it;
        /// null when the kernel fails.</summary>
        static List<TopoDS_Shape> Split(TopoDS_Shape face, IEnumerable<TopoDS_Shape> tools, double tolerance)
        {
            var gf = GeneralFuse(face, tools, tolerance);
            if (gf == null) return null;
            var parts = gf.Modified(face).ToList();
            return parts.Count == 0 ? new List<TopoDS_Shape> { face } : parts;
        }

        /// <summary>OpenCascade's general fuse of the shape and the tools (the tolerance as its fuzzy value, at most 0.01); null when it fails.</summary>
        internal static BOPAlgo_Builder GeneralFuse(TopoDS_Shape shape, IEnumerable<TopoDS_Shape> tools, double tolerance)
        {
            var gf = new BOPAlgo_Builder();
            var arguments = new TopTools_ListOfShape();
            arguments.Append(shape);
            foreach (var t in tools) arguments.Append(t);
            gf.SetArguments(arguments);
            gf.SetFuzzyValue(Math.Min(tolerance, 0.01));
            gf.Perform();
            return gf.HasErrors() ? null : gf;
        }
    }
}
