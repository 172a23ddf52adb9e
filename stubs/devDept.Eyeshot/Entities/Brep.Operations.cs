// Part of the devDept stand-in's Brep: flipping face orientations, a validity check of the topology's indices and loops, and the
// modelling-kernel operations the project calls: chamfers, lofts, splitting by a plane or by curves on a face are handed on to
// OpenCascade, as is orienting the faces' normals.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using devDept.Geometry;

namespace devDept.Eyeshot.Entities
{
    public partial class Brep
    {
        const string OperationsKernelMessage = "This Brep operation needs a modelling kernel this stand-in does not have.";

        /// <summary>The tolerance the body is rebuilt with (its Tolerance).</summary>
        public double RebuildTolerance => Tolerance;

        /// <summary>Turns every face the other way.</summary>
        public void FlipNormal()
        {
            for (int i = 0; i < Faces.Length; i++) FlipFace(i);
        }

        /// <summary>Turns face <paramref name="faceIndex"/> the other way.</summary>
        public void FlipFace(int faceIndex)
        {
            Faces[faceIndex].Sense = !Faces[faceIndex].Sense;
            Faces[faceIndex].KernelMesh = null;
        }

        public bool IsValid() => IsValid(null);

        /// <summary>True when every edge names existing vertices and every loop runs over existing edges, each segment starting where
        /// the one before ends; the faults found are written to <paramref name="log"/> (a loop that does not close as "Parametric
        /// surface of face #f is not valid" and "The trim loop at index l is not closed", l its index among the face's loops).</summary>
        public bool IsValid(StringBuilder log)
        {
            bool ok = true;
            void Fault(string s) { ok = false; log?.AppendLine(s); }
            for (int e = 0; e < Edges.Length; e++)
                if (Edges[e].StartPointIndex < 0 || Edges[e].StartPointIndex >= Vertices.Length || Edges[e].EndPointIndex < 0 || Edges[e].EndPointIndex >= Vertices.Length)
                    Fault($"Edge {e} names a vertex that does not exist.");
            if (!ok) return false;
            for (int f = 0; f < Faces.Length; f++)
            {
                var loops = Faces[f].Loops ?? new Loop[0];
                for (int l = 0; l < loops.Length; l++)
                {
                    var segs = loops[l].Segments ?? new OrientedEdge[0];
                    if (segs.Any(s => s.CurveIndex < 0 || s.CurveIndex >= Edges.Length)) { Fault($"Face {f} has a loop over an edge that does not exist."); continue; }
                    for (int i = 0; i < segs.Length; i++)
                    {
                        int end = segs[i].Sense ? Edges[segs[i].CurveIndex].EndPointIndex : Edges[segs[i].CurveIndex].StartPointIndex;
                        var next = segs[(i + 1) % segs.Length];
                        int start = next.Sense ? Edges[next.CurveIndex].StartPointIndex : Edges[next.CurveIndex].EndPointIndex;
                        if (end != start) { Fault($"Parametric surface of face #{f} is not valid"); Fault($"The trim loop at index {l} is not closed"); break; }
                    }
                }
            }
            return ok;
        }

        public bool FixTopology(StringBuilder log) => FixTopology();

        /// <summary>Turns the faces to one orientation, outward on a closed body: the body as it goes to OpenCascade (sewn, a closed shell a
        /// solid oriented by ShapeFix) and back.</summary>
        public void FixNormals() => TakeFrom(ToShape(), "align the face normals");

        /// <summary>Bevels an edge (and those running on from it tangentially) by the distance on both faces, with OpenCascade's
        /// BRepFilletAPI_MakeChamfer; the chaining tolerance is left to the kernel's own.</summary>
        public ssiFailureType Chamfer(int edgeIndex, double distance, double chainingTolerance)
        {
            var shape = ToShape();
            var edge = FindOccEdge(shape, Edges[edgeIndex].Curve) ?? throw KernelFailure("find the edge to chamfer");
            var chamfer = new OCC.BRepFilletAPI.BRepFilletAPI_MakeChamfer(shape);
            chamfer.Add(distance, edge);
            chamfer.Build();
            if (!chamfer.IsDone()) throw KernelFailure("chamfer the edge");
            TakeFrom(chamfer.Shape(), "chamfer the edge");
            return ssiFailureType.Success;
        }

        /// <summary>The body cut by the plane (OpenCascade's half-space booleans): left the part on the side the plane's normal points to, right the other.</summary>
        public booleanFailureType SplitBy(Plane plane, out Brep[] resultLeft, out Brep[] resultRight) =>
            SplitBy(new OCC.BRepBuilderAPI.BRepBuilderAPI_MakeFace(new OCC.gp.gp_Pln(Ax3(plane))).Face(), plane.Origin + plane.AxisZ, out resultLeft, out resultRight);

        /// <summary>The body cut by the cutter's untrimmed surface (OpenCascade's half-space booleans): left the part on the side its normal points to.</summary>
        public booleanFailureType SplitBy(Surface cutter, out Brep[] resultLeft, out Brep[] resultRight)
        {
            if (cutter.Geometry is PlanarSurf ps) return SplitBy(ps.Plane, out resultLeft, out resultRight);
            double u = (cutter.DomainU.Min + cutter.DomainU.Max) / 2, v = (cutter.DomainV.Min + cutter.DomainV.Max) / 2;
            return SplitBy(UntrimmedFace(cutter.Geometry), cutter.Geometry.PointAt(u, v) + cutter.Geometry.Normal(u, v), out resultLeft, out resultRight);
        }

        /// <summary>The body through the sections (OpenCascade's BRepOffsetAPI_ThruSections, smooth): a solid closed by the first and last
        /// sections when closed, else the sheet; degree, splitting at corners and speed change are left to the kernel.</summary>
        public static Brep Loft(System.Collections.Generic.IEnumerable<ICurve> curves, int degree, bool splitAtCorners, bool closed, bool speedChange)
        {
            var loft = new OCC.BRepOffsetAPI.BRepOffsetAPI_ThruSections(closed, false);
            foreach (var c in curves) loft.AddWire(OccWire(c));
            return SingleBody(loft, "loft through the sections");
        }
        public static Brep Loft(System.Collections.Generic.IEnumerable<ICurve> curves, int degree, bool splitAtCorners, bool closed, bool speedChange, double tolerance) => Loft(curves, degree, splitAtCorners, closed, speedChange);

        /// <summary>Splits the face along the curves lying on it (OpenCascade's general fuse of the body and the curves' edges; faces the
        /// curves also lie on are split with it): Success when the body has more faces, NoFacesSplit when the curves did not split
        /// it, Failure when the kernel fails.</summary>
        public booleanFailureType SubdivideBy(int faceIndex, IList<ICurve> curves)
        {
            try
            {
                var gf = Surface.GeneralFuse(ToShape(), curves.SelectMany(ToOccEdges).Select(e => (OCC.TopoDS.TopoDS_Shape)e), Math.Max(Tolerance, 1e-4));
                if (gf == null) return booleanFailureType.Failure;
                int before = Faces.Length;
                TakeFrom(gf.Shape(), "split the face");
                return Faces.Length > before ? booleanFailureType.Success : booleanFailureType.NoFacesSplit;
            }
            catch (Exception e) when (e is ApplicationException || e is InvalidOperationException) { return booleanFailureType.Failure; }
        }
    }
}
