/*
 * Merges the faces of one or more Breps into a single new Brep, so that vertices and edges lying
 * within Tolerance of each other are shared. Compute handles the input faces in parallel. It
 * places each face's surface, loop endpoints and edge curves with the transform from its parent
 * references, then merges endpoints through AddOrGetVertex and curves through AddOrGetEdge. When
 * FixBowties is set, closed loops that pass through a vertex more than once are split by
 * SplitAtBowties and TryBuildLoop. Each Compute call rebuilds the vertex, edge and face lists and
 * then builds the result Brep from them.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using devDept.Eyeshot;
using devDept.Eyeshot.Entities;
using static devDept.Eyeshot.Entities.Brep;
using devDept.Geometry;
using MiteVex.LaserTools.Core.Util;
using System.Linq;
using ParallelOptions = System.Threading.Tasks.ParallelOptions;
using DevExpress.Utils.Extensions;

namespace MiteVex.LaserTools.Core.Geometry
{
    public class BrepStitcher
    {
        /// <summary>
        /// Passes a null parent stack, so every face gets no parent references.
        /// </summary>
        public BrepStitcher(Brep brep) : this(brep, (Stack<BlockReference>)null)
        {
        }

        /// <summary>
        /// Compute rebuilds an input Brep with a tenth of Tolerance only when that Brep is not
        /// already in its set of rebuilt Breps.
        /// </summary>
        public bool AutoRebuildInputs { get; set; } = true;
        /// <summary>
        /// Used for merging vertices, matching edges and dropping degenerate edges; Compute throws
        /// if it is below 1e-8.
        /// </summary>
        public double Tolerance { get; set; } = 0.01;

        /// <summary>
        /// The faces are copied into a list here, so later changes to the source sequence are not
        /// seen.
        /// </summary>
        public BrepStitcher(IEnumerable<SelectedFace> faces)
        {
            InputFaces = faces.ToList();
        }

        /// <summary>
        /// Adds one SelectedFace per face index, all sharing parentStack, from which Compute builds
        /// the face's placement transform.
        /// </summary>
        public BrepStitcher(Brep brep, Stack<BlockReference> parentStack)
        {
            InputFaces = new List<SelectedFace>();
            for (int i = 0; i < brep.Faces.Length; i++)
            {
                InputFaces.Add(new SelectedFace(parentStack, brep, i));
            }
        }

        public BrepStitcher(params Brep[] breps) {
            InputFaces = new List<SelectedFace>();
            foreach (Brep brep in breps)
            {
                for (int i = 0; i < brep.Faces.Length; i++)
                {
                    InputFaces.Add(new SelectedFace(null, brep, i));
                }
            }
        }

        /// <summary>
        /// Applies only when a new edge is stored; a matched existing edge keeps the curve it
        /// already has.
        /// </summary>
        public bool ConvertToNurbs { get; set; } = false;

        /// <summary>
        /// The edges store indices into m_Vertices and the loops store indices into m_Edges, so
        /// both lists are only appended to while Compute runs.
        /// </summary>
        List<Brep.Face> m_Faces;
        List<Brep.Edge> m_Edges;
        List<Point3D> m_Vertices;

        public List<SelectedFace> InputFaces { get; }

        /// <summary>
        /// When set, closed loops are cut at repeated vertices and reassembled into separate loops.
        /// </summary>
        public bool FixBowties { get; set; }

        public Brep Compute()
        {
            if (Tolerance < 1e-8)
            {
                throw new Exception("Tolerance must be positive and non-zero.");
            }

            Point3DComparer pointCmp = new Point3DComparer(Tolerance);

            // These lists are reset on each call, so vertices and edges from an earlier Compute
            // are not shared with the next one.
            m_Vertices = new List<Point3D>();
            m_Edges = new List<Brep.Edge>();
            m_Faces = new List<Brep.Face>();

            var rebuiltBreps = new ConcurrentBag<Brep>();

            // Leaves two cores free when there are more than two; for example, 8 cores give 6
            // workers and 2 cores give 2.
            var parallelProcessor = Environment.ProcessorCount <= 2 ? Environment.ProcessorCount : Environment.ProcessorCount - 2;
            InputFaces.AsParallel().WithDegreeOfParallelism(parallelProcessor).ForEach(f =>
            {
                var br = f.Item as Brep;
                if (AutoRebuildInputs && !rebuiltBreps.Contains(br))
                {
                    br.Rebuild(Tolerance * 0.1, false);
                    rebuiltBreps.Add(br);
                }

                var face = BRepUtil.GetFace(f);
                // The transform from the parent chain is applied to the surface, the endpoints and
                // the curves, so that faces from different Breps share one space.
                var frame = new Frame(f.Parents);
                var T = frame.GetTransform();

                // The surface is cloned so that transforming it leaves the input Brep unchanged;
                // the endpoint and curve copies below are made for the same reason.
                var surf = (AnalyticSurf)face.Surface.Clone();
                surf.TransformBy(T);

                var faceData = face.FaceData;

                var out_loops = new List<Brep.Loop>();
                foreach (var loop in face.Loops)
                {
                    var curs = new List<Brep.OrientedEdge>();
                    int start_vtx = -1;
                    int end_vtx = -1;

                    foreach (var seg in loop.Segments)
                    {
                        var start = seg.GetStartPoint(br.Edges).Copy() as Point3D;
                        var end = seg.GetEndPoint(br.Edges).Copy() as Point3D;

                        ((Point2D)start).TransformBy(T);
                        ((Point2D)end).TransformBy(T);

                        var v1 = AddOrGetVertex(start, pointCmp);
                        var v2 = AddOrGetVertex(end, pointCmp);

                        // Drops a segment whose ends merge into one vertex and whose curve is
                        // shorter than Tolerance; a longer closed curve, such as a full circle, is
                        // kept.
                        if (v1 == v2 && br.Edges[seg.CurveIndex].Curve.Length() < Tolerance)
                            continue;

                        var oc = (Entity)((Entity)seg.GetOrientedCurve(br.Edges)).Clone();
                        oc.TransformBy(T);
                        int eIdx = AddOrGetEdge(oc, v1, v2);

                        // A reused edge may run opposite to this segment, in which case Sense is
                        // false.
                        var oe = new Brep.OrientedEdge(eIdx, v1 == m_Edges[eIdx].StartPointIndex);
                        curs.Add(oe);

                        // The loop's first vertex is set once, while end_vtx moves to the far end
                        // of each kept segment; equality afterwards means the loop closes.
                        if (start_vtx == -1)
                        {
                            start_vtx = oe.Sense ? m_Edges[eIdx].StartPointIndex : m_Edges[eIdx].EndPointIndex;
                        }

                        if (oe.Sense)
                        {
                            end_vtx = m_Edges[eIdx].EndPointIndex;
                        }
                        else
                        {
                            end_vtx = m_Edges[eIdx].StartPointIndex;
                        }
                    }

                    // Skips loops whose segments were all dropped as degenerate.
                    if (curs.Count == 0) continue;

                    // Only closed loops go on to bowtie splitting; open ones are added unchanged.
                    if (start_vtx != end_vtx)
                    {
                        out_loops.Add(new Brep.Loop(curs.ToArray(), loop.Sense));
                    }
                    else
                    {
                        List<List<Brep.OrientedEdge>> loops;
                        if (FixBowties)
                        {
                            loops = SplitAtBowties(curs);
                        }
                        else
                        {
                            loops = new List<List<Brep.OrientedEdge>> { curs };
                        }

                        foreach (var l in loops)
                        {
                            out_loops.Add(new Brep.Loop(l.ToArray(), loop.Sense));
                        }
                    }
                }

                // Skips a face when no loop is left, so a face can vanish from the output.
                if (out_loops.Count > 0)
                {
                    // Keeps the input face's sense, color and data, but uses the transformed
                    // surface clone.
                    var outer_face = new Brep.Face(surf, out_loops.ToArray(), face.Sense, face.Color, null);
                    outer_face.FaceData = faceData;

                    m_Faces.Add(outer_face);
                }
            });

            var vertices = m_Vertices.Select(v => new Brep.Vertex(v.X, v.Y, v.Z)).ToArray();

            return new Brep(vertices, m_Edges.ToArray(), m_Faces.ToArray(), (Brep.Face[][])null, 0.001);
        }

        /// <summary>
        /// Scans every stored edge and reuses one only if it joins the same two vertices, in either
        /// direction, and CompareToEdge accepts its curve. The lock serializes parallel callers,
        /// and because edges are only appended, a returned index stays valid.
        /// </summary>
        int AddOrGetEdge(Entity curve, int startPointIndex, int endPointIndex)
        {
            lock (m_Edges)
            {
                for (int i = 0; i < m_Edges.Count; i++)
                {
                    if ((m_Edges[i].StartPointIndex == startPointIndex && m_Edges[i].EndPointIndex == endPointIndex)
                        || (m_Edges[i].StartPointIndex == endPointIndex && m_Edges[i].EndPointIndex == startPointIndex))
                    {
                        if (CompareToEdge(curve, m_Edges[i]))
                        {
                            return i;
                        }
                    }
                }

                var crv3d = (ICurve)curve;

                if (ConvertToNurbs)
                    crv3d = crv3d.GetNurbsForm();

                m_Edges.Add(new Brep.Edge(crv3d, startPointIndex, endPointIndex));
                return m_Edges.Count - 1;
            }
        }

        /// <summary>
        /// Returns the first stored point that the comparer reports as equal, so the first point
        /// seen keeps its position for later near-duplicates.
        /// </summary>
        int AddOrGetVertex(Point3D transformedVtx, Point3DComparer cmp)
        {
            lock (m_Vertices)
            {
                int vIdx = m_Vertices.FindIndex(v => cmp.Compare(v, transformedVtx) == 0);
                if (vIdx >= 0)
                {
                    return vIdx;
                }

                vIdx = m_Vertices.Count;
                m_Vertices.Add(transformedVtx);
                return vIdx;
            }
        }

        /// <summary>
        /// The length test is a quick reject; after it, every tessellation point of the new curve
        /// must lie within Tolerance of the stored curve. Only this one direction is checked.
        /// </summary>
        bool CompareToEdge(Entity c, Brep.Edge edge)
        {
            ICurve curve_3d = (ICurve)c;

            if (Math.Abs(curve_3d.Length() - edge.Curve.Length()) > Tolerance)
            {
                return false;
            }

            var points = curve_3d.ComputeTessellation(Tolerance);
            double param;
            foreach (var p in points)
            {
                edge.Curve.ClosestPointTo(p, out param);
                if (edge.Curve.PointAt(param).DistanceTo(p) > Tolerance)
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// start_v lists the loop's vertices in walk order: entry 0 is the start of the first edge,
        /// and entry i+1 is the end of edge i. For a closed loop it has one more entry than there
        /// are edges.
        /// </summary>
        List<List<Brep.OrientedEdge>> SplitAtBowties(List<Brep.OrientedEdge> loop)
        {
            if (loop.Count < 2)
                return new List<List<Brep.OrientedEdge>> { loop };

            var split_segs = new List<KeyValuePair<int[], List<Brep.OrientedEdge>>>();
            var start_v = new List<int>();

            if (loop[0].Sense)
            {
                start_v.Add(m_Edges[loop[0].CurveIndex].StartPointIndex);
            }
            else
            {
                start_v.Add(m_Edges[loop[0].CurveIndex].EndPointIndex);
            }

            for (int i = 0; i < loop.Count; i++)
            {
                if (loop[i].Sense)
                {
                    start_v.Add(m_Edges[loop[i].CurveIndex].EndPointIndex);
                }
                else
                {
                    start_v.Add(m_Edges[loop[i].CurveIndex].StartPointIndex);
                }
            }

            // Because the first and last entries are the same vertex, each of them counts at least
            // 2.
            var counts = new List<int>();
            foreach (var vIdx in start_v)
            {
                counts.Add(start_v.Count(v => v == vIdx));
            }

            // Cuts after each edge whose end vertex repeats. For example, edges A-B, B-C, C-A,
            // A-D, D-E, E-A give start_v A,B,C,A,D,E,A, so cuts fall at both later A's and yield
            // two [A,A] segments. The last entry always repeats, so every edge ends up in some
            // segment.
            var out_loop = new List<Brep.OrientedEdge>();
            int start = start_v[0];
            for (int i = 0; i < loop.Count; i++)
            {
                out_loop.Add(loop[i]);

                if (counts[i + 1] > 1) //a vertex has been used more than once
                {
                    split_segs.Add(new KeyValuePair<int[], List<Brep.OrientedEdge>>(new int[] { start, start_v[i + 1] }, out_loop));
                    out_loop = new List<Brep.OrientedEdge>();
                    start = start_v[i + 1];
                }
            }

            var res = new List<List<Brep.OrientedEdge>>();
            // Each pass takes the first remaining segment and chains others onto it; a segment
            // that cannot be chained back to its start is left out of the result.
            while (split_segs.Count > 0)
            {
                var seg = split_segs.First();
                var sl = seg.Value;
                var s = seg.Key[0];
                var e = seg.Key[1];
                split_segs.RemoveAt(0);

                var f = TryBuildLoop(sl, new List<int> { s, e }, ref split_segs);

                if (f != null)
                {
                    res.Add(f);
                }
            }

            return res;
        }

        /// <summary>
        /// Runs a depth-first search: usedVs holds the chain's vertices, and a candidate must start
        /// at the chain's last vertex. It closes the loop if the candidate ends at the first
        /// vertex; otherwise it recurses on a copy of the candidates, using the candidate only if
        /// its end is unused. On success the copy replaces candidates through ref, so the segments
        /// used are removed for the caller.
        /// </summary>
        List<Brep.OrientedEdge> TryBuildLoop(List<Brep.OrientedEdge> currentSeg, List<int> usedVs, ref List<KeyValuePair<int[], List<Brep.OrientedEdge>>> candidates)
        {
            // A segment that already starts and ends at the same vertex is a complete loop.
            if (usedVs.First() == usedVs.Last())
                return currentSeg;

            for (int sI = candidates.Count - 1; sI >= 0; sI--)
            {
                if (candidates[sI].Key[0] == usedVs.Last())
                {
                    if (candidates[sI].Key[1] == usedVs.First())
                    {
                        var f = new List<Brep.OrientedEdge>(currentSeg);
                        f.AddRange(candidates[sI].Value);
                        candidates.RemoveAt(sI);
                        return f;
                    }

                    if (!usedVs.Contains(candidates[sI].Key[1]))
                    {
                        var new_loop = new List<Brep.OrientedEdge>(currentSeg);
                        new_loop.AddRange(candidates[sI].Value);

                        var otherCands = new List<KeyValuePair<int[], List<Brep.OrientedEdge>>>(candidates);
                        otherCands.RemoveAt(sI);

                        var new_usedVs = new List<int>(usedVs);
                        new_usedVs.Add(candidates[sI].Key[1]);

                        var f = TryBuildLoop(new_loop, new_usedVs, ref otherCands);

                        if (f != null)
                        {
                            candidates = otherCands;
                            return f;
                        }
                    }
                }
            }

            return null;
        }
    }
}
