/*
 * Edits and assembles Eyeshot Brep solids by turning edge curves into NURBS form, pulling chosen
 * faces out of one Brep into a new one, and merging several Breps into one. The face-subset Stitch
 * gathers the edge and vertex indices used by each face's loops. It copies each of them once
 * through source-to-new index dictionaries, then points the cloned faces' loop segments at the new
 * edge indices. The multi-solid Stitch appends every solid's faces, edges and vertices in order,
 * shifting stored indices by running totals of what came before. Its optional post-steps run
 * Rebuild and then FixTopology, in the same order as ConvertEdgesToNurbs.
 */
using devDept.Eyeshot;
using devDept.Eyeshot.Entities;
using MiteVex.LaserTools.Core.Conversions;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using devDept.Geometry;
using DevExpress.Utils.Extensions;

namespace MiteVex.LaserTools.Core.Geometry
{
    public static class BodyOperations
    {
        /// <summary>
        /// Converts the entities belonging to a Brep and converts Line curves to Nurbs
        /// </summary>
        /// <param name="brep"></param>
        /// <param name="convertLinesOnly"></param>
        public static Brep ConvertEdgesToNurbs(Brep brep, bool convertLinesOnly = true, bool rebuild = false, bool fixTopology = false)
        {
            // Works on brep in place and returns the same instance; with convertLinesOnly true
            // only Line edge curves are replaced by their NURBS form, otherwise every edge curve
            // is.
            for (int ii = 0; ii < brep.Edges.Length; ii++)
            {
                if (brep.Edges[ii].Curve is Line || !convertLinesOnly)
                {
                    brep.Edges[ii].Curve = brep.Edges[ii].Curve.GetNurbsForm();
                }
            }

            if (rebuild)
            {
                brep.Rebuild(0d, false);
            }

            if (fixTopology)
            {
                // The second Rebuild runs only when both flags are set and FixTopology returns
                // true.
                if (brep.FixTopology())
                {
                    if (rebuild)
                    {
                        brep.Rebuild(0d,false);
                    }
                }
            }
            return brep;
        }

        /// <summary>
        /// Forms a new Brep from the selected source faces. The source faces and note of thier childen are left unchanged.
        /// </summary>
        /// <param name="source"></param>
        /// <param name="toStitch"></param>
        /// <param name="convertLinesToNurbs"></param>
        /// <returns></returns>
        public static Brep Stitch(Brep source, IEnumerable<Brep.Face> toStitch, bool convertLinesToNurbs = true)
        {
            // The si dictionaries map a source index to its index in these output lists, so
            // vertices and edges shared by several chosen faces are copied once.
            List<Brep.Face> faces = new List<Brep.Face>();
            List<Brep.Edge> edges = new List<Brep.Edge>();
            List<Brep.Vertex> vertices = new List<Brep.Vertex>();

            Dictionary<int, int> siEdges = new Dictionary<int, int>();

            Dictionary<int, int> siVertices = new Dictionary<int, int>();
            Dictionary<int, int> siFaces = new Dictionary<int, int>();

            foreach (var f in toStitch)
            {
                try
                {
                    // Edge indices come from every loop segment's CurveIndex and vertex indices
                    // from both ends of those edges; the sets drop repeats within one face.
                    HashSet<int> edgeIndices = new HashSet<int>();
                    HashSet<int> vertIndices = new HashSet<int>();
                    foreach (var loop in f.Loops)
                    {
                        loop.Segments.ForEach(oe => edgeIndices.Add(oe.CurveIndex));
                    }

                    foreach (var ei in edgeIndices)
                    {
                        vertIndices.Add(source.Edges[ei].StartPointIndex);
                        vertIndices.Add(source.Edges[ei].EndPointIndex);
                    }

                    // Vertices must be added before edges because the edge step looks up both
                    // endpoints in siVertices and would throw otherwise.
                    foreach (var vi in vertIndices)
                    {
                        if (!siVertices.ContainsKey(vi))
                        {
                            siVertices.Add(vi, vertices.Count);
                            var v = source.Vertices[vi];
                            vertices.Add(new Brep.Vertex(v.X, v.Y, v.Z));
                        }
                    }

                    /// edges and create mapping look up.
                    foreach (var ei in edgeIndices)
                    {
                        // Example: faces A and B share source edge 5; A adds it at new index 3, B
                        // finds 5 already mapped and adds nothing, so both faces' loops later
                        // point at 3.
                        if (!siEdges.TryGetValue(ei, out int mapIndex))
                        {
                            siEdges.Add(ei, edges.Count);
                            Brep.Edge ee = (Brep.Edge)source.Edges[ei].Clone();
                            if (convertLinesToNurbs)
                            {
                                if (ee.Curve is Line)
                                {
                                    ee.Curve = ee.Curve.GetNurbsForm();
                                }
                            }
                            ee.StartPointIndex = siVertices[source.Edges[ei].StartPointIndex];
                            ee.EndPointIndex = siVertices[source.Edges[ei].EndPointIndex];
                            // Parents on the copy is set to null rather than remapped; only the
                            // endpoint indices are translated.
                            ee.Parents = null;
                            edges.Add(ee);
                        }
                    }
                    // Dictionary.Add throws if the same face appears twice in toStitch.
                    siFaces.Add(source.Faces.IndexOf((bf) => bf == f), faces.Count);
                    var nf = (Brep.Face)f.Clone();
                    foreach (var nl in nf.Loops)
                    {
                        for (int li = 0; li < nl.Segments.Length; li++)
                        {
                            // The remap is applied to the clone nf, not to f; every CurveIndex
                            // here is already in siEdges because the edge pass above covered this
                            // face.
                            nl.Segments[li].CurveIndex = siEdges[nl.Segments[li].CurveIndex];
                        }
                    }
                    faces.Add(nf);


                }
                catch
                {
                    throw;
                }
            }

            return new Brep(vertices.ToArray(), edges.ToArray(), faces.ToArray(), null, 0.01);
        }

