/*
 * Produces one SideCutFeature per outer side surface from the edges that side shares with
 * connection faces not used by hole cuts. Hole cut edges and faces are gathered first. Each side
 * then adds matching edges from its faces' first loops to a running set, removes hole cut edges
 * and edges already assigned to an earlier side, and builds a feature from what is left. Unlike
 * the minimal detector, no bottom-plane filter runs, so edges lying on the bottom are kept.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MiteVex.LaserTools.CAM.Features.GeometricFeatures;
using MiteVex.LaserTools.Core.Util;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using DevExpress.Utils.Extensions;
using Point2D = devDept.Geometry.Point2D;
using Point3D = devDept.Geometry.Point3D;
using Vector2D = devDept.Geometry.Vector2D;
using Vector3D = devDept.Geometry.Vector3D;
using Serilog;
using static MiteVex.LaserTools.CAM.Features.GeometricFeatures.Detectors.SideCutFeatureDetector;
using static MiteVex.LaserTools.CAM.Features.GeometricFeatures.Detectors.HoleCutFeatureDetector;

namespace MiteVex.LaserTools.CAM.Features.GeometricFeatures.Detectors
{
    /// <summary>
    /// Detector for side cut features. Finds side cut edges along outer side surfaces.
    /// </summary>
    public class SideCutFeatureDetector : IGeometricFeatureDetector
    {
        public string Name => "Side cut detector";

        /// <summary>
        /// Same flow as the minimal detector without the bottom-plane filter: one feature per side,
        /// skipping any side left with no edges.
        /// </summary>
        public IReadOnlyList<AGeometricCAMFeature> Detect(Project project, Part sourceFeature, Brep solid,
            Vector3D longitudinalAxis, GeometricFeatureDetectionResult existingResult)
        {
            var features = new List<AGeometricCAMFeature>();

            // A null result leaves nowhere to add a message, so these inputs return the empty list
            // directly.
            if (solid == null || existingResult == null)
                return features;

            var sideSurfaces = existingResult.SurfaceFeatures?.OfType<OuterSideSurfaceFeature>();
            var connectionSurface = existingResult.SurfaceFeatures
                ?.OfType<ConnectionSurfaceFeature>().FirstOrDefault();

            // Past the null checks above, only a missing connection surface or a null surface list
            // stops detection; an empty set of sides simply yields no features.
            if (sideSurfaces == null || connectionSurface == null)
            {
                existingResult.AddMessage(this,
                    $"{nameof(SideCutFeatureDetector)}: SideSurfaceFeatures or connection surfaces not available.");
                return features;
            }

            // Holds every edge already written into a side cut feature, so no edge is assigned to
            // two sides.
            var processedEdgeIndices = new HashSet<int>();

            // Build the combined exclusion test from already-detected cutting features.
            var excludedEdges = new HashSet<int>();
            var excludedFaces = new HashSet<int>();

            if (existingResult.CuttingFeatures != null)
            {
                foreach (var cf in existingResult.CuttingFeatures.OfType<HoleCutFeature>())
                {
                    foreach (var e in cf.ReferencedEdgeIndices)
                        excludedEdges.Add(e);

                    foreach (var f in cf.ReferencedFaceIndices)
                        excludedFaces.Add(f);
                }
            }

            // A deferred Except sequence of connection face indices without hole cut faces or
            // duplicates, enumerated again by each Contains call.
            var unusedConnFaces = connectionSurface.ReferencedFaceIndices.Except(excludedFaces);

            // Created once outside the side loop, so the set carries over from side to side; the
            // processed-edge removal keeps earlier sides' edges out.
            var sideEdges = new HashSet<int>();

            foreach (var side in sideSurfaces)
            {
                foreach (var fi in side.ReferencedFaceIndices ?? Enumerable.Empty<int>())
                {
                    if (fi < 0 || fi >= solid.Faces.Length)
                        continue;

                    var face = solid.Faces[fi];
                    if (face.Loops == null)
                        continue;

                    // Only the first loop of each face is walked.
                    var outerLoop = face.Loops.FirstOrDefault();
                    if (outerLoop == null || outerLoop.Segments == null)
                        continue;

                    foreach (var seg in outerLoop.Segments)
                    {
                        var ei = seg.CurveIndex;
                        if (ei < 0 || ei >= solid.Edges.Length)
                            continue;

                        try
                        {
                            var edgeFaces = BRepUtil.GetEdgeConnectedFaces(solid, ei);
                            // An edge qualifies when any adjacent face maps, via Array.IndexOf, to
                            // an unused connection face index. Example: side face 2 with edges 10
                            // and 11, where edge 10 borders unused connection face 5 and edge 11
                            // borders only face 3, adds just 10.
                            if (edgeFaces.Any(af => unusedConnFaces.Contains(Array.IndexOf(solid.Faces, af))))
                                sideEdges.Add(ei);
                        }
                        catch (Exception ex)
                        {
                            Log.Warning(ex, $"{nameof(SideCutFeatureDetector)}: GetEdgeFaces failed for edge {{EdgeIndex}}",
                                ei);
                        }
                    }
                }

                // Remove edges already claimed by detected features
                sideEdges.ExceptWith(excludedEdges);
                sideEdges.ExceptWith(processedEdgeIndices);

                // An empty set adds a message and moves to the next side instead of ending
                // detection.
                if (sideEdges.Count == 0)
                {
                    existingResult.AddMessage(this, $"{nameof(SideCutFeatureDetector)}: No side cut edges found.");
                    // Skips this side; later sides are still processed.
                    continue;
                }

                // The side label appears in the feature name, for example "Side cut Feature Left".
                var featureLabel = ToSideCutSide(side.Side);
                var feature = new SideCutFeature($"Side cut Feature {featureLabel}", project, featureLabel, sourceFeature, solid);

                var candidateEdgeIndices = new HashSet<int>();
                var candidateFaceIndices = new HashSet<int>();
                foreach (var ei in sideEdges)
                {
                    try
                    {
                        // An edge is confirmed, and its face recorded, only when an adjacent
                        // non-negative face index is an unused connection face; edges failing this
                        // do not enter the feature.
                        var edgeFaces = BRepUtil.GetEdgeConnectedFaceIndices(solid, ei);
                        foreach (var fi in edgeFaces)
                        {
                            if (fi < 0) continue;
                            if (!unusedConnFaces.Contains(fi)) continue;

                            candidateFaceIndices.Add(fi);
                            candidateEdgeIndices.Add(ei);
                        }
                    }
                    catch (Exception ex)
                    {
                        Log.Warning(ex, $"{nameof(SideCutFeatureDetector)}: GetEdgeFaces failed for edge {{EdgeIndex}}",
                            ei);
                    }
                }

                // Marked before later sides are processed so their removal step excludes these
                // edges.
                processedEdgeIndices.AddRange(candidateEdgeIndices);

                var candidateEdges = new List<Brep.Edge>(candidateEdgeIndices.Select(e => solid.Edges[e]));
                candidateEdges.Blink();

                feature.ReferencedEdgeIndices.AddRange(candidateEdgeIndices.Distinct());
                feature.CutFaceIndices.AddRange(candidateFaceIndices.Distinct());

                features.Add(feature);
            }

            return features;
        }

        /// <summary>
        /// Maps a surface side to a cut side; any value other than Left and Right yields None.
        /// </summary>
        public SideCutSide ToSideCutSide(SideSurfaceSide side)
        {
            return side switch
            {
                SideSurfaceSide.Left => SideCutSide.Left,
                SideSurfaceSide.Right => SideCutSide.Right,
                _ => SideCutSide.None
            };
        }
    }
}
