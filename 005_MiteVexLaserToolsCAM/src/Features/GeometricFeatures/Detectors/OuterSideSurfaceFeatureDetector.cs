/*
 * Finds the planar side faces of a bent part that meet an outer bend radius and labels each one as
 * a left or right outer side surface. The separating plane normal is the cross product of the top
 * face normal and the longitudinal axis. A candidate face is one whose normal, viewed across the
 * axis, stands at right angles to the top normal. Each outer bend gets a reference point, and its
 * side is decided by the sign of that point's offset from the top centroid along the separating
 * normal. Every candidate that touches a bend takes the side of the first bend it touches. The
 * code needs a TopSurfaceFeature and outer BendRadiusFeatures already in the result, and each face
 * it keeps becomes its own OuterSideSurfaceFeature that carries the separating plane.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using devDept.Eyeshot;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using MiteVex.LaserTools.Core.Util;

namespace MiteVex.LaserTools.CAM.Features.GeometricFeatures.Detectors;

public class OuterSideSurfaceFeatureDetector : IGeometricFeatureDetector
{
    /// <summary>
    /// AngleTolDeg is passed as the first RegenParams argument and is also the orthogonality
    /// tolerance in degrees. MeshAngleTolDeg is converted to radians for Regen.
    /// </summary>
    private const double AngleTolDeg = 0.01;
    private const double MeshAngleTolDeg = 5;

    public string Name
    {
        get
        {
            return "Outer side surface detector";
        }
    }

    public IReadOnlyList<AGeometricCAMFeature> Detect(Project project, Part sourceFeature, devDept.Eyeshot.Entities.Brep solid, devDept.Geometry.Vector3D longitudinalAxis, GeometricFeatureDetectionResult existingResult)
    {
        var found = new List<AGeometricCAMFeature>();

        if (solid == null) return found;

        var top = existingResult?.SurfaceFeatures?.OfType<TopSurfaceFeature>().FirstOrDefault();
        if (top == null)
        {
            existingResult?.AddMessage(this, "OuterSideSurfaceDetector: Top surface not available.");
            return found;
        }

        // Fewer than two outer bends only adds a message and detection continues. With zero bends,
        // though, no candidate can be adjacent to a bend, so the method ends later with an empty
        // list.
        var bends = existingResult?.SurfaceFeatures?.OfType<BendRadiusFeature>().Where(b => b.IsOuter).ToList() ?? new List<BendRadiusFeature>();
        if (bends.Count < 2)
        {
            existingResult?.AddMessage(this, "OuterSideSurfaceDetector: Less than two outer bend radius features available.");
        }

        // Get top surface normal (use the 'top' feature only)
        var topFaceIndex = top.ReferencedFaceIndices.First();
        PlanarSurface topSurface = null;
        Point3D topCentroid = null;
        try
        {
            var face = solid.Faces[topFaceIndex];
            // The parametric surface is tried first and ConvertToSurface is the fallback. Only a
            // planar result is accepted, so a curved top face leaves topSurface null and detection
            // stops below.
            if (face.Parametric != null && face.Parametric.Length > 0)
                topSurface = face.Parametric[0] as PlanarSurface;
            if (topSurface == null)
            {
                var surfaces = face.ConvertToSurface((Entity)solid);
                if (surfaces != null && surfaces.Length > 0)
                    topSurface = surfaces[0] as PlanarSurface;
            }

            if (topSurface != null)
            {
                try
                {
                    // The out parameter of GetArea gives the top centroid. If GetArea throws, the
                    // plane origin is used as the centroid instead.
                    topSurface.GetArea(out topCentroid);
                }
                catch
                {
                    topCentroid = topSurface.Plane.Origin;
                }
            }
        }
        catch (Exception ex)
        {
            Serilog.Log.Warning(ex, "OuterSideSurfaceDetector: obtaining top planar surface failed for face {TopFaceIndex}", topFaceIndex);
            existingResult?.AddMessage(this, $"OuterSideSurfaceDetector: obtaining top planar surface failed for face {topFaceIndex}: {ex.Message}");
        }

        if (topSurface == null)
        {
            existingResult?.AddMessage(this, "OuterSideSurfaceDetector: Could not obtain top planar surface or centroid.");
            return found;
        }

        // Prepare normalized vectors
        var topNormal = new Vector3D(topSurface.Plane.AxisZ.X, topSurface.Plane.AxisZ.Y, topSurface.Plane.AxisZ.Z);
        if (topNormal.Length <= 1e-9)
        {
            existingResult?.AddMessage(this, "OuterSideSurfaceDetector: Top surface normal is degenerate.");
            return found;
        }

        var axis = new Vector3D(longitudinalAxis.X, longitudinalAxis.Y, longitudinalAxis.Z);
        if (axis.Length <= 1e-9)
        {
            existingResult?.AddMessage(this, "OuterSideSurfaceDetector: longitudinal axis is degenerate.");
            return found;
        }
        axis.Normalize();

        // Separating plane normal defined as cross(topNormal, axis)
        var separatingNormal = Vector3D.Cross(topNormal, axis);
        // If the axis is parallel to the top normal, the cross product is zero and the global Y
        // axis is used instead.
        if (separatingNormal.Length <= 1e-9)
        {
            // degenerate (axis parallel to top normal) fallback to the Y axis
            separatingNormal = Vector3D.AxisY;
        }
        separatingNormal.Normalize();

        // Collect candidate faces: planar faces with orthogonal normal to top
        var candidates = new List<(int, PlanarSurface, Point3D)>();
        // Every face of the solid is scanned, including the top face. The top face fails the
        // orthogonality test because its projected normal is parallel to the top normal.
        for (int i = 0; i < solid.Faces.Length; i++)
        {
            var face = solid.Faces[i];
            try
            {
                PlanarSurface ps = null;
                if (face.Parametric != null && face.Parametric.Length > 0)
                    ps = face.Parametric[0] as PlanarSurface;

                if (ps == null)
                {
                    try
                    {
                        var surfaces = face.ConvertToSurface((Entity)solid);
                        if (surfaces != null && surfaces.Length > 0)
                            ps = surfaces[0] as PlanarSurface;
                    }
                    catch (Exception ex)
                    {
                        Serilog.Log.Warning(ex, "OuterSideSurfaceDetector: ConvertToSurface failed for face {FaceIndex}", i);
                    }
                }

                if (ps == null) continue;

                try
                {
                    // Surfaces whose RegenMode is not None are regenerated before their plane and
                    // area are read. A failure here is only logged.
                    if (ps.RegenMode != regenType.None)
                    {
                        ps.Regen(new RegenParams(AngleTolDeg, Utility.DegToRad(MeshAngleTolDeg), null));
                    }
                }
                catch (Exception ex)
                {
                    Serilog.Log.Warning(ex, "OuterSideSurfaceDetector: Regen failed for face {FaceIndex}", i);
                }

                var nrm = new Vector3D(ps.Plane.AxisZ.X, ps.Plane.AxisZ.Y, ps.Plane.AxisZ.Z);
                if (nrm.Length <= 1e-9) continue;
                nrm.Normalize();

                // Test orthogonality in the plane perpendicular to axis (ensures side faces)
                if (!AreVectorsOrthogonalAroundAxis(nrm, topNormal, axis, AngleTolDeg)) continue;

                // The area centroid is kept for each candidate and used below for the Blink label
                // and the fallback side test.
                ps.GetArea(out Point3D c);
                candidates.Add((i, ps, c));
            }
            catch (Exception ex)
            {
                Serilog.Log.Warning(ex, "OuterSideSurfaceDetector: error processing face {FaceIndex}", i);
                existingResult?.AddMessage(this, $"OuterSideSurfaceDetector: error processing face {i}: {ex.Message}");
            }
        }

        // If there are no candidate planar faces orthogonal to the top: report error
        if (candidates.Count == 0)
        {
            existingResult?.AddMessage(this, "OuterSideSurfaceDetector: No planar faces orthogonal to top surface found.");
            return found;
        }

        // Precompute bend face adjacency helper
        Func<int, int, bool> facesAdjacent = (a, b) =>
        {
            var neighbors = BRepUtil.GetNeighborFaces(solid, a);
            return neighbors.Contains(b);
        };

        // For each bend feature, collect its bend faces
        var bendFaceSets = new List<HashSet<int>>();
        foreach (var bf in bends)
        {
            var faces = bf.ReferencedFaceIndices;
            bendFaceSets.Add(new HashSet<int>(faces));
        }

        // Compute a representative point for each bend feature: average of used-edge
        // vertex points (unique) across child bend faces. Split relative to the top surface point.
        var bendSplitSides = new List<SideSurfaceSide>();
        // The bend reference point is built in two steps. First, each bend face gets the mean of
        // the unique vertices of its used edges. Then those per-face points are averaged. Example:
        // a face with corners (0,0,0), (2,0,0), (2,2,0) and (0,2,0) gives (1,1,0), and faces at
        // (1,1,0) and (3,1,0) give a bend reference of (2,1,0).
        for (int bi = 0; bi < bends.Count; bi++)
        {
            var childFaces = bends[bi].ReferencedFaceIndices;
            var vertexPoints = new List<Point3D>();

            foreach (var fi in childFaces)
            {
                try
                {
                    var usedEdges = BRepUtil.GetUsedEdges(solid, fi, true, true);
                    var vertexIndices = new HashSet<int>();
                    foreach (var ei in usedEdges)
                    {
                        var edge = solid.Edges[ei];
                        vertexIndices.Add(edge.StartPointIndex);
                        vertexIndices.Add(edge.EndPointIndex);
                    }
                    if (vertexIndices.Count > 0)
                    {
                        double sx = 0, sy = 0, sz = 0;
                        foreach (var vi in vertexIndices)
                        {
                            var p = solid.Vertices[vi];
                            sx += p.X; sy += p.Y; sz += p.Z;
                        }
                        double inv = 1.0 / vertexIndices.Count;
                        vertexPoints.Add(new Point3D(sx * inv, sy * inv, sz * inv));
                    }
                }
                catch { }
            }

            Point3D bendRef;
            if (vertexPoints.Count > 0)
            {
                double sx = 0, sy = 0, sz = 0;
                foreach (var p in vertexPoints) { sx += p.X; sy += p.Y; sz += p.Z; }
                double inv = 1.0 / vertexPoints.Count;
                bendRef = new Point3D(sx * inv, sy * inv, sz * inv);
            }
            else
            {
                // With no vertex points, the reference equals the top centroid, so the projection
                // below is 0 and the bend is classed as Right.
                bendRef = (topCentroid ?? new Point3D(0, 0, 0));
            }

            // If topCentroid is null, the reference is subtracted from itself, which again gives 0
            // and Right.
            var diff = Vector3D.Subtract(bendRef, topCentroid ?? bendRef);
            var proj = Vector3D.Dot(separatingNormal, diff);
            // Because the test is proj >= 0, a point lying exactly on the separating plane counts
            // as Right. bendSplitSides holds one entry per bend, in the same order as
            // bendFaceSets.
            bendSplitSides.Add(proj >= 0 ? SideSurfaceSide.Right : SideSurfaceSide.Left);
        }

        // Filter candidates: those adjacent to any bend feature (i.e., attached to a bend radius)
        var adjacentCandidates = new List<(int FaceIndex, PlanarSurface Surface, Point3D Centroid)>();
        foreach (var c in candidates)
        {
            bool touches = false;
            // With two or more bends, every bend is tested for adjacency.
            if (bendFaceSets.Count >= 2)
            {
                foreach (var set in bendFaceSets)
                {
                    foreach (var bfIndex in set)
                    {
                        if (facesAdjacent(c.Item1, bfIndex)) { touches = true; break; }
                    }
                }
            }
            else if (bendFaceSets.Count == 1)
            {
                touches = bendFaceSets[0].Any(bfIndex => facesAdjacent(c.Item1, bfIndex));
            }
            else
            {
                touches = false;
            }

            if (touches) adjacentCandidates.Add(c);
        }

        if (adjacentCandidates.Count == 0)
        {
            existingResult?.AddMessage(this, "OuterSideSurfaceDetector: No side planar faces connected to outer bend radii.");
            return found;
        }

        // Assign each adjacent candidate to a side based on the side of the bend feature it touches
        foreach (var cand in adjacentCandidates)
        {
            // Left is the default, and it is kept unless a bend or the projection picks Right.
            var side = SideSurfaceSide.Left;
            bool assigned = false;

            // Assign side based on the first bend feature adjacent to this face
            for (int bi = 0; bi < bendFaceSets.Count; bi++)
            {
                // When a face touches several bends, the first bend in list order decides the
                // side. bi indexes bendSplitSides directly because both lists are built per bend,
                // and Math.Min keeps the index in range.
                if (bendFaceSets[bi].Any(bfIndex => facesAdjacent(cand.FaceIndex, bfIndex)))
                {
                    side = bendSplitSides[Math.Min(bi, bendSplitSides.Count - 1)];
                    assigned = true;
                    break;
                }
            }

            // Fallback: compute projection of candidate centroid along separatingNormal relative to topCentroid
            if (!assigned)
            {
                var diff = Vector3D.Subtract(cand.Centroid, topCentroid);
                var proj = Vector3D.Dot(separatingNormal, diff);
                side = proj >= 0 ? SideSurfaceSide.Right : SideSurfaceSide.Left;
            }
            BlinkCommands.Blink(solid.Faces[cand.FaceIndex], solid);
            // The name is chosen by side, and the same label is shown with Blink at the face
            // centroid after the face itself is blinked.
            string name = side == SideSurfaceSide.Right ? "Aussenflaeche_Rechts" : "Aussenflaeche_Links";
            BlinkCommands.Blink(name, cand.Centroid);
            // One feature is created per face, so a side made of several planar faces yields
            // several features with the same name.
            var outerFeature = new OuterSideSurfaceFeature(name, project, sourceFeature, solid);
            outerFeature.ReferencedFaceIndices.Add(cand.FaceIndex);
            outerFeature.Side = side;
            // Every feature stores the same plane that was used for the split: the top centroid as
            // origin and the normalised cross product as normal.
            outerFeature.SeparatingPlaneOrigin = topCentroid;
            outerFeature.SeparatingPlaneNormal = separatingNormal;
            found.Add(outerFeature);
        }

        return found;
    }

    /// <summary>
    /// Tests full 3D orthogonality. An exactly zero dot product returns early, and otherwise the
    /// angle between the vectors must be within angleTolDeg of 90°.
    /// </summary>
    private bool AreVectorsOrthogonal(Vector3D a, Vector3D b, double angleTolDeg)
    {
        try
        {
            if (Math.Abs(Vector3D.Dot(a, b)) < 1e-12) return true;
        }
        catch (Exception ex)
        {
            // A throwing dot product is only logged, and the angle test still runs.
            Serilog.Log.Warning(ex, "OuterSideSurfaceDetector: Dot check threw");
        }
        var angleRad = Vector3D.AngleBetween(a, b);
        var tolRad = angleTolDeg * Math.PI / 180.0;
        // Example: 0.01° is about 1.745e-4 rad, so an angle of 90.005° passes and 90.02° fails.
        return Math.Abs(angleRad - (Math.PI / 2.0)) <= tolRad;
    }

    // Checks orthogonality of projections of vectors into plane perpendicular to 'axis'
    private bool AreVectorsOrthogonalAroundAxis(Vector3D a, Vector3D b, Vector3D axis, double angleTolDeg)
    {
        // Both vectors have their component along the axis removed before comparing. A vector
        // parallel to the axis then has zero length and the result is false.
        try
        {
            var ax = new Vector3D(axis.X, axis.Y, axis.Z);
            if (ax.Length <= 1e-12) return false;
            ax.Normalize();

            // project a and b onto plane perpendicular to axis
            var pa = a - ax * Vector3D.Dot(a, ax);
            var pb = b - ax * Vector3D.Dot(b, ax);
            if (pa.Length <= 1e-12 || pb.Length <= 1e-12) return false;
            pa.Normalize(); pb.Normalize();
            var angleRad = Vector3D.AngleBetween(pa, pb);
            var tolRad = angleTolDeg * Math.PI / 180.0;
            return Math.Abs(angleRad - (Math.PI / 2.0)) <= tolRad;
        }
        catch (Exception ex)
        {
            // Any exception gives false, so the calling face is simply not taken as a candidate.
            Serilog.Log.Warning(ex, "OuterSideSurfaceDetector: AreVectorsOrthogonalAroundAxis threw");
            return false;
        }
    }
}
