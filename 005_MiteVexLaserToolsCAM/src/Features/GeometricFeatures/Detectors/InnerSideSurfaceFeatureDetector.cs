/*
 * Classifies planar faces of a bent profile solid as inner side surfaces and tags each one Left or
 * Right. It depends on the top, bottom and inner bend radius features that earlier detectors
 * stored in the shared detection result, and it reads the top face's plane to get a normal and a
 * centroid. A separation plane through that centroid, spanned by the top normal and the
 * longitudinal axis, defines the two sides. Planar faces that are orthogonal to the top around
 * that axis are kept only if they border an inner bend radius face. Each kept face becomes its own
 * single-face feature that carries its side and the separation plane.
 */
using MiteVex.LaserTools.Core.Util;
using System;
using System.Collections.Generic;
using System.Linq;
using devDept.Eyeshot.Entities;
using RegenParams = devDept.Eyeshot.RegenParams;
using devDept.Geometry;
using MiteVex.LaserTools.CAM;
using MiteVex.LaserTools.Core;
using Plane = devDept.Geometry.Plane;
using Serilog;


namespace MiteVex.LaserTools.CAM.Features.GeometricFeatures.Detectors
{
    /// <summary>
    /// Detecta superficies laterales interiores del perfil, es decir, caras planas que son ortogonales a la superficie superior.
    /// </summary>
    public class InnerSideSurfaceFeatureDetector : IGeometricFeatureDetector
    {
        /// <summary>
        /// Used in degrees as the orthogonality tolerance in AreVectorsOrthogonalAroundAxis, and
        /// also passed unchanged as the first RegenParams argument when a planar surface is
        /// regenerated.
        /// </summary>
        private const double AngleTolDeg = 0.01;
        /// <summary>
        /// Converted to radians for the second RegenParams argument.
        /// </summary>
        private const double MeshAngleTolDeg = 5.0;

        public string Name => "Inner side surface detector";

