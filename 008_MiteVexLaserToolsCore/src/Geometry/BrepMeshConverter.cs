/*
 * Turns an Eyeshot Brep, or a chosen set of its faces, into one welded mesh whose faces meet
 * without gaps along shared edges. Compute regenerates a clone of the Brep and meshes each face
 * into a BrepFaceMesh, which holds a g3 DMesh3 and maps each Brep edge index to an EdgeSpan on
 * that mesh's boundary. For every edge shared by two converted faces, each side's boundary
 * vertices are inserted into the other side's span so both boundaries carry the same points. The
 * face meshes are then appended into one, compacted and welded. BrepMeshConversionSettings is a
 * separate holder of tolerance values that can be cloned, saved to XML and tracks changes through
 * a dirty flag.
 */
using g3;
using System;
using System.Collections.Generic;
using System.Linq;
using devDept.Eyeshot.Entities;
using MiteVex.LaserTools.Core.Conversions;
using MiteVex.LaserTools.Core.Serialization;

namespace MiteVex.LaserTools.Core.Geometry
{
    /// <summary>
    /// Holds five tolerance values, round-trips them through an XML element, and sets Dirty
    /// whenever a property setter actually changes one of them.
    /// </summary>
    public class BrepMeshConversionSettings : ICloneable, Interfaces.IHaveDirtyFlag
    {
        #region

        private double m_BrepStitchingTolerance = 0.001;
        private double m_MeshTesselationTolerance = 0.05;
        private double m_MeshStitchingTolerance = 0.1;
        private double m_VertexWeldTolerance = 0.05;
        private double m_MaxEdgeLength = 1.0;
        #endregion

        #region Constructors

        public BrepMeshConversionSettings()
        {
            // Each instance gets its own Flag, including copies, because the other constructors
            // chain to this one.
            Dirty = new Flag(this);
        }

        /// <summary>
        /// Copies by writing the backing fields directly rather than the properties, so copying a
        /// value never raises the new instance's Dirty flag.
        /// </summary>
        public BrepMeshConversionSettings(BrepMeshConversionSettings other) : this()
        {
            m_BrepStitchingTolerance = other.BrepStitchingTolerance;
            m_MeshTesselationTolerance = other.MeshTesselationTolerance;
            m_MeshStitchingTolerance = other.MeshStitchingTolerance;
            m_VertexWeldTolerance = other.VertexWeldTolerance;
            m_MaxEdgeLength = other.MaxEdgeLength;
        }

        /// <summary>
        /// A null element leaves every field at its default; otherwise each attribute is read under
        /// the same name that ConvertToXElement writes.
        /// </summary>
        public BrepMeshConversionSettings(System.Xml.Linq.XElement elmt) : this()
        {
            if (elmt is null)
                return;

            m_BrepStitchingTolerance = elmt.Attribute("BrepStitchingTolerance").AsDouble();
            m_MeshTesselationTolerance = elmt.Attribute("MeshTesselationTolerance").AsDouble();
            m_MeshStitchingTolerance = elmt.Attribute("MeshStitchingTolerance").AsDouble();
            m_VertexWeldTolerance = elmt.Attribute("VertexWeldTolerance").AsDouble();
            m_MaxEdgeLength = elmt.Attribute("MaxEdgeLength").AsDouble();
        }
        #endregion

        #region Properties

        public double BrepStitchingTolerance
        {
            get { return m_BrepStitchingTolerance; }
            set
            {
                // A change smaller than 1e-14 is treated as no change, so setting the same value
                // again does not mark the settings dirty.
                if (Math.Abs(m_BrepStitchingTolerance - value) > 1e-14)
                {
                    m_BrepStitchingTolerance = value;
                    Dirty.Value = true;
                }
            }
        }

        public double MeshTesselationTolerance
        {
            get { return m_MeshTesselationTolerance; }
            set
            {
                if (Math.Abs(m_MeshTesselationTolerance - value) > 1e-14)
                {
                    m_MeshTesselationTolerance = value;
                    Dirty.Value = true;
                }
            }
        }

        public double MeshStitchingTolerance
        {
            get { return m_MeshStitchingTolerance; }
            set
            {
                if (Math.Abs(m_MeshStitchingTolerance - value) > 1e-14)
                {
                    m_MeshStitchingTolerance = value;
                    Dirty.Value = true;
                }
            }
        }

