using devDept.Geometry;
using MiteVex.LaserTools.Settings;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using g3;
using devDept.Eyeshot;
using devDept.Eyeshot.Entities;
using devDept.Eyeshot.Translators;

namespace MiteVex.LaserTools.CAM.Features.GeometricFeatures.Spatial
{
    /// <summary>
    /// Immutable collection of <see cref="FeatureSpatialInfo"/> instances sharing one combined coordinate frame.
    ///
    /// <para>
    /// Intended to be queried by processing code to obtain sets of features before/while computing cuts.
    /// </para>
    ///
    /// <para>
    /// Brep edge indices stored on the contained <see cref="ACuttingFeature"/> instances are used as
    /// indices into the edge list of the source body.
    /// </para>
    /// </summary>
    public class FeatureZoneSet
    {
        private readonly Dictionary<CuttingFeatureCategory, FeatureZone> m_CuttingZones;
        private readonly Dictionary<GeometricFeatureType, FeatureZone> m_SurfaceZones;

        /// <summary>
        /// Merged, longitudinally sorted view of every cutting feature across all categories.
        /// Cached at construction.
        /// </summary>
        private readonly List<FeatureSpatialInfo> m_AllCuttingSorted;

        // ---------------------------------------------------------------
        //  Frame metadata (read-only access to the shared coordinate frame)
        // ---------------------------------------------------------------

        /// <summary>
        /// Longitudinal axis of the shared coordinate frame.
        /// </summary>
        public Vector3D LongitudinalAxis { get; }

        /// <summary>
        /// Lateral axis of the shared coordinate frame.
        /// </summary>
        public Vector3D LateralAxis { get; }

        /// <summary>
        /// Depth axis of the shared coordinate frame.
        /// </summary>
        public Vector3D DepthAxis { get; }

        /// <summary>
        /// Top-surface plane that anchors the longitudinal axis.
        /// </summary>
        public Plane TopSurfacePlane { get; }

        /// <summary>
        /// Oriented bounding box of the features in the shared frame.
        /// </summary>
        public Box3d ContainerOBB { get; }

        /// <summary>Read-only view of the per-category zones that participated in this set.</summary>
        public IReadOnlyDictionary<CuttingFeatureCategory, FeatureZone> CuttingZones => m_CuttingZones;

        /// <summary>Read-only view of the per-surface-type zones that participated in this set.</summary>
        public IReadOnlyDictionary<GeometricFeatureType, FeatureZone> SurfaceZones => m_SurfaceZones;

        /// <summary>All cutting features across every category, ordered by <see cref="FeatureSpatialInfo.LongitudinalCenter"/>.</summary>
        public IReadOnlyList<FeatureSpatialInfo> AllCuttingSorted => m_AllCuttingSorted;

        /// <summary>Total cutting feature count in this zone set.</summary>
        public int CuttingFeatureCount => m_AllCuttingSorted.Count;

        // ---------------------------------------------------------------
        //  Construction
        // ---------------------------------------------------------------

        internal FeatureZoneSet(
            Vector3D longitudinalAxis,
            Vector3D lateralAxis,
            Vector3D depthAxis,
            Plane topSurfacePlane,
            Box3d containerOBB,
            Dictionary<CuttingFeatureCategory, FeatureZone> cuttingZones,
            Dictionary<GeometricFeatureType, FeatureZone> surfaceZones)
        {
            LongitudinalAxis = longitudinalAxis;
            LateralAxis = lateralAxis;
            DepthAxis = depthAxis;
            TopSurfacePlane = topSurfacePlane;
            ContainerOBB = containerOBB;
            // Null dictionaries become empty ones, so every query below can assume non-null maps.
            // The dictionaries passed in are stored by reference, not copied. Changing them
            // afterwards also changes CuttingZones, and the cached sorted list will no longer
            // match.
            m_CuttingZones = cuttingZones ?? new Dictionary<CuttingFeatureCategory, FeatureZone>();
            m_SurfaceZones = surfaceZones ?? new Dictionary<GeometricFeatureType, FeatureZone>();

            // Pre-merge every cutting feature and sort once by longitudinal center.
            m_AllCuttingSorted = new List<FeatureSpatialInfo>();
            // Dictionary enumeration order is unspecified, so the order features are added depends
            // on insertion. The sort below is what gives the list its order; with ties, that order
            // can still leak through.
            foreach (var zone in m_CuttingZones.Values)
                m_AllCuttingSorted.AddRange(zone.Features);
            // List.Sort is not stable, so features with equal longitudinal centers can come out in
            // any relative order. Callers must not rely on tie order, for example between a hole
            // and a side cut at the same position.
            m_AllCuttingSorted.Sort((a, b) => a.LongitudinalCenter.CompareTo(b.LongitudinalCenter));
        }

