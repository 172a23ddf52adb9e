/*
 * Finds the cylindrical faces of a B-rep solid whose axes run along a given longitudinal axis and
 * turns them into bend-radius features. Detect reads each face's cylinder axis, origin and radius
 * from an analytic, parametric or converted surface. It keeps the faces parallel to the axis,
 * clusters them by radius (largest first) and by axis line, and splits each radius cluster by axis
 * line into one BendRadiusFeature per sub-group. AreAxesEqual, DistanceBetweenLines and
 * AreVectorsParallel provide the geometric tests, all driven by the tolerance fields. Problems are
 * reported as messages on existingResult and as Serilog warnings instead of being thrown.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using devDept.Eyeshot.Entities;
using RegenParams = devDept.Eyeshot.RegenParams;
using devDept.Geometry;
using Serilog;

namespace MiteVex.LaserTools.CAM.Features.GeometricFeatures.Detectors
{
    /// <summary>
    /// The tolerances are private instance fields that no code here changes, so every Detect call
    /// on an instance uses the same values.
    /// </summary>
    public class BendRadiusFeatureDetector : IGeometricFeatureDetector
    {
        // parameters
        private double AngleTolDeg = 1.61;
        /// <summary>
        /// Converted to radians with Utility.DegToRad and paired with a fixed 0.01 chord tolerance
        /// in every RegenParams built below.
        /// </summary>
        private double MeshAngleTolDeg = 8; // tessellation angle used for regen of revolved faces

        // Axis-equality tolerance in mm — two cylinder axes whose end-to-end distance
        // is below this value are considered the same axis.
        private double AxisDistTol = 0.01;

        // Radius-equality tolerance in mm — two radii are considered the same bend
        // band when they differ by at most this amount.
        private double RadiusTol = 0.01;

        public string Name { get { return "Bend radius detector"; } }

        public Part SourceFeature { get; }

        /// <summary>
        /// Every exit returns the same result list, so callers get an empty list, never null, for a
        /// null solid, a degenerate axis or no matching faces. existingResult may be null, because
        /// every message goes through ?. calls.
        /// </summary>
        public System.Collections.Generic.IReadOnlyList<AGeometricCAMFeature> Detect(Project project,
            Part sourceFeature,
            Brep solid,
            Vector3D longitudinalAxis,
            GeometricFeatureDetectionResult existingResult)
        {
            var result = new List<AGeometricCAMFeature>();

            if (solid == null)
            {
                return result;
            }

            // Normalize the provided axis
            Vector3D axisDir =
                new Vector3D(longitudinalAxis.X, longitudinalAxis.Y, longitudinalAxis.Z);

            // A zero vector such as (0,0,0) has length 0 and is rejected here, before Normalize
            // would have to divide by it.
            if (axisDir.Length <= 1e-9)
            {
                existingResult?.AddMessage(this, "Longitudinal axis is degenerate.");
                return result;
            }

            // The copy made above is the one normalized, so longitudinalAxis itself is not altered
            // for the caller.
            axisDir.Normalize();

            // Rebuild the B-rep if any face is missing its cached surface parameterization.
            // Faces with Parametric == null cannot be queried for their cylindrical surface.
            if (solid.Faces.Any(f => f.Parametric == null))
            {
                try
                {
                    // If the rebuild fails, detection still goes on with the faces as they are; a
                    // face that yields no cylinder through any of the three routes below is simply
                    // left out.
                    solid.Rebuild(0, false);
                }
                catch (Exception ex)
                {
                    Log.Warning(ex, "BendRadiusFeatureDetector: Rebuild failed");
                    existingResult?.AddMessage(this, "BendRadiusDetector: Rebuild failed: " + ex.Message);
                }
            }

            // Each entry holds an index into solid.Faces. A face adds at most one entry, because
            // every branch below either continues to the next face or breaks out after its first
            // add.
            var cylindricalFaces = new List<(int FaceIndex, Vector3D Axis, Point3D Origin, double Radius)>();

            for (int i = 0; i < solid.Faces.Length; i++)
            {
                var face = solid.Faces[i];
                try
                {
                    // 1) Prefer true analytic cylindrical surface from parametric data
                    if (face.Surface is CylindricalSurf cyl)
                    {
                        var surfAxis = new Vector3D(cyl.Plane.AxisZ.X, cyl.Plane.AxisZ.Y, cyl.Plane.AxisZ.Z);
                        if (surfAxis.Length <= 1e-9)
                        {
                            // A zero-length analytic axis drops the face outright; the parametric
                            // and conversion routes are not tried for it.
                            continue;
                        }
                        surfAxis.Normalize();
                        var so = cyl.Plane.Origin;
                        cylindricalFaces.Add((i, surfAxis, so, cyl.Radius));
                        continue;
                    }

                    // 2) Some Brep faces may have Parametric with a CylindricalSurface (must be regenerated)
                    if (face.Parametric != null && face.Parametric.Length > 0)
                    {
                        if (face.Parametric[0] is CylindricalSurface cylParam)
                        {
                            // Ensure the parametric surface is regenerated with a reasonable tolerance
                            try
                            {
                                // Regen runs only when RegenMode is not None. If it throws, the
                                // Plane and Radius read just after are used anyway.
                                if (cylParam.RegenMode != regenType.None)
                                {
                                    cylParam.Regen(new RegenParams(0.01, Utility.DegToRad(MeshAngleTolDeg), null));
                                }
                            }
                            catch (Exception ex)
                            {
                                Log.Warning(ex, "BendRadiusFeatureDetector: regen failed for face {FaceIndex}", i);
                                existingResult?.AddMessage(this, $"BendRadiusDetector: regen failed for face {i}: {ex.Message}");
                            }

                            var sa = new Vector3D(cylParam.Plane.AxisZ.X, cylParam.Plane.AxisZ.Y, cylParam.Plane.AxisZ.Z);
                            if (sa.Length <= 1e-9) continue;
                            sa.Normalize();
                            var so = cylParam.Plane.Origin;
                            cylindricalFaces.Add((i, sa, so, cylParam.Radius));
                            continue;
                        }
                    }

                    // 3) Fallback: try converting the B-rep face to an analytic surface and use that
                    try
                    {
                        // The face is converted against its owning solid. The loop below takes
                        // only CylindricalSurface results and ignores any other surface kind.
                        var convertedSurfaces = face.ConvertToSurface(solid);

                        if (convertedSurfaces != null && convertedSurfaces.Length > 0)
                        {
                            foreach (var cs in convertedSurfaces)
                            {
                                if (cs is CylindricalSurface cylParam2)
                                {
                                    // Regen converted surface if needed
                                    try
                                    {
                                        if (cylParam2.RegenMode != regenType.None)
                                        {
                                            cylParam2.Regen(new RegenParams(0.01, Utility.DegToRad(MeshAngleTolDeg), null));
                                        }
                                    }
                                    catch (Exception ex)
                                    {
                                        Log.Warning(ex, "BendRadiusFeatureDetector: regen failed during conversion for face {FaceIndex}", i);
                                        existingResult?.AddMessage(this, $"BendRadiusDetector: regen failed during conversion for face {i}: {ex.Message}");
                                    }

                                    var sa2 = new Vector3D(cylParam2.Plane.AxisZ.X, cylParam2.Plane.AxisZ.Y, cylParam2.Plane.AxisZ.Z);
                                    // This continue moves to the next converted surface of the
                                    // same face, not to the next face.
                                    if (sa2.Length <= 1e-9) continue;
                                    sa2.Normalize();
                                    var so2 = cylParam2.Plane.Origin;
                                    cylindricalFaces.Add((i, sa2, so2, cylParam2.Radius));
                                    break; // one analytic surface per face
                                }
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        Log.Warning(ex, "BendRadiusFeatureDetector: ConvertToSurface failed for face {FaceIndex}", i);
                        existingResult?.AddMessage(this, $"BendRadiusDetector: ConvertToSurface failed for face {i}: {ex.Message}");
                    }
                }
                catch (Exception ex)
                {
                    // Catching here confines any failure to one face, so the remaining faces are
                    // still examined.
                    Log.Warning(ex, "BendRadiusFeatureDetector: error processing face {FaceIndex}", i);
                    existingResult?.AddMessage(this, $"BendRadiusDetector: error processing face {i}: {ex.Message}");
                }
            }

            if (cylindricalFaces.Count == 0)
            {
                existingResult?.AddMessage(this, "No cylindrical faces found.");
                return result;
            }

            // Antiparallel axes count as parallel. For example, an axis of (0,0,-1) against
            // (0,0,1) gives an angle of π, which passes the π-minus-angle test.
            var parallelFaces = cylindricalFaces.Where(cf => AreVectorsParallel(cf.Axis, axisDir, AngleTolDeg)).ToList();
            // Logs the reference axis and every candidate axis at Debug level, whether or not the
            // candidate passed the parallel filter.
            foreach (var item in cylindricalFaces)
            {
                Log.Debug(axisDir.ToString());
                Log.Debug(item.Axis.ToString());
                Log.Debug("===============================");
            }

            if (parallelFaces.Count == 0)
            {
                existingResult?.AddMessage(this, "No cylindrical faces parallel to longitudinal axis found.");
                return result;
            }

            // Second step: group the parallel cylindrical faces by radius
            var radiusGroups = new List<List<(int FaceIndex, Vector3D Axis, Point3D Origin, double Radius)>>();
            // Because faces arrive in descending radius order, each group's first member holds its
            // largest radius, and only that member is compared. With RadiusTol 0.01 and radii
            // 5.000, 4.995 and 4.988, the 4.995 face joins (difference 0.005), but 4.988 differs
            // from 5.000 by 0.012 and starts a new group. Radius group 0 is therefore the band
            // with the largest radii.
            foreach (var pface in parallelFaces.OrderByDescending(p => p.Radius).ToList())
            {
                bool placed = false;
                foreach (var grp in radiusGroups)
                {
                    // Compare against the first member of the group
                    if (Math.Abs(grp[0].Radius - pface.Radius) <= RadiusTol)
                    {
                        grp.Add(pface);
                        placed = true;
                        break;
                    }
                }

                if (!placed)
                {
                    // start a new radius group with this face
                    radiusGroups.Add(new List<(int, Vector3D, Point3D, double)> { pface });
                }
            }

            // Third step: group all parallel faces by distinct axis lines
            var axisGroups = new List<List<(int FaceIndex, Vector3D Axis, Point3D Origin, double Radius)>>();
            // Uses the original face order and, as with radii, compares only against each group's
            // first member, so group membership depends on which face arrived first.
            foreach (var pface in parallelFaces)
            {
                bool matched = false;
                foreach (var agrp in axisGroups)
                {
                    var first = agrp[0];
                    if (AreAxesEqual(first.Axis, first.Origin, pface.Axis, pface.Origin))
                    {
                        agrp.Add(pface);
                        matched = true;
                        break;
                    }
                }

                if (!matched)
                {
                    // create a new axis group for this face
                    axisGroups.Add(new List<(int, Vector3D, Point3D, double)> { pface });
                }
            }

            if (radiusGroups.Count == 0)
            {
                existingResult?.AddMessage(this, "No radius clusters found after grouping.");
                return result;
            }

            // Fourth step: within each radius group split further by the axis group of each face
            var finalGroups = new List<(List<(int FaceIndex, Vector3D Axis, Point3D Origin, double Radius)> Faces, int RadiusGroupIndex)>();
            for (int r = 0; r < radiusGroups.Count; r++)
            {
                var rgrp = radiusGroups[r];
                // Keys are indices into axisGroups, so faces of one radius band that lie on
                // different axis lines end up in separate sub-groups.
                var facesByAxis = new Dictionary<int, List<(int FaceIndex, Vector3D Axis, Point3D Origin, double Radius)>>();
                foreach (var face in rgrp)
                {
                    // find the axis group holding this face or sharing its axis line; default to the first one
                    int axisIndex = -1;
                    for (int k = 0; k < axisGroups.Count; k++)
                    {
                        // Every parallel face was placed in exactly one axis group in the previous
                        // step, so the membership test finds its own group. The first index that
                        // matches is the one taken.
                        if (axisGroups[k].Any(x => x.FaceIndex == face.FaceIndex) ||
                            AreAxesEqual(axisGroups[k][0].Axis, axisGroups[k][0].Origin, face.Axis, face.Origin))
                        {
                            axisIndex = k;
                            break;
                        }
                    }

                    if (axisIndex == -1)
                    {
                        axisIndex = 0;
                    }

                    if (!facesByAxis.TryGetValue(axisIndex, out var list))
                    {
                        list = new List<(int FaceIndex, Vector3D Axis, Point3D Origin, double Radius)>();
                        facesByAxis[axisIndex] = list;
                    }
                    list.Add(face);
                }

                // Keep only non-empty sub-groups
                foreach (var entry in facesByAxis)
                {
                    if (entry.Value.Count > 0)
                    {
                        finalGroups.Add((entry.Value, r));
                    }
                }
            }

            if (finalGroups.Count == 0)
            {
                existingResult?.AddMessage(this, "No final groups obtained after splitting by axis lines.");
                return result;
            }

            // Create and populate feature objects for each final group
            for (int i = 0; i < finalGroups.Count; i++)
            {
                // Each final group becomes one feature. Its Radius is the group mean, so radii
                // 4.99 and 5.01 give 5.00. The internal flag is set only for groups from radius
                // band 0, which holds the largest radii.
                var group = finalGroups[i].Faces;

                // Compute a feature-level radius (average/representative radius for group)
                var avgRadius = group.Average(x => x.Radius);

                // Determine Internal flag: treat radius-band index 0 as internal
                var internalFlag = (finalGroups[i].RadiusGroupIndex == 0);

                // Warn if radii within a final group exceed RadiusTol — geometry may be ambiguous
                var groupRadii = group.Select(f => f.Radius).ToArray();
                // Compares every pair of radii in the group. A failed comparison only adds a
                // message and does not stop the feature from being created.
                bool radiiWithinTol = true;
                for (int a = 0; a < groupRadii.Length; a++)
                    for (int b = a + 1; b < groupRadii.Length; b++)
                        if (Math.Abs(groupRadii[a] - groupRadii[b]) > RadiusTol)
                            radiiWithinTol = false;
                if (!radiiWithinTol)
                {
                    // The message numbers groups from 1, while the feature name below uses the
                    // 0-based index i.
                    existingResult?.AddMessage(this, $"Radii in final group {i + 1} differ by more than {RadiusTol} mm.");
                }

                // Names run BendRadius_0, BendRadius_1 and so on, in the order of finalGroups.
                var feat = new BendRadiusFeature($"BendRadius_{i}", project, sourceFeature, solid, internalFlag)
                {
                    Radius = avgRadius
                };

                foreach (var f in group)
                {
                    // These indices refer to positions in solid.Faces, the same indexing used when
                    // the faces were collected.
                    feat.ReferencedFaceIndices.Add(f.FaceIndex);
                }

                result.Add(feat);
            }
            // Validation: the first radius band's average should be larger than the last one's
            if (radiusGroups.Count >= 2)
            {
                // Band 0 holds the largest radii and the last band the smallest. This check only
                // adds a message and leaves result unchanged.
                var outerAvg = radiusGroups[0].Average(x => x.Radius);
                var innerAvg = radiusGroups[radiusGroups.Count - 1].Average(x => x.Radius);
                if (!(outerAvg > innerAvg))
                {
                    existingResult?.AddMessage(this, "Outer average radius is not greater than inner average radius.");
                }
            }
            return result;
        }

        /// <summary>
        /// Two axes match if their origin points coincide within AxisDistTol, or else if the
        /// distance between the two lines is within AxisDistTol. Directions are not compared here;
        /// every caller passes faces already filtered as parallel. An exception from AreCoincident
        /// is logged and falls through to the line-distance test.
        /// </summary>
        private bool AreAxesEqual(Vector3D d1, Point3D p1, Vector3D d2, Point3D p2)
        {
            // Use the 3D API to compute distance between the two lines/points
            var _p1 = new Vector3D(p1.X, p1.Y, p1.Z);
            var _p2 = new Vector3D(p2.X, p2.Y, p2.Z);
            try
            {
                if (Vector3D.AreCoincident(_p1, _p2, AxisDistTol))
                {
                    return true;
                }
            }
            catch (Exception ex)
            {
                Log.Warning(ex, "BendRadiusFeatureDetector: AreCoincident check failed");
            }
            var dist = DistanceBetweenLines(p1, d1, p2, d2);
            return dist <= AxisDistTol;
        }

        /// <summary>
        /// Uses the closest-approach formula for two infinite lines. a and c are the squared
        /// lengths of the directions (1 for the normalized axes passed in), and denom equals
        /// a·c·sin²θ for the angle θ between them.
        /// </summary>
        private double DistanceBetweenLines(Point3D p1, Vector3D d1, Point3D p2, Vector3D d2)
        {
            var _d1 = new Vector3D(d1.X, d1.Y, d1.Z);
            var _d2 = new Vector3D(d2.X, d2.Y, d2.Z);

            var w0 = Vector3D.Subtract(p1, p2);
            var a = Vector3D.Dot(_d1, _d1);
            var b = Vector3D.Dot(_d1, _d2);
            var c = Vector3D.Dot(_d2, _d2);
            var d = Vector3D.Dot(_d1, w0);
            var e = Vector3D.Dot(_d2, w0);
            double denom = a * c - b * b;
            // Lines within AngleTolDeg of each other take this branch, so nearly parallel axes
            // are compared by their offset rather than by a far-away intersection point.
            double sinTol = Math.Sin(AngleTolDeg * Math.PI / 180.0);
            if (Math.Abs(denom) < 1e-12 || denom <= a * c * sinTol * sinTol)
            {
                // lines are parallel: distance from p2 to line1
                var v = Vector3D.Cross(w0, _d1);
                // Perpendicular offset |w0 × d1| / |d1|. For p1=(0,0,0), d1=(0,0,1) and
                // p2=(3,4,7), w0 is (-3,-4,-7), the cross product is (-4,3,0), and the distance is
                // 5. Any shift along the axis does not change the result.
                return Math.Sqrt(Vector3D.Dot(v, v)) / Math.Sqrt(a);
            }
            double sc = (b * e - c * d) / denom;
            double tc = (a * e - b * d) / denom;
            var diff = (w0 + _d1 * sc) - _d2 * tc;
            return Math.Sqrt(Vector3D.Dot(diff, diff));
        }

        /// <summary>
        /// The library test is tried first. If it returns false or throws, the explicit angle test
        /// accepts both directions. With the default 1.61° (about 0.0281 rad), an angle of 179°
        /// passes because π minus the angle is 1°, but an angle of 2° fails.
        /// </summary>
        private bool AreVectorsParallel(Vector3D a, Vector3D b, double angleTolDeg)
        {
            // Use 3D API to check parallel (or antiparallel) vectors
            try
            {
                if (Vector3D.AreParallel(a, b))
                {
                    return true;
                }
            }
            catch (Exception ex)
            {
                Log.Warning(ex, "BendRadiusFeatureDetector: Vector3D.AreParallel threw");
            }
            double angle = Vector3D.AngleBetween(a, b); // radians
            double tol = angleTolDeg * Math.PI / 180.0;
            if (angle <= tol) return true;
            if (Math.Abs(Math.PI - angle) <= tol) return true;
            return false;
        }
    }
}