        public double VertexWeldTolerance
        {
            get { return m_VertexWeldTolerance; }
            set
            {
                if (Math.Abs(m_VertexWeldTolerance - value) > 1e-14)
                {
                    m_VertexWeldTolerance = value;
                    Dirty.Value = true;
                }
            }
        }

        public double MaxEdgeLength
        {
            get { return m_MaxEdgeLength; }
            set
            {
                if (Math.Abs(m_MaxEdgeLength - value) > 1e-14)
                {
                    m_MaxEdgeLength = value;
                    Dirty.Value = true;
                }
            }
        }

        public Flag Dirty { get; }
        #endregion

        /// <summary>
        /// Writes the attribute names the XElement constructor reads, so a saved element loads back
        /// to the same values.
        /// </summary>
        public System.Xml.Linq.XElement ConvertToXElement(string name)
        {
            System.Xml.Linq.XElement elmt = new System.Xml.Linq.XElement(name);
            elmt.SetAttributeValue("BrepStitchingTolerance", BrepStitchingTolerance);
            elmt.SetAttributeValue("MeshTesselationTolerance", MeshTesselationTolerance);
            elmt.SetAttributeValue("MeshStitchingTolerance", MeshStitchingTolerance);
            elmt.SetAttributeValue("VertexWeldTolerance", VertexWeldTolerance);
            elmt.SetAttributeValue("MaxEdgeLength", MaxEdgeLength);
            return elmt;
        }

        public object Clone()
        {
            return new BrepMeshConversionSettings(this);
        }

    }

    /// <summary>
    /// Use one instance per conversion: set the tolerances and flags first, then call Compute,
    /// which fills SingleFaceMeshes and, when CreateDebugEntities is set, DebugEntities.
    /// </summary>
    public class BrepMeshConverter
    {
        public BrepMeshConverter(devDept.Eyeshot.Entities.Brep brep)
        {
            InputBrep = brep;
            InputParents = new Stack<BlockReference>();
        }

        /// <summary>
        /// With this constructor InputBrep stays null, so Compute takes the Brep from each
        /// SelectedFace's Item and meshes only the listed face indices.
        /// </summary>
        public BrepMeshConverter(IEnumerable<devDept.Eyeshot.SelectedFace> faces)
        {
            InputFaces = faces.ToList();
        }

        public BrepMeshConverter(devDept.Eyeshot.Entities.Brep brep, Stack<BlockReference> parentStack)
        {
            InputBrep = brep;
            InputParents = parentStack;
        }

        /// <summary>
        /// Maps each converted face index to its mesh; it is rebuilt on every Compute call and is
        /// the lookup used to decide whether both faces of an edge were converted.
        /// </summary>
        private Dictionary<Int32, BrepFaceMesh> m_FaceMeshes;

        public bool CreateDebugEntities { get; set; }

        public List<devDept.Eyeshot.Entities.Entity> DebugEntities { get; private set; }

        /// <summary>
        /// Defaults to NaN.
        /// </summary>
        public double MaxEdgeLength { get; set; } = double.NaN;

        public double MeshingTolerance { get; set; } = 0.01;

        /// <summary>
        /// Gets the Brep that will be input. Note that if this is set, InputFaces is ignored.
        /// </summary>
        public devDept.Eyeshot.Entities.Brep InputBrep { get; }

        /// <summary>
        /// Gets the collection of Faces to convert.
        /// </summary>
        public List<devDept.Eyeshot.SelectedFace> InputFaces { get; private set; }
        
        public Stack<BlockReference> InputParents { get; }

        public List<devDept.Eyeshot.Entities.Mesh> SingleFaceMeshes { get; private set; }

        public bool SkipBrepRegen { get; set; }

        /// <summary>
        /// Gets or sets the stitching tolerance to use when stitching the meshes.
        /// </summary>
        public double StitchingTolerance { get; set; } = 0.01;

        /// <summary>
        /// Used only in the final weld, where boundary vertices duplicated by appending the face
        /// meshes are merged.
        /// </summary>
        public double VertexWeldTolerance { get; set; } = 0.001;

        public devDept.Eyeshot.RegenParams TriangulationParameters { get; set; }