        // ---------------------------------------------------------------
        //  Query helpers
        // ---------------------------------------------------------------

        /// <summary>
        /// Retrieves every cutting feature whose longitudinal extent overlaps <c>[longMin, longMax]</c>.
        /// Lateral / depth ranges are ignored for this coarse query.
        /// </summary>
        /// <param name="longMin">Inclusive longitudinal lower bound.</param>
        /// <param name="longMax">Inclusive longitudinal upper bound.</param>
        /// <returns>Sorted-by-longitudinal-center list of overlapping features.</returns>
        public IReadOnlyList<FeatureSpatialInfo> GetCuttingFeaturesInRange(double longMin, double longMax)
        {
            // Interval1d is built from longMin and longMax as they are passed in. An inverted
            // range (min > max) is not swapped here.
            var query = new Interval1d(longMin, longMax);
            // This is a linear scan over the whole cached list, not a binary search on the sorted
            // centers. A feature that starts before longMin but reaches into the range must still
            // match, and centers alone cannot tell that. Where does the range-overlap rule live?
            // It belongs to Interval1d.Overlaps, so inclusive or exclusive behaviour at the ends
            // follows that type. The result keeps the sorted order and is a new list each call.
            return m_AllCuttingSorted.Where(f => f.LongitudinalInterval.Overlaps(query)).ToList();
        }

        /// <summary>
        /// Retrieves the features of one cutting category that lie in a longitudinal range.
        /// </summary>
        /// <param name="category">Cutting category bucket to restrict the result to.</param>
        /// <param name="longMin">Inclusive longitudinal lower bound.</param>
        /// <param name="longMax">Inclusive longitudinal upper bound.</param>
        /// <returns>Features of the category in the range; empty when the category is absent.</returns>
        public IReadOnlyList<FeatureSpatialInfo> GetFeaturesInRange(CuttingFeatureCategory category, double longMin, double longMax)
        {
            // An absent category yields a fresh empty list instead of null, so callers can iterate
            // the result without checking.
            if (!m_CuttingZones.TryGetValue(category, out var zone))
                return new List<FeatureSpatialInfo>();

            // Range semantics here belong to FeatureZone.InLongitudinalRange and can differ from
            // the overlap test used in GetCuttingFeaturesInRange.
            return zone.InLongitudinalRange(longMin, longMax);
        }

        /// <summary>
        /// Retrieves the cutting zone for the given category, if any features participated in this set.
        /// </summary>
        /// <param name="category">Category to query.</param>
        /// <param name="zone">Out-parameter zone instance; <c>null</c> when the category is absent.</param>
        /// <returns><c>true</c> when a zone was found.</returns>
        public bool TryGetCuttingZone(CuttingFeatureCategory category, out FeatureZone zone)
        {
            return m_CuttingZones.TryGetValue(category, out zone);
        }

        /// <summary>
        /// Retrieves the surface zone for the given geometric feature type.
        /// </summary>
        public bool TryGetSurfaceZone(GeometricFeatureType surfaceType, out FeatureZone zone)
        {
            return m_SurfaceZones.TryGetValue(surfaceType, out zone);
        }