        public IReadOnlyList<AGeometricCAMFeature> Detect(Project project, Part sourceFeature, Brep solid, Vector3D longitudinalAxis, GeometricFeatureDetectionResult existingResult)
        {
            var features = new List<AGeometricCAMFeature>();
            if (solid == null)
            {
                return features;
            }

            // Use existing surface classification results to obtain top and bottom faces.
            var topFeature = existingResult?.SurfaceFeatures?.OfType<TopSurfaceFeature>().FirstOrDefault();
            var bottomCandidate = existingResult?.SurfaceFeatures?.OfType<BottomSurfaceFeature>().FirstOrDefault();

            // Both the top and the bottom feature must exist and reference at least one face. The
            // bottom feature is not read again in this method, so it serves only as a
            // precondition.
            if (topFeature == null || topFeature.ReferencedFaceIndices.Count == 0 || bottomCandidate == null || bottomCandidate.ReferencedFaceIndices.Count == 0)
            {
                existingResult?.AddMessage(this, "InnerSideSurfaceDetector: Top or bottom surface not available.");
                return features;
            }

            var innerBendRadii = existingResult?.SurfaceFeatures?
                .OfType<BendRadiusFeature>()
                .Where(b => !b.IsOuter)
                .ToList() ?? new List<BendRadiusFeature>();

            // Fewer than two inner bends only records a message and detection continues. With zero
            // bends, the adjacency filter below rejects every candidate.
            if (innerBendRadii.Count < 2)
            {
                existingResult?.AddMessage(this, "InnerSideSurfaceDetector: Less than two inner bend radius features available.");
            }

            // Only the first face of the top feature supplies the normal and the centroid.
            var top = topFeature.ReferencedFaceIndices.First();
            PlanarSurface topPlanar = null;
            Point3D topCentroid = null;
            try
            {
                // The planar surface comes from the face's first parametric surface when that
                // surface is planar, and otherwise from the converted surface. Any exception is
                // logged, and the null check below then ends detection.
                var topFace = solid.Faces[top];
                if (topFace.Parametric != null && topFace.Parametric.Length > 0)
                {
                    topPlanar = topFace.Parametric[0] as PlanarSurface;
                }

                if (topPlanar == null)
                {
                    var conv = topFace.ConvertToSurface(solid);
                    if (conv != null && conv.Length > 0)
                    {
                        topPlanar = conv[0] as PlanarSurface;
                    }
                }

                if (topPlanar != null)
                {
                    try
                    {
                        // GetArea returns the centroid through its out parameter. If it throws,
                        // the plane origin is used instead.
                        topPlanar.GetArea(out topCentroid);
                    }
                    catch
                    {
                        topCentroid = topPlanar.Plane.Origin;
                    }
                }
            }
            catch (Exception ex)
            {
                // Log exception and record a diagnostic message for easier debugging
                Log.Warning(ex, "InnerSideSurfaceFeatureDetector: obtaining top planar surface failed for face {TopFaceIndex}", top);
                existingResult?.AddMessage(this, $"InnerSideSurfaceDetector: obtaining top planar surface failed for face {top}: {ex.Message}");
            }

            if (topPlanar == null)
            {
                existingResult?.AddMessage(this, "InnerSideSurfaceDetector: Could not obtain top planar surface or centroid.");
                return features;
            }

            // Determina normal de la cara superior
            var topNormal = new Vector3D(topPlanar.Plane.AxisZ.X, topPlanar.Plane.AxisZ.Y, topPlanar.Plane.AxisZ.Z);
            // The top normal is not normalized, because only its direction matters: the
            // orthogonality test normalizes the projected vectors itself.
            if (topNormal.Length <= 1e-9)
            {
                existingResult?.AddMessage(this, "InnerSideSurfaceDetector: Top surface normal is degenerate.");
                return features;
            }

            // Longitudinaleachse normalisieren
            var longAxis = new Vector3D(longitudinalAxis.X, longitudinalAxis.Y, longitudinalAxis.Z);
            if (longAxis.Length <= 1e-9)
            {
                existingResult?.AddMessage(this, "InnerSideSurfaceDetector: longitudinal axis is degenerate.");
                return features;
            }
            longAxis.Normalize();

            // Separation plane definition:
            //  - orthogonal to top surface => plane contains topNormal
            //  - passes through the longitudinal axis (we use the top centroid as axis intersection)
            //  => the separation plane contains the longitudinal axis and the top normal.
            //  Side surfaces then lie on either side of this plane.

            // Compute plane normal for the separation plane (points toward one side)
            var refDir = Vector3D.Cross(topNormal, longAxis);
            if (refDir.Length <= 1e-9)
            {
                // Degenerate: top normal parallel to longitudinal axis. Fallback to Y axis.
                refDir = Vector3D.AxisY;
            }
            // The cross product is perpendicular to both the top normal and the longitudinal axis,
            // so it is the normal of the separation plane that contains both. For example, a top
            // normal (0,0,1) and an axis (1,0,0) give (0,1,0), so points with a larger Y than the
            // top centroid count as Right.
            refDir.Normalize();

            // collect candidate planar side faces orthogonal to top surface
            var candidates = new List<(int faceIndex, PlanarSurface planar, Point3D centroid)>();
            // Every face of the solid is tested, including the top and the bottom. A face whose
            // normal is parallel or antiparallel to the top normal projects to an angle of 0 or
            // 180 degrees and fails the 90 degree test.
            for (int i = 0; i < solid.Faces.Length; i++)
            {
                var face = solid.Faces[i];
                try
                {
                    // Get a planar surface even if Parametric contains other surface types.
                    PlanarSurface planar = null;
                    // Uses the same planar lookup as for the top face, but a failed conversion is
                    // logged for that face and the face is skipped as non-planar.
                    if (face.Parametric != null && face.Parametric.Length > 0)
                    {
                        planar = face.Parametric[0] as PlanarSurface;
                    }

                    if (planar == null)
                    {
                        try
                        {
                            var conv = face.ConvertToSurface(solid);
                            if (conv != null && conv.Length > 0)
                            {
                                planar = conv[0] as PlanarSurface;
                            }
                        }
                        catch (Exception convEx)
                        {
                            Log.Warning(convEx, "InnerSideSurfaceFeatureDetector: ConvertToSurface failed for face {FaceIndex}", i);
                        }
                    }

                    if (planar == null)
                    {
                        continue;
                    }

                    // Ensure regenerated for reliable data
                    try
                    {
                        // Surfaces not already in RegenAndCompile mode are regenerated with the
                        // tolerances above. A failed regeneration is logged and the face is still
                        // evaluated.
                        if (planar.RegenMode != regenType.RegenAndCompile)
                        {
                            planar.Regen(new RegenParams(AngleTolDeg, Utility.DegToRad(MeshAngleTolDeg)));
                        }
                    }
                    catch (Exception regenEx)
                    {
                        Log.Warning(regenEx, "InnerSideSurfaceFeatureDetector: Regen failed for face {FaceIndex}", i);
                    }

                    // The plane's Z axis serves as the face normal, and faces with a zero-length
                    // normal are skipped.
                    var planarNormal = new Vector3D(planar.Plane.AxisZ.X, planar.Plane.AxisZ.Y, planar.Plane.AxisZ.Z);
                    if (planarNormal.Length <= 1e-9)
                    {
                        continue;
                    }
                    planarNormal.Normalize();

                    // Wähle Seitenflächen, deren Normalen orthogonal zur Deckfläche sind
                    if (!AreVectorsOrthogonalAroundAxis(planarNormal, topNormal, longAxis, AngleTolDeg))
                    {
                        continue;
                    }

                    // The centroid from GetArea is stored with the candidate for the side fallback
                    // further down.
                    planar.GetArea(out Point3D centroid);
                    candidates.Add((i, planar, centroid));
                }
                catch (Exception ex)
                {
                    Log.Warning(ex, "InnerSideSurfaceDetector: error processing face {FaceIndex}", i);
                    // An exception on one face is logged and reported as a message; the scan of
                    // the remaining faces continues.
                    existingResult?.AddMessage(this, $"InnerSideSurfaceDetector: error processing face {i}: {ex.Message}");
                }
            }

            if (candidates.Count == 0)
            {
                existingResult?.AddMessage(this, "InnerSideSurfaceDetector: No planar faces orthogonal to top surface found.");
                return features;
            }

            // Hilfsfunktion: prüft, ob zwei Flächen benachbart sind
            Func<int, int, bool> facesAdjacent = (int a, int b) =>
            {
                // BRepUtil recomputes the neighbors on every call, so the filter and the side
                // assignment below query the topology once for each pair of candidate and bend
                // face.
                var neigh = BRepUtil.GetNeighborFaces(solid, a);
                return neigh.Contains(b);
            };

            // Bestimme für jeden innerbiegenden Radius, zu welcher Seite er gehört, indem wir die eingeschlossenen Flächen des Radius mit der Topfläche vergleichen
            var radiusSideFaceSets = new List<HashSet<int>>();
            foreach (var bf in innerBendRadii)
            {
                // The face sets keep the order of innerBendRadii, so index i in radiusSideFaceSets
                // and in innerBoundarySides refers to the same bend.
                radiusSideFaceSets.Add(new HashSet<int>(bf.ReferencedFaceIndices));
            }

            // Berechne Seite jedes innerbiegenden Radius anhand des Zentroids seiner Kantenvertizes
            var innerBoundarySides = new List<SideSurfaceSide>();
            // For each bend, every face contributes the mean of the distinct start and end
            // vertices of its used edges. The bend centroid is then the mean of these per-face
            // points, and faces whose edge lookup throws are skipped.
            for (int i = 0; i < innerBendRadii.Count; i++)
            {
                var bf = innerBendRadii[i];
                var vertexPointsBf = new List<Point3D>();
                foreach (var fi in bf.ReferencedFaceIndices)
                {
                    try
                    {
                        var segments = BRepUtil.GetUsedEdges(solid, fi, true, true);
                        var uniqueVertexIndices = new HashSet<int>();
                        foreach (var segIdx in segments)
                        {
                            var edge = solid.Edges[segIdx];
                            uniqueVertexIndices.Add(edge.StartPointIndex);
                            uniqueVertexIndices.Add(edge.EndPointIndex);
                        }

                        if (uniqueVertexIndices.Count > 0)
                        {
                            double sx = 0.0, sy = 0.0, sz = 0.0;
                            foreach (var vi in uniqueVertexIndices)
                            {
                                var vert = solid.Vertices[vi];
                                sx += vert.X; sy += vert.Y; sz += vert.Z;
                            }

                            double inv = 1.0 / uniqueVertexIndices.Count;
                            vertexPointsBf.Add(new Point3D(sx * inv, sy * inv, sz * inv));
                        }
                    }
                    catch
                    {
                        // ignore faces without valid edge indices
                    }
                }

                // If no face gives a point, the bend centroid stays at the top centroid, so the
                // offset below is zero and the bend is classed Right.
                var centroidBf = topCentroid ?? new Point3D(0, 0, 0);
                if (vertexPointsBf.Count > 0)
                {
                    double sx = 0.0, sy = 0.0, sz = 0.0;
                    foreach (var p in vertexPointsBf)
                    {
                        sx += p.X; sy += p.Y; sz += p.Z;
                    }
                    double inv = 1.0 / vertexPointsBf.Count;
                    centroidBf = new Point3D(sx * inv, sy * inv, sz * inv);
                }

                // If topCentroid is null, the offset is measured from the bend centroid itself and
                // is therefore zero. A dot product of exactly zero always maps to Right.
                var vecBf = Vector3D.Subtract(centroidBf, topCentroid ?? centroidBf);
                double dotBf = Vector3D.Dot(refDir, vecBf);
                innerBoundarySides.Add(dotBf >= 0 ? SideSurfaceSide.Right : SideSurfaceSide.Left);
            }

            // Filtere Kandidaten: nur jene Seitenflächen, die mit einer der innerbiegenden Radiusflächen benachbart sind
            var filteredCandidates = new List<(int faceIndex, PlanarSurface planar, Point3D centroid)>();
            foreach (var c in candidates)
            {
                // The single-set branch gives the same result as the general loop. With no sets,
                // no candidate is kept.
                bool keep = false;
                // Every bend set is checked.
                if (radiusSideFaceSets.Count >= 2)
                {
                    // The break leaves only the inner loop, so later sets are still scanned
                    // after a match.
                    for (int si = 0; si < radiusSideFaceSets.Count; si++)
                    {
                        var fset = radiusSideFaceSets[si];
                        foreach (var rf in fset)
                        {
                            if (facesAdjacent(c.faceIndex, rf))
                            {
                                keep = true;
                                break;
                            }
                        }
                    }
                }
                else if (radiusSideFaceSets.Count == 1)
                {
                    foreach (var rf in radiusSideFaceSets[0])
                    {
                        if (facesAdjacent(c.faceIndex, rf))
                        {
                            keep = true;
                            break;
                        }
                    }
                }
                else
                {
                    keep = false;
                }

                if (keep)
                {
                    filteredCandidates.Add(c);
                }
            }

            if (filteredCandidates.Count == 0)
            {
                existingResult?.AddMessage(this, "InnerSideSurfaceDetector: No side planar faces connected to inner bend radii.");
                return features;
            }

            // Assign each filtered candidate to the first inner bend radius it lies next to and use that radius' side;
            // otherwise decide by the side of the separation plane its centroid lies on
            foreach (var c in filteredCandidates)
            {
                // The first bend in list order that touches the candidate decides its side, even
                // if the candidate also touches a later bend.
                var closestBoundarySide = SideSurfaceSide.Left;
                bool sideFound = false;

                for (int bi = 0; bi < radiusSideFaceSets.Count; bi++)
                {
                    if (radiusSideFaceSets[bi].Any(rf => facesAdjacent(c.faceIndex, rf)))
                    {
                        // Math.Min clamps the index, although both lists hold one entry per bend,
                        // so bi is already in range.
                        closestBoundarySide = innerBoundarySides[Math.Min(bi, innerBoundarySides.Count - 1)];
                        sideFound = true;
                        break;
                    }
                }

                // All filtered candidates touch one of the inner bends, so this fallback is
                // not reached as the code stands.
                if (!sideFound)
                {
                    var vec = Vector3D.Subtract(c.centroid, topCentroid);
                    closestBoundarySide = Vector3D.Dot(refDir, vec) >= 0 ? SideSurfaceSide.Right : SideSurfaceSide.Left;
                }

                // One feature is created for each candidate face, and its name is chosen by the
                // side.
                var inner = new InnerSideSurfaceFeature(closestBoundarySide == SideSurfaceSide.Right ? "InnereAussenflaeche_Rechts" : "InnereAussenflaeche_Links", project, sourceFeature, solid);
                inner.ReferencedFaceIndices.Add(c.faceIndex);
                inner.Side = closestBoundarySide;
                // Every feature stores the same separating plane: the top centroid as its origin
                // and refDir as its normal.
                inner.SeparatingPlaneOrigin = topCentroid;
                inner.SeparatingPlaneNormal = refDir;
                features.Add(inner);
            }

            return features;
        }