        /// <summary>
        /// Converts the Brep and returns the resulting mesh.
        /// </summary>
        /// <returns></returns>
        public devDept.Eyeshot.Entities.Mesh Compute()
        {
            // DebugEntities is only allocated here, so it stays null when debugging is off, and
            // AddDebugEntities is only called under the same flag.
            if (CreateDebugEntities)
                DebugEntities = new List<Entity>();

            // gather breps to convert...currently only support converting one Brep at a time
            List<devDept.Eyeshot.Entities.Brep> breps = new List<devDept.Eyeshot.Entities.Brep>();
            if (InputBrep != null)
            {
                breps.Add(InputBrep);
            }
            else
            {
                breps.AddRange(InputFaces.Select(f => f.Item as devDept.Eyeshot.Entities.Brep));
            }
            // Selecting several faces of the same Brep yields repeated entries, and Distinct
            // collapses them; zero or several distinct Breps then throw.
            breps = breps.Distinct().ToList(); 
            if (breps.Count != 1)
                throw new ArgumentException("BrepMesh only supports converting faces from one Brep at a time.");

            // Any TriangulationParameters assigned before Compute is replaced, so MeshingTolerance
            // is what sets the deviation used below.
            TriangulationParameters = new devDept.Eyeshot.RegenParams(MeshingTolerance, null);

            // clone the brep because we're about to regen it with different parameters
            devDept.Eyeshot.Entities.Brep brep = breps.First().Clone() as devDept.Eyeshot.Entities.Brep;
            var regenParams = new devDept.Eyeshot.RegenParams(TriangulationParameters.Deviation, TriangulationParameters.Angle, null);
            // Regen runs on the clone, so the caller's Brep keeps its own tessellation.
            brep.Regen(regenParams);

            // get the faces to convert to mesh
            var faceIndices = new List<int>();
            // InputFaces is only set by the face constructor, so a null value means a whole Brep
            // was given and every face index is used.
            if (InputFaces != null)
            {
                faceIndices.AddRange(InputFaces.Select(sf => sf.Index));
            }
            else
            {
                for (Int32 i = 0; i < InputBrep.Faces.Count(); i++)
                    faceIndices.Add(i);
            }

            // gather unique edge ids for edge adjacency processing later
            m_FaceMeshes = new Dictionary<Int32, BrepFaceMesh>();
            HashSet<Int32> edges = new HashSet<Int32>();
            foreach (var faceIdx in faceIndices)
            {
                var face = brep.Faces[faceIdx];
                // Faces are read from the regenerated clone so their meshes follow the new
                // tessellation.
                BrepFaceMesh bfm = new BrepFaceMesh(brep, face, face.ConvertToMesh(
                                    devDept.Eyeshot.Entities.Mesh.natureType.MulticolorSmooth, brep, false),
                                    StitchingTolerance);
                m_FaceMeshes.Add(faceIdx, bfm);

                // store edge ids
                foreach (var loop in face.Loops)
                    foreach (var edge in loop.Segments)
                        edges.Add(edge.CurveIndex);
            }

            // match vertices on shared Edges
            List<g3.Vector3d> debugVectors = null;
            if (CreateDebugEntities)
                debugVectors = new List<g3.Vector3d>();
            foreach (Int32 edgeIdx in edges)
            {
                var brepEdge = brep.Edges[edgeIdx];
                // Only edges with at least two parent faces are matched, and only the first two
                // parents are used; edges on the outside of the selection keep their own vertices.
                if (brepEdge.Parents.Length > 1)
                {
                    BrepFaceMesh faceMeshA, faceMeshB;
                    if (m_FaceMeshes.TryGetValue(brepEdge.Parents[0], out faceMeshA)
                        && m_FaceMeshes.TryGetValue(brepEdge.Parents[1], out faceMeshB))
                    {
                        // Starts each edge with an empty list so the debug markers show only the
                        // vertices that failed on this edge.
                        debugVectors?.Clear();
                        // insert vertices from face edgeB into faceA
                        var spanEdgeB = faceMeshB.BrepEdgesToEdgeSpans[edgeIdx];
                        if (!faceMeshA.InsertVertices(edgeIdx, spanEdgeB.Vertices.Select(vIdx => faceMeshB.DMesh.GetVertex(vIdx)), ref debugVectors))
                        {
                            if (CreateDebugEntities)
                                AddDebugEntities(faceMeshA.BrepEdgesToEdgeSpans[edgeIdx], spanEdgeB, debugVectors);
                            throw new Exception("failed to insert vertices into neighboring edge");
                        }

                        // insert vertices from faceA edgeA into faceB
                        var spanEdgeA = faceMeshA.BrepEdgesToEdgeSpans[edgeIdx];
                        if (!faceMeshB.InsertVertices(edgeIdx, spanEdgeA.Vertices.Select(vIdx => faceMeshA.DMesh.GetVertex(vIdx)), ref debugVectors))
                        {
                            if (CreateDebugEntities)
                                AddDebugEntities(faceMeshB.BrepEdgesToEdgeSpans[edgeIdx], spanEdgeA, debugVectors);
                            throw new Exception("failed to insert vertices into neighboring edge");
                        }
                    }
                }
            }

            // combine face meshes into one mesh
            var faceMeshes = m_FaceMeshes.Values.ToList();

            // for debugging copy the face meshes to eyeshot meshes
            SingleFaceMeshes = new List<devDept.Eyeshot.Entities.Mesh>();
            foreach (var fmesh in faceMeshes)
                SingleFaceMeshes.Add(fmesh.DMesh.ToEyeshotMesh(false));

            // This throws when no face was converted, for example a Brep with no faces.
            var combinedMesh = faceMeshes.First().DMesh;
            for (int i = 1; i < faceMeshes.Count; i++)
                MeshEditor.Append(combinedMesh, faceMeshes[i].DMesh);
            // Compacts the vertex and triangle indices after the appends, before the result is
            // converted back to an Eyeshot mesh.
            combinedMesh.CompactInPlace();

            // Appending keeps each face's boundary vertices as separate copies, even where
            // insertion made them coincide; welding within VertexWeldTolerance merges them into
            // one connected mesh.
            return MeshOperations.WeldVertices(combinedMesh.ToEyeshotMesh(false), VertexWeldTolerance);
        }