        // ---------------------------------------------------------------
        //  Optional re-sorting helpers
        // ---------------------------------------------------------------

        /// <summary>
        /// Produces a flat list of the requested categories, ordered by longitudinal center.
        /// </summary>
        /// <param name="categories">Categories to include (remaining categories are skipped entirely).</param>
        /// <returns>New list with the requested categories merged and ordered.</returns>
        public IReadOnlyList<FeatureSpatialInfo> ComposeAndSort(
            params CuttingFeatureCategory[] categories)
        {
            return ComposeAndSort(
                categories,
                Comparer<FeatureSpatialInfo>.Create((a, b) => a.LongitudinalCenter.CompareTo(b.LongitudinalCenter)));
        }

        /// <summary>
        /// Seam for domain-specific ordering rules; callers drop in their own comparer via this overload.
        /// </summary>
        /// <param name="categories">Categories to include.</param>
        /// <param name="comparer">Domain comparer applied to the merged list.</param>
        /// <returns>Merged, ordered list.</returns>
        public IReadOnlyList<FeatureSpatialInfo> ComposeAndSort(
            IEnumerable<CuttingFeatureCategory> categories,
            IComparer<FeatureSpatialInfo> comparer)
        {
            var merged = new List<FeatureSpatialInfo>();
            // Categories with no zone in this set are skipped rather than treated as an error. An
            // empty or all-absent request gives an empty list.
            foreach (var cat in categories)
            {
                if (!m_CuttingZones.TryGetValue(cat, out var zone))
                    continue;
                merged.AddRange(zone.Features);
            }
            // The caller's comparer decides the final order. Categories listed twice are merged
            // twice, which duplicates their features.
            merged.Sort(comparer);
            return merged;
        }

        // ---------------------------------------------------------------
        //  Debug blinking helpers
        // ---------------------------------------------------------------

        /// <summary>
        /// Draws the three shared frame axes as colored lines anchored on the top surface plane.
        /// X/Longitudinal = red, Y/Lateral = green, Z/Depth = blue.
        /// </summary>
        /// <param name="axisLength">Length of each drawn axis segment (world units).</param>
        public void BlinkCoordinateFrame(double axisLength = 50.0)
        {
            // Anchor axes on the top surface plane so they are visible on top of any part.
            Point3D anchor = TopSurfacePlane.Origin;

            // Endpoints assume unit axes. With non-normalized axes the drawn length is scaled by
            // the axis magnitude instead of equalling axisLength.
            Point3D longEnd = new Point3D(
                anchor.X + LongitudinalAxis.X * axisLength,
                anchor.Y + LongitudinalAxis.Y * axisLength,
                anchor.Z + LongitudinalAxis.Z * axisLength);

            Point3D latEnd = new Point3D(
                anchor.X + LateralAxis.X * axisLength,
                anchor.Y + LateralAxis.Y * axisLength,
                anchor.Z + LateralAxis.Z * axisLength);

            Point3D depthEnd = new Point3D(
                anchor.X + DepthAxis.X * axisLength,
                anchor.Y + DepthAxis.Y * axisLength,
                anchor.Z + DepthAxis.Z * axisLength);

            var lineLong = new Line(anchor, longEnd)
            {
                Color = Color.Red,
                ColorMethod = colorMethodType.byEntity
            };
            var lineLat = new Line(anchor, latEnd)
            {
                Color = Color.LimeGreen,
                ColorMethod = colorMethodType.byEntity
            };
            var lineDepth = new Line(anchor, depthEnd)
            {
                Color = Color.DodgerBlue,
                ColorMethod = colorMethodType.byEntity
            };

            // All three axes share one blink type so they toggle together.
            BlinkCommands.Blink(
                new List<Entity> { lineLong, lineLat, lineDepth },
                blinkType: "ZONE_AXES");

            // Axis end-point markers for clarity.
            BlinkCommands.Blink("Longitudinal", longEnd);
            BlinkCommands.Blink("Lateral", latEnd);
            BlinkCommands.Blink("Depth", depthEnd);
        }

