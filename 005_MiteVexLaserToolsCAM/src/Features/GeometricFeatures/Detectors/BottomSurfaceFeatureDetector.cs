/*
 * Picks one planar face of the Brep as the bottom surface, using features that earlier detectors
 * placed in existingResult, so it must run after the top surface and bend radius detectors. The
 * first face of the first TopSurfaceFeature supplies a reference normal. The inner bend radius
 * features are those where IsOuter is false. Every face whose parametric or converted surface is a
 * PlanarSurface with a normal parallel or antiparallel to that reference becomes a candidate with
 * its area. A candidate must touch the inner bend faces through the BRepUtil neighbor map, and the
 * largest remaining candidate is returned as a single BottomSurfaceFeature. Each failure adds a
 * message and returns an empty list.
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
using AGeometricCAMFeature = MiteVex.LaserTools.CAM.Features.GeometricFeatures.AGeometricCAMFeature;
using DetectionResult = MiteVex.LaserTools.CAM.Features.GeometricFeatures.GeometricFeatureDetectionResult;
using Brep = devDept.Eyeshot.Entities.Brep;
using Edge = devDept.Eyeshot.Entities.Brep.Edge;
using OrientedEdge = devDept.Eyeshot.Entities.Brep.OrientedEdge;
using PlanarSurface = devDept.Eyeshot.Entities.PlanarSurface;
using regenType = devDept.Eyeshot.Entities.regenType;
using Vector3D = devDept.Geometry.Vector3D;

namespace MiteVex.LaserTools.CAM.Features.GeometricFeatures.Detectors;

/// <summary>
/// Detects the contour bottom ( Unterseite ). Should be a planar face parallel to the top surface
/// and connected to inner bend radius feature
/// </summary>
public class BottomSurfaceFeatureDetector : IGeometricFeatureDetector
{
    public string Name => "Bottom surface detector";

    /// <summary>
    /// Angle tolerance in degrees for AreVectorsParallel, also passed as the first RegenParams
    /// argument; 0.01° is about 1.745e-4 rad.
    /// </summary>
    private const double AngleTolDeg = 0.01;
    /// <summary>
    /// Converted to radians before going to Regen: 5° is about 0.0873 rad.
    /// </summary>
    private const double MeshAngleTolDeg = 5.0;

    public IReadOnlyList<AGeometricCAMFeature> Detect(Project? project, Part? sourceFeature, Brep? solid,
        Vector3D longitudinalAxis, DetectionResult? existingResult)
    {
        var detected = new List<AGeometricCAMFeature>();

        if (solid == null)
            return detected;

        // 1) locate the top surface (Kontur) from previously detected TopSurfaceFeature
        var topSurfaceFeature = existingResult?.SurfaceFeatures?.OfType<TopSurfaceFeature>().FirstOrDefault();
        // Only the first TopSurfaceFeature and only its first referenced face are used as the
        // reference.
        if (topSurfaceFeature == null || topSurfaceFeature.ReferencedFaceIndices.Count == 0)
        {
            existingResult?.AddMessage(this, "BottomSurfaceDetector: Top surface not available.");
            return detected;
        }

        // 2) locate inner bend radius features
        var innerBends = existingResult?.SurfaceFeatures?.OfType<BendRadiusFeature>().Where(b => !b.IsOuter)
            .ToList();
        if (innerBends == null)
            innerBends = new List<BendRadiusFeature>();
        var innerBendFeatures = innerBends.ToList();

        // Having fewer than two inner bends is reported but does not stop detection: one bend can
        // still match, while zero bends rejects every candidate later.
        if (innerBendFeatures.Count < 2)
        {
            existingResult?.AddMessage(this, "BottomSurfaceDetector: Less than two inner bend radius features available.");
        }

        // get top surface normal
        int? topFaceIndex = topSurfaceFeature.ReferencedFaceIndices.First();
        PlanarSurface? topSurface = null;
        Vector3D topNormal;
        try
        {
            // An out-of-range face index or a conversion failure throws into the catch below,
            // which leaves topSurface null so the next check returns empty.
            var topFace = solid.Faces[topFaceIndex.Value];
            // The stored parametric surface is preferred, and ConvertToSurface is only tried when
            // its first entry is not planar.
            if (topFace.Parametric != null && topFace.Parametric.Length > 0)
                topSurface = topFace.Parametric[0] as PlanarSurface;
            if (topSurface == null)
            {
                var converted = topFace.ConvertToSurface(solid);
                if (converted != null && converted.Length > 0)
                    topSurface = converted[0] as PlanarSurface;
            }
        }
        catch (Exception ex)
        {
            Log.Warning(ex, "BottomSurfaceFeatureDetector: failed to obtain parametric surface for top face {TopFaceIndex}", topFaceIndex);
            existingResult?.AddMessage(this, $"BottomSurfaceDetector: failed to obtain parametric surface for top face {topFaceIndex}: {ex.Message}");
        }

        if (topSurface == null)
        {
            existingResult?.AddMessage(this, "BottomSurfaceDetector: Could not obtain parametric planar surface for top face.");
            return detected;
        }
        // Copies AxisZ into a new vector so the Normalize call below works on the copy, not on the
        // plane's axis.
        topNormal = new Vector3D(topSurface.Plane.AxisZ.X, topSurface.Plane.AxisZ.Y, topSurface.Plane.AxisZ.Z);
        // Near-zero normals are rejected before Normalize, which would otherwise divide by a tiny
        // length.
        if (topNormal.Length <= 1e-9)
        {
            existingResult?.AddMessage(this, "BottomSurfaceDetector: Top surface normal is degenerate.");
            return detected;
        }
        topNormal.Normalize();

        // 3) enumerate brep faces and keep only planar faces parallel to top normal
        var candidates = new List<(int index, PlanarSurface Surface, double Area)>();
        // The top face is not skipped: it is parallel to itself, so it becomes a candidate and is
        // removed only if it fails the adjacency test.
        for (int i = 0; i < solid.Faces.Length; i++)
        {
            var face = solid.Faces[i];
            try
            {
                PlanarSurface? surface = null;
                // try face.Parametric first
                if (face.Parametric != null && face.Parametric.Length > 0)
                    surface = face.Parametric[0] as PlanarSurface;

                // fallback to ConvertToSurface
                if (surface == null)
                {
                    try
                    {
                        var converted = face.ConvertToSurface(solid);
                        if (converted != null && converted.Length > 0)
                            surface = converted[0] as PlanarSurface;
                    }
                    catch (Exception exConv)
                    {
                        Log.Warning(exConv, "BottomSurfaceFeatureDetector: ConvertToSurface failed for face {FaceIndex}", i);
                    }
                }

                if (surface == null)
                    continue;

                // ensure surface is regenerated before accessing Plane or area
                try
                {
                    // A Regen failure is only logged, and the face is still examined with the
                    // surface as it is.
                    if (surface.RegenMode != regenType.None)
                        surface.Regen(new devDept.Eyeshot.RegenParams(AngleTolDeg, devDept.Geometry.Utility.DegToRad(MeshAngleTolDeg)));
                }
                catch (Exception exRegen)
                {
                    Log.Warning(exRegen, "BottomSurfaceFeatureDetector: Regen failed for face {FaceIndex}", i);
                }

                // ensure normal of the surface is parallel to top surface normal
                var n = new Vector3D(surface.Plane.AxisZ.X, surface.Plane.AxisZ.Y, surface.Plane.AxisZ.Z);
                if (n.Length <= 1e-9)
                    continue;
                n.Normalize();
                // Antiparallel normals pass too, so a face pointing opposite to the top face
                // qualifies.
                if (!AreVectorsParallel(n, topNormal, AngleTolDeg))
                    continue;

                var pt = new devDept.Geometry.Point3D();
                // The point output is ignored. The area is used only to rank the candidates that
                // survive.
                double area = surface.GetArea(out pt);
                candidates.Add((i, surface, area));
            }
            catch (Exception ex)
            {
                // An exception affects only this face, which is dropped from the candidates.
                Log.Warning(ex, "BottomSurfaceFeatureDetector: error processing face {FaceIndex}", i);
                existingResult?.AddMessage(this, $"BottomSurfaceDetector: error processing face {i}: {ex.Message}");
            }
        }

        if (candidates.Count == 0)
        {
            existingResult?.AddMessage(this, "BottomSurfaceDetector: No planar faces parallel to top surface found.");
            return detected;
        }

        // 4) check connection: candidate face must be connected to at least one inner bend (or two inner bends if present)
        var neighborMap = BRepUtil.GetAllNeighboringFaces(solid);

        // A face with no entry in the neighbor map is treated as adjacent to nothing.
        Func<int, int, bool> facesAdjacent = (a, b) =>
        {
            if (neighborMap.TryGetValue(a, out var set)) return set.Contains(b);
            return false;
        };

        // One face-index set per inner bend feature, kept in the order the features appear in
        // SurfaceFeatures.
        var innerFaceSets = innerBendFeatures.Select(g => new HashSet<int>(g.ReferencedFaceIndices)).ToList();

        var selected = new List<(int index, PlanarSurface Surface, double Area)>();
        foreach (var c in candidates)
        {
            bool ok = true;
            // Only the first two sets are checked, and further inner bends are ignored. For
            // example, candidate 7 passes if it neighbors face 12 from set 0 and face 20 from set
            // 1, but fails if it neighbors set 0 only.
            if (innerFaceSets.Count >= 2)
            {
                // require adjacency to at least one face in each of the first two inner sets
                for (int k = 0; k < 2; k++)
                {
                    bool any = false;
                    foreach (var bf in innerFaceSets[k])
                    {
                        if (facesAdjacent(c.index, bf)) { any = true; break; }
                    }
                    if (!any) { ok = false; break; }
                }
            }
            else if (innerFaceSets.Count == 1)
            {
                ok = innerFaceSets[0].Any(of => facesAdjacent(c.index, of));
            }
            else
            {
                // no prior inner features found -> fail
                ok = false;
            }

            if (ok)
                selected.Add(c);
        }

        if (selected.Count == 0)
        {
            existingResult?.AddMessage(this, "BottomSurfaceDetector: No planar faces parallel to top connected to inner bend radii.");
            return detected;
        }

        // if multiple candidates remain, choose the one with the largest surface area
        var best = selected.OrderByDescending(c => c.Area).First();

        // The feature references exactly one face, the winning candidate.
        BottomSurfaceFeature bottomFeature = new BottomSurfaceFeature("Unterseite", project, sourceFeature, solid);
        bottomFeature.ReferencedFaceIndices.Add(best.index);

        detected.Add(bottomFeature);
        return detected;
    }

    /// <summary>
    /// Tries the library parallel test first; if it returns false or throws, the test falls back to
    /// the angle between the vectors. With 0.01°, an angle of 179.995° gives π − ang ≈ 8.7e-5 rad ≤
    /// 1.745e-4, so the vectors count as parallel.
    /// </summary>
    private bool AreVectorsParallel(Vector3D a, Vector3D b, double angleTolDeg)
    {
        try
        {
            if (Vector3D.AreParallel(a, b))
                return true;
        }
        catch (Exception ex)
        {
             Log.Warning(ex, "BottomSurfaceFeatureDetector: Vector3D.AreParallel threw");
        }
        double ang = Vector3D.AngleBetween(a, b);
        double tolRad = angleTolDeg * Math.PI / 180.0;
        if (ang <= tolRad) return true;
        if (Math.PI - ang <= tolRad) return true;
        return false;
    }
}
