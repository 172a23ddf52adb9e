/*
 * Turns a parsed SatDocument into Eyeshot entities. Each SAT body becomes one Brep, and each wire
 * becomes a list of curve entities. ConvertBody resets the per-body state and maps every coedge to
 * its face. It then makes two passes over the faces. The first pass splits intcurve trim edges
 * where they cross a cylinder's seam plane and records the replacement edges. The second pass
 * builds faces, and any loop that meets a split edge gets the two halves in place of the original.
 * Vertices and edges are created on demand and shared: vertices merge by distance, and edges are
 * keyed by SAT edge record.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using MiteVex.LaserTools.SAT.Entities;
using MiteVex.LaserTools.SAT.Entities.Geometry;
using MiteVex.LaserTools.SAT.Entities.Topology;
using static devDept.Eyeshot.Entities.Brep;

namespace MiteVex.LaserTools.SAT.Conversion
{
    /// <summary>
    /// Each instance keeps mutable per-body fields that ConvertBody rebuilds, so the private face
    /// and edge helpers only work after ConvertBody has reset them for the current body.
    /// </summary>
    public class SatToEyeshotConverter
    {
        /// <summary>
        /// Nearest place on a polyline to a target point. SegmentIndex i names the segment from
        /// point i to point i+1, and SegmentParameter is the clamped fraction along it.
        /// FindPolylineLocation produces this value.
        /// </summary>
        private struct PolylineLocation
        {
            public int SegmentIndex { get; set; }
            public double SegmentParameter { get; set; }
            public Point3D Point { get; set; }
            public double Distance { get; set; }
        }

        /// <summary>
        /// Records that one SAT edge was replaced by two Brep edges meeting at a new vertex.
        /// FirstEdgeIndex runs from the SAT start vertex to SplitPoint, and SecondEdgeIndex runs
        /// from SplitPoint to the SAT end vertex. Loop builders use this to emit both halves in the
        /// right order.
        /// </summary>
        private sealed class SplitEdgeReplacement
        {
            public int FirstEdgeIndex { get; set; }
            public int SecondEdgeIndex { get; set; }
            public int SplitVertexIndex { get; set; }
            public Point3D SplitPoint { get; set; }
        }

        /// <summary>
        /// Every SAT reference (surface, edge, vertex, point, coedge) is resolved through this
        /// document by record index.
        /// </summary>
        private readonly SatDocument _doc;
        /// <summary>
        /// Two positions closer than this count as one vertex. The same value serves as the sweep
        /// tolerance for full circles and as the fallback approximation tolerance for spline
        /// fitting.
        /// </summary>
        private const double VertexMatchTolerance = 1e-6;

        /// <summary>
        /// Brep vertex array for the current body. Edges store positions in this list, so entries
        /// are only ever appended.
        /// </summary>
        private List<Vertex> _vertices;
        /// <summary>
        /// Brep edge array for the current body. OrientedEdge.CurveIndex and the split replacement
        /// indices point into it, so entries are only appended.
        /// </summary>
        private List<Edge> _edges;
        /// <summary>
        /// Maps a SAT edge record to its Brep edge index. An edge shared by two faces is converted
        /// once and both loops reference the same index. Seam circles created by
        /// EnsureSeamCircleEdge are also stored here under the circle edge's record.
        /// </summary>
        private Dictionary<int, int> _edgeIndexMap;
        /// <summary>
        /// Maps a SAT edge record to its two-piece replacement. Every loop builder checks this map
        /// before GetOrCreateEdge, so a split edge is never emitted whole.
        /// </summary>
        private Dictionary<int, SplitEdgeReplacement> _splitEdgeMap;
        /// <summary>
        /// Maps a coedge record to the record of the face whose loop contains it. It is used to
        /// find the face on the other side of an edge through the partner coedge.
        /// </summary>
        private Dictionary<int, int> _coedgeFaceMap;

        /// <summary>
        /// Only stores the document. No conversion happens until ConvertAll, ConvertBody or
        /// ConvertWire is called.
        /// </summary>
        public SatToEyeshotConverter(SatDocument document)
        {
            _doc = document;
        }

        /// <summary>
        /// Converts all bodies first, then all wires. Each one runs in its own try/catch, so one
        /// failing body or wire is logged to the debug output and skipped, and the returned list
        /// holds whatever did convert.
        /// </summary>
        public List<Entity> ConvertAll()
        {
            var entities = new List<Entity>();

            foreach (var body in _doc.Bodies)
            {
                try
                {
                    var brep = ConvertBody(body);
                    brep.ColorMethod = colorMethodType.byLayer;
                    brep.Color = Color.LightSalmon;
                    if (brep != null)
                        entities.Add(brep);
                }
                catch (Exception ex)
                {
                    // Try to convert as much as possible.
                    System.Diagnostics.Debug.WriteLine($"Body conversion error: {ex.Message}");
                }
            }

            // ConvertWire already catches errors for each edge, so this outer catch only sees
            // failures from walking the wire's coedge chain.
            foreach (var wire in _doc.Wires)
            {
                try
                {
                    var wireEntities = ConvertWire(wire);
                    entities.AddRange(wireEntities);
                }
                catch (Exception ex)
                {
                    System.Diagnostics.Debug.WriteLine($"Wire conversion error: {ex.Message}");
                }
            }

            return entities;
        }

        /// <summary>
        /// Builds one Brep from every face of the body's lumps and shells. All shared state is
        /// recreated at the start, so vertex and edge indices never leak between bodies. Returns
        /// null when no face could be converted.
        /// </summary>
        public Brep ConvertBody(SatBody body)
        {
            _vertices = new List<Vertex>();
            _edges = new List<Edge>();
            _edgeIndexMap = new Dictionary<int, int>();
            _splitEdgeMap = new Dictionary<int, SplitEdgeReplacement>();
            // Built before either face pass, because the seam splitting and torus detection below
            // find neighbouring faces through this map.
            _coedgeFaceMap = BuildCoedgeFaceMap(body);

            var faces = new List<Face>();

            // This pass must finish before any face is converted. A split recorded here changes
            // every loop that uses the edge, including faces that come earlier in enumeration
            // order. If preparation fails, the error is only logged and the affected faces later
            // convert without the split.
            foreach (var satFace in EnumerateFaces(body))
            {
                try
                {
                    PrepareCylinderTrimSplit(satFace);
                }
                catch (Exception ex)
                {
                    System.Diagnostics.Debug.WriteLine($"Cylinder seam preparation error: {ex.Message}");
                }
            }

            // A face that throws is dropped and the rest continue, so the resulting Brep can have
            // fewer faces than the SAT body.
            foreach (var satFace in EnumerateFaces(body))
            {
                try
                {
                    foreach (var converted in ConvertFaceMulti(satFace))
                    {
                        if (converted != null) faces.Add(converted);
                    }
                }
                catch (Exception ex)
                {
                    System.Diagnostics.Debug.WriteLine($"Face conversion error: {ex.Message}");
                }
            }

            if (faces.Count == 0) return null;

            // Parent lists refer to positions in the faces list, so they can only be computed once
            // every face is known.
            AssignEdgeTopologyMetadata(faces);

            // The three arrays reference each other by index: faces hold edge indices, and edges
            // hold vertex indices.
            return new Brep(_vertices.ToArray(), _edges.ToArray(), faces.ToArray());
        }

        // Emits one or more Brep faces for a SAT face. Most SAT faces yield exactly
        // one converted face; spline blend faces that are split by a seam emit two.
        private IEnumerable<Face> ConvertFaceMulti(SatFace satFace)
        {
            // A spline face that shares split edges with a cylinder face (a
            // fillet-torus shape) is emitted as two faces joined by a seam edge.
            var splineSurface = _doc.GetEntity<SatSplineSurface>(satFace.SurfaceRef);
            // GetEntity with a type argument serves as a type test here: a non-null result means
            // the face lies on a spline surface.
            if (splineSurface != null)
            {
                var special = TryConvertSpecialSplineBlendFace(satFace, splineSurface);
                if (special != null && special.Count > 0)
                {
                    // The special path either produces the two halves or returns null or empty, in
                    // which case the face goes through the ordinary single-face conversion below.
                    return special;
                }
            }

            var converted = ConvertFace(satFace);
            // Returning an empty sequence lets ConvertBody iterate without its own null test on
            // the result.
            if (converted == null) return Array.Empty<Face>();
            return new[] { converted };
        }

        /// <summary>
        /// Handles a spline face whose single loop has exactly four coedges: two intcurve edges and
        /// two ellipse edges. Both intcurve edges must already have been split by the first pass. A
        /// seam edge is drawn between the two split points, the loop is expanded to six oriented
        /// edges, and it is cut into two loops at the split vertices, both on the same surface. Any
        /// pattern mismatch returns null so the caller falls back to ConvertFace.
        /// </summary>
        private List<Face> TryConvertSpecialSplineBlendFace(SatFace satFace, SatSplineSurface spline)
        {
            var loops = EnumerateLoops(satFace).ToList();
            if (loops.Count != 1)
            {
                return null;
            }

            var coedges = EnumerateCoedges(loops[0]).ToList();
            if (coedges.Count != 4)
            {
                return null;
            }

            var splineCoedges = new List<SatCoedge>();
            var ellipseCoedges = new List<SatCoedge>();

            foreach (var coedge in coedges)
            {
                var edge = _doc.GetEntity<SatEdge>(coedge.EdgeRef);
                if (edge == null) return null;

                // Any edge that is neither an intcurve nor an ellipse rules the face out.
                if (_doc.GetEntity<SatIntCurve>(edge.CurveRef) != null)
                {
                    splineCoedges.Add(coedge);
                }
                else if (_doc.GetEntity<SatEllipseCurve>(edge.CurveRef) != null)
                {
                    ellipseCoedges.Add(coedge);
                }
                else
                {
                    return null;
                }
            }

            if (splineCoedges.Count != 2 || ellipseCoedges.Count != 2)
            {
                return null;
            }

            // Both split replacements come from PrepareCylinderTrimSplit, via
            // EnsureCylinderTrimSplit for the cylinder's own trim or EnsureSeamPlaneTrimSplit for
            // neighbouring edges. Without both there are no seam endpoints.
            if (!_splitEdgeMap.TryGetValue(splineCoedges[0].EdgeRef, out var firstReplacement) ||
                !_splitEdgeMap.TryGetValue(splineCoedges[1].EdgeRef, out var secondReplacement))
            {
                return null;
            }

            // Prefer the split that borders the adjacent cylinder face so the seam
            // leaves the cylinder along its axis.
            SatConeSurface adjacentCylinder = null;
            // Stays -1 when no spline coedge has a cylindrical partner face. In that case no
            // curved seam is built.
            int selectedSplineEdgeRef = -1;
            // Takes the first spline coedge whose partner coedge lies on a face with a cylindrical
            // surface.
            foreach (var splineCoedge in splineCoedges)
            {
                var partnerCoedge = _doc.GetEntity<SatCoedge>(splineCoedge.PartnerCoedgeRef);
                if (partnerCoedge == null)
                {
                    continue;
                }

                var partnerFace = GetFaceForCoedge(partnerCoedge.RecordIndex);
                if (partnerFace == null)
                {
                    continue;
                }

                var partnerCylinder = _doc.GetEntity<SatConeSurface>(partnerFace.SurfaceRef);
                if (partnerCylinder == null || !partnerCylinder.IsCylinder)
                {
                    continue;
                }

                adjacentCylinder = partnerCylinder;
                selectedSplineEdgeRef = splineCoedge.EdgeRef;
                break;
            }

            // If the cylinder-side edge was not found, the value -1 never matches, so firstSplit
            // becomes the second replacement and secondSplit the first. The seam then runs from
            // the second spline's split point to the first's.
            var firstSplit = selectedSplineEdgeRef == splineCoedges[0].EdgeRef
                ? firstReplacement
                : secondReplacement;
            // ReferenceEquals picks whichever replacement was not chosen as firstSplit.
            var secondSplit = ReferenceEquals(firstSplit, firstReplacement)
                ? secondReplacement
                : firstReplacement;

            ICurve seamCurve = null;
            if (adjacentCylinder != null)
            {
                seamCurve = BuildSplineSeamCurve(firstSplit, secondSplit, adjacentCylinder);
            }

            if (seamCurve == null)
            {
                // Fallback: simple line between the two split points
                seamCurve = new Line(firstSplit.SplitPoint, secondSplit.SplitPoint);
            }

            // The seam ends are looked up by position, so they merge with the split vertices
            // already created for the two spline halves.
            var seamEdgeIndex = AddCustomEdge(
                seamCurve,
                firstSplit.SplitPoint,
                secondSplit.SplitPoint);

            // Build the two sub-faces from the 4-coedge SAT loop. Each sub-face gets
            // one half of the (split) splines plus the shared seam.
            var faceUBrep = new List<OrientedEdge>();
            // Parallel to faceUBrep: for each oriented edge, the vertex where it ends in loop
            // direction. The split points are located by searching these indices.
            var originalEndVertexIndices = new List<int>();
            foreach (var coedge in coedges)
            {
                var edge = _doc.GetEntity<SatEdge>(coedge.EdgeRef);
                // Effective direction is the coedge sense flipped once more when the edge itself
                // is reversed, the same rule AppendCoedge uses.
                bool forward = coedge.Sense == SatSense.Forward;
                if (edge != null && edge.Sense == SatSense.Reversed) forward = !forward;

                if (_splitEdgeMap.TryGetValue(coedge.EdgeRef, out var rep))
                {
                    // Forward traversal emits the first half, which ends at the split vertex, then
                    // the second half. Reverse traversal emits the second half backwards, which
                    // ends at the split vertex, then the first half backwards, which ends at the
                    // first half's start.
                    if (forward)
                    {
                        faceUBrep.Add(new OrientedEdge(rep.FirstEdgeIndex, true));
                        originalEndVertexIndices.Add(rep.SplitVertexIndex);

                        faceUBrep.Add(new OrientedEdge(rep.SecondEdgeIndex, true));
                        originalEndVertexIndices.Add(_edges[rep.SecondEdgeIndex].EndPointIndex);
                    }
                    else
                    {
                        faceUBrep.Add(new OrientedEdge(rep.SecondEdgeIndex, false));
                        originalEndVertexIndices.Add(rep.SplitVertexIndex);

                        faceUBrep.Add(new OrientedEdge(rep.FirstEdgeIndex, false));
                        originalEndVertexIndices.Add(_edges[rep.FirstEdgeIndex].StartPointIndex);
                    }

                    continue;
                }

                // Edges that were not split are converted once and reused through _edgeIndexMap.
                var edgeIndex = GetOrCreateEdge(coedge.EdgeRef, coedge.RecordIndex);
                faceUBrep.Add(new OrientedEdge(edgeIndex, forward));

                // A reversed oriented edge finishes at its start vertex, so the end vertex depends
                // on the sense.
                var endVertexIndex = forward
                    ? _edges[edgeIndex].EndPointIndex
                    : _edges[edgeIndex].StartPointIndex;
                originalEndVertexIndices.Add(endVertexIndex);
            }

            var splitVertexIndexA = firstSplit.SplitVertexIndex;
            var splitVertexIndexB = secondSplit.SplitVertexIndex;

            var splitEndpointIndices = new List<int>();
            var sharedEndpoints = new List<int>();
            // Finds the first two positions whose end vertex is one of the split vertices.
            // Example: if the ends are [A, x, y, B, z, w] with split vertices A and B, the
            // positions are 0 and 3.
            for (int i = 0; i < originalEndVertexIndices.Count; i++)
            {
                if (originalEndVertexIndices[i] != splitVertexIndexA &&
                    originalEndVertexIndices[i] != splitVertexIndexB)
                {
                    continue;
                }

                if (splitEndpointIndices.Count == 0)
                {
                    splitEndpointIndices.Add(i);
                    sharedEndpoints.Add(originalEndVertexIndices[i]);
                }
                else
                {
                    splitEndpointIndices.Add(i);
                    sharedEndpoints.Add(originalEndVertexIndices[i]);
                    break;
                }
            }

            // Two distinct split vertices are needed. A loop that reaches the same split vertex
            // twice, or only one of them, cannot be cut in two.
            if (splitEndpointIndices.Count != 2 || sharedEndpoints[0] == sharedEndpoints[1])
            {
                return null;
            }

            int firstSplitIndex = splitEndpointIndices[0];
            int secondSplitIndex = splitEndpointIndices[1];

            // Loop1 holds the edges up to and including the first split position, then the seam,
            // then the edges after the second split position. Loop2 holds the edges between the
            // two positions and closes with the seam. With positions 0 and 3 in a six-edge loop,
            // loop1 is [e0, seam, e4, e5] and loop2 is [e1, e2, e3, seam].
            var loop1 = new List<OrientedEdge>();
            for (int i = 0; i <= firstSplitIndex; i++)
            {
                loop1.Add(faceUBrep[i]);
            }
            // The seam runs from firstSplit's point to secondSplit's point. It is traversed
            // forward when loop1 arrives at firstSplit's vertex.
            loop1.Add(new OrientedEdge(seamEdgeIndex, sharedEndpoints[0] == splitVertexIndexA));
            for (int i = secondSplitIndex + 1; i < faceUBrep.Count; i++)
            {
                loop1.Add(faceUBrep[i]);
            }

            var loop2 = new List<OrientedEdge>();
            for (int i = firstSplitIndex + 1; i <= secondSplitIndex; i++)
            {
                loop2.Add(faceUBrep[i]);
            }
            // Loop2 arrives at the other split vertex, so its seam sense is decided by the same
            // test on the second shared endpoint.
            loop2.Add(new OrientedEdge(seamEdgeIndex, sharedEndpoints[1] == splitVertexIndexA));

            // Both halves share one surface object. A spline surface converts to a NurbsSurf
            // through ConvertSplineSurface.
            var analyticSurface = ConvertSurface(satFace);
            if (analyticSurface == null)
            {
                return null;
            }

            // Unlike planes, spline surfaces do not absorb the face sense, so it is passed to the
            // Face directly.
            var orientation = satFace.Sense == SatSense.Forward;

            var face1 = new Face(
                analyticSurface,
                new[] { new Loop(loop1.ToArray()) },
                orientation);

            var face2 = new Face(
                analyticSurface,
                new[] { new Loop(loop2.ToArray()) },
                orientation);

            return new List<Face> { face1, face2 };
        }

        /// <summary>
        /// Builds a cubic seam from the cylinder-side split point p0 to the other split point p1.
        /// The start tangent runs along the cylinder axis, with its sign chosen to agree with the
        /// chord. The end tangent points from p1 towards the axis, perpendicular to it. Both
        /// tangents are scaled by the chord length. Returns null on degenerate input or when
        /// interpolation fails, and the caller then uses a straight line.
        /// </summary>
        private ICurve BuildSplineSeamCurve(SplitEdgeReplacement cylSplit, SplitEdgeReplacement dishSplit, SatConeSurface cylSurface)
        {
            if (cylSplit == null || dishSplit == null || cylSurface == null)
                return null;

            var p0 = cylSplit.SplitPoint;
            var p1 = dishSplit.SplitPoint;

            // The chord from p0 to p1. Its length also sets the size of both end tangents.
            var seamVec = new Vector3D(p0, p1);
            var chordLength = seamVec.Length;
            if (chordLength < 1e-9)
                return null;

            // At the cylinder end the seam tangent follows the cylinder axis.
            var cylAxis = cylSurface.Axis;
            if (cylAxis.Length < 1e-9)
                return null;
            cylAxis.Normalize();

            // Pick axis direction matching the chord direction so the seam
            // tangent at the cylinder end points away from the cut.
            var axisDirAligned = cylAxis;
            // A negative dot product means the axis points away from p1, so it is flipped. For
            // example, axis (0,0,1) with chord (0,0,-5) becomes (0,0,-1).
            if (Vector3D.Dot(axisDirAligned, seamVec) < 0)
                axisDirAligned *= -1;

            // On the dish side the tangent points radially inwards, taken
            // perpendicular to the cylinder axis.
            var dishToCylVec = new Vector3D(cylSurface.Origin, p1);
            // Removes the axial part of p1's offset from the cylinder origin. Example: origin at
            // 0, axis Z, p1 = (3,4,7) gives radial (3,4,0), unit (0.6,0.8,0), and an end direction
            // of (-0.6,-0.8,0).
            var dishRadial = dishToCylVec - Vector3D.Dot(dishToCylVec, cylAxis) * cylAxis;
            if (dishRadial.Length < 1e-9)
                return null;
            dishRadial.Normalize();
            var dishTangentDirAligned = -1 * dishRadial;

            // Scale both tangents by the chord length.
            var tangentStart = axisDirAligned * chordLength;
            var tangentEnd = dishTangentDirAligned * chordLength;

            // Any exception from the interpolation routine is swallowed and reported as null.
            try
            {
                var spline = Curve.CubicSplineInterpolation(new[] { p0, p1 }, tangentStart, tangentEnd);
                if (spline != null) return spline;
            }
            catch { }

            return null;
        }

        /// <summary>
        /// General face conversion. Cylinder faces first try the merged single-loop form. Otherwise
        /// the surface is converted and every SAT loop is translated edge by edge. An unsupported
        /// surface throws, and ConvertBody catches this and drops the face.
        /// </summary>
        private Face ConvertFace(SatFace satFace)
        {
            var plane = _doc.GetEntity<SatPlaneSurface>(satFace.SurfaceRef);
            bool isPlanarSurface = plane != null;
            var cylinderSurface = _doc.GetEntity<SatConeSurface>(satFace.SurfaceRef);
            // Only cylinders reach the special form. Cones fall through to ConvertSurface, which
            // throws for them.
            if (cylinderSurface != null && cylinderSurface.IsCylinder)
            {
                var specialCylinderFace = TryConvertSpecialCylindricalFace(satFace, cylinderSurface);
                if (specialCylinderFace != null)
                {
                    return specialCylinderFace;
                }
            }

            var surface = ConvertSurface(satFace);
            if (surface == null) throw new InvalidOperationException($"Could not convert surface (ref={satFace.SurfaceRef}) for face {satFace.RecordIndex}.");

            var loops = new List<Loop>();
            foreach (var satLoop in EnumerateLoops(satFace))
            {
                var loop = ConvertLoop(satLoop);
                loops.Add(loop);
            }

            // Only planar faces with holes are reordered and reoriented. A single planar loop
            // keeps its SAT order.
            if (isPlanarSurface && loops.Count > 1)
            {
                loops = NormalizePlanarLoops(satFace, plane, loops);
            }

            // Planar surfaces already carry the face sense (see ConvertPlaneSurface),
            // so they always use forward orientation.
            bool orientation = isPlanarSurface ||
                               satFace.Sense == SatSense.Forward;

            return new Face(surface, loops.ToArray(), orientation);
        }

        /// <summary>
        /// Builds a 2D frame in the plane using the same flips as ConvertPlaneSurface, takes the
        /// signed area of each loop, and sorts by absolute area so the largest loop becomes the
        /// outer one. The outer loop is made negative-area (clockwise in this frame) and each hole
        /// positive-area. Returns the input unchanged when the frame is degenerate.
        /// </summary>
        private List<Loop> NormalizePlanarLoops(SatFace satFace, SatPlaneSurface plane, List<Loop> loops)
        {
            if (loops == null || loops.Count == 0)
                return loops;

            var planeAxisX = plane.RefDir;
            var planeNormal = plane.Normal;
            // Flipping both axes for a reversed face keeps this frame identical to the one the
            // emitted PlanarSurf uses, so the area signs match the surface's own orientation.
            if (satFace.Sense != SatSense.Forward)
            {
                planeNormal *= -1;
                planeAxisX *= -1;
            }

            if (planeAxisX.Length < 1e-9 || planeNormal.Length < 1e-9)
                return loops;

            planeAxisX.Normalize();
            planeNormal.Normalize();

            // Normal cross X gives a right-handed in-plane Y axis.
            var planeAxisY = Vector3D.Cross(planeNormal, planeAxisX);
            if (planeAxisY.Length < 1e-9)
                return loops;

            planeAxisY.Normalize();

            // OrderByDescending is stable, so loops with equal absolute area keep their SAT order.
            var loopsWithAreas = loops
                .Select(loop => new
                {
                    Loop = loop,
                    Area = ComputePlanarLoopArea(loop, plane.Origin, planeAxisX, planeAxisY)
                })
                .OrderByDescending(item => Math.Abs(item.Area))
                .ToList();

            var normalized = new List<Loop>(loopsWithAreas.Count);
            for (int i = 0; i < loopsWithAreas.Count; i++)
            {
                var loop = loopsWithAreas[i].Loop;
                double area = loopsWithAreas[i].Area;
                bool isOuterLoop = i == 0;

                // Example: an outer loop with area +50 is reversed to -50, and a hole with area -2
                // is reversed to +2. Loops already of the right sign stay as they are.
                bool shouldFlip = (isOuterLoop && area > 0) || (!isOuterLoop && area < 0);
                if (shouldFlip)
                {
                    loop = ReverseLoop(loop);
                }

                // A hole made of one closed edge ends with a true sense whatever its sampled area
                // gave. Reversing a one-segment loop only flips that segment's sense.
                if (!isOuterLoop && loop.Segments != null && loop.Segments.Length == 1)
                {
                    var segment = loop.Segments[0];
                    if (segment.CurveIndex >= 0 && segment.CurveIndex < _edges.Count)
                    {
                        var edge = _edges[segment.CurveIndex];
                        if (edge.StartPointIndex == edge.EndPointIndex && !segment.Sense)
                        {
                            loop = ReverseLoop(loop);
                        }
                    }
                }

                normalized.Add(loop);
            }

            return normalized;
        }

        /// <summary>
        /// Signed area of the loop's samples projected onto the plane frame, by the shoelace
        /// formula. Counterclockwise is positive. Example: (0,0),(1,0),(1,1),(0,1) gives twice the
        /// area as 0+1+1+0 = 2, so the area is 1. Fewer than three samples give 0.
        /// </summary>
        private double ComputePlanarLoopArea(Loop loop, Point3D origin, Vector3D axisX, Vector3D axisY)
        {
            var points = SampleLoopPoints(loop);
            if (points.Count < 3)
                return 0;

            var projected = points
                .Select(point =>
                {
                    var vec = new Vector3D(origin, point);
                    return new Point2D(Vector3D.Dot(vec, axisX), Vector3D.Dot(vec, axisY));
                })
                .ToList();

            double twiceArea = 0;
            for (int i = 0; i < projected.Count; i++)
            {
                var a = projected[i];
                // The modulo wraps the last point back to the first to close the polygon.
                var b = projected[(i + 1) % projected.Count];
                twiceArea += a.X * b.Y - b.X * a.Y;
            }

            return 0.5 * twiceArea;
        }

        /// <summary>
        /// Samples each segment at sampleCount+1 evenly spaced normalized parameters, walking
        /// backwards for a reversed segment. The first sample of every segment after the first is
        /// skipped because it repeats the previous segment's end. Segments whose edge index is out
        /// of range are skipped.
        /// </summary>
        private List<Point3D> SampleLoopPoints(Loop loop)
        {
            var points = new List<Point3D>();
            if (loop?.Segments == null)
                return points;

            for (int segmentIndex = 0; segmentIndex < loop.Segments.Length; segmentIndex++)
            {
                var segment = loop.Segments[segmentIndex];
                if (segment.CurveIndex < 0 || segment.CurveIndex >= _edges.Count)
                    continue;

                var curve = _edges[segment.CurveIndex].Curve;
                int sampleCount = GetSegmentSampleCount(curve);
                for (int sampleIndex = 0; sampleIndex <= sampleCount; sampleIndex++)
                {
                    if (segmentIndex > 0 && sampleIndex == 0)
                        continue;

                    // t is in [0,1]. GetCurvePoint maps it onto the curve's own domain when one is
                    // exposed.
                    double t = sampleIndex / (double)sampleCount;
                    if (!segment.Sense)
                        t = 1.0 - t;

                    points.Add(GetCurvePoint(curve, t));
                }
            }

            return points;
        }

        /// <summary>
        /// A line needs only its two ends, an arc gets 16 intervals, and any other curve gets 8,
        /// enough for an area sign and ranking.
        /// </summary>
        private static int GetSegmentSampleCount(ICurve curve)
        {
            if (curve is Line) return 1;
            if (curve is Arc) return 16;
            return 8;
        }

        /// <summary>
        /// Reverses the segment order and flips every sense. Example: [e0+, e1-, e2+] becomes [e2-,
        /// e1+, e0-]. The Loop.Sense value is carried over, and a loop without segments is returned
        /// as is.
        /// </summary>
        private static Loop ReverseLoop(Loop loop)
        {
            if (loop?.Segments == null)
                return loop;

            var reversed = new OrientedEdge[loop.Segments.Length];
            for (int i = 0; i < loop.Segments.Length; i++)
            {
                var source = loop.Segments[loop.Segments.Length - 1 - i];
                reversed[i] = new OrientedEdge(source.CurveIndex, !source.Sense);
            }

            return new Loop(reversed) { Sense = loop.Sense };
        }

        /// <summary>
        /// Walks the SAT coedge ring in order. A split edge contributes two oriented edges, so the
        /// Brep loop can be longer than the SAT loop.
        /// </summary>
        private Loop ConvertLoop(SatLoop satLoop)
        {
            var orientedEdges = new List<OrientedEdge>();

            foreach (var coedge in EnumerateCoedges(satLoop))
            {
                AppendCoedge(orientedEdges, coedge);
            }

            return new Loop(orientedEdges.ToArray());
        }

        /// <summary>
        /// The effective direction is the coedge sense, flipped once more when the SAT edge is
        /// reversed. Example: a Forward coedge on a Reversed edge gives false.
        /// </summary>
        private void AppendCoedge(List<OrientedEdge> orientedEdges, SatCoedge coedge)
        {
            var satEdge = _doc.GetEntity<SatEdge>(coedge.EdgeRef);
            bool edgeSense = coedge.Sense == SatSense.Forward;
            if (satEdge != null && satEdge.Sense == SatSense.Reversed)
            {
                edgeSense = !edgeSense;
            }

            // Checked before GetOrCreateEdge so the unsplit original is never created for a loop
            // that needs the halves.
            if (_splitEdgeMap.TryGetValue(coedge.EdgeRef, out var replacement))
            {
                if (edgeSense)
                {
                    orientedEdges.Add(new OrientedEdge(replacement.FirstEdgeIndex, true));
                    orientedEdges.Add(new OrientedEdge(replacement.SecondEdgeIndex, true));
                }
                else
                {
                    orientedEdges.Add(new OrientedEdge(replacement.SecondEdgeIndex, false));
                    orientedEdges.Add(new OrientedEdge(replacement.FirstEdgeIndex, false));
                }

                return;
            }

            var edgeIndex = GetOrCreateEdge(coedge.EdgeRef, coedge.RecordIndex);
            orientedEdges.Add(new OrientedEdge(edgeIndex, edgeSense));
        }

        /// <summary>
        /// Memoised by SAT edge record. The two faces sharing an edge reference one Brep edge,
        /// usually with opposite senses. The coedge index only appears in the error message.
        /// </summary>
        private int GetOrCreateEdge(int satEdgeRef, int coedgeRecordIndex)
        {
            if (_edgeIndexMap.TryGetValue(satEdgeRef, out int existing))
                return existing;

            var satEdge = _doc.GetEntity<SatEdge>(satEdgeRef);
            if (satEdge == null)
                throw new InvalidOperationException($"Edge ref {satEdgeRef} not found (referenced by coedge {coedgeRecordIndex}).");

            var edge = ConvertEdge(satEdge);

            int idx = _edges.Count;
            _edges.Add(edge);
            _edgeIndexMap[satEdgeRef] = idx;
            return idx;
        }

        /// <summary>
        /// Converts the curve, resolves both vertices, and swaps them for a reversed edge. The
        /// curve converters also orient their output by edge sense, so the Brep edge's start and
        /// end match the curve's direction.
        /// </summary>
        private Edge ConvertEdge(SatEdge satEdge)
        {
            var curve = ConvertEdgeCurve(satEdge.CurveRef, satEdge);
            if (curve == null)
                throw new InvalidOperationException($"Could not convert curve (ref={satEdge.CurveRef}) for edge {satEdge.RecordIndex}.");
            // The converters tag curves with the SAT edge record. For Brep use the tag is reset to
            // -1.
            NormalizeCurveForBrep(curve);

            int v0Idx = GetOrCreateVertex(satEdge.StartVertexRef);
            int v1Idx = GetOrCreateVertex(satEdge.EndVertexRef);

            // Apply edge sense
            if (satEdge.Sense == SatSense.Reversed)
            {
                int tmp = v0Idx; v0Idx = v1Idx; v1Idx = tmp;
            }

            return new Edge(curve, v0Idx, v1Idx);
        }

        /// <summary>
        /// Unlike GetOrCreateEdge, this always appends a new edge and records nothing in
        /// _edgeIndexMap. Callers keep the returned index themselves.
        /// </summary>
        private int AddCustomEdge(ICurve curve, Point3D start, Point3D end)
        {
            NormalizeCurveForBrep(curve);
            int startIndex = GetOrCreateVertex(start);
            int endIndex = GetOrCreateVertex(end);
            var edge = new Edge(curve, startIndex, endIndex);

            int idx = _edges.Count;
            _edges.Add(edge);
            return idx;
        }

        /// <summary>
        /// Wire curves skip this step, so they keep the SAT record stored by the converters.
        /// </summary>
        private static void NormalizeCurveForBrep(ICurve curve)
        {
            if (curve == null) return;
            // Detach the curve from any edge index before it is used in a Brep.
            curve.EdgeIndex = -1;
        }

        /// <summary>
        /// Resolves the SAT vertex to its point and reuses any existing vertex within
        /// VertexMatchTolerance. Two distinct SAT vertices that nearly coincide therefore merge. A
        /// missing point gives the origin. The search is linear over all vertices so far.
        /// </summary>
        private int GetOrCreateVertex(int satVertexRef)
        {
            var satVertex = _doc.GetEntity<SatVertex>(satVertexRef);
            if (satVertex == null)
                throw new InvalidOperationException($"Vertex ref {satVertexRef} not found.");

            var point = _doc.GetEntity<SatPoint>(satVertex.PointRef);
            Point3D pos = point?.Position ?? Point3D.Origin;

            for (int i = 0; i < _vertices.Count; i++)
            {
                if (_vertices[i].DistanceTo(pos) < VertexMatchTolerance)
                    return i;
            }

            _vertices.Add(new Vertex(pos.X, pos.Y, pos.Z));
            return _vertices.Count - 1;
        }

        /// <summary>
        /// Same distance-based lookup for a raw position. This lets split points and seam ends land
        /// on an existing vertex when they coincide with one.
        /// </summary>
        private int GetOrCreateVertex(Point3D pos)
        {
            for (int i = 0; i < _vertices.Count; i++)
            {
                if (_vertices[i].DistanceTo(pos) < VertexMatchTolerance)
                    return i;
            }

            _vertices.Add(new Vertex(pos.X, pos.Y, pos.Z));
            return _vertices.Count - 1;
        }

        /// <summary>
        /// Dispatches on the surface record's runtime type. A missing record or any other type
        /// throws NotSupportedException, naming the type or "null".
        /// </summary>
        private AnalyticSurf ConvertSurface(SatFace satFace)
        {
            var entity = _doc.GetEntity(satFace.SurfaceRef);

            if (entity is SatSplineSurface spline)
                return ConvertSplineSurface(spline);

            if (entity is SatPlaneSurface plane)
                return ConvertPlaneSurface(plane, satFace);

            if (entity is SatConeSurface cone)
                return ConvertConeSurface(cone, satFace);

            if (entity is SatSphereSurface sphere)
                return ConvertSphereSurface(sphere);

            if (entity is SatTorusSurface torus)
                return ConvertTorusSurface(torus);

            throw new NotSupportedException($"Surface type '{entity?.EntityType ?? "null"}' (ref={satFace.SurfaceRef}) is not yet supported.");
        }

        /// <summary>
        /// SAT control points are stored with V varying fastest, so entry (i,j) is at i*NumV+j.
        /// Example: NumU 3, NumV 4, point (2,1) is element 9. Weights use the same layout, and both
        /// knot vectors are padded to the lengths NurbsSurf expects.
        /// </summary>
        private NurbsSurf ConvertSplineSurface(SatSplineSurface spline)
        {
            var nd = spline.NurbsData;
            if (nd == null) throw new InvalidOperationException($"Spline surface {spline.RecordIndex} has no parsed NurbsData.");

            var ctrlPts = new Point4D[nd.NumU, nd.NumV];
            for (int i = 0; i < nd.NumU; i++)
            {
                for (int j = 0; j < nd.NumV; j++)
                {
                    int idx = i * nd.NumV + j;
                    var pt = nd.ControlPoints[idx];
                    double w = nd.Weights[idx];
                    ctrlPts[i, j] = new Point4D(pt.X, pt.Y, pt.Z, w);
                }
            }

            var uKnots = EnsureClampedKnots(nd.UKnots, nd.UDegree, nd.NumU);
            var vKnots = EnsureClampedKnots(nd.VKnots, nd.VDegree, nd.NumV);

            return new NurbsSurf(nd.UDegree, uKnots, nd.VDegree, vKnots, ctrlPts);
        }

        /// <summary>
        /// The face sense is folded into the plane by flipping the normal and reference direction.
        /// This is why ConvertFace passes forward orientation for every planar face.
        /// </summary>
        private PlanarSurf ConvertPlaneSurface(SatPlaneSurface plane, SatFace satFace)
        {
            var refDir = plane.RefDir;
            var normal = plane.Normal;

            // SAT orientation: when face.sense is Reversed, flip both normal and refDir.
            if (satFace.Sense != SatSense.Forward)
            {
                normal *= -1;
                refDir *= -1;
            }

            if (normal.Length < 1e-9)
                throw new InvalidOperationException($"Plane surface {plane.RecordIndex} has invalid normal.");

            if (refDir.Length < 1e-9)
                throw new InvalidOperationException($"Plane surface {plane.RecordIndex} has invalid reference direction.");

            normal.Normalize();
            refDir.Normalize();

            return new PlanarSurf(plane.Origin, normal, refDir);
        }

        /// <summary>
        /// Only cylinders are supported. The X direction comes from GetCylinderSeamDirection, the
        /// same direction the trim splitting uses, so the surface's parameter seam falls where the
        /// split edges meet.
        /// </summary>
        private AnalyticSurf ConvertConeSurface(SatConeSurface cone, SatFace satFace)
        {
            if (!cone.IsCylinder)
                throw new NotImplementedException($"Cone surface conversion is not yet implemented (surface {cone.RecordIndex}).");

            var axisDir = cone.Axis;
            if (axisDir.Length < 1e-9)
                throw new InvalidOperationException($"Cylinder surface {cone.RecordIndex} has zero-length axis.");

            axisDir.Normalize();

            var xDir = GetCylinderSeamDirection(cone, satFace, axisDir);
            if (xDir.Length < 1e-9)
                xDir = Math.Abs(axisDir.X) < 0.9 ? Vector3D.Cross(axisDir, Vector3D.AxisX) : Vector3D.Cross(axisDir, Vector3D.AxisY);
            xDir.Normalize();

            var yDir = Vector3D.Cross(axisDir, xDir);
            if (yDir.Length < 1e-9)
                throw new InvalidOperationException($"Cylinder surface {cone.RecordIndex} has invalid reference direction.");
            yDir.Normalize();

            return new CylindricalSurf(cone.Origin, axisDir, xDir, cone.Radius);
        }

        /// <summary>
        /// The sphere's frame is always the global Z and X axes. Only centre and radius come from
        /// the SAT record.
        /// </summary>
        private AnalyticSurf ConvertSphereSurface(SatSphereSurface sphere)
        {
            if (sphere.Radius <= 1e-9)
                throw new InvalidOperationException($"Sphere surface {sphere.RecordIndex} has invalid radius.");

            return CreateSphericalSurface(sphere.Center, Vector3D.AxisZ, Vector3D.AxisX, sphere.Radius);
        }

        /// <summary>
        /// The torus normal becomes the local Z axis. The reference direction, with its normal
        /// component removed, becomes X. If that leaves nothing, a perpendicular is derived from
        /// the normal.
        /// </summary>
        private AnalyticSurf ConvertTorusSurface(SatTorusSurface torus)
        {
            if (torus.MajorRadius <= 1e-9 || torus.MinorRadius <= 1e-9)
                throw new InvalidOperationException($"Torus surface {torus.RecordIndex} has invalid radii.");

            var axisZ = torus.Normal;
            if (axisZ.Length < 1e-9)
                throw new InvalidOperationException($"Torus surface {torus.RecordIndex} has invalid normal.");

            axisZ.Normalize();

            // Removes the component along the normal. Example: normal (0,0,1) and RefDir (1,0,1)
            // give X = (1,0,0).
            var axisX = torus.RefDir - Vector3D.Dot(torus.RefDir, axisZ) * axisZ;
            if (axisX.Length < 1e-9)
            {
                axisX = Math.Abs(axisZ.X) < 0.9 ? Vector3D.Cross(axisZ, Vector3D.AxisX) : Vector3D.Cross(axisZ, Vector3D.AxisY);
            }

            if (axisX.Length < 1e-9)
                throw new InvalidOperationException($"Torus surface {torus.RecordIndex} has invalid reference direction.");

            axisX.Normalize();

            return CreateToroidalSurface(torus.Center, axisZ, axisX, torus.MajorRadius, torus.MinorRadius);
        }

        /// <summary>
        /// The spherical surface type is looked up by name in the assembly that defines
        /// AnalyticSurf and built by reflection. Several constructor argument lists are tried in
        /// order, and the first that succeeds is used.
        /// </summary>
        private static AnalyticSurf CreateSphericalSurface(Point3D center, Vector3D axisZ, Vector3D axisX, double radius)
        {
            var sphericalType = typeof(AnalyticSurf).Assembly.GetType("devDept.Geometry.SphericalSurf");
            if (sphericalType == null)
                throw new NotSupportedException($"Eyeshot SphericalSurf type is not available.");

            object surface = TryCreateAnalyticSurface(sphericalType,
                new object[] { center, axisZ, axisX, radius, 16 },
                new object[] { center, axisZ, axisX, radius },
                new object[] { new Plane(center, axisX, Vector3D.Cross(axisZ, axisX)), radius, 16 },
                new object[] { new Plane(center, axisX, Vector3D.Cross(axisZ, axisX)), radius });

            if (surface is AnalyticSurf analyticSurface)
                return analyticSurface;

            throw new NotSupportedException($"Unable to instantiate Eyeshot SphericalSurf.");
        }

        /// <summary>
        /// Same reflective construction as the spherical case, but with both the major and minor
        /// radius.
        /// </summary>
        private static AnalyticSurf CreateToroidalSurface(Point3D center, Vector3D axisZ, Vector3D axisX, double majorRadius, double minorRadius)
        {
            var toroidalType = typeof(AnalyticSurf).Assembly.GetType("devDept.Geometry.ToroidalSurf");
            if (toroidalType == null)
                throw new NotSupportedException($"Eyeshot ToroidalSurf type is not available.");

            object surface = TryCreateAnalyticSurface(toroidalType,
                new object[] { center, axisZ, axisX, majorRadius, minorRadius, 16 },
                new object[] { center, axisZ, axisX, majorRadius, minorRadius },
                new object[] { new Plane(center, axisX, Vector3D.Cross(axisZ, axisX)), majorRadius, minorRadius, 16 },
                new object[] { new Plane(center, axisX, Vector3D.Cross(axisZ, axisX)), majorRadius, minorRadius });

            if (surface is AnalyticSurf analyticSurface)
                return analyticSurface;

            throw new NotSupportedException($"Unable to instantiate Eyeshot ToroidalSurf.");
        }

        /// <summary>
        /// Activator.CreateInstance throws when no constructor matches the argument types. Each
        /// failure is swallowed and the next list is tried. Returns null if none works.
        /// </summary>
        private static object TryCreateAnalyticSurface(Type surfaceType, params object[][] constructorArguments)
        {
            foreach (var args in constructorArguments)
            {
                try
                {
                    var surface = Activator.CreateInstance(surfaceType, args);
                    if (surface != null)
                        return surface;
                }
                catch
                {
                    // Try next full ctor candidate
                }
            }

            return null;
        }

        /// <summary>
        /// Dispatches on the curve record's runtime type. Every converter returns a curve running
        /// in the edge's own direction, with the edge sense applied. Other types throw.
        /// </summary>
        private ICurve ConvertEdgeCurve(int curveRef, SatEdge satEdge)
        {
            var entity = _doc.GetEntity(curveRef);

            if (entity is SatIntCurve intCassette)
                return ConvertIntCurve(intCassette, satEdge);

            if (entity is SatStraightCurve line)
                return ConvertStraightCurve(line, satEdge);

            if (entity is SatEllipseCurve ellipse)
                return ConvertEllipseCurve(ellipse, satEdge);

            throw new NotSupportedException($"Curve type '{entity?.EntityType ?? "null"}' (ref={curveRef}) is not yet supported.");
        }

        /// <summary>
        /// Tries, in order: a circular section of an adjacent torus; a straight line when no NURBS
        /// data was parsed; otherwise the parsed points, turned to match the edge, pinned to its
        /// vertices and optionally pulled onto a support cylinder. Fit-point data is then
        /// interpolated or approximated, while plain data is used directly as NURBS control points.
        /// </summary>
        private ICurve ConvertIntCurve(SatIntCurve intCurve, SatEdge satEdge)
        {
            var torusSection = TryConvertIntCurveAsTorusSection(satEdge);
            if (torusSection != null)
            {
                torusSection.EdgeIndex = satEdge.RecordIndex;
                return torusSection;
            }

            var nd = intCurve.NurbsData;
            if (nd == null)
            {
                // Some SAT intcurves are lofted/surface-parameter definitions that do
                // not expose explicit 3D control points in the text stream. Fall back
                // to a straight edge between the adjacent vertices so tessellation can finish
                // without dropping the edge entirely.
                var fallbackStart = GetVertexPosition(satEdge.StartVertexRef);
                var fallbackEnd = GetVertexPosition(satEdge.EndVertexRef);
                if (satEdge.Sense == SatSense.Reversed)
                {
                    var tmp = fallbackStart;
                    fallbackStart = fallbackEnd;
                    fallbackEnd = tmp;
                }

                return new Line(fallbackStart, fallbackEnd)
                {
                    EdgeIndex = satEdge.RecordIndex
                };
            }

            var edgeStart = GetVertexPosition(satEdge.StartVertexRef);
            var edgeEnd = GetVertexPosition(satEdge.EndVertexRef);
            // Orient the vertex positions by edge sense so they match the direction expected of
            // the result.
            var orientedStart = satEdge.Sense == SatSense.Reversed ? edgeEnd : edgeStart;
            var orientedEnd = satEdge.Sense == SatSense.Reversed ? edgeStart : edgeEnd;
            var controlPoints = nd.ControlPoints.ToList();
            var weights = nd.Weights.ToList();
            var knots = nd.Knots.ToList();

            double totalSpan = 0;
            if (controlPoints.Count >= 2)
            {
                // Intcurve control points can come out reversed relative to the owning
                // edge orientation. Reverse them (and the knot vector) when the reversed
                // order matches the edge endpoints better.
                var cpStart = controlPoints[0];
                var cpEnd = controlPoints[controlPoints.Count - 1];
                // Sum of the end gaps in the current order compared with the swapped order. The
                // extra 1e-9 keeps the original order when the scores tie.
                var edgeMatchScore = cpStart.DistanceTo(orientedStart) + cpEnd.DistanceTo(orientedEnd);
                var reverseMatchScore = cpStart.DistanceTo(orientedEnd) + cpEnd.DistanceTo(orientedStart);
                if (reverseMatchScore + 1e-9 < edgeMatchScore)
                {
                    controlPoints.Reverse();
                    weights.Reverse();

                    if (knots.Count >= 2)
                    {
                        double knotMin = knots[0];
                        double knotMax = knots[knots.Count - 1];
                        var reversedKnots = new List<double>(knots.Count);
                        for (int i = knots.Count - 1; i >= 0; i--)
                        {
                            // Mirrors each knot within the range: u becomes min + max - u, read in
                            // reverse order. Example: [0,0,1,3,3] becomes [0,0,2,3,3].
                            reversedKnots.Add(knotMin + (knotMax - knots[i]));
                        }
                        knots = reversedKnots;
                    }
                }

                // The larger of the two end gaps before pinning. It decides below whether fit
                // points get a loose approximation or a tangent-constrained interpolation.
                totalSpan = Math.Max(
                    controlPoints[0].DistanceTo(orientedStart),
                    controlPoints[controlPoints.Count - 1].DistanceTo(orientedEnd));

                // Pin the start and end control points to the edge vertices so the
                // curve meets both endpoints exactly.
                controlPoints[0] = orientedStart;
                controlPoints[controlPoints.Count - 1] = orientedEnd;
            }

            // When the curve lies on a support cylinder, project the interior points onto it.
            if (nd.SupportCones != null && nd.SupportCones.Count > 0 && controlPoints.Count >= 3)
            {
                // Only a cylinder that both endpoints lie on, and that the interior points stray
                // from, is chosen. Projection then moves only the interior points.
                var supportCylinder = SelectSupportCylinder(nd.SupportCones, orientedStart, orientedEnd, controlPoints);
                if (supportCylinder != null)
                {
                    for (int i = 1; i < controlPoints.Count - 1; i++)
                    {
                        controlPoints[i] = ProjectPointOntoSupportCylinder(controlPoints[i], supportCylinder);
                    }
                }
            }

            // Here the points are locations the curve must pass near, not control points, so a new
            // curve is fitted through them.
            if (nd.UsesFitPoints)
            {
                Curve fittedCurve = null;
                // When the data ended more than 1e-3 from the vertices, a global approximation
                // with tolerance 1e-4 is used. Otherwise the curve interpolates the points with
                // end tangents estimated from their neighbours.
                if (totalSpan > 1e-3)
                {
                    try
                    {
                        fittedCurve = Curve.GlobalApproximation(
                            controlPoints,
                            Math.Max(2, Math.Min(3, nd.Degree)),
                            1e-4);
                    }
                    catch
                    {
                        fittedCurve = null;
                    }
                }
                else
                {
                    var forcedStartTangent = EstimateBoundaryTangent(controlPoints, true);
                    var forcedEndTangent = EstimateBoundaryTangent(controlPoints, false);

                    if (forcedStartTangent.Length > 1e-9 && forcedEndTangent.Length > 1e-9)
                    {
                        try
                        {
                            fittedCurve = Curve.CubicSplineInterpolation(
                                controlPoints,
                                forcedStartTangent,
                                forcedEndTangent);
                        }
                        catch
                        {
                            fittedCurve = null;
                        }
                    }
                }

                // Last resorts are natural cubic interpolation, then approximation at
                // VertexMatchTolerance. If both give null, the edge fails with an exception.
                if (fittedCurve == null)
                {
                    fittedCurve = Curve.CubicSplineInterpolation(controlPoints, false) ??
                                  Curve.GlobalApproximation(controlPoints, Math.Max(2, Math.Min(3, nd.Degree)), VertexMatchTolerance);
                }

                if (fittedCurve == null)
                {
                    throw new InvalidOperationException($"IntCurve {intCurve.RecordIndex} fit-point interpolation failed.");
                }

                fittedCurve.EdgeIndex = satEdge.RecordIndex;
                return fittedCurve;
            }

            var pts4D = new Point4D[controlPoints.Count];
            for (int i = 0; i < controlPoints.Count; i++)
            {
                var cp = controlPoints[i];
                // Missing weights default to 1, which is non-rational.
                double w = i < weights.Count ? weights[i] : 1.0;
                pts4D[i] = new Point4D(cp.X, cp.Y, cp.Z, w);
            }

            // Pads the knot vector to control point count + degree + 1, the length the Curve
            // constructor needs.
            var clampedKnots = EnsureClampedKnots(knots, nd.Degree, controlPoints.Count);

            return new Curve(nd.Degree, clampedKnots, pts4D, false)
            {
                EdgeIndex = satEdge.RecordIndex
            };
        }

        /// <summary>
        /// The line always joins the two vertex positions, swapped for a reversed edge. A missing
        /// vertex or point falls back to the origin.
        /// </summary>
        private ICurve ConvertStraightCurve(SatStraightCurve line, SatEdge satEdge)
        {
            var startVertex = _doc.GetEntity<SatVertex>(satEdge.StartVertexRef);
            var endVertex = _doc.GetEntity<SatVertex>(satEdge.EndVertexRef);
            var startPos = _doc.GetEntity<SatPoint>(startVertex?.PointRef ?? -1)?.Position ?? Point3D.Origin;
            var endPos = _doc.GetEntity<SatPoint>(endVertex?.PointRef ?? -1)?.Position ?? Point3D.Origin;

            if (satEdge.Sense == SatSense.Reversed)
            {
                (startPos, endPos) = (endPos, startPos);
            }

            return new Line(startPos, endPos) { EdgeIndex = satEdge.RecordIndex };
        }

        /// <summary>
        /// Builds a frame with X along the major axis and Y = normal cross X. Full circles become a
        /// closed Arc starting at the edge vertex. Other circular spans become an Arc over the edge
        /// parameters. True ellipses are sampled into a degree-1 curve.
        /// </summary>
        private ICurve ConvertEllipseCurve(SatEllipseCurve ellipse, SatEdge satEdge)
        {
            var edgeStart = GetVertexPosition(satEdge.StartVertexRef);
            var edgeEnd = GetVertexPosition(satEdge.EndVertexRef);
            var majorVec = ellipse.MajorAxisDir;
            var majorLen = majorVec.Length;
            if (majorLen < 1e-9)
                throw new InvalidOperationException($"Ellipse curve {ellipse.RecordIndex} has zero major radius.");

            var axisX = majorVec;
            axisX.Normalize();
            var normal = ellipse.Normal;
            if (normal.Length < 1e-9)
                throw new InvalidOperationException($"Ellipse curve {ellipse.RecordIndex} has zero normal.");

            normal.Normalize();
            var axisY = Vector3D.Cross(normal, axisX);
            if (axisY.Length < 1e-9)
                throw new InvalidOperationException($"Ellipse curve {ellipse.RecordIndex} has invalid axis vectors.");

            axisY.Normalize();

            // Example: a major radius of 5 with ratio 0.6 gives a minor radius of 3.
            var minorLen = majorLen * ellipse.Ratio;
            double startParam = satEdge.StartParam;
            double endParam = satEdge.EndParam;
            var sweep = endParam - startParam;
            var plane = new Plane(ellipse.Center, axisX, axisY);

            // A full circle has ratio 1 and a sweep within tolerance of 2π. The plane is rebuilt
            // so angle 0 lies at the edge's start vertex. The closed arc then starts and ends
            // exactly on that vertex, and it runs negative for a reversed edge.
            if (Math.Abs(ellipse.Ratio - 1) < 1e-9 && Math.Abs(Math.Abs(sweep) - (2 * Math.PI)) <= VertexMatchTolerance)
            {
                var radialStart = new Vector3D(ellipse.Center, edgeStart);
                if (radialStart.Length < 1e-9)
                    radialStart = axisX;
                else
                    radialStart.Normalize();

                var radialY = Vector3D.Cross(normal, radialStart);
                if (radialY.Length < 1e-9)
                    radialY = axisY;
                else
                    radialY.Normalize();

                var circlePlane = new Plane(ellipse.Center, radialStart, radialY);
                const double startAngle = 0.0;
                double fullSweep = satEdge.Sense == SatSense.Reversed ? -2 * Math.PI : 2 * Math.PI;
                return new Arc(circlePlane, new Point2D(), majorLen, startAngle, startAngle + fullSweep)
                {
                    EdgeIndex = satEdge.RecordIndex
                };
            }

            // Partial circular arcs are converted analytically.
            if (Math.Abs(ellipse.Ratio - 1) < 1e-9 && Math.Abs(sweep) > 1e-9 && Math.Abs(Math.Abs(sweep) - (2 * Math.PI)) > VertexMatchTolerance)
            {
                // The angles come straight from the edge parameters in the ellipse frame. A
                // negative sweep is stored with the angles swapped so the Arc always runs from the
                // smaller angle to the larger.
                if (sweep < 0)
                {
                    return new Arc(plane, new Point2D(), majorLen, endParam, startParam)
                    {
                        EdgeIndex = satEdge.RecordIndex
                    };
                }

                return new Arc(plane, new Point2D(), majorLen, startParam, endParam)
                {
                    EdgeIndex = satEdge.RecordIndex
                };
            }

            // Remaining elliptical spans are sampled into a degree-1 curve whose
            // ends are pinned to the edge endpoints.
            int segments = Math.Max(8, (int)Math.Ceiling(Math.Abs(sweep) / (Math.PI / 8)));
            var controlPoints = new Point4D[segments + 1];
            var start = Math.Min(startParam, endParam);

            for (int i = 0; i <= segments; i++)
            {
                // Parameters run upward from the smaller end. The first and last samples are
                // replaced by the vertices, chosen by the sweep sign so the curve starts at the
                // end that matches the smaller parameter.
                var t = start + Math.Abs(sweep) * i / segments;
                var pos = ellipse.Center
                          + Math.Cos(t) * majorLen * axisX
                          + Math.Sin(t) * minorLen * axisY;

                if (i == 0)
                {
                    pos = sweep < 0 ? edgeEnd : edgeStart;
                }
                else if (i == segments)
                {
                    pos = sweep < 0 ? edgeStart : edgeEnd;
                }

                controlPoints[i] = new Point4D(pos.X, pos.Y, pos.Z, 1.0);
            }

            // Uniform clamped knots for a degree-1 curve through all samples.
            var arcKnots = CreateDegree1Knots(controlPoints.Length);
            var arc = new Curve(1, arcKnots, controlPoints, false)
            {
                EdgeIndex = satEdge.RecordIndex
            };
            return arc;
        }

        /// <summary>
        /// Walks the wire's coedge ring from the first coedge until it returns to it or a next
        /// reference fails to resolve. Each edge curve that is an Entity is added, and an edge that
        /// fails is logged and skipped.
        /// </summary>
        public List<Entity> ConvertWire(SatWire wire)
        {
            var entities = new List<Entity>();

            var firstCoedge = _doc.GetEntity<SatCoedge>(wire.FirstCoedgeRef);
            if (firstCoedge == null) return entities;

            var coedge = firstCoedge;
            do
            {
                var edge = _doc.GetEntity<SatEdge>(coedge.EdgeRef);
                if (edge != null)
                {
                    try
                    {
                        var curve = ConvertEdgeCurve(edge.CurveRef, edge);
                        if (curve is Entity e) entities.Add(e);
                    }
                    catch (Exception ex)
                    {
                        System.Diagnostics.Debug.WriteLine($"Wire edge conversion error: {ex.Message}");
                    }
                }
                coedge = _doc.GetEntity<SatCoedge>(coedge.NextCoedgeRef);
            } while (coedge != null && coedge.RecordIndex != firstCoedge.RecordIndex);

            return entities;
        }

        /// <summary>
        /// Lazily walks the lump, shell and face chains in that nesting. Each chain ends when a
        /// next reference no longer resolves to its type. Every call walks the chains again.
        /// </summary>
        private IEnumerable<SatFace> EnumerateFaces(SatBody body)
        {
            var lump = _doc.GetEntity<SatLump>(body.FirstLumpRef);
            while (lump != null)
            {
                var shell = _doc.GetEntity<SatShell>(lump.FirstShellRef);
                while (shell != null)
                {
                    var face = _doc.GetEntity<SatFace>(shell.FirstFaceRef);
                    while (face != null)
                    {
                        yield return face;
                        face = _doc.GetEntity<SatFace>(face.NextFaceRef);
                    }

                    shell = _doc.GetEntity<SatShell>(shell.NextShellRef);
                }
                lump = _doc.GetEntity<SatLump>(lump.NextLumpRef);
            }
        }

        /// <summary>
        /// Follows the face's loop chain until a reference fails to resolve.
        /// </summary>
        private IEnumerable<SatLoop> EnumerateLoops(SatFace face)
        {
            var loop = _doc.GetEntity<SatLoop>(face.FirstLoopRef);
            while (loop != null)
            {
                yield return loop;
                loop = _doc.GetEntity<SatLoop>(loop.NextLoopRef);
            }
        }

        /// <summary>
        /// Yields the coedge ring once. It stops on returning to the first coedge or on a missing
        /// next reference, and yields nothing when the first coedge is missing.
        /// </summary>
        private IEnumerable<SatCoedge> EnumerateCoedges(SatLoop loop)
        {
            var firstCoedge = _doc.GetEntity<SatCoedge>(loop.FirstCoedgeRef);
            if (firstCoedge == null) yield break;

            var coedge = firstCoedge;
            do
            {
                yield return coedge;
                coedge = _doc.GetEntity<SatCoedge>(coedge.NextCoedgeRef);
            } while (coedge != null && coedge.RecordIndex != firstCoedge.RecordIndex);
        }

        /// <summary>
        /// A missing vertex throws, but a vertex without a resolvable point sits at the origin.
        /// </summary>
        private Point3D GetVertexPosition(int satVertexRef)
        {
            var vertex = _doc.GetEntity<SatVertex>(satVertexRef);
            if (vertex == null)
                throw new InvalidOperationException($"Vertex ref {satVertexRef} not found.");

            var point = _doc.GetEntity<SatPoint>(vertex.PointRef);
            return point?.Position ?? Point3D.Origin;
        }

        /// <summary>
        /// Recognises a cylinder face with exactly two loops: a single closed ellipse edge, and a
        /// two-coedge loop holding an intcurve trim. It splits that trim at the seam and registers
        /// a circle that starts on the seam. It then walks the neighbouring face's loop and splits
        /// every other intcurve edge that borders this same cylinder where it crosses the seam
        /// plane. Everything is recorded in the maps for the later face pass.
        /// </summary>
        private void PrepareCylinderTrimSplit(SatFace satFace)
        {
            var cylinderSurface = _doc.GetEntity<SatConeSurface>(satFace.SurfaceRef);
            if (cylinderSurface == null || !cylinderSurface.IsCylinder)
                return;

            var loops = EnumerateLoops(satFace).ToList();
            if (loops.Count != 2)
                return;

            SatCoedge circleCoedge = null;
            List<SatCoedge> ellipseCoedges = null;
            foreach (var loop in loops)
            {
                var coedges = EnumerateCoedges(loop).ToList();
                // A closed ellipse edge has the same start and end vertex record.
                if (coedges.Count == 1)
                {
                    var singleEdge = _doc.GetEntity<SatEdge>(coedges[0].EdgeRef);
                    var singleEllipse = singleEdge != null ? _doc.GetEntity<SatEllipseCurve>(singleEdge.CurveRef) : null;
                    if (singleEdge != null && singleEllipse != null && singleEdge.StartVertexRef == singleEdge.EndVertexRef)
                    {
                        circleCoedge = coedges[0];
                        continue;
                    }
                }

                // With exactly two loops, the loop with two coedges is taken as the trim loop.
                if (coedges.Count == 2)
                {
                    ellipseCoedges = coedges;
                }
            }

            if (circleCoedge == null || ellipseCoedges == null)
                return;

            var circleEdge = _doc.GetEntity<SatEdge>(circleCoedge.EdgeRef);
            var circleEllipse = circleEdge != null ? _doc.GetEntity<SatEllipseCurve>(circleEdge.CurveRef) : null;
            if (circleEdge == null || circleEllipse == null)
                return;

            SatCoedge intCoedgeOnCylinder = null;
            foreach (var coedge in ellipseCoedges)
            {
                var edge = _doc.GetEntity<SatEdge>(coedge.EdgeRef);
                if (edge != null && _doc.GetEntity<SatIntCurve>(edge.CurveRef) != null)
                {
                    intCoedgeOnCylinder = coedge;
                    break;
                }
            }

            if (intCoedgeOnCylinder == null)
                return;

            var axisDir = cylinderSurface.Axis;
            if (axisDir.Length < 1e-9)
                return;

            axisDir.Normalize();

            var seamDirection = GetCylinderSeamDirection(cylinderSurface, satFace, axisDir);
            if (seamDirection.Length < 1e-9)
                return;

            seamDirection.Normalize();

            EnsureCylinderTrimSplit(
                _doc.GetEntity<SatEdge>(intCoedgeOnCylinder.EdgeRef),
                cylinderSurface,
                seamDirection,
                axisDir);

            // Registering the circle now means GetOrCreateEdge later returns this seam-aligned arc
            // instead of converting the ellipse record independently.
            EnsureSeamCircleEdge(circleEdge, circleEllipse, seamDirection, axisDir);

            // Walk the loop of the adjacent face and split its other intcurve edges
            // that also border this cylinder at the same seam plane.
            var seamPlaneNormal = Vector3D.Cross(axisDir, seamDirection);
            if (seamPlaneNormal.Length < 1e-9)
                return;
            seamPlaneNormal.Normalize();

            var intPartner = _doc.GetEntity<SatCoedge>(intCoedgeOnCylinder.PartnerCoedgeRef);
            if (intPartner == null)
                return;

            // Starting from the partner coedge walks the loop of the face on the other side of the
            // trim edge.
            foreach (var partnerStart in EnumerateCoedgesFromCoedge(intPartner))
            {
                if (partnerStart.EdgeRef == intCoedgeOnCylinder.EdgeRef)
                    continue;

                var edge = _doc.GetEntity<SatEdge>(partnerStart.EdgeRef);
                if (edge == null || _doc.GetEntity<SatIntCurve>(edge.CurveRef) == null)
                    continue;

                var otherCoedge = _doc.GetEntity<SatCoedge>(partnerStart.PartnerCoedgeRef);
                var otherFace = otherCoedge != null ? GetFaceForCoedge(otherCoedge.RecordIndex) : null;
                var otherCylinderSurface = otherFace != null ? _doc.GetEntity<SatConeSurface>(otherFace.SurfaceRef) : null;
                // Only an edge whose opposite face resolves to the very same cylinder object as
                // this face is split.
                if (otherCylinderSurface == null || !otherCylinderSurface.IsCylinder || !ReferenceEquals(otherCylinderSurface, cylinderSurface))
                    continue;

                EnsureSeamPlaneTrimSplit(edge, cylinderSurface.Origin, seamPlaneNormal, otherCylinderSurface);
            }
        }

        /// <summary>
        /// Memoised by edge record. Needs parsed NURBS data with at least four points. It turns the
        /// points to match the edge, optionally projects them onto a cylinder, and takes the first
        /// polyline segment that touches or crosses the plane. A split within 1e-4 of either vertex
        /// is rejected. Two interpolated halves are built and recorded in _splitEdgeMap.
        /// </summary>
        private SplitEdgeReplacement EnsureSeamPlaneTrimSplit(
            SatEdge trimEdge,
            Point3D planeOrigin,
            Vector3D planeNormal,
            SatConeSurface projectionSurface = null)
        {
            if (trimEdge == null)
                return null;

            if (_splitEdgeMap.TryGetValue(trimEdge.RecordIndex, out var existing))
                return existing;

            var intCurve = _doc.GetEntity<SatIntCurve>(trimEdge.CurveRef);
            if (intCurve?.NurbsData == null)
                return null;

            var controlPoints = intCurve.NurbsData.ControlPoints.ToList();
            if (controlPoints.Count < 4)
                return null;

            var edgeStart = GetVertexPosition(trimEdge.StartVertexRef);
            var edgeEnd = GetVertexPosition(trimEdge.EndVertexRef);
            double forwardScore = controlPoints[0].DistanceTo(edgeStart) + controlPoints[controlPoints.Count - 1].DistanceTo(edgeEnd);
            double reverseScore = controlPoints[0].DistanceTo(edgeEnd) + controlPoints[controlPoints.Count - 1].DistanceTo(edgeStart);
            // Reverses the points when the swapped order fits the raw start and end vertices
            // better. Edge sense is not used here.
            if (reverseScore + 1e-9 < forwardScore)
            {
                controlPoints.Reverse();
            }

            Vector3D cylinderAxis = null;
            bool projectToCylinder = false;
            if (projectionSurface != null && projectionSurface.IsCylinder)
            {
                var axis = projectionSurface.Axis;
                if (axis.Length > 1e-9)
                {
                    axis.Normalize();
                    cylinderAxis = axis;
                    projectToCylinder = true;

                    for (int i = 0; i < controlPoints.Count; i++)
                    {
                        controlPoints[i] = ProjectPointToCylinder(controlPoints[i], projectionSurface.Origin, cylinderAxis, projectionSurface.Radius);
                    }
                }
            }

            int splitSegmentIndex = -1;
            int nextSegmentIndex = -1;
            var splitPoint = Point3D.Origin;

            for (int i = 0; i < controlPoints.Count - 1; i++)
            {
                double d0 = SignedDistanceToSeamPlane(controlPoints[i], planeOrigin, planeNormal);
                double d1 = SignedDistanceToSeamPlane(controlPoints[i + 1], planeOrigin, planeNormal);

                // A point lying on the plane becomes the split point itself, with the second half
                // continuing from the next point.
                if (Math.Abs(d0) < 1e-9)
                {
                    splitSegmentIndex = i;
                    nextSegmentIndex = Math.Min(i + 1, controlPoints.Count - 1);
                    splitPoint = controlPoints[i];
                    break;
                }

                if ((d0 > 0 && d1 < 0) || (d0 < 0 && d1 > 0) || Math.Abs(d1) < 1e-9)
                {
                    splitSegmentIndex = i;
                    nextSegmentIndex = i + 1;
                    // Linear crossing parameter. Example: d0 = 2 and d1 = -6 give t = 0.25. A
                    // vanishing difference uses the midpoint.
                    double t = Math.Abs(d0 - d1) > 1e-12 ? d0 / (d0 - d1) : 0.5;
                    splitPoint = InterpolatePoint(controlPoints[i], controlPoints[i + 1], t);
                    break;
                }
            }

            if (splitSegmentIndex < 0 || nextSegmentIndex < 0)
                return null;

            if (projectToCylinder)
            {
                splitPoint = ProjectPointToCylinder(splitPoint, projectionSurface.Origin, cylinderAxis, projectionSurface.Radius);
            }

            // The squared distance against 1e-8 rejects a split point within 1e-4 of a vertex,
            // which would leave a zero-length half.
            if (splitPoint.DistanceTo(edgeStart) * splitPoint.DistanceTo(edgeStart) < 1e-8)
                return null;

            if (splitPoint.DistanceTo(edgeEnd) * splitPoint.DistanceTo(edgeEnd) < 1e-8)
                return null;

            // The first half runs from the start vertex through the interior points up to the
            // split segment and ends at the split point. The second half starts at the split
            // point, runs through the remaining interior points, and ends at the end vertex, so
            // the original first and last points are replaced.
            var firstSegment = new List<Point3D> { edgeStart };
            for (int i = 1; i <= splitSegmentIndex; i++)
            {
                firstSegment.Add(controlPoints[i]);
            }
            firstSegment.Add(splitPoint);

            var secondSegment = new List<Point3D> { splitPoint };
            for (int i = nextSegmentIndex; i < controlPoints.Count - 1; i++)
            {
                secondSegment.Add(controlPoints[i]);
            }
            secondSegment.Add(edgeEnd);

            var firstStartTangent = EstimateBoundaryTangent(firstSegment, true);
            var firstEndTangent = EstimateBoundaryTangent(firstSegment, false);
            var secondStartTangent = EstimateBoundaryTangent(secondSegment, true);
            var secondEndTangent = EstimateBoundaryTangent(secondSegment, false);

            var firstCurve = CreateInterpolatedCurve(firstSegment, firstStartTangent, firstEndTangent);
            var secondCurve = CreateInterpolatedCurve(secondSegment, secondStartTangent, secondEndTangent);
            if (firstCurve == null || secondCurve == null)
                return null;

            var replacement = new SplitEdgeReplacement
            {
                FirstEdgeIndex = AddCustomEdge(firstCurve, edgeStart, splitPoint),
                SecondEdgeIndex = AddCustomEdge(secondCurve, splitPoint, edgeEnd),
                SplitVertexIndex = GetOrCreateVertex(splitPoint),
                SplitPoint = splitPoint
            };

            _splitEdgeMap[trimEdge.RecordIndex] = replacement;
            return replacement;
        }

        /// <summary>
        /// Uses the same two-loop cylinder pattern as PrepareCylinderTrimSplit, but also needs an
        /// ellipse edge in the trim loop. It joins both loops into one: the trim is cut at the
        /// seam, a straight seam line runs out to the seam circle, goes once round the circle, and
        /// comes back. Returns null on any mismatch so ConvertFace uses the generic path.
        /// </summary>
        private Face TryConvertSpecialCylindricalFace(SatFace satFace, SatConeSurface cone)
        {
            var loops = EnumerateLoops(satFace).ToList();
            if (loops.Count != 2)
                return null;

            SatLoop circleLoop = null;
            SatLoop splineLoop = null;
            SatCoedge circleCoedge = null;
            List<SatCoedge> splineCoedges = null;

            foreach (var loop in loops)
            {
                var coedges = EnumerateCoedges(loop).ToList();
                if (coedges.Count == 1)
                {
                    var singleEdge = _doc.GetEntity<SatEdge>(coedges[0].EdgeRef);
                    var singleEllipse = singleEdge != null ? _doc.GetEntity<SatEllipseCurve>(singleEdge.CurveRef) : null;
                    if (singleEdge != null && singleEllipse != null && singleEdge.StartVertexRef == singleEdge.EndVertexRef)
                    {
                        circleLoop = loop;
                        circleCoedge = coedges[0];
                        continue;
                    }
                }

                if (coedges.Count == 2)
                {
                    splineLoop = loop;
                    splineCoedges = coedges;
                }
            }

            if (circleLoop == null || splineLoop == null || circleCoedge == null || splineCoedges == null)
                return null;

            var circleEdge = _doc.GetEntity<SatEdge>(circleCoedge.EdgeRef);
            var circleEllipse = circleEdge != null ? _doc.GetEntity<SatEllipseCurve>(circleEdge.CurveRef) : null;
            if (circleEdge == null || circleEllipse == null)
                return null;

            SatCoedge intCoedgeOnCylinder = null;
            SatCoedge ellipseCoedgeOnCylinder = null;
            foreach (var coedge in splineCoedges)
            {
                var edge = _doc.GetEntity<SatEdge>(coedge.EdgeRef);
                if (edge == null)
                    continue;

                if (_doc.GetEntity<SatIntCurve>(edge.CurveRef) != null)
                    intCoedgeOnCylinder = coedge;
                else if (_doc.GetEntity<SatEllipseCurve>(edge.CurveRef) != null)
                    ellipseCoedgeOnCylinder = coedge;
            }

            if (intCoedgeOnCylinder == null || ellipseCoedgeOnCylinder == null)
                return null;

            var axisDir = cone.Axis;
            if (axisDir.Length < 1e-9)
                return null;

            axisDir.Normalize();

            var seamDirection = GetCylinderSeamDirection(cone, satFace, axisDir);
            if (seamDirection.Length < 1e-9)
                return null;

            seamDirection.Normalize();

            // Returns the split already recorded by the first pass when there is one, so both
            // passes use the same halves.
            var split = EnsureCylinderTrimSplit(
                _doc.GetEntity<SatEdge>(intCoedgeOnCylinder.EdgeRef),
                cone,
                seamDirection,
                axisDir);

            if (split == null)
                return null;

            int seamCircleEdgeIndex = EnsureSeamCircleEdge(circleEdge, circleEllipse, seamDirection, axisDir);
            // Usually the seam circle's start point. If another path already created the circle
            // edge, it is the start of that edge's curve.
            var seamCircleStart = GetEdgeStartPoint(_edges[seamCircleEdgeIndex].Curve);

            var seamPlaneNormal = Vector3D.Cross(axisDir, seamDirection);
            if (seamPlaneNormal.Length < 1e-9)
                return null;
            seamPlaneNormal.Normalize();

            // A straight seam line joins the split point of the trim curve to the
            // start of the seam circle, so both trim loops form a single loop.
            var seamLine = new Line(split.SplitPoint, seamCircleStart);
            // This one edge is used twice in the merged loop, once in each direction.
            int seamLineEdgeIndex = AddCustomEdge(seamLine, split.SplitPoint, seamCircleStart);

            // Creates the ellipse edge before the loop is assembled. The GetOrCreateEdge call in
            // the loop below then returns this same index.
            GetOrCreateEdge(ellipseCoedgeOnCylinder.EdgeRef, ellipseCoedgeOnCylinder.RecordIndex);

            var orientedEdges = new List<OrientedEdge>();
            foreach (var coedge in EnumerateCoedges(splineLoop))
            {
                var edge = _doc.GetEntity<SatEdge>(coedge.EdgeRef);
                bool sense = coedge.Sense == SatSense.Forward;
                if (edge != null && edge.Sense == SatSense.Reversed)
                    sense = !sense;

                if (coedge.RecordIndex == intCoedgeOnCylinder.RecordIndex)
                {
                    // Forward order: first half to the split point, seam line out, full circle,
                    // seam line back, second half. The loop stays connected at the split point and
                    // at the circle start.
                    if (sense)
                    {
                        orientedEdges.Add(new OrientedEdge(split.FirstEdgeIndex, true));
                        orientedEdges.Add(new OrientedEdge(seamLineEdgeIndex, true));

                        bool circleSense = circleCoedge.Sense == SatSense.Forward;
                        var circleSatEdge = _doc.GetEntity<SatEdge>(circleCoedge.EdgeRef);
                        if (circleSatEdge != null && circleSatEdge.Sense == SatSense.Reversed)
                            circleSense = !circleSense;

                        orientedEdges.Add(new OrientedEdge(seamCircleEdgeIndex, circleSense));
                        orientedEdges.Add(new OrientedEdge(seamLineEdgeIndex, false));
                        orientedEdges.Add(new OrientedEdge(split.SecondEdgeIndex, true));
                    }
                    else
                    {
                        // For a reversed trim, the second half is walked backwards to the split
                        // point, the same seam detour is inserted, and the loop continues
                        // backwards along the first half.
                        orientedEdges.Add(new OrientedEdge(split.SecondEdgeIndex, false));
                        orientedEdges.Add(new OrientedEdge(seamLineEdgeIndex, true));

                        bool circleSense = circleCoedge.Sense == SatSense.Forward;
                        var circleSatEdge = _doc.GetEntity<SatEdge>(circleCoedge.EdgeRef);
                        if (circleSatEdge != null && circleSatEdge.Sense == SatSense.Reversed)
                            circleSense = !circleSense;

                        orientedEdges.Add(new OrientedEdge(seamCircleEdgeIndex, circleSense));
                        orientedEdges.Add(new OrientedEdge(seamLineEdgeIndex, false));
                        orientedEdges.Add(new OrientedEdge(split.FirstEdgeIndex, false));
                    }
                }
                else
                {
                    int edgeIndex = GetOrCreateEdge(coedge.EdgeRef, coedge.RecordIndex);
                    orientedEdges.Add(new OrientedEdge(edgeIndex, sense));
                }
            }

            var mergedLoop = new Loop(orientedEdges.ToArray());
            var surface = ConvertSurface(satFace);
            bool orientation = satFace.Sense == SatSense.Forward;
            return new Face(surface, new[] { mergedLoop }, orientation);
        }

        /// <summary>
        /// Collects, for each edge, the indices of the faces whose loops use it. A face is listed
        /// once per use, so an edge used twice in one loop lists that face twice. Edges that no
        /// loop uses get an empty array. All edges are put in shell 0.
        /// </summary>
        private void AssignEdgeTopologyMetadata(IList<Face> faces)
        {
            if (_edges == null || faces == null)
                return;

            var parentFaces = new Dictionary<int, List<int>>();
            for (int faceIndex = 0; faceIndex < faces.Count; faceIndex++)
            {
                var face = faces[faceIndex];
                if (face?.Loops == null) continue;

                foreach (var loop in face.Loops)
                {
                    if (loop?.Segments == null) continue;
                    foreach (var segment in loop.Segments)
                    {
                        if (!parentFaces.TryGetValue(segment.CurveIndex, out var list))
                        {
                            list = new List<int>();
                            parentFaces[segment.CurveIndex] = list;
                        }

                        list.Add(faceIndex);
                    }
                }
            }

            for (int edgeIndex = 0; edgeIndex < _edges.Count; edgeIndex++)
            {
                var edge = _edges[edgeIndex];
                edge.ShellIndex = 0;

                if (parentFaces.TryGetValue(edgeIndex, out var parents) && parents.Count > 0)
                {
                    edge.Parents = parents.ToArray();
                }
                else
                {
                    edge.Parents = Array.Empty<int>();
                }
            }
        }

        /// <summary>
        /// Memoised by edge record. Three strategies are tried in order: split the edge's own fit
        /// points as a polyline; split the neighbouring face's fit curve projected onto the
        /// cylinder; or sample the converted curve for its seam crossing. The sampled path gives up
        /// when the crossing lies within 1e-4 of either end of the normalized parameter.
        /// </summary>
        private SplitEdgeReplacement EnsureCylinderTrimSplit(
            SatEdge trimEdge,
            SatConeSurface cone,
            Vector3D seamDirection,
            Vector3D axis)
        {
            if (trimEdge == null)
                return null;

            if (_splitEdgeMap.TryGetValue(trimEdge.RecordIndex, out var existing))
                return existing;

            var intCurve = _doc.GetEntity<SatIntCurve>(trimEdge.CurveRef);
            if (intCurve?.NurbsData?.UsesFitPoints == true)
            {
                var replacementFromFitPoints = TrySplitCylinderFitPointCurve(trimEdge, intCurve, cone, seamDirection, axis);
                if (replacementFromFitPoints != null)
                {
                    _splitEdgeMap[trimEdge.RecordIndex] = replacementFromFitPoints;
                    return replacementFromFitPoints;
                }
            }

            var replacement = TrySplitCylinderProjectedAdjacentFitCurve(trimEdge, cone, seamDirection, axis);
            if (replacement != null)
            {
                _splitEdgeMap[trimEdge.RecordIndex] = replacement;
                return replacement;
            }

            // The sampling strategy also throws when the curve cannot be converted, and
            // PrepareCylinderTrimSplit's caller catches this.
            var baseCurve = ConvertEdgeCurve(trimEdge.CurveRef, trimEdge);
            double seamParam = FindCylinderSeamParameter(baseCurve, cone.Origin, axis, seamDirection);
            if (seamParam <= 1e-4 || seamParam >= 1 - 1e-4)
                return null;

            var splitPoint = GetCurvePoint(baseCurve, seamParam);
            var projection = Vector3D.Dot(new Vector3D(cone.Origin, splitPoint), axis);
            // Snaps the split point onto the seam line: origin + height·axis + radius·seam.
            // Example: origin 0, axis Z, radius 2, seam X, point (1.9,0.1,5) gives (2,0,5).
            splitPoint = cone.Origin + projection * axis + cone.Radius * seamDirection;

            var startPoint = GetVertexPosition(trimEdge.StartVertexRef);
            var endPoint = GetVertexPosition(trimEdge.EndVertexRef);

            // Axis cross seam is the circumferential direction at the seam. Both halves meet there
            // with that tangent, up to sign.
            var forcedCircumfDir = Vector3D.Cross(axis, seamDirection);
            if (forcedCircumfDir.Length > 1e-9)
                forcedCircumfDir.Normalize();

            // The outer ends get circumferential tangents at their own vertices. These are zero
            // for a vertex on the axis, which disables the forced direction.
            var forcedStartDir = ComputeCylinderCircumfDir(cone.Origin, axis, startPoint);
            var forcedEndDir = ComputeCylinderCircumfDir(cone.Origin, axis, endPoint);

            var firstCurve = CreateCurveSegment(
                baseCurve,
                0.0,
                seamParam,
                startPoint,
                splitPoint,
                hasForcedStartDirection: forcedStartDir.Length > 1e-9,
                forcedStartDirection: forcedStartDir,
                hasForcedEndDirection: true,
                forcedEndDirection: forcedCircumfDir);
            var secondCurve = CreateCurveSegment(
                baseCurve,
                seamParam,
                1.0,
                splitPoint,
                endPoint,
                hasForcedStartDirection: true,
                forcedStartDirection: forcedCircumfDir,
                hasForcedEndDirection: forcedEndDir.Length > 1e-9,
                forcedEndDirection: forcedEndDir);

            if (firstCurve == null || secondCurve == null)
                return null;

            var result = new SplitEdgeReplacement
            {
                FirstEdgeIndex = AddCustomEdge(firstCurve, startPoint, splitPoint),
                SecondEdgeIndex = AddCustomEdge(secondCurve, splitPoint, endPoint),
                SplitVertexIndex = GetOrCreateVertex(splitPoint),
                SplitPoint = splitPoint
            };

            _splitEdgeMap[trimEdge.RecordIndex] = result;
            return result;
        }

        /// <summary>
        /// Uses the intcurve's fit points as a polyline, reversed for a reversed edge. Their ends
        /// must lie within 0.5 of the vertices.
        /// </summary>
        private SplitEdgeReplacement TrySplitCylinderFitPointCurve(
            SatEdge trimEdge,
            SatIntCurve intCurve,
            SatConeSurface cone,
            Vector3D seamDirection,
            Vector3D axis)
        {
            var sourcePoints = intCurve.NurbsData.ControlPoints.ToList();
            if (sourcePoints.Count < 4)
                return null;

            if (trimEdge.Sense == SatSense.Reversed)
            {
                sourcePoints.Reverse();
            }

            return TrySplitCylinderPolyline(trimEdge, sourcePoints, cone, seamDirection, axis, 0.5);
        }

        /// <summary>
        /// Borrows the neighbouring face's fit curve, projects it onto this cylinder, and tries it
        /// in both directions because its direction relative to this edge is unknown. Both tries
        /// allow an end distance of 1.0.
        /// </summary>
        private SplitEdgeReplacement TrySplitCylinderProjectedAdjacentFitCurve(
            SatEdge trimEdge,
            SatConeSurface cone,
            Vector3D seamDirection,
            Vector3D axis)
        {
            var sourcePoints = GetAdjacentFitPointCurve(trimEdge);
            if (sourcePoints == null || sourcePoints.Count < 4)
                return null;

            var projected = sourcePoints
                .Select(point => ProjectPointToCylinder(point, cone.Origin, axis, cone.Radius))
                .ToList();

            var result = TrySplitCylinderPolyline(trimEdge, projected, cone, seamDirection, axis, 1.0);
            if (result != null)
                return result;

            projected.Reverse();
            return TrySplitCylinderPolyline(trimEdge, projected, cone, seamDirection, axis, 1.0);
        }

        /// <summary>
        /// Both vertices must lie within endpointTolerance of the polyline, with the start before
        /// the end along it. The polyline is cut to that stretch, the first seam-plane crossing is
        /// found, and the point is snapped onto the seam. Two interpolated halves are built with
        /// circumferential end tangents. The new edges are created, but recording them in
        /// _splitEdgeMap is left to the caller.
        /// </summary>
        private SplitEdgeReplacement TrySplitCylinderPolyline(
            SatEdge trimEdge,
            IList<Point3D> sourcePoints,
            SatConeSurface cone,
            Vector3D seamDirection,
            Vector3D axis,
            double endpointTolerance)
        {
            if (sourcePoints == null || sourcePoints.Count < 4)
                return null;

            var edgeStart = GetVertexPosition(trimEdge.StartVertexRef);
            var edgeEnd = GetVertexPosition(trimEdge.EndVertexRef);
            var points = sourcePoints.ToList();

            var startLocation = FindPolylineLocation(points, edgeStart);
            var endLocation = FindPolylineLocation(points, edgeEnd);
            if (startLocation.Distance > endpointTolerance || endLocation.Distance > endpointTolerance)
                return null;

            // An end location at or before the start location means the polyline runs against the
            // edge, so this direction is rejected.
            if (startLocation.SegmentIndex > endLocation.SegmentIndex ||
                (startLocation.SegmentIndex == endLocation.SegmentIndex && startLocation.SegmentParameter >= endLocation.SegmentParameter))
            {
                return null;
            }

            // Example: start on segment 1 and end on segment 5 give [edgeStart, p2, p3, p4, p5,
            // edgeEnd].
            var localPolyline = new List<Point3D> { edgeStart };
            for (int i = startLocation.SegmentIndex + 1; i <= endLocation.SegmentIndex; i++)
            {
                localPolyline.Add(points[i]);
            }
            localPolyline.Add(edgeEnd);

            points = localPolyline;

            var seamPlaneNormal = Vector3D.Cross(axis, seamDirection);
            if (seamPlaneNormal.Length < 1e-9)
                return null;

            seamPlaneNormal.Normalize();

            int splitSegmentIndex = -1;
            int nextSegmentIndex = -1;
            var splitPoint = Point3D.Origin;

            for (int i = 0; i < points.Count - 1; i++)
            {
                double d0 = SignedDistanceToSeamPlane(points[i], cone.Origin, seamPlaneNormal);
                double d1 = SignedDistanceToSeamPlane(points[i + 1], cone.Origin, seamPlaneNormal);

                if (Math.Abs(d0) < 1e-9)
                {
                    splitSegmentIndex = i;
                    nextSegmentIndex = Math.Min(i + 1, points.Count - 1);
                    splitPoint = points[i];
                    break;
                }

                if ((d0 > 0 && d1 < 0) || (d0 < 0 && d1 > 0) || Math.Abs(d1) < 1e-9)
                {
                    splitSegmentIndex = i;
                    nextSegmentIndex = i + 1;
                    double t = Math.Abs(d0 - d1) > 1e-12 ? d0 / (d0 - d1) : 0.5;
                    splitPoint = InterpolatePoint(points[i], points[i + 1], t);
                    break;
                }
            }

            if (splitSegmentIndex < 0 || nextSegmentIndex < 0)
                return null;

            var projection = Vector3D.Dot(new Vector3D(cone.Origin, splitPoint), axis);
            splitPoint = cone.Origin + projection * axis + cone.Radius * seamDirection;

            var firstSegment = new List<Point3D> { edgeStart };
            for (int i = 1; i <= splitSegmentIndex; i++)
            {
                firstSegment.Add(points[i]);
            }
            firstSegment.Add(splitPoint);

            var secondSegment = new List<Point3D> { splitPoint };
            for (int i = nextSegmentIndex; i < points.Count - 1; i++)
            {
                secondSegment.Add(points[i]);
            }
            secondSegment.Add(edgeEnd);

            var circumfDir = Vector3D.Cross(axis, seamDirection);
            if (circumfDir.Length > 1e-9)
                circumfDir.Normalize();

            var forcedStartDir = ComputeCylinderCircumfDir(cone.Origin, axis, edgeStart);
            var forcedEndDir = ComputeCylinderCircumfDir(cone.Origin, axis, edgeEnd);

            // Each forced circumferential direction takes its sign from the local chord direction,
            // so the tangent points along the curve instead of against it.
            var firstStartTangent = forcedStartDir.Length > 1e-9
                ? AlignDirection(forcedStartDir, EstimateBoundaryTangent(firstSegment, true), firstSegment, true)
                : EstimateBoundaryTangent(firstSegment, true);
            var firstEndTangent = circumfDir.Length > 1e-9
                ? AlignDirection(circumfDir, EstimateBoundaryTangent(firstSegment, false), firstSegment, false)
                : EstimateBoundaryTangent(firstSegment, false);
            var secondStartTangent = circumfDir.Length > 1e-9
                ? AlignDirection(circumfDir, EstimateBoundaryTangent(secondSegment, true), secondSegment, true)
                : EstimateBoundaryTangent(secondSegment, true);
            var secondEndTangent = forcedEndDir.Length > 1e-9
                ? AlignDirection(forcedEndDir, EstimateBoundaryTangent(secondSegment, false), secondSegment, false)
                : EstimateBoundaryTangent(secondSegment, false);

            var firstCurve = CreateInterpolatedCurve(firstSegment, firstStartTangent, firstEndTangent);
            var secondCurve = CreateInterpolatedCurve(secondSegment, secondStartTangent, secondEndTangent);
            if (firstCurve == null || secondCurve == null)
                return null;

            return new SplitEdgeReplacement
            {
                FirstEdgeIndex = AddCustomEdge(firstCurve, edgeStart, splitPoint),
                SecondEdgeIndex = AddCustomEdge(secondCurve, splitPoint, edgeEnd),
                SplitVertexIndex = GetOrCreateVertex(splitPoint),
                SplitPoint = splitPoint
            };
        }

        /// <summary>
        /// From the edge's own coedge to its partner, then round the partner's loop. Returns the
        /// first other intcurve edge there that has fit points and at least four of them, reversed
        /// for a reversed edge. Returns null if none is found.
        /// </summary>
        private List<Point3D> GetAdjacentFitPointCurve(SatEdge trimEdge)
        {
            var trimCoedge = _doc.GetEntity<SatCoedge>(trimEdge.CoedgeRef);
            if (trimCoedge == null) return null;
            var adjacentCoedge = _doc.GetEntity<SatCoedge>(trimCoedge.PartnerCoedgeRef);
            if (adjacentCoedge == null) return null;

            foreach (var coedge in EnumerateCoedgesFromCoedge(adjacentCoedge))
            {
                if (coedge.EdgeRef == trimEdge.RecordIndex)
                    continue;

                var edge = _doc.GetEntity<SatEdge>(coedge.EdgeRef);
                var intCurve = edge != null ? _doc.GetEntity<SatIntCurve>(edge.CurveRef) : null;
                if (intCurve?.NurbsData == null || !intCurve.NurbsData.UsesFitPoints)
                    continue;

                var points = intCurve.NurbsData.ControlPoints.ToList();
                if (points.Count < 4)
                    continue;

                if (edge.Sense == SatSense.Reversed)
                {
                    points.Reverse();
                }

                return points;
            }

            return null;
        }

        /// <summary>
        /// Yields the ring starting at the given coedge, stopping when it returns to it or a next
        /// reference is missing.
        /// </summary>
        private IEnumerable<SatCoedge> EnumerateCoedgesFromCoedge(SatCoedge first)
        {
            if (first == null) yield break;

            var coedge = first;
            do
            {
                yield return coedge;
                coedge = _doc.GetEntity<SatCoedge>(coedge.NextCoedgeRef);
            } while (coedge != null && coedge.RecordIndex != first.RecordIndex);
        }

        /// <summary>
        /// Reads a public StartPoint property by reflection when the curve type has one. Otherwise
        /// it evaluates the curve at normalized parameter 0.
        /// </summary>
        private Point3D GetEdgeStartPoint(ICurve curve)
        {
            var startPy = curve?.GetType().GetProperty("StartPoint", BindingFlags.Instance | BindingFlags.Public);
            if (startPy != null)
            {
                var start = startPy.GetValue(curve) as Point3D;
                if (start != null) return start;
            }

            return GetCurvePoint(curve, 0.0);
        }

        /// <summary>
        /// Keeps the height along the axis and sets the radial distance to radius. Example: origin
        /// 0, axis Z, radius 2, point (3,4,1) gives (1.2,1.6,1). A point on the axis stays on it.
        /// </summary>
        private static Point3D ProjectPointToCylinder(Point3D point, Point3D axisOrigin, Vector3D axis, double radius)
        {
            var heightVx = new Vector3D(axisOrigin, point);
            var height = Vector3D.Dot(heightVx, axis);
            var radialDir = GetRadialDirection(axisOrigin, axis, point);
            if (radialDir.Length < 1e-9)
                return axisOrigin + height * axis;

            radialDir.Normalize();
            return axisOrigin + height * axis + radius * radialDir;
        }

        /// <summary>
        /// Considers only cylinders with positive radius that both endpoints lie within 1e-3 of. A
        /// candidate whose interior points are already within 1e-3 is skipped. Among the rest, the
        /// one with the largest interior deviation is returned, or null if none qualifies.
        /// </summary>
        private static SatSupportCone SelectSupportCylinder(IList<SatSupportCone> cones, Point3D edgeStart, Point3D edgeEnd, IList<Point3D> fitPoints)
        {
            SatSupportCone best = null;
            double bestDeviation = 0;

            foreach (var cone in cones)
            {
                if (cone == null || !cone.IsCylinder || cone.Radius <= 0)
                    continue;

                var axis = cone.Axis;
                if (axis.Length < 1e-9)
                    continue;

                axis.Normalize();

                // Both edge endpoints must lie on the cylinder.
                double startDistance = DistanceToCylinder(edgeStart, cone.Origin, axis, cone.Radius);
                double endDistance = DistanceToCylinder(edgeEnd, cone.Origin, axis, cone.Radius);
                if (startDistance > 1e-3 || endDistance > 1e-3)
                    continue;

                double maxDeviation = 0;
                for (int i = 1; i < fitPoints.Count - 1; i++)
                {
                    double deviation = DistanceToCylinder(fitPoints[i], cone.Origin, axis, cone.Radius);
                    if (deviation > maxDeviation)
                        maxDeviation = deviation;
                }

                if (maxDeviation <= 1e-3)
                    continue;

                if (best == null || maxDeviation > bestDeviation)
                {
                    best = cone;
                    bestDeviation = maxDeviation;
                }
            }

            return best;
        }

        /// <summary>
        /// Expects a unit axis. The radial distance minus the radius, taken as an absolute value.
        /// </summary>
        private static double DistanceToCylinder(Point3D point, Point3D axisOrigin, Vector3D axisUnit, double radius)
        {
            return Math.Abs(GetRadialDirection(axisOrigin, axisUnit, point).Length - radius);
        }

        /// <summary>
        /// Leaves the point untouched when the support axis has no length.
        /// </summary>
        private static Point3D ProjectPointOntoSupportCylinder(Point3D point, SatSupportCone cone)
        {
            var axis = cone.Axis;
            if (axis.Length < 1e-9)
                return point;

            axis.Normalize();
            return ProjectPointToCylinder(point, cone.Origin, axis, cone.Radius);
        }

        /// <summary>
        /// Creates, or returns the already registered, full-circle edge whose plane X axis is the
        /// seam direction, so angle 0 and both ends lie at centre + radius·seam. The radius is the
        /// major axis length. The edge starts and ends on one vertex and is registered under the
        /// circle's SAT record.
        /// </summary>
        private int EnsureSeamCircleEdge(
            SatEdge circleEdge,
            SatEllipseCurve circleEllipse,
            Vector3D seamDirection,
            Vector3D axis)
        {
            if (_edgeIndexMap.TryGetValue(circleEdge.RecordIndex, out int existing))
                return existing;

            var xDir = Vector3D.Cross(axis, seamDirection);
            xDir.Normalize();

            var radius = circleEllipse.MajorAxisDir.Length;
            var startPoint = circleEllipse.Center + radius * seamDirection;

            var arc = new Arc(new Plane(circleEllipse.Center, seamDirection, xDir), new Point2D(), radius, 0.0, 2.0 * Math.PI)
            {
                EdgeIndex = circleEdge.RecordIndex
            };

            int startVertexIndex = GetOrCreateVertex(startPoint);
            var edge = new Edge(arc, startVertexIndex, startVertexIndex);
            int edgeIndex = _edges.Count;
            _edges.Add(edge);
            _edgeIndexMap[circleEdge.RecordIndex] = edgeIndex;
            return edgeIndex;
        }

        /// <summary>
        /// Samples 256 normalized parameters. Exact plane hits and bisection-refined sign changes
        /// are the candidates. The winner is the candidate whose radial direction best matches the
        /// seam direction, which rejects the crossing on the opposite side of the axis. Returns 0.5
        /// when nothing is found.
        /// </summary>
        private double FindCylinderSeamParameter(ICurve curve, Point3D axisOrigin, Vector3D axis, Vector3D seamDirection)
        {
            var seamPlaneNormal = Vector3D.Cross(axis, seamDirection);
            if (seamPlaneNormal.Length < 1e-9)
                return 0.5;

            seamPlaneNormal.Normalize();

            const int sampleCount = 256;
            double bestParam = 0.5;
            double bestAlignment = double.NegativeInfinity;
            double prevParam = 0.0;
            double prevSignedDistance = SignedDistanceToSeamPlane(GetCurvePoint(curve, prevParam), axisOrigin, seamPlaneNormal);

            for (int i = 1; i <= sampleCount; i++)
            {
                double param = i / (double)sampleCount;
                var point = GetCurvePoint(curve, param);
                var radialDir = GetRadialDirection(axisOrigin, axis, point);
                if (radialDir.Length < 1e-9)
                    continue;

                radialDir.Normalize();
                // Alignment is +1 on the seam side and -1 on the opposite side, where the same
                // plane also passes through the axis.
                var alignment = Vector3D.Dot(radialDir, seamDirection);
                var signedDistance = SignedDistanceToSeamPlane(point, axisOrigin, seamPlaneNormal);

                if (Math.Abs(signedDistance) < 1e-9 && alignment > bestAlignment)
                {
                    bestAlignment = alignment;
                    bestParam = param;
                }

                bool crossesPlane =
                    (prevSignedDistance < 0 && signedDistance > 0) ||
                    (prevSignedDistance > 0 && signedDistance < 0);

                if (crossesPlane)
                {
                    double refinedParam = RefineSeamParameter(curve, axisOrigin, seamPlaneNormal, prevParam, param);
                    var refinedPoint = GetCurvePoint(curve, refinedParam);
                    var refinedRadialDir = GetRadialDirection(axisOrigin, axis, refinedPoint);
                    if (refinedRadialDir.Length > 1e-9)
                    {
                        refinedRadialDir.Normalize();
                        var refinedAlignment = Vector3D.Dot(refinedRadialDir, seamDirection);
                        if (refinedAlignment > bestAlignment)
                        {
                            bestAlignment = refinedAlignment;
                            bestParam = refinedParam;
                        }
                    }
                }

                prevParam = param;
                prevSignedDistance = signedDistance;
            }

            return bestParam;
        }

        /// <summary>
        /// Bisection on the signed plane distance. Thirty-two halvings shrink the bracket by a
        /// factor of about 4e9, and it stops early when the distance drops below 1e-10. The caller
        /// must pass a bracket whose ends have opposite signs.
        /// </summary>
        private double RefineSeamParameter(
            ICurve curve,
            Point3D axisOrigin,
            Vector3D seamPlaneNormal,
            double left,
            double right)
        {
            double leftValue = SignedDistanceToSeamPlane(GetCurvePoint(curve, left), axisOrigin, seamPlaneNormal);
            double rightValue = SignedDistanceToSeamPlane(GetCurvePoint(curve, right), axisOrigin, seamPlaneNormal);

            for (int i = 0; i < 32; i++)
            {
                var mid = 0.5 * (left + right);
                var midValue = SignedDistanceToSeamPlane(GetCurvePoint(curve, mid), axisOrigin, seamPlaneNormal);

                if (Math.Abs(midValue) < 1e-10)
                    return mid;

                if ((leftValue < 0 && midValue > 0) || (leftValue > 0 && midValue < 0))
                {
                    right = mid;
                }
                else
                {
                    left = mid;
                    leftValue = midValue;
                }
            }

            return 0.5 * (left + right);
        }

        /// <summary>
        /// A positive value means the point is on the side the normal points to. It is a true
        /// distance only for a unit normal.
        /// </summary>
        private static double SignedDistanceToSeamPlane(Point3D point, Point3D planeOrigin, Vector3D planeNormal)
        {
            return Vector3D.Dot(new Vector3D(planeOrigin, point), planeNormal);
        }

        /// <summary>
        /// t is clamped into [0,1], so the result never leaves the segment.
        /// </summary>
        private static Point3D InterpolatePoint(Point3D a, Point3D b, double t)
        {
            t = Math.Max(0, Math.Min(1, t));
            return new Point3D(
                a.X + (b.X - a.X) * t,
                a.Y + (b.Y - a.Y) * t,
                a.Z + (b.Z - a.Z) * t);
        }

        /// <summary>
        /// Projects the target onto each segment, clamped to its ends, and keeps the nearest. A
        /// strict comparison means the earlier segment wins ties. Example: segment (0,0,0)-(10,0,0)
        /// and target (4,3,0) give t = 0.4 at distance 3.
        /// </summary>
        private static PolylineLocation FindPolylineLocation(IList<Point3D> points, Point3D target)
        {
            var best = new PolylineLocation
            {
                SegmentIndex = 0,
                SegmentParameter = 0.0,
                Point = points[0],
                Distance = double.MaxValue
            };

            for (int i = 0; i < points.Count - 1; i++)
            {
                var a = points[i];
                var b = points[i + 1];
                var segment = new Vector3D(a, b);
                var segmentLengthSq = Vector3D.Dot(segment, segment);
                double t = 0.0;
                if (segmentLengthSq > 1e-12)
                {
                    t = Vector3D.Dot(new Vector3D(a, target), segment) / segmentLengthSq;
                }

                t = Math.Max(0, Math.Min(1, t));
                var point = InterpolatePoint(a, b, t);
                var dist = point.DistanceTo(target);
                if (dist < best.Distance)
                {
                    best = new PolylineLocation
                    {
                        SegmentIndex = i,
                        SegmentParameter = t,
                        Point = point,
                        Distance = dist
                    };
                }
            }

            return best;
        }

        /// <summary>
        /// Samples 17 points over the parameter range, replaces the first and last with the given
        /// exact end points, estimates end tangents, and optionally swaps in forced directions
        /// signed to match. Then it interpolates a new curve through the samples.
        /// </summary>
        private ICurve CreateCurveSegment(
            ICurve sourceCurve,
            double startParameter,
            double endParameter,
            Point3D startPoint,
            Point3D endPoint,
            bool hasForcedStartDirection,
            Vector3D forcedStartDirection,
            bool hasForcedEndDirection,
            Vector3D forcedEndDirection)
        {
            var sampled = new List<Point3D>();
            const int sampleCount = 16;

            for (int i = 0; i <= sampleCount; i++)
            {
                var t = startParameter + (endParameter - startParameter) * i / sampleCount;
                sampled.Add(GetCurvePoint(sourceCurve, t));
            }

            sampled[0] = startPoint;
            sampled[sampled.Count - 1] = endPoint;

            var startTangent = EstimateBoundaryTangent(sampled, true);
            var endTangent = EstimateBoundaryTangent(sampled, false);

            if (hasForcedStartDirection && forcedStartDirection.Length > 1e-9)
            {
                startTangent = AlignDirection(forcedStartDirection, startTangent, sampled, true);
            }

            if (hasForcedEndDirection && forcedEndDirection.Length > 1e-9)
            {
                endTangent = AlignDirection(forcedEndDirection, endTangent, sampled, false);
            }

            return CreateInterpolatedCurve(sampled, startTangent, endTangent);
        }

        /// <summary>
        /// Two points give a straight degree-1 NURBS. More points try, in order: cubic
        /// interpolation with end tangents, natural cubic interpolation, approximation at
        /// VertexMatchTolerance, and finally a degree-1 curve through the points.
        /// </summary>
        private ICurve CreateInterpolatedCurve(IList<Point3D> points, Vector3D startTangent, Vector3D endTangent)
        {
            if (points == null || points.Count < 2)
                return null;

            if (points.Count == 2)
            {
                return new Curve(
                    1,
                    new[] { 0.0, 0.0, 1.0, 1.0 },
                    new[]
                    {
                        new Point4D(points[0].X, points[0].Y, points[0].Z, 1.0),
                        new Point4D(points[1].X, points[1].Y, points[1].Z, 1.0)
                    },
                    false);
            }

            if (startTangent.Length > 1e-9 && endTangent.Length > 1e-9)
            {
                var curve = Curve.CubicSplineInterpolation(points, startTangent, endTangent);
                if (curve != null)
                    return curve;
            }

            var fallback = Curve.CubicSplineInterpolation(points, false) ?? Curve.GlobalApproximation(points, 3, VertexMatchTolerance);
            return fallback ?? new Curve(1, CreateDegree1Knots(points.Count), points.Select(p => new Point4D(p.X, p.Y, p.Z, 1.0)).ToArray(), false);
        }

        /// <summary>
        /// The direction comes from the chord that skips one point (point 0 to point 2), falling
        /// back to the adjacent chord. Its length is the adjacent segment's. Example:
        /// (0,0,0),(1,0,0),(2,1,0) give direction (2,1,0)/√5 with length 1.
        /// </summary>
        private static Vector3D EstimateBoundaryTangent(IList<Point3D> points, bool atStart)
        {
            if (points == null || points.Count < 2)
                return new Vector3D();

            var vec = atStart
                ? new Vector3D(points[0], points[Math.Min(2, points.Count - 1)])
                : new Vector3D(points[Math.Max(0, points.Count - 3)], points[points.Count - 1]);

            if (vec.Length < 1e-9)
            {
                vec = atStart
                    ? new Vector3D(points[0], points[1])
                    : new Vector3D(points[points.Count - 2], points[points.Count - 1]);
            }

            if (vec.Length < 1e-9)
                return vec;

            vec.Normalize();
            vec *= atStart ? points[0].DistanceTo(points[Math.Min(1, points.Count - 1)]) : points[points.Count - 2].DistanceTo(points[points.Count - 1]);
            return vec;
        }

        /// <summary>
        /// Returns the preferred direction as a unit vector, flipped if it opposes the fallback or,
        /// failing that, the end chord. It is scaled to the adjacent segment length. If the
        /// preferred direction has no length, the fallback is returned unchanged.
        /// </summary>
        private static Vector3D AlignDirection(Vector3D preferredDirection, Vector3D fallbackDirection, IList<Point3D> points, bool atStart)
        {
            var result = preferredDirection;
            if (result.Length < 1e-9)
                return fallbackDirection;

            result.Normalize();
            var fallback = fallbackDirection;
            if (fallback.Length < 1e-9)
            {
                fallback = atStart
                    ? new Vector3D(points[0], points[Math.Min(1, points.Count - 1)])
                    : new Vector3D(points[Math.Max(0, points.Count - 2)], points[points.Count - 1]);
            }

            if (fallback.Length > 1e-9)
            {
                fallback.Normalize();
                if (Vector3D.Dot(result, fallback) < 0)
                {
                    result *= -1;
                }
            }

            return result * (atStart ? points[0].DistanceTo(points[Math.Min(1, points.Count - 1)]) : points[Math.Max(0, points.Count - 2)].DistanceTo(points[points.Count - 1]));
        }

        /// <summary>
        /// Sums the segment lengths but never returns less than 1.
        /// </summary>
        private static double GetPolylineLength(IList<Point3D> points)
        {
            double length = 0;
            if (points == null) return length;

            for (int i = 1; i < points.Count; i++)
            {
                length += points[i - 1].DistanceTo(points[i]);
            }

            return Math.Max(length, 1.0);
        }

        /// <summary>
        /// The parameter is a fraction in [0,1]. It is mapped onto the curve's Domain when that
        /// property is readable. Example: domain [2,6] and 0.25 give 3. Unknown curve types are
        /// evaluated through a reflected PointAt(double), and the origin is the last resort.
        /// </summary>
        private Point3D GetCurvePoint(ICurve curve, double parameter)
        {
            if (curve == null) return Point3D.Origin;

            double actualParameter = parameter;
            if (TryGetCurveDomain(curve, out var domain))
            {
                actualParameter = domain.Min + (domain.Max - domain.Min) * parameter;
            }

            if (curve is Curve nc)
                return nc.PointAt(actualParameter);

            if (curve is Arc arc)
                return arc.PointAt(actualParameter);

            if (curve is Circle circle)
                return circle.PointAt(actualParameter);

            if (curve is Line line)
                return line.PointAt(actualParameter);

            var pointAtMethod = curve.GetType().GetMethod("PointAt", new[] { typeof(double) });
            if (pointAtMethod != null)
            {
                var point = pointAtMethod.Invoke(curve, new object[] { actualParameter }) as Point3D;
                if (point != null) return point;
            }

            return Point3D.Origin;
        }

        /// <summary>
        /// Reads a public Domain property by reflection and succeeds only when it holds an
        /// Interval.
        /// </summary>
        private bool TryGetCurveDomain(ICurve curve, out Interval domain)
        {
            domain = default;
            var domainProp = curve?.GetType().GetProperty("Domain", BindingFlags.Instance | BindingFlags.Public);
            if (domainProp == null) return false;

            var raw = domainProp.GetValue(curve);
            if (raw is Interval result)
            {
                domain = result;
                return true;
            }

            return false;
        }

        /// <summary>
        /// Prefers the cone's reference direction with its axial part removed. Otherwise it uses
        /// the radial direction of the first vertex on a non-closed edge of the face, and failing
        /// that, any perpendicular to the axis. The result is not normalized.
        /// </summary>
        private Vector3D GetCylinderSeamDirection(SatConeSurface cone, SatFace satFace, Vector3D axis)
        {
            var refProjected = cone.RefDir - Vector3D.Dot(cone.RefDir, axis) * axis;
            if (refProjected.Length > 1e-9)
                return refProjected;

            foreach (var loop in EnumerateLoops(satFace))
            {
                foreach (var coedge in EnumerateCoedges(loop))
                {
                    var edge = _doc.GetEntity<SatEdge>(coedge.EdgeRef);
                    if (edge == null) continue;
                    if (edge.StartVertexRef == edge.EndVertexRef) continue;

                    var radial = GetRadialDirection(cone.Origin, axis, GetVertexPosition(edge.StartVertexRef));
                    if (radial.Length > 1e-9)
                        return radial;

                    radial = GetRadialDirection(cone.Origin, axis, GetVertexPosition(edge.EndVertexRef));
                    if (radial.Length > 1e-9)
                        return radial;
                }
            }

            return Math.Abs(axis.X) < 0.9
                ? Vector3D.Cross(axis, Vector3D.AxisX)
                : Vector3D.Cross(axis, Vector3D.AxisY);
        }

        /// <summary>
        /// Every coedge of every face in the body is mapped to its face's record. A coedge seen
        /// twice keeps its last face.
        /// </summary>
        private Dictionary<int, int> BuildCoedgeFaceMap(SatBody body)
        {
            var map = new Dictionary<int, int>();
            foreach (var face in EnumerateFaces(body))
            {
                foreach (var loop in EnumerateLoops(face))
                {
                    foreach (var coedge in EnumerateCoedges(loop))
                    {
                        map[coedge.RecordIndex] = face.RecordIndex;
                    }
                }
            }

            return map;
        }

        /// <summary>
        /// Tries to represent an intcurve as a circle on an adjacent torus. Both endpoints must lie
        /// at one height h along the torus axis (within 1e-5), with |h| no greater than the minor
        /// radius r. Their common distance from the axis must equal R − √(r²−h²) or R + √(r²−h²)
        /// within 1e-4. Example: R = 10, r = 2, h = 1.2 give √2.56 = 1.6, so radius 8.4 or 11.6.
        /// </summary>
        private ICurve TryConvertIntCurveAsTorusSection(SatEdge satEdge)
        {
            var torus = GetAdjacentTorusSurface(satEdge);
            if (torus == null) return null;

            var torusAxis = torus.Normal;
            if (torusAxis.Length < 1e-9) return null;
            torusAxis.Normalize();

            var refProjected = torus.RefDir - Vector3D.Dot(torus.RefDir, torusAxis) * torusAxis;
            if (refProjected.Length < 1e-9) return null;
            refProjected.Normalize();

            var perpendicular = Vector3D.Cross(torusAxis, refProjected);
            if (perpendicular.Length < 1e-9) return null;
            perpendicular.Normalize();

            var edgeStart = GetVertexPosition(satEdge.StartVertexRef);
            var edgeEnd = GetVertexPosition(satEdge.EndVertexRef);
            var orientedStart = satEdge.Sense == SatSense.Reversed ? edgeEnd : edgeStart;
            var orientedEnd = satEdge.Sense == SatSense.Reversed ? edgeStart : edgeEnd;

            const double heightTolerance = 1e-5;
            var heightStart = Vector3D.Dot(new Vector3D(torus.Center, orientedStart), torusAxis);
            var heightEnd = Vector3D.Dot(new Vector3D(torus.Center, orientedEnd), torusAxis);
            if (Math.Abs(heightStart - heightEnd) > heightTolerance) return null;

            var centerHeight = 0.5 * (heightStart + heightEnd);
            var centroidDiscriminant = torus.MinorRadius * torus.MinorRadius - centerHeight * centerHeight;
            if (centroidDiscriminant < -1e-6) return null;

            var torusPlaneCenter = torus.Center + centerHeight * torusAxis;
            var torusRadius = torusPlaneCenter.DistanceTo(orientedStart);
            if (torusRadius < VertexMatchTolerance) return null;
            if (Math.Abs(torusPlaneCenter.DistanceTo(orientedEnd) - torusRadius) > 1e-4) return null;

            var localDiscriminant = Math.Sqrt(Math.Max(0, centroidDiscriminant));
            var mainMajorRadius = Math.Abs(torus.MajorRadius - localDiscriminant);
            var throatMajorRadius = torus.MajorRadius + localDiscriminant;

            if (Math.Abs(torusRadius - mainMajorRadius) > 1e-4 &&
                Math.Abs(torusRadius - throatMajorRadius) > 1e-4)
            {
                return null;
            }

            var plane = new Plane(torusPlaneCenter, refProjected, perpendicular);
            double startAngle = GetPlaneAngle(torusPlaneCenter, refProjected, perpendicular, orientedStart);
            double endAngle = GetPlaneAngle(torusPlaneCenter, refProjected, perpendicular, orientedEnd);
            // Of the two arcs between the endpoints, the one whose midpoint is nearer the point at
            // angle 0 on the reference direction is kept.
            double sweep = ChooseSweepThroughDirection(startAngle, endAngle, torusPlaneCenter + torusRadius * refProjected, plane, torusRadius);
            if (Math.Abs(sweep) < VertexMatchTolerance)
                return null;

            return new Arc(plane, new Point2D(), torusRadius, startAngle, startAngle + sweep);
        }

        /// <summary>
        /// Looks at the face owning the edge's own coedge first, then the partner face. Returns the
        /// first torus found, or null.
        /// </summary>
        private SatTorusSurface GetAdjacentTorusSurface(SatEdge satEdge)
        {
            if (satEdge == null || _coedgeFaceMap == null) return null;

            var coedge = _doc.GetEntity<SatCoedge>(satEdge.CoedgeRef);
            var partnerCoedge = coedge != null ? _doc.GetEntity<SatCoedge>(coedge.PartnerCoedgeRef) : null;

            var ownFace = coedge != null ? GetFaceForCoedge(coedge.RecordIndex) : null;
            var partnerFace = partnerCoedge != null ? GetFaceForCoedge(partnerCoedge.RecordIndex) : null;

            var torus = _doc.GetEntity<SatTorusSurface>(ownFace?.SurfaceRef ?? -1);
            if (torus == null)
            {
                torus = _doc.GetEntity<SatTorusSurface>(partnerFace?.SurfaceRef ?? -1);
            }

            return torus;
        }

        private SatFace GetFaceForCoedge(int coedgeRecordIndex)
        {
            if (_coedgeFaceMap == null || !_coedgeFaceMap.TryGetValue(coedgeRecordIndex, out int faceRecordIndex))
                return null;

            return _doc.GetEntity<SatFace>(faceRecordIndex);
        }

        /// <summary>
        /// Angle of the point in the plane frame, in the range −π..π.
        /// </summary>
        private static double GetPlaneAngle(Point3D center, Vector3D axisX, Vector3D axisY, Point3D point)
        {
            var localVec = new Vector3D(center, point);
            return Math.Atan2(Vector3D.Dot(localVec, axisY), Vector3D.Dot(localVec, axisX));
        }

        /// <summary>
        /// The positive sweep is brought into [0, 2π). Its complement is the same sweep minus 2π.
        /// Example: start 0 and end π/2 give +π/2 and −3π/2. The one whose midpoint lies nearer the
        /// preferred point is returned, and the positive sweep wins a tie.
        /// </summary>
        private static double ChooseSweepThroughDirection(double startAngle, double endAngle, Point3D preferredMidPoint, Plane plane, double radius)
        {
            double clockwiseSweep = endAngle - startAngle;
            while (clockwiseSweep < 0.0)
                clockwiseSweep += Math.PI * 2.0;

            double counterClockwiseSweep = clockwiseSweep - Math.PI * 2.0;
            var clockwiseMid = GetArcMidPoint(plane, radius, startAngle, clockwiseSweep);
            var counterClockwiseMid = GetArcMidPoint(plane, radius, startAngle, counterClockwiseSweep);

            double clockwiseDist = clockwiseMid.DistanceTo(preferredMidPoint);
            double counterClockwiseDist = counterClockwiseMid.DistanceTo(preferredMidPoint);

            return clockwiseDist <= counterClockwiseDist ? clockwiseSweep : counterClockwiseSweep;
        }

        private static Point3D GetArcMidPoint(Plane plane, double radius, double startAngle, double sweep)
        {
            double midAngle = startAngle + 0.5 * sweep;
            return plane.Origin + Math.Cos(midAngle) * radius * plane.AxisX + Math.Sin(midAngle) * radius * plane.AxisY;
        }

        /// <summary>
        /// Offset of the point from the axis with its axial component removed. The axis must be a
        /// unit vector.
        /// </summary>
        private static Vector3D GetRadialDirection(Point3D axisOrigin, Vector3D axis, Point3D point)
        {
            var heightVx = new Vector3D(axisOrigin, point);
            var height = Vector3D.Dot(heightVx, axis);
            return heightVx - height * axis;
        }

        /// <summary>
        /// Unit vector around the cylinder at the point, radial cross axis. It is zero when the
        /// point lies on the axis.
        /// </summary>
        private static Vector3D ComputeCylinderCircumfDir(Point3D origin, Vector3D axis, Point3D point)
        {
            var radialDir = GetRadialDirection(origin, axis, point);
            if (radialDir.Length < 1e-9)
                return new Vector3D();
            radialDir.Normalize();
            var circumfDir = Vector3D.Cross(radialDir, axis);
            if (circumfDir.Length > 1e-9)
                circumfDir.Normalize();
            return circumfDir;
        }

        /// <summary>
        /// Projects every edge vertex of the face onto the axis and returns the lowest and highest
        /// heights. With no edges, or with all heights equal, the range is widened by the radius on
        /// each side.
        /// </summary>
        private void GetCylinderHeightRange(SatFace satFace, Point3D origin, Vector3D axis, double radius, out double minHeight, out double maxHeight)
        {
            var heights = new List<double>();

            foreach (var loop in EnumerateLoops(satFace))
            {
                foreach (var coedge in EnumerateCoedges(loop))
                {
                    var edge = _doc.GetEntity<SatEdge>(coedge.EdgeRef);
                    if (edge == null) continue;

                    heights.Add(Vector3D.Dot(new Vector3D(origin, GetVertexPosition(edge.StartVertexRef)), axis));
                    heights.Add(Vector3D.Dot(new Vector3D(origin, GetVertexPosition(edge.EndVertexRef)), axis));
                }
            }

            if (heights.Count == 0)
            {
                minHeight = -radius;
                maxHeight = radius;
                return;
            }

            minHeight = heights.Min();
            maxHeight = heights.Max();

            if (Math.Abs(maxHeight - minHeight) < VertexMatchTolerance)
            {
                minHeight -= radius;
                maxHeight += radius;
            }
        }

        /// <summary>
        /// Clamped uniform knots for a degree-1 curve: pointCount + 2 values with doubled ends.
        /// Example: 4 points give [0, 0, 1/3, 2/3, 1, 1].
        /// </summary>
        private static double[] CreateDegree1Knots(int pointCount)
        {
            if (pointCount < 2) throw new ArgumentOutOfRangeException(nameof(pointCount));

            var knots = new double[pointCount + 2];
            knots[0] = 0.0;
            knots[1] = 0.0;

            int interiorCount = pointCount - 2;
            for (int i = 0; i < interiorCount; i++)
            {
                knots[i + 2] = (i + 1) / (double)(interiorCount + 1);
            }

            knots[knots.Length - 2] = 1.0;
            knots[knots.Length - 1] = 1.0;
            return knots;
        }

        /// <summary>
        /// Pads a short knot vector until it has control point count + degree + 1 entries. The
        /// first and last knots are repeated until both reach multiplicity degree+1, then added
        /// alternately depending on the parity of the remaining gap. A list that is already long
        /// enough is returned as is. Example: degree 2, four points, [0,1,2,3,4] becomes
        /// [0,0,0,1,2,3,4].
        /// </summary>
        private static double[] EnsureClampedKnots(List<double> knots, int degree, int numCtrlPts)
        {
            int requiredCount = numCtrlPts + degree + 1;
            if (knots.Count == requiredCount)
                return knots.ToArray();

            var result = new List<double>(knots);
            while (result.Count < requiredCount)
            {
                double firstKnot = result[0];
                double lastKnot = result[result.Count - 1];

                int firstMultiplicity = 0;
                // Multiplicity is counted with exact equality, so knots that differ only by
                // rounding count as distinct.
                for (int i = 0; i < result.Count && result[i] == firstKnot; i++)
                    firstMultiplicity++;

                int lastMultiplicity = 0;
                for (int i = result.Count - 1; i >= 0 && result[i] == lastKnot; i--)
                    lastMultiplicity++;

                int requiredEndMultiplicity = degree + 1;

                if (firstMultiplicity < requiredEndMultiplicity)
                {
                    result.Insert(0, firstKnot);
                }
                else if (lastMultiplicity < requiredEndMultiplicity)
                {
                    result.Add(lastKnot);
                }
                else if ((requiredCount - result.Count) % 2 != 0)
                {
                    result.Add(lastKnot);
                }
                else
                {
                    result.Insert(0, firstKnot);
                }
            }

            return result.ToArray();
        }
    }
}