        /// <summary>
        /// Draws the receiving span in red, the source span in green and a yellow sphere of radius
        /// 1 at each vertex that could not be inserted.
        /// </summary>
        private void AddDebugEntities(EdgeSpan spanA, EdgeSpan spanB, List<g3.Vector3d> failedVertices)
        {
            var debugMesh = new devDept.Eyeshot.Entities.LinearPath(spanA.Vertices.Select(vIdx => spanA.Mesh.GetVertex(vIdx)).ToArray().Select(v => new devDept.Geometry.Point3D(v.x, v.y, v.z)).ToArray())
            {
                Color = System.Drawing.Color.Red,
                ColorMethod = devDept.Eyeshot.Entities.colorMethodType.byEntity,
                LineWeight = 2,
                LineWeightMethod = devDept.Eyeshot.Entities.colorMethodType.byEntity
            };
            DebugEntities.Add(debugMesh);
            debugMesh = new devDept.Eyeshot.Entities.LinearPath(spanB.Vertices.Select(vIdx => spanB.Mesh.GetVertex(vIdx)).ToArray().Select(v => new devDept.Geometry.Point3D(v.x, v.y, v.z)).ToArray())
            {
                Color = System.Drawing.Color.Green,
                ColorMethod = devDept.Eyeshot.Entities.colorMethodType.byEntity,
                LineWeight = 2,
                LineWeightMethod = devDept.Eyeshot.Entities.colorMethodType.byEntity
            };
            DebugEntities.Add(debugMesh);
            foreach (var v in failedVertices)
            {
                var vMesh = devDept.Eyeshot.Entities.Mesh.CreateSphere(1.0, 8, 8);
                var transform = new devDept.Geometry.Transformation();
                transform.Translation(v.x, v.y, v.z);
                vMesh.TransformBy(transform);
                vMesh.Color = System.Drawing.Color.Yellow;
                vMesh.ColorMethod = devDept.Eyeshot.Entities.colorMethodType.byEntity;
                DebugEntities.Add(vMesh);
            }
        }
    }

    /// <summary>
    /// Stores a mesh created from a Brep's Face, and maps a Brep's Edge to an EdgeSpan in the mesh.
    /// </summary>
    class BrepFaceMesh
    {
        /// <summary>
        /// squared tolerance cached for performance
        /// </summary>
        private double m_TolSqu;

