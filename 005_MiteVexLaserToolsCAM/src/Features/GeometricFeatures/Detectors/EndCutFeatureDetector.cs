/*
 * Collects the edges where the outer side surfaces meet the connection surface and turns them into
 * a single outer perimeter cut feature. It reads the surface features an earlier pass placed in
 * the result and drops any edge already claimed by a hole cut. The surviving edges are recorded
 * together with the connection faces they border. When an input is missing or no edge survives, it
 * adds a message to the result and returns an empty list; with a null solid or null result it
 * returns the empty list without a message.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MiteVex.LaserTools.CAM.Features.GeometricFeatures;
using MiteVex.LaserTools.Core.Util;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using Point2D = devDept.Geometry.Point2D;
using Point3D = devDept.Geometry.Point3D;
using Vector2D = devDept.Geometry.Vector2D;
using Vector3D = devDept.Geometry.Vector3D;
using Serilog;
using static MiteVex.LaserTools.CAM.Features.GeometricFeatures.Detectors.SideCutFeatureDetector;
using static MiteVex.LaserTools.CAM.Features.GeometricFeatures.Detectors.HoleCutFeatureDetector;

namespace MiteVex.LaserTools.CAM.Features.GeometricFeatures.Detectors
{
    public class EndCutFeatureDetector : IGeometricFeatureDetector
    {
        public string Name => "Outer perimeter cut detector";

        public IReadOnlyList<AGeometricCAMFeature> Detect(Project project, Part sourceFeature, Brep solid,
            Vector3D longitudinalAxis, GeometricFeatureDetectionResult existingResult)
        {
            var features = new List<AGeometricCAMFeature>();

            // A null result leaves nowhere to record a message, so this exit is silent.
            if (solid == null || existingResult == null)
                return features;

            // Only the first outer surface compound and the first connection surface are used; any
            // further ones in the result are ignored.
            var outerSide = existingResult.SurfaceFeatures
                ?.OfType<OuterSurfaceCompoundFeature>().FirstOrDefault();
            var connection = existingResult.SurfaceFeatures
                ?.OfType<ConnectionSurfaceFeature>().FirstOrDefault();

            if (outerSide == null || connection == null)
            {
                existingResult.AddMessage(this,
                    "OuterPerimeterCutDetector: Outer side or connection surfaces not available.");
                return features;
            }

            // Build the combined exclusion test from already-detected cutting features.
            var excludedEdges = new HashSet<int>();
            // Hole cut edges are subtracted from the perimeter set later, so an edge claimed by a
            // hole cut never appears in this feature.
            if (existingResult.CuttingFeatures != null)
            {
                foreach (var cf in existingResult.CuttingFeatures.OfType<HoleCutFeature>())
                    foreach (var e in cf.ReferencedEdgeIndices) excludedEdges.Add(e);
            }

            var outerPerimeterEdges = new HashSet<int>();

            var outerFaceIndices = outerSide.ReferencedFaceIndices;
            if (outerFaceIndices != null)
            {
                foreach (var fi in outerFaceIndices)
                {
                    // Face and edge indices come from stored features and are range-checked
                    // against the solid; an out-of-range index is skipped instead of throwing.
                    if (fi < 0 || fi >= solid.Faces.Length) continue;
                    var face = solid.Faces[fi];
                    if (face.Loops == null) continue;

                    // Every loop of an outer face is walked, inner ones included, whereas the side
                    // cut detectors read only the first loop.
                    foreach (var loop in face.Loops)
                    {
                        if (loop == null || loop.Segments == null) continue;
                        foreach (var seg in loop.Segments)
                        {
                            var ei = seg.CurveIndex;
                            if (ei < 0 || ei >= solid.Edges.Length) continue;

                            try
                            {
                                var edgeFaces = BRepUtil.GetEdgeConnectedFaces(solid, ei);
                                // An edge qualifies when any adjacent face maps, through
                                // Array.IndexOf, to an index listed in the connection surface.
                                // Example: edge 12 bordering outer face 3 and connection face 7 is
                                // kept when the connection lists 7.
                                if (edgeFaces.Any(af => connection.ReferencedFaceIndices.Contains(Array.IndexOf(solid.Faces, af))))
                                    outerPerimeterEdges.Add(ei);
                            }
                            catch (Exception ex)
                            {
                                // A failing adjacency lookup skips only this edge; the scan goes
                                // on with the next segment.
                                Log.Warning(ex, "OuterPerimeterCutDetector: GetEdgeFaces failed for edge {EdgeIndex}",
                                    ei);
                            }
                        }
                    }
                }
            }

            // Example: perimeter edges {4, 9, 12} with hole edges {9} leave {4, 12}.
            outerPerimeterEdges.ExceptWith(excludedEdges);

            if (outerPerimeterEdges.Count == 0)
            {
                existingResult.AddMessage(this,
                    "OuterPerimeterCutDetector: No outer perimeter edges found.");
                return features;
            }

            var feature = new OuterPerimeterCutFeature("OuterPerimeter", project, sourceFeature, solid);

            foreach (var ei in outerPerimeterEdges.Distinct())
                feature.ReferencedEdgeIndices.Add(ei);

            // Also collect unique faces those edges are part of
            var faces = new HashSet<int>();
            // Adjacency is queried again per edge, and only connection faces are kept, so the
            // outer side faces never enter CutFaceIndices.
            foreach (var ei in outerPerimeterEdges)
            {
                try
                {
                    var efs = BRepUtil.GetEdgeConnectedFaces(solid, ei);
                    foreach (var ef in efs)
                    {
                        var idx = Array.IndexOf(solid.Faces, ef);
                        if (idx >= 0 && connection.ReferencedFaceIndices.Contains(idx)) faces.Add(idx);
                    }
                }
                catch (Exception ex)
                {
                    Log.Warning(ex, "OuterPerimeterCutDetector: GetEdgeFaces failed for edge {EdgeIndex}",
                        ei);
                }
            }

            feature.CutFaceIndices.AddRange(faces.Distinct());

            features.Add(feature);

            return features;
        }
    }
}