        /// <summary>
        /// Tests orthogonality in full 3D. A dot product whose magnitude is below 1e-12 passes at
        /// once; otherwise the angle must lie within angleTolDeg of 90 degrees.
        /// </summary>
        private bool AreVectorsOrthogonal(Vector3D a, Vector3D b, double angleTolDeg)
        {
            try
            {
                if (Math.Abs(Vector3D.Dot(a, b)) < 1e-12)
                {
                    return true;
                }
            }
            catch (Exception ex)
            {
                // fallback to angle-based check
                Log.Warning(ex, "InnerSideSurfaceDetector: Dot check threw");
            }

            double angle = Vector3D.AngleBetween(a, b);
            double tol = angleTolDeg * Math.PI / 180.0;
            return Math.Abs(angle - Math.PI / 2.0) <= tol;
        }

        /// <summary>
        /// Compares two vectors after their components along the axis are removed. For example,
        /// with axis (1,0,0), a=(1,1,0) projects to (0,1,0) and b=(1,0,1) projects to (0,0,1); the
        /// projections are 90 degrees apart, so the result is true even though a·b is 1.
        /// </summary>
        private bool AreVectorsOrthogonalAroundAxis(Vector3D a, Vector3D b, Vector3D axis, double angleTolDeg)
        {
            try
            {
                // Normalize axis and project both vectors onto the plane orthogonal to the axis
                var axisUnit = new Vector3D(axis.X, axis.Y, axis.Z);
                if (axisUnit.Length <= 1e-12)
                {
                    return false;
                }
                axisUnit.Normalize();

                var aProj = a - axisUnit * Vector3D.Dot(a, axisUnit);
                var bProj = b - axisUnit * Vector3D.Dot(b, axisUnit);

                // A zero axis, or a vector parallel to the axis, leaves no direction in the
                // projection plane, so the test returns false. It also returns false when anything
                // throws.
                if (aProj.Length <= 1e-12 || bProj.Length <= 1e-12)
                {
                    return false;
                }

                aProj.Normalize();
                bProj.Normalize();

                double angle = Vector3D.AngleBetween(aProj, bProj);
                double tol = angleTolDeg * Math.PI / 180.0;
                return Math.Abs(angle - Math.PI / 2.0) <= tol;
            }
            catch (Exception ex)
            {
                Log.Warning(ex, "InnerSideSurfaceDetector: AreVectorsOrthogonalAroundAxis threw");
                return false;
            }
        }
    }
}