        public BrepFaceMesh(devDept.Eyeshot.Entities.Brep brep, devDept.Eyeshot.Entities.Brep.Face face, devDept.Eyeshot.Entities.Mesh faceMesh, double tolerance)
        {
            Tolerance = tolerance;
            // Distances are compared as squares to avoid square roots; a tolerance of 0.01 gives
            // 0.0001.
            m_TolSqu = Tolerance * Tolerance;

            DMesh = faceMesh.ToDMesh3(true, false);
            // Boundary loops are computed once, before any vertices are inserted, and are used
            // only by GetEdgeSpan during construction.
            BoundaryLoops = new MeshBoundaryLoops(DMesh);
            BrepEdgesToEdgeSpans = new Dictionary<int, EdgeSpan>();

            foreach (var loop in face.Loops)
            {
                foreach (var edge in loop.Segments)
                {
                    // An edge that appears in more than one loop segment of the face is matched
                    // only once.
                    if (!BrepEdgesToEdgeSpans.ContainsKey(edge.CurveIndex))
                    {
                        var brepEdge = brep.Edges[edge.CurveIndex];
                        var p1 = brep.Vertices[brepEdge.StartPointIndex];
                        var p2 = brep.Vertices[brepEdge.EndPointIndex];

                        EdgeSpan loopEdge = null;

                        // The curve's start tangent lets GetEdgeSpan pick which way round the
                        // boundary loop the edge runs.
                        loopEdge = GetEdgeSpan(p1, p2, brepEdge.Curve.StartTangent, Tolerance);
                        // A face edge with no matching boundary run makes the whole conversion
                        // fail.
                        if (loopEdge == null)
                            throw new Exception("face edge could not be matched to mesh edges");
                        BrepEdgesToEdgeSpans.Add(edge.CurveIndex, loopEdge);
                    }
                }
            }
        }

        /// <summary>
        /// Gets the mesh boundary loop information being used for the automatic search.
        /// Note that this is only the cached data from the initial construction, if any changes 
        /// are made to the mesh the boundary loops should be recalculated.
        /// </summary>
        public MeshBoundaryLoops BoundaryLoops { get; private set; }

        public Dictionary<int, EdgeSpan> BrepEdgesToEdgeSpans { get; private set; }

        public DMesh3 DMesh { get; private set; }

        public double Tolerance { get; }

        /// <summary>
        /// insert the given vertices into the DMesh EdgeSpan that corresponds with the Brep Edge 
        /// with the given targetEdgeIdx
        /// </summary>
        /// <param name="targetEdgeIdx"></param>
        /// <param name="vertices"></param>
        /// <returns></returns>
        internal bool InsertVertices(Int32 targetEdgeIdx, IEnumerable<g3.Vector3d> vertices, ref List<g3.Vector3d> failedVertices)
        {
            bool allAdded = true;

            // The span is re-read for each call and again after every successful split.
            // Each vertex is therefore matched against the updated span edges, including halves
            // created by earlier splits.
            var span = BrepEdgesToEdgeSpans[targetEdgeIdx];
            bool found;
            foreach (var v in vertices)
            {
                found = false;
                // loop over edges to find edge which can have this vertex splatted into
                foreach (var edgeIdx in span.Edges)
                {
                    var edge = DMesh.GetEdge(edgeIdx);
                    var v1 = DMesh.GetVertex(edge.a);
                    var v2 = DMesh.GetVertex(edge.b);

                    // A point already within tolerance of an edge endpoint counts as present, and
                    // no split is made.
                    if (v1.DistanceSquared(v) < m_TolSqu || v2.DistanceSquared(v) < m_TolSqu)
                    {
                        found = true;
                        break;
                    }

                    Segment3d seg = new Segment3d(v1, v2);
                    Vector3d nearest = Vector3d.Zero;
                    double t;
                    // Splits only when the closest point on the segment is within tolerance; the
                    // new vertex is then moved to exactly v so both faces share identical
                    // coordinates.
                    if (seg.ClosestPoint(v, out nearest, out t) && nearest.DistanceSquared(v) < m_TolSqu)
                    {
                        DMesh3.EdgeSplitInfo info;
                        if (DMesh.SplitEdge(edgeIdx, out info, t) != MeshResult.Ok)
                            throw new Exception("failed to split mesh edge");
                        DMesh.SetVertex(info.vNew, v);

                        var vertices2 = new List<Int32>(span.Vertices);
                        // The split edge's endpoints are neighbours in the span, so inserting at
                        // the larger index puts the new vertex between them whatever the edge's
                        // direction; for span [10, 11, 12] and edge (12, 11) the indices are 2 and
                        // 1, giving [10, 11, new, 12].
                        var insertIdx = System.Math.Max(vertices2.IndexOf(edge.a), vertices2.IndexOf(edge.b));
                        vertices2.Insert(insertIdx, info.vNew);

                        // not all vertices in an edge lie in the same mesh plane...depending on the tolerance it may result in an error
                        try
                        {
                            BrepEdgesToEdgeSpans[targetEdgeIdx] = EdgeSpan.FromVertices(DMesh, vertices2);
                            span = BrepEdgesToEdgeSpans[targetEdgeIdx];
                            found = true;
                            // The loop stops right after the split because the edge just scanned
                            // was replaced and the foreach is still walking the old span's edge
                            // list.
                            break;
                        }
                        catch (Exception) { }
                    }
                }
                if (!found)
                {
                    if (failedVertices != null)
                        failedVertices.Add(v);
                    allAdded = false;
                }
            }
            return allAdded;
        }

