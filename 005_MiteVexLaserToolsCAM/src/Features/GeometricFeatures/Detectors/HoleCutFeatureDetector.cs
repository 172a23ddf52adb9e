/*
 * Finds inner loops (holes) on the faces of the first OuterSurfaceCompoundFeature and turns each
 * loop that borders a face of the first ConnectionSurfaceFeature into a HoleCutFeature. For each
 * loop, edges are deduplicated by CurveIndex and their neighboring faces are found through
 * BRepUtil.GetEdgeFaces. Loops touching no connection face are skipped. The kept loop's edges are
 * sorted into straight and circular, and those counts, plus a distance-spread test on the loop's
 * start vertices, pick RoundHole, RectangularPocket, Slot or GenericContour. Each feature records
 * the loop's edge indices and the connection faces it touches, and the total loop count is logged
 * and added as a message.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MiteVex.LaserTools.CAM.Features.GeometricFeatures.Detectors;
using MiteVex.LaserTools.Core.Geometry;
using MiteVex.LaserTools.Core.Util;
using MiteVex.MathLib.Geometry;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Grinding;
using MiteVex.LaserTools.Settings;
using Serilog;
using devDept.Eyeshot.Entities;
using AGeometricCAMFeature = MiteVex.LaserTools.CAM.Features.GeometricFeatures.AGeometricCAMFeature;
using DetectionResult = MiteVex.LaserTools.CAM.Features.GeometricFeatures.GeometricFeatureDetectionResult;
using Brep = devDept.Eyeshot.Entities.Brep;
using Edge = devDept.Eyeshot.Entities.Brep.Edge;
using OrientedEdge = devDept.Eyeshot.Entities.Brep.OrientedEdge;
using Loop = devDept.Eyeshot.Entities.Brep.Loop;
using Point = System.Drawing.Point;
using Circle = devDept.Eyeshot.Entities.Circle;
using Line = devDept.Eyeshot.Entities.Line;
using ICurve = devDept.Eyeshot.Entities.ICurve;

namespace MiteVex.LaserTools.CAM.Features.GeometricFeatures.Detectors;

/// <summary>
/// Detects hole cuts : cut out connectivity edges are adjacent to the outer side surface
/// and attached to a connection feature
/// </summary>
public class HoleCutFeatureDetector : IGeometricFeatureDetector
{
    public string Name => "Hole cut detector";

    public IReadOnlyList<AGeometricCAMFeature> Detect(Project? project, Part? sourceFeature, Brep? solid,
        devDept.Geometry.Vector3D longitudinalAxis, DetectionResult? existingResult)
    {
        var detected = new List<AGeometricCAMFeature>();

        if (solid == null) return detected;
        if (existingResult == null) return detected;

        // require outer compound and connection compound to know headband cut geometry
        var outerCompoundFeature = existingResult.SurfaceFeatures?.OfType<OuterSurfaceCompoundFeature>().FirstOrDefault();
        var connectionCompound = existingResult.SurfaceFeatures?.OfType<ConnectionSurfaceFeature>().FirstOrDefault();

        if (outerCompoundFeature == null || connectionCompound == null)
        {
            existingResult.AddMessage(this, "HoleCutDetector: Outer side compound or connection surfaces not available.");
            return detected;
        }

        // iterate over faces belonging to outer side compound and find interior loops (inner boundaries)
        int globalLoopCount = 0;
        var outerFaceIndices = outerCompoundFeature.ReferencedFaceIndices;
        foreach (var faceIndex in outerFaceIndices ?? Enumerable.Empty<int>())
        {
            // Indices outside solid.Faces are skipped silently.
            if (faceIndex < 0 || faceIndex >= solid.Faces.Length) continue;
            var face = solid.Faces[faceIndex];
            // A face with only its outer loop has no holes to examine.
            if (face.Loops == null || face.Loops.Length <= 1) continue;
            // skip face.Loops[0] because this is the outer contour of the face
            for (int li = 1; li < face.Loops.Length; li++)
            {
                var loop = face.Loops[li];
                if (loop == null || loop.Segments == null || loop.Segments.Length == 0) continue;
                globalLoopCount++;
                // build ordered list of OrientedEdge from loop
                List<OrientedEdge> loopEdgesOrdered = new List<OrientedEdge>();
                foreach (var oe in loop.Segments)
                {
                    loopEdgesOrdered.Add(oe);
                }
                // dedupe oriented edges by edge index while preserving order
                var seenEdgeIdx = new HashSet<int>();
                var loopEdgesDedup = new List<OrientedEdge>();
                foreach (var oe in loopEdgesOrdered)
                {
                    int eidx = oe.CurveIndex;
                    if (seenEdgeIdx.Contains(eidx)) continue;
                    seenEdgeIdx.Add(eidx);
                    loopEdgesDedup.Add(oe);
                }
                List<int> loopEdgeIndices = loopEdgesDedup.Select(o => o.CurveIndex).ToList();
                // gather all faces adjacent to these edges (excluding the current outer face)
                var loopFaceIndices = new HashSet<int>();
                foreach (var eidx in loopEdgeIndices)
                {
                    // Edge indices outside solid.Edges are skipped, and a GetEdgeFaces failure
                    // only drops that edge's neighbors.
                    if (eidx < 0 || eidx >= solid.Edges.Length) continue;
                    try
                    {
                        var faces = BRepUtil.GetEdgeFaces(solid, eidx);
                        foreach (var f in faces)
                        {
                            // Maps the returned face back to its index. A face not found gives -1
                            // and is ignored, and the outer face holding the loop is excluded.
                            int fi = Array.IndexOf(solid.Faces, f);
                            if (fi >= 0 && fi != faceIndex)
                                loopFaceIndices.Add(fi);
                        }
                    }
                    catch (Exception ex)
                    {
                        Log.Warning(ex, "HoleCutFeatureDetector: GetEdgeFaces failed for edge {EdgeIndex}", eidx);
                    }
                }
                if (loopFaceIndices.Count == 0) continue;
                // determine if any adjacent faces belong to the headband cut faces
                var intersectedHeadbandFaces = loopFaceIndices.Where(n => connectionCompound.ReferencedFaceIndices.Contains(n)).ToList();
                if (intersectedHeadbandFaces.Count == 0) continue;
                // A loop touching several connection faces still yields a feature; the message
                // only flags it.
                if (intersectedHeadbandFaces.Count > 1)
                {
                    existingResult.AddMessage(this, $"HoleCutDetector: Detected inner contour on face {faceIndex} spans multiple connection faces.");
                }
                // decide type
                HoleCutType type = HoleCutType.GenericContour;
                // curveCount counts straight edges and arcCount counts circular ones. An edge that
                // is neither, or whose test throws, raises neither count.
                int curveCount = 0;
                int arcCount = 0;
                List<devDept.Geometry.Segment3D> segments = new List<devDept.Geometry.Segment3D>();
                List<devDept.Eyeshot.Entities.Circle> circles = new List<devDept.Eyeshot.Entities.Circle>();
                try
                {
                    // build polygon from oriented edges using edge start vertices to compute centroid / variance
                    var polyPoints = new List<devDept.Geometry.Point3D>();
                    // One start vertex per deduplicated edge, taken with the oriented edge's
                    // direction, feeds the spread test below.
                    foreach (var oe in loopEdgesDedup)
                    {
                        // obtain start vertex for oriented edge (robust for Reversed orientation)
                        var startPt = oe.GetStartVertex(solid.Vertices, solid.Edges);
                        polyPoints.Add(startPt);
                    }

                    // classify edges in the loop (using oriented edges so we keep orientation info)
                    foreach (var oe in loopEdgesDedup)
                    {
                        int eIdx = oe.CurveIndex;
                        // obtain oriented curve (respecting OrientedEdge.Reversed)
                        devDept.Eyeshot.Entities.ICurve orientedCurve = oe.GetOrientedCurve(solid.Edges);
                        try
                        {
                            devDept.Geometry.Segment3D ls;
                            // The straight test runs first with tolerance 0.0001, so an edge that
                            // passes it is never tested as circular.
                            if (orientedCurve.IsLinear(0.0001, out ls))
                            {
                                curveCount++;
                                if(ls != null)
                                    segments.Add(ls);
                                continue;
                            }
                            if (orientedCurve.IsCircular(0.0001, out var circle))
                            {
                                arcCount++;
                                if(circle != null)
                                    circles.Add(circle);
                                continue;
                            }
                        }
                        catch (Exception exCurve)
                        {
                            Log.Warning(exCurve, "HoleCutFeatureDetector: error classifying edge curve for edge {EdgeIndex}", eIdx);
                        }
                    }

                    List<Line> lines = segments.ConvertAll(ls => new Line(ls));
                    // classify based on polyPoints geometry (variance test for circular) and curve counts
                    if (curveCount == 0 && arcCount > 0 && arcCount == loopEdgesDedup.Count)
                    {
                        // circular-ish: compute centroid and variance
                        if (polyPoints.Count >= 6)
                        {
                            double cx = polyPoints.Average(p => p.X);
                            double cy = polyPoints.Average(p => p.Y);
                            double cz = polyPoints.Average(p => p.Z);
                            var centroid = new devDept.Geometry.Point3D(cx, cy, cz);
                            var dists = polyPoints.Select(p => p.DistanceTo(centroid)).ToList();
                            double mean = dists.Average();
                            // This value is the standard deviation of the vertex distances from
                            // the centroid. For example, distances alternating 10.0 and 10.1 give
                            // mean 10.05 and deviation 0.05, a ratio of about 0.005 below 0.02, so
                            // the loop is a RoundHole.
                            double variance = Math.Sqrt(dists.Average(d => (d - mean) * (d - mean)));
                            // relative variance threshold (2%)
                            if (mean > 1e-6 && (variance / mean) < 0.02)
                            {
                                type = HoleCutType.RoundHole;
                            }
                            else
                            {
                                type = HoleCutType.GenericContour;
                            }
                        }
                        else
                        {
                            type = HoleCutType.RoundHole;
                        }
                    }
                    else if (curveCount == 4 && arcCount == 4)
                    {
                        type = HoleCutType.RectangularPocket;
                    }
                    else if (curveCount == 2 && arcCount == 2)
                    {
                        if (lines.Count >= 2)
                        {
                            // check if the two lines are roughly Parallel
                            var ls0 = lines[0];
                            var ls1 = lines[1];
                            var p0s = ls0.StartPoint;
                            var p0e = ls0.EndPoint;
                            var p1s = ls1.StartPoint;
                            var p1e = ls1.EndPoint;
                            var dir0 = new devDept.Geometry.Vector3D(p0e.X - p0s.X, p0e.Y - p0s.Y, p0e.Z - p0s.Z);
                            var dir1 = new devDept.Geometry.Vector3D(p1e.X - p1s.X, p1e.Y - p1s.Y, p1e.Z - p1s.Z);
                            if (dir0.Length > 1e-9 && dir1.Length > 1e-9)
                            {
                                dir0.Normalize();
                                dir1.Normalize();
                                double dot = Math.Abs(devDept.Geometry.Vector3D.Dot(dir0, dir1));
                                if (dot > 0.98) type = HoleCutType.Slot;
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    // A failure is logged and reported, and the feature is still created below
                    // with the type reached so far.
                    Log.Warning(ex, "HoleCutFeatureDetector: error processing feature detection for face {FaceIndex}, loop {LoopIndex}", faceIndex, li);
                    existingResult.AddMessage(this, $"HoleCutFeatureDetector: error processing feature detection for face {faceIndex}, loop {li}: {ex.Message}");
                }

                // create feature
                var feat = new HoleCutFeature($"HoleCut_{faceIndex}_{li}", project, sourceFeature, solid, type);
                foreach (var oe in loopEdgesDedup)
                {
                    feat.ReferencedEdgeIndices.Add(oe.CurveIndex);
                }
                // Records only the connection faces the loop touches, not all of its neighboring
                // faces.
                feat.CutFaceIndices.AddRange(intersectedHeadbandFaces);
                detected.Add(feat);
            }
        }
        Log.Information("Overall contour loop count {globalLoopCount}", globalLoopCount);
        existingResult.AddMessage(this, $"Overall contour loop count {globalLoopCount}");
        // An empty result is reported but not treated as an error, so an empty list is returned
        // normally.
        if (detected.Count == 0)
        {
            existingResult.AddMessage(this, "HoleCutDetector: No hole cuts detected.");
        }
        return detected;
    }
}