        public static Brep Stitch(IEnumerable<Brep> solids, IEnumerable<Color?> colors = null, bool rebuild = true, bool fixTopology = false, bool convertLinesToNurbs = false)
        {
            List<Brep.Face> faces = new List<Brep.Face>();
            List<Brep.Edge> edges = new List<Brep.Edge>();
            List<Brep.Vertex> vertices = new List<Brep.Vertex>();

            // faceCount grows by each solid's edge count and offsets loop CurveIndex and vertex
            // Parents, fcTotal grows by face count and offsets edge Parents, and vertTotal offsets
            // edge endpoints. Example: after a solid with 6 faces, 12 edges and 8 vertices, the
            // next solid's edge 0 becomes 12, edge parent 0 becomes 6 and vertex 0 becomes 8.
            int faceCount = 0;
            int fcTotal = 0;
            int vertTotal = 0;

            int brepId = 0;

            var brepsList = solids.ToList();
            var colList = colors != null ? colors.ToList() : null;

            foreach (var b in brepsList)
            {
                // colors is matched to solids by position, so when given it needs an entry for
                // each solid; a null entry falls back to the solid's own Color.
                var col = colList?[brepId];
                if (col == null)
                {
                    col = b.Color;
                }
                Brep br = b as Brep;
                try
                {
                    for (int bi = 0; bi < br.Faces.Length; bi++)
                    {
                        var f = (Brep.Face)br.Faces[bi].Clone();
                        // A face keeps its own color when it has one, otherwise it takes the
                        // solid-level color chosen above.
                        var fcol = br.Faces[bi].Color;
                        if (fcol != null)
                        {
                            f.Color = br.Faces[bi].Color;
                        }
                        else
                        {
                            f.SetColor(col);
                        }
                        foreach (Brep.Loop l in f.Loops)
                        {
                            for (int li = 0; li < l.Segments.Length; li++)
                            {
                                l.Segments[li].CurveIndex = l.Segments[li].CurveIndex + faceCount;
                            }
                        }

                        faces.Add(f);
                    }
                    for (int bi = 0; bi < br.Edges.Length; bi++)
                    {
                        var e = (Brep.Edge)br.Edges[bi].Clone();
                        if (convertLinesToNurbs)
                        {
                            // This converts every edge curve, not only Line curves.
                            e.Curve = e.Curve.GetNurbsForm();
                        }
                        // Parents is read here without a null check, while vertex Parents below
                        // may be null.
                        for (int pi = 0; pi < e.Parents.Length; pi++)
                        {
                            e.Parents[pi] = e.Parents[pi] + fcTotal;
                        }
                        e.StartPointIndex = e.StartPointIndex + vertTotal;
                        e.EndPointIndex = e.EndPointIndex + vertTotal;
                        edges.Add(e);
                    }
                    for (int bi = 0; bi < br.Vertices.Length; bi++)
                    {
                        var v = (Brep.Vertex)br.Vertices[bi].Clone();
                        if (v.Parents != null)
                        {
                            for (int vi = 0; vi < v.Parents.Length; vi++)
                            {
                                v.Parents[vi] = v.Parents[vi] + faceCount;
                            }
                        }

                        vertices.Add(v);
                    }
                    fcTotal += br.Faces.Length;
                    faceCount += br.Edges.Length;
                    vertTotal += br.Vertices.Length;
                }
                catch
                {
                    throw;
                }
                finally
                {
                    brepId++;
                }
            }



            // All solids' parts go into one Brep with tolerance 0.01.
            var outBrep = new Brep(vertices.ToArray(), edges.ToArray(), faces.ToArray(), null, 0.01);
            if (rebuild)
            {
                outBrep.Rebuild(0d, false);
            }
            if (fixTopology)
            {
                if (outBrep.FixTopology())
                {
                    if (rebuild)
                    {
                        outBrep.Rebuild(0d, false);
                    }
                }
            }
            return outBrep;
        }
    }
}