        /// <summary>
        /// Returns the run of boundary-loop vertices from the vertex nearest startP to the vertex
        /// nearest endP, heading in the direction of startT, or null when no loop has both points
        /// within tolerance.
        /// </summary>
        private EdgeSpan GetEdgeSpan(devDept.Geometry.Point3D startP, devDept.Geometry.Point3D endP, devDept.Geometry.Vector3D startT, double tolerance)
        {
            var start = startP.ToVector3d(false);
            var end = endP.ToVector3d(false);
            var startTangent = startT.ToVector3d(false);

            foreach (var edgeLoop in BoundaryLoops)
            {
                // get edges closest to the start and end points
                var d1 = edgeLoop.FindNearestEdge(start, out var stEdge);
                var d2 = edgeLoop.FindNearestEdge(end, out var eEdge);


                // Loop positions of both ends of the nearest edges are needed, because either end
                // may be the vertex closest to the Brep vertex.
                int i1 = edgeLoop.FindVertexIndex(stEdge.a), i2 = edgeLoop.FindVertexIndex(eEdge.a), i3 = edgeLoop.FindVertexIndex(stEdge.b), i4 = edgeLoop.FindVertexIndex(eEdge.b);
                if (i1 == -1 || i3 == -1 || i2 == -1 || i4 == -1)
                    continue; // skip this loop if something went wrong

                // Picks whichever end of the nearest edge lies closer to the Brep vertex as the
                // span's start, and likewise for the end.
                var startIdx = start.DistanceSquared(edgeLoop.GetVertex(i1)) > start.DistanceSquared(edgeLoop.GetVertex(i3)) ? i3 : i1;
                var endIdx = end.DistanceSquared(edgeLoop.GetVertex(i2)) > end.DistanceSquared(edgeLoop.GetVertex(i4)) ? i4 : i2;

                if (startIdx == -1 || endIdx == -1)
                    continue; // skip this loop if something went wrong

                // find matching start and end points
                var v1 = edgeLoop.GetVertex(startIdx);
                var v2 = edgeLoop.GetVertex(endIdx);
                // The distances returned by FindNearestEdge are compared directly with tolerance.
                if (d1 < tolerance && d2 < tolerance)
                {
                    // found a match
                    int travelDir = 1;
                    var tangentTest = edgeLoop.GetVertex((startIdx + 1) % edgeLoop.VertexCount) - v1;
                    tangentTest = tangentTest.Normalized;
                    // If the step to the next loop vertex does not follow the curve's start
                    // tangent closely the walk goes backward; for unit vectors a dot product of
                    // 0.9 is an angle of about 26 degrees.
                    if (tangentTest.Dot(startTangent) < 0.9)
                        travelDir = -1;

                    // build up vertex list for EdgeSpan

                    var verts = new List<Int32>();
                    Int32 travelIdx = startIdx;
                    // Walks around the loop, wrapping past either end; with 6 vertices, start 4,
                    // end 1 and forward travel it visits 4, 5 and 0, then appends 1. When the
                    // start and end map to the same loop vertex, the loop does not run and the
                    // span holds only that vertex.
                    while (travelIdx != endIdx)
                    {
                        verts.Add(edgeLoop.Vertices[travelIdx]);
                        travelIdx += travelDir;
                        if (travelIdx == -1)
                            travelIdx = edgeLoop.VertexCount - 1;
                        else if (travelIdx == edgeLoop.VertexCount)
                            travelIdx = 0;
                    }
                    verts.Add(edgeLoop.Vertices[endIdx]);

                    return EdgeSpan.FromVertices(DMesh, verts);
                }
            }

            return null;
        }
    }
}