        /// <summary>
        /// Color-codes and blinks every cutting feature edge in the provided body by its category.
        /// Also blinks the longitudinal center point of each feature as a small marker.
        /// </summary>
        /// <param name="body">Source <see cref="Brep"/> providing the global edge list.</param>
        public void BlinkCuttingZones(Brep body)
        {
            if (body == null) return;

            var categoryColors = new Dictionary<CuttingFeatureCategory, Color>
            {
                { CuttingFeatureCategory.HoleCut,            Color.Cyan       },
                { CuttingFeatureCategory.SideCut,            Color.Orange     },
                { CuttingFeatureCategory.OuterPerimeter,     Color.Magenta    },
                { CuttingFeatureCategory.FrontCut,           Color.Yellow     },
                { CuttingFeatureCategory.GenericEndCut,      Color.LimeGreen  },
                { CuttingFeatureCategory.ParametricEndCut,   Color.Coral      }
            };

            var markerPoints = new List<KeyValuePair<string, Point3D>>();

            foreach (var kvp in m_CuttingZones)
            {
                // Categories added later without an entry in the table fall back to white instead
                // of failing.
                if (!categoryColors.TryGetValue(kvp.Key, out var zoneColor))
                    zoneColor = Color.White;

                // Sorting per zone makes the #i index in each label follow the longitudinal order
                // within its own category.
                var sortedZone = kvp.Value.Features;
                var zoneCurves = new List<ICurve>();

                for (int i = 0; i < sortedZone.Count; i++)
                {
                    var info = sortedZone[i];
                    // Only ACuttingFeature carries edge indices and a name. Other feature types in
                    // a cutting zone are skipped, and they get no marker either. The #i counter
                    // still counts them, so label numbers can have gaps.
                    if (!(info.Feature is ACuttingFeature cf))
                        continue;

                    foreach (int idx in cf.ReferencedEdgeIndices)
                    {
                        // Edge indices come from the features and are trusted only after this
                        // range check. Indices that fall outside this body's edge list are skipped
                        // silently rather than throwing, so a body that does not match the
                        // features draws nothing for them.
                        if (idx < 0 || idx >= body.Edges.Length) continue;
                        var e = body.Edges[idx];
                        if (e.Curve != null)
                            zoneCurves.Add(e.Curve);
                    }

                    // Marker placed at the 3D point that corresponds to the longitudinal center of the feature.
                    var markerPoint = ProjectToWorldPoint(
                        info.LongitudinalCenter,
                        info.LateralInterval.Center,
                        info.DepthInterval.Center);
                    markerPoints.Add(new KeyValuePair<string, Point3D>(
                        $"[{kvp.Key}#{i}] {cf.Name}",
                        markerPoint));
                }

                if (zoneCurves.Count > 0)
                {
                    // Each category gets its own blink type so that it can be toggled on its own.
                    // A category whose edges all resolved to nothing is not blinked at all.
                    BlinkCommands.Blink(zoneCurves, zoneColor, blinkType: $"ZONE_{kvp.Key}");
                }
            }

            // Shared markers so each category blink can be toggled independently without
            // cluttering the primary curve blinks with label points.
            foreach (var kvp in markerPoints)
                BlinkCommands.Blink(kvp.Key, kvp.Value);
        }

