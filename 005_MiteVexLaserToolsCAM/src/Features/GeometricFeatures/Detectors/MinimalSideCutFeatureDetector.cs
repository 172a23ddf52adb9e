/*
 * Produces side cut features from the edges that outer side surfaces share with the part of the
 * connection surface not taken by hole cuts, leaving out edges that lie flat on the bottom plane.
 * Before walking the sides it derives that plane from the first top surface face: its normal and
 * the vertex projection extreme opposite that face. Each side adds its qualifying edges to a
 * running candidate set, which is trimmed by hole cut edges, by edges claimed for earlier sides
 * and by the bottom filter before a SideCutFeature is built. Claimed edges are recorded so later
 * sides cannot take them again.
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
    /// Detector for side cut features. Finds side cut edges along outer side surfaces,
    /// filters out edges at the bottom plane plateau.
    /// </summary>
    public class MinimalSideCutFeatureDetector : IGeometricFeatureDetector
    {
        public string Name => "Side cut detector";

        /// <summary>
        /// Returns one feature per side surface that yields edges, in side order. A side with no
        /// remaining edges is skipped and later sides are still examined.
        /// </summary>
        public IReadOnlyList<AGeometricCAMFeature> Detect(Project project, Part sourceFeature, Brep solid,
            Vector3D longitudinalAxis, GeometricFeatureDetectionResult existingResult)
        {
            var features = new List<AGeometricCAMFeature>();

            // A null result leaves nowhere to record a message, so these inputs end the call with
            // an empty list.
            if (solid == null || existingResult == null)
                return features;

            // All outer side surfaces are used, in the order the result holds them, but only the
            // first connection surface.
            var sideSurfaces = existingResult.SurfaceFeatures?.OfType<OuterSideSurfaceFeature>();
            var connectionSurface = existingResult.SurfaceFeatures
                ?.OfType<ConnectionSurfaceFeature>().FirstOrDefault();

            if (sideSurfaces == null || connectionSurface == null)
            {
                existingResult.AddMessage(this,
                    $"{nameof(MinimalSideCutFeatureDetector)}: SideSurfaceFeatures or connection surfaces not available.");
                return features;
            }

            // Edge indices already written into a side cut feature; removing them from later
            // candidate sets keeps any edge from belonging to two sides.
            var processedEdgeIndices = new HashSet<int>();

            // Build the combined exclusion test from already-detected cutting features.
            var excludedEdges = new HashSet<int>();
            var excludedFaces = new HashSet<int>();

            if (existingResult.CuttingFeatures != null)
            {
                // Hole cuts exclude both kinds of index: their edges are removed from candidates,
                // their faces from the usable connection faces.
                foreach (var cf in existingResult.CuttingFeatures.OfType<HoleCutFeature>())
                {
                    foreach (var e in cf.ReferencedEdgeIndices)
                        excludedEdges.Add(e);

                    foreach (var f in cf.ReferencedFaceIndices)
                        excludedFaces.Add(f);
                }
            }

            // Except returns a deferred, duplicate-free sequence that each Contains call below
            // enumerates again. Example: connection faces {5, 6, 7} with hole faces {6} leave {5,
            // 7}.
            var unusedConnFaces = connectionSurface.ReferencedFaceIndices.Except(excludedFaces);

            var topSurface = existingResult.SurfaceFeatures
                ?.OfType<TopSurfaceFeature>().FirstOrDefault();

            // Both stay null and NaN unless a planar top face is found, and the bottom filter runs
            // only when both were set.
            Vector3D bottomAxis = null;
            double bottomProj = double.NaN;

            if (topSurface != null && topSurface.ReferencedFaceIndices.Count > 0)
            {
                var faceIdx = topSurface.ReferencedFaceIndices.First();

                PlanarSurface plane = null;
                try
                {
                    if (faceIdx >= 0 && faceIdx < solid.Faces.Length)
                    {
                        var face = solid.Faces[faceIdx];
                        // The plane comes from the face's first parametric surface, or else from
                        // the first surface ConvertToSurface returns; a non-planar result leaves
                        // the filter off.
                        if (face.Parametric != null && face.Parametric.Length > 0)
                        {
                            plane = face.Parametric[0] as PlanarSurface;
                        }
                        if (plane == null)
                        {
                            var surfaces = face.ConvertToSurface(solid);
                            if (surfaces != null && surfaces.Length > 0)
                            {
                                plane = surfaces[0] as PlanarSurface;
                            }
                        }

                        if (plane != null)
                        {
                            // The normalized plane Z axis is the direction heights are measured
                            // along; every projection below is a dot product with it.
                            bottomAxis = new Vector3D(plane.Plane.AxisZ.X, plane.Plane.AxisZ.Y, plane.Plane.AxisZ.Z);
                            bottomAxis.Normalize();

                            // The smallest and largest projections over all solid vertices bound
                            // the part along that normal.
                            double minProj = double.PositiveInfinity, maxProj = double.NegativeInfinity;
                            foreach (var v in solid.Vertices)
                            {
                                if (v == null) continue;
                                var proj = v.X * bottomAxis.X + v.Y * bottomAxis.Y + v.Z * bottomAxis.Z;
                                if (proj < minProj) minProj = proj;
                                if (proj > maxProj) maxProj = proj;
                            }
                            var outerLoop = face.Loops?.FirstOrDefault();
                            if (outerLoop != null && outerLoop.Segments != null && outerLoop.Segments.Length > 0)
                            {
                                // The start vertex of the first edge in the top face's first loop
                                // gives the top face's height.
                                var seg = solid.Edges[outerLoop.Segments[0].CurveIndex];
                                var pt = solid.Vertices[seg.StartPointIndex];
                                var proj = pt.X * bottomAxis.X + pt.Y * bottomAxis.Y + pt.Z * bottomAxis.Z;

                                // The bottom is the extreme farther from the top face. Example:
                                // vertex projections span 0 to 10 and the top face vertex projects
                                // to 9.8; it is 0.2 from max and 9.8 from min, so bottomProj
                                // becomes 0.
                                if (System.Math.Abs(proj - maxProj) < System.Math.Abs(proj - minProj))
                                    bottomProj = minProj;
                                else
                                    bottomProj = maxProj;
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    // A failure here only disables the bottom filter; detection continues without
                    // it.
                    Log.Warning(ex, $"{nameof(MinimalSideCutFeatureDetector)}: Failed to determine bottom plane projection.");
                }
            }

            // Created once outside the side loop, so the set carries over between sides; edges
            // assigned to an earlier side are removed through processedEdgeIndices.
            var potientialSidecutEdges = new HashSet<int>();

            foreach (var side in sideSurfaces)
            {
                foreach (var fi in side.ReferencedFaceIndices ?? Enumerable.Empty<int>())
                {
                    if (fi < 0 || fi >= solid.Faces.Length)
                        continue;

                    var face = solid.Faces[fi];
                    if (face.Loops == null)
                        continue;

                    // Only the first loop of each side face is walked; edges appearing only in
                    // other loops are not collected.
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
                            // An edge becomes a candidate when any adjacent face is an unused
                            // connection face, meaning it lies where this side meets the
                            // connection surface outside hole cuts.
                            if (edgeFaces.Any(af => unusedConnFaces.Contains(Array.IndexOf(solid.Faces, af))))
                                potientialSidecutEdges.Add(ei);
                        }
                        catch (Exception ex)
                        {
                            Log.Warning(ex, $"{nameof(MinimalSideCutFeatureDetector)}: GetEdgeFaces failed for edge {{EdgeIndex}}",
                                ei);
                        }
                    }
                }

                // Remove edges already claimed by detected features
                potientialSidecutEdges.ExceptWith(excludedEdges);
                // Hole cut edges and edges already placed in an earlier side's feature are removed
                // on every pass.
                potientialSidecutEdges.ExceptWith(processedEdgeIndices);

                // Filter out edges that are on the bottom plane (plateau)
                if (!double.IsNaN(bottomProj) && bottomAxis != null)
                {
                    var sidecutEdges = new HashSet<int>();

                    // Height tolerance, in the solid's model units, within which a point counts as
                    // on the bottom plane.
                    var bottomTolerance = 0.05;
                    foreach (var ei in potientialSidecutEdges)
                    {
                        var edge = solid.Edges[ei];
                        bool isOnBottom = false;
                        try
                        {
                            var sp = solid.Vertices[edge.StartPointIndex];
                            var ep = solid.Vertices[edge.EndPointIndex];
                            var projS = sp.X * bottomAxis.X + sp.Y * bottomAxis.Y + sp.Z * bottomAxis.Z;
                            var projE = ep.X * bottomAxis.X + ep.Y * bottomAxis.Y + ep.Z * bottomAxis.Z;
                            // An edge is dropped only when both endpoints and, for a curve, its
                            // point at parameter 0.5 all lie within tolerance of bottomProj.
                            // Example with bottomProj 0: endpoints at 0.02 and -0.03 pass, but a
                            // point at 1.5 keeps the edge as a side cut edge.
                            if (System.Math.Abs(projS - bottomProj) <= bottomTolerance &&
                                System.Math.Abs(projE - bottomProj) <= bottomTolerance)
                            {
                                if (edge.Curve != null)
                                {
                                    var mid = edge.Curve.PointAt(0.5);
                                    var midProj = mid.X * bottomAxis.X + mid.Y * bottomAxis.Y + mid.Z * bottomAxis.Z;
                                    if (System.Math.Abs(midProj - bottomProj) <= bottomTolerance)
                                        isOnBottom = true;
                                }
                                else
                                {
                                    // Without a curve the two endpoint heights alone decide.
                                    isOnBottom = true;
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            Log.Warning(ex, $"{nameof(MinimalSideCutFeatureDetector)}: Failed to filter edge {{EdgeIndex}} against bottom plane.",
                                ei);
                        }

                        // If the height check threw, isOnBottom is still false and the edge is
                        // kept.
                        if (!isOnBottom)
                            sidecutEdges.Add(ei);
                    }

                    // The filtered set replaces the candidates, so bottom edges are also gone from
                    // the set carried into later sides.
                    potientialSidecutEdges = sidecutEdges;
                }

                if (potientialSidecutEdges.Count == 0)
                {
                    // Skips only this side; remaining sides are still examined.
                    existingResult.AddMessage(this, $"{nameof(MinimalSideCutFeatureDetector)}: No side cut edges found.");
                    continue;
                }

                var featureLabel = ToSideCutSide(side.Side);
                var feature = new SideCutFeature($"Side cut Feature {featureLabel}", project, featureLabel, sourceFeature, solid);

                var candidateEdgeIndices = new HashSet<int>();
                var candidateFaceIndices = new HashSet<int>();
                foreach (var ei in potientialSidecutEdges)
                {
                    try
                    {
                        // Adjacency is checked again by index: an edge is kept only if an
                        // adjacent, non-negative face index is an unused connection face, and
                        // those faces become the feature's cut faces.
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
                        Log.Warning(ex, $"{nameof(MinimalSideCutFeatureDetector)}: GetEdgeFaces failed for edge {{EdgeIndex}}",
                            ei);
                    }
                }

                // Recorded here so the removal step of the next side sees these edges.
                processedEdgeIndices.AddRange(candidateEdgeIndices);

                feature.ReferencedEdgeIndices.AddRange(candidateEdgeIndices.Distinct());
                feature.CutFaceIndices.AddRange(candidateFaceIndices.Distinct());

                features.Add(feature);
            }

            return features;
        }

        /// <summary>
        /// Maps a surface side to a cut side; values other than Left and Right become None.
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