        /// <summary>
        /// Blinks the longitudinally sorted feature centroids as small labeled points so a
        /// developer can verify the sequence progresses monotonically along the shared axis.
        /// </summary>
        /// <param name="crossSize">Half-size of each marker cross along the lateral and depth axes (world units).</param>
        public void BlinkSortedOrder(double crossSize = 2.0)
        {
            var sampled = new List<Entity>();
            var markerPoints = new List<KeyValuePair<string, Point3D>>();

            for (int i = 0; i < m_AllCuttingSorted.Count; i++)
            {
                var info = m_AllCuttingSorted[i];

                var centroid = ProjectToWorldPoint(
                    info.LongitudinalCenter,
                    info.LateralInterval.Center,
                    info.DepthInterval.Center);

                // Small cross marker along the lateral and depth axes centered on this centroid.
                var a = new Point3D(
                    centroid.X - LateralAxis.X * crossSize,
                    centroid.Y - LateralAxis.Y * crossSize,
                    centroid.Z - LateralAxis.Z * crossSize);
                var b = new Point3D(
                    centroid.X + LateralAxis.X * crossSize,
                    centroid.Y + LateralAxis.Y * crossSize,
                    centroid.Z + LateralAxis.Z * crossSize);
                var c = new Point3D(
                    centroid.X - DepthAxis.X * crossSize,
                    centroid.Y - DepthAxis.Y * crossSize,
                    centroid.Z - DepthAxis.Z * crossSize);
                var d = new Point3D(
                    centroid.X + DepthAxis.X * crossSize,
                    centroid.Y + DepthAxis.Y * crossSize,
                    centroid.Z + DepthAxis.Z * crossSize);

                // Color ramps from green (first) to red (last) so the developer can spot the ordering.
                float t = m_AllCuttingSorted.Count > 1
                    ? (float)i / (m_AllCuttingSorted.Count - 1)
                    : 0f;
                int r = (int)(t * 255);
                int g = (int)((1 - t) * 255);
                var color = Color.FromArgb(255, r, g, 0);

                sampled.Add(new Line(a, b) { Color = color, ColorMethod = colorMethodType.byEntity });
                sampled.Add(new Line(c, d) { Color = color, ColorMethod = colorMethodType.byEntity });

                // The label shows the index in the merged sorted list, so it matches the order in
                // AllCuttingSorted. Non-cutting features print an empty category.
                string label = $"#{i} {(info.Feature as ACuttingFeature)?.Category}";
                // The label is pushed 1.5 cross sizes along depth so the text sits just past the
                // end of the cross and does not overlap it.
                var labelPoint = new Point3D(
                    centroid.X + DepthAxis.X * crossSize * 1.5,
                    centroid.Y + DepthAxis.Y * crossSize * 1.5,
                    centroid.Z + DepthAxis.Z * crossSize * 1.5);
                markerPoints.Add(new KeyValuePair<string, Point3D>(label, labelPoint));
            }

            // When there are no cutting features, the blink call is skipped rather than issued
            // with an empty list.
            if (sampled.Count > 0)
                BlinkCommands.Blink(sampled, blinkType: "ZONE_ORDER");

            foreach (var kvp in markerPoints)
                BlinkCommands.Blink(kvp.Key, kvp.Value);
        }

        /// <summary>
        /// Reconstructs an approximate 3D world point from per-frame coordinates, treating the
        /// frame axes as a linear transform about the world origin.
        /// Intended for human-readable debug drawing only.
        /// </summary>
        public Point3D ProjectToWorldPoint(double longProj, double latProj, double depthProj)
        {
            // Assumes the three axes are orthonormal and that the projections were taken about the
            // world origin, so no frame origin is added back. Example: long 10, lat 2, depth 0
            // with axes X, Y, Z gives (10, 2, 0). If the projections were measured from another
            // origin, the point is offset by that origin.
            return new Point3D(
                LongitudinalAxis.X * longProj + LateralAxis.X * latProj + DepthAxis.X * depthProj,
                LongitudinalAxis.Y * longProj + LateralAxis.Y * latProj + DepthAxis.Y * depthProj,
                LongitudinalAxis.Z * longProj + LateralAxis.Z * latProj + DepthAxis.Z * depthProj);
        }
    }
}
