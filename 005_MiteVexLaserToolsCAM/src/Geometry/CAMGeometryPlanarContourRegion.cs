/*
 * Represents a planar CAM region: an outer contour and hole contours projected into one 2D plane
 * and held as a g3 GeneralPolygon2d, with dictionaries linking each contour to its polygon and
 * back. UpdateRegionPolygon rebuilds the whole polygon from OuterContour. Changes to the
 * observable Holes list are routed through Holes_CollectionChanged into AddHoles, which keeps the
 * holes that lie inside the outer polygon and parks the rest in InvalidHoles. UpdateOffsets then
 * offsets the finished polygon and maps each source polygon to its offset pieces and back to
 * contours. The static BuildFromContours groups loose contours into regions by their nesting.
 */
using g3;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Xml.Linq;
using System.Collections.ObjectModel;
using DevExpress.Data.XtraReports.Native;


using devDept.Geometry;
using devDept.Eyeshot.Entities;

using MiteVex.LaserTools.Core.Serialization;
using MiteVex.LaserTools.CAM.Serialization;
using Serilog;
using MiteVex.Slicer;



namespace MiteVex.LaserTools.CAM.Geometry {
    public class CAMGeometryPlanarContourRegion : CAMGeometryBase {

        protected Plane m_LocalPlane;
        /// <summary>
        /// Outer is the projected outer contour and the holes are the accepted hole polygons.
        /// UpdateRegionPolygon replaces the whole object, and it stays null until an outer contour
        /// is set.
        /// </summary>
        protected GeneralPolygon2d m_RegionPolygon;

        /// <summary>
        /// This is the regen tolerance for turning contour curves into polygons. Changing it does
        /// not touch the existing polygon until UpdateRegionPolygon or a hole change runs.
        /// </summary>
        public double ContourTolerance { get; set; } = 0.001;

        /// <summary>
        /// ContourMap and PolyContourMap are inverses of each other. They cover the outer contour
        /// and the accepted holes only, so invalid holes are kept out of both.
        /// </summary>
        public Dictionary<Contour, Polygon2d> ContourMap { get; } = new Dictionary<Contour, Polygon2d>();
        /// <summary>
        /// ContourOffsetsMap, OffsetToPolyMap and OffsetPolygons are filled by UpdateOffsets.
        /// Rebuilding the region polygon or changing holes does not refresh them.
        /// </summary>
        public Dictionary<Contour, List<Polygon2d>> ContourOffsetsMap { get; } = new Dictionary<Contour, List<Polygon2d>>();
        public Dictionary<Polygon2d, Contour> PolyContourMap { get; } = new Dictionary<Polygon2d, Contour>();
        public Dictionary<Polygon2d, Polygon2d> OffsetToPolyMap { get; } = new Dictionary<Polygon2d, Polygon2d>();
        public List<GeneralPolygon2d> OffsetPolygons { get; } = new List<GeneralPolygon2d>();

        /// <summary>
        /// This constructor builds no region polygon and attaches no Holes handler, so hole changes
        /// are not tracked for such an instance.
        /// </summary>
        protected CAMGeometryPlanarContourRegion() { }

        /// <summary>
        /// When true, hole contours are trusted to lie inside the outer contour, so the region skips
        /// the containment check that normally verifies this.
        /// </summary>
        protected bool m_SkipInnerContourChecks;

        /// <summary>
        /// Holes_CollectionChanged is attached only after the first region polygon exists, because
        /// AddHoles reads m_RegionPolygon.Outer to build and test each hole.
        /// </summary>
        public CAMGeometryPlanarContourRegion(Contour outer, Plane localPlane = null, double contourTol = 0.001, bool skipInnerContourChecks = false) :
            base(CAMGeometryType.Plane, outer.SourceFeature) {
            m_SkipInnerContourChecks = skipInnerContourChecks;
            m_LocalPlane = localPlane;
            OuterContour = outer;
            ContourTolerance = contourTol;
            // The OuterContour setter already built the polygon, but that happened before
            // ContourTolerance held contourTol. This call rebuilds it with the requested
            // tolerance.
            UpdateRegionPolygon();
            ((ObservableCollection<Contour>)Holes).CollectionChanged += Holes_CollectionChanged;
        }

        public CAMGeometryPlanarContourRegion(Contour outer, List<Contour> holes, Plane localPlane = null, double contourTol = 0.001, bool skipInnerContourChecks = false)
            : this(outer, localPlane, contourTol: contourTol, skipInnerContourChecks: skipInnerContourChecks) {
                // This runs after the chained constructor has attached Holes_CollectionChanged, so
                // the added holes are tested against the outer polygon and sorted into valid and
                // invalid ones.
                Holes.AddRange(holes.ToList());
        }
        /// <summary>
        /// The outer contour and each hole are deep-copied through Copy, and the local plane and
        /// skip flag are passed on. InvalidHoles is not carried over, but any invalid holes still
        /// in Holes are tested again.
        /// </summary>
        public CAMGeometryPlanarContourRegion(CAMGeometryPlanarContourRegion other) :
            this(other.OuterContour?.Copy(), other.Holes.ToList().ConvertAll(h => h.Copy()), other.m_LocalPlane, skipInnerContourChecks: other.m_SkipInnerContourChecks) { }


        /// <summary>
        /// UpdateOffsets replaces this dictionary rather than clearing it, so read the property
        /// each time instead of keeping a reference to an old dictionary.
        /// </summary>
        public Dictionary<Polygon2d, List<Polygon2d>> PolyToOffsetMap => m_PolyToOffsetMap;
        public GeneralPolygon2d RegionPolygon => m_RegionPolygon;
        public Contour OuterContour {
            get => m_OuterContour;
            set {
                // The old outer entries are removed from both maps first. When the new value is
                // null, UpdateRegionPolygon returns at once, so this removal is the only cleanup
                // and the old polygon and the hole entries stay.
                if (m_OuterContour != value) {
                    if ((m_OuterContour != null) && (ContourMap.ContainsKey(m_OuterContour))) {
                        if((ContourMap[m_OuterContour] != null) && (PolyContourMap.ContainsKey(ContourMap[m_OuterContour]))) {
                            PolyContourMap.Remove(ContourMap[m_OuterContour]);
                        }
                        ContourMap.Remove(m_OuterContour);
                    }
                    m_OuterContour = value;
                    UpdateRegionPolygon();
                }
            }
        }

        /// <summary>
        /// Add only tests the new items and appends them to the current polygon. Remove, Reset and
        /// Replace clear all hole polygons and test the full Holes list again.
        /// </summary>
        private void Holes_CollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e) {
            if(e.Action == System.Collections.Specialized.NotifyCollectionChangedAction.Add) {
                AddHoles(e.NewItems.Cast<Contour>());
            } else if(e.Action == System.Collections.Specialized.NotifyCollectionChangedAction.Move) {
                // ignore move operation
                return;
            } else if ((e.Action == System.Collections.Specialized.NotifyCollectionChangedAction.Remove) ||
                (e.Action == System.Collections.Specialized.NotifyCollectionChangedAction.Reset) ||
                (e.Action == System.Collections.Specialized.NotifyCollectionChangedAction.Replace)) {
                // regenerate region polygon
                m_RegionPolygon.ClearHoles();
                // OldItems is null for a reset, so removed contours are unmapped here only for
                // Remove and Replace.
                if (e.OldItems != null) {
                    foreach(var h in e.OldItems.Cast<Contour>()) {
                        if (ContourMap.ContainsKey(h) && (ContourMap[h] != null) && (PolyContourMap.ContainsKey(ContourMap[h]))) {
                            PolyContourMap.Remove(ContourMap[h]);
                        }
                        ContourMap.Remove(h);
                    }
                }
                if (e.Action == System.Collections.Specialized.NotifyCollectionChangedAction.Reset) {
                    InvalidHoles.Clear();
                    // AddRange and RemoveRange report a reset too, so the holes left are added again.
                    AddHoles(Holes);
                } else {
                    if(e.Action == System.Collections.Specialized.NotifyCollectionChangedAction.Remove) {
                        // Removed contours must leave InvalidHoles too. Otherwise
                        // UpdateRegionPolygon would test them again as invalid holes outside Holes
                        // and could accept them back into the region.
                        InvalidHoles.RemoveRange(e.OldItems.Cast<Contour>());
                    }
                    AddHoles(Holes);
                }
			}
        }
        /// <summary>
        /// This needs the m_RegionPolygon built by UpdateRegionPolygon. Each contour is projected
        /// onto LocalPlane, which fits and caches a plane if none is set, then regenerated at
        /// ContourTolerance and turned into a polygon. Accepted contours go into both maps, and
        /// rejected ones are unmapped and collected for InvalidHoles.
        /// </summary>
        protected void AddHoles(IEnumerable<Contour> holes) {

            // InvalidHoles is changed only after the loop: once to drop contours that now fit, and
            // once to add new misfits. A contour already listed as invalid is not added twice.
            List<Contour> invalidHoles = new List<Contour>();
            List<Contour> validHoles = new List<Contour>();
            foreach (var contour in holes) {
                // enumerate all holes and add their polygons to region polygon
                var boundaryCompCurve = contour.GetPlanarBoundaryCurve(LocalPlane);
                boundaryCompCurve.Regen(ContourTolerance);
                // The AddHole call below passes false for GeneralPolygon2d's own containment and
                // orientation checks, which leaves the containment decision to the test that
                // follows.
                var holePoly = boundaryCompCurve.ConvertToLinearPath().ConvertToPolygon(!m_RegionPolygon.Outer.IsClockwise);
                // the trusting path skips this check entirely and just takes the hole at its word
                if (m_SkipInnerContourChecks || m_RegionPolygon.Contains(holePoly)) {
                    // region polygons sort out holes for this contour
                    m_RegionPolygon.AddHole(holePoly, false, false);
                    // A contour that failed earlier and fits now, for example after the outer
                    // contour changed, is marked for removal from InvalidHoles.
                    if (InvalidHoles.Contains(contour)) {
                        validHoles.Add(contour); // will be converted to valid below
                    }
                    ContourMap[contour] = holePoly;
                    PolyContourMap[holePoly] = contour;
                } else {
                    // not contained. 
                    if (!InvalidHoles.Contains(contour)) {
                        invalidHoles.Add(contour);
                    }
                    // not a valid contour, remove from polygon map
                    if (ContourMap.ContainsKey(contour)) {
                        if ((ContourMap[contour] != null) && PolyContourMap.ContainsKey(ContourMap[contour])) {
                            PolyContourMap.Remove(ContourMap[contour]);
                        }
                        ContourMap.Remove(contour);
                    }
                }
            }
            // drop contours that are valid now from InvalidHoles and add the new invalid ones
            InvalidHoles.RemoveRange(validHoles);
            InvalidHoles.AddRange(invalidHoles);
        }

        /// <summary>
        /// This clears both maps and rebuilds them from scratch. The outer contour is not directed
        /// here, while holes are turned against the outer contour in AddHoles.
        /// </summary>
        protected void UpdateRegionPolygon() {
            // With no outer contour nothing is rebuilt, and both the maps and the old polygon stay
            // as they are.
            if (OuterContour == null) return;
            CompositeCurve boundaryCompCurve = null;
            // Without a set plane, the plane fitted to the outer contour is used for this
            // projection but is not stored. LocalPlane fits its own plane on first use.
            if (m_LocalPlane == null) {
                boundaryCompCurve = OuterContour.GetPlanarBoundaryCurve(out Plane localPlane);
            } else {
                boundaryCompCurve = OuterContour.GetPlanarBoundaryCurve(m_LocalPlane);
            }

            boundaryCompCurve.Regen(ContourTolerance);
            // Both maps are cleared only after the new boundary curve is built. They are then
            // refilled: the outer entry here, and the hole entries by AddHoles.
            ContourMap.Clear();
            PolyContourMap.Clear();

			m_RegionPolygon = new GeneralPolygon2d(boundaryCompCurve.ConvertToLinearPath().ConvertToPolygon());
			ContourMap[OuterContour] = m_RegionPolygon.Outer;
			PolyContourMap[m_RegionPolygon.Outer] = OuterContour;
            var holes = new List<Contour>(Holes.ToList());
            // Invalid holes not in Holes any more are passed as well, so that a changed outer contour
            // can accept them. The ones that are now contained leave InvalidHoles inside AddHoles.
            holes.AddRange(InvalidHoles.Except(Holes).ToList());
			AddHoles(holes);
		}

		protected Dictionary<Polygon2d, List<Polygon2d>> m_PolyToOffsetMap = new Dictionary<Polygon2d, List<Polygon2d>>();
		protected Contour m_OuterContour;
		protected ObservableRangeCollection<Contour> m_Holes = new ObservableRangeCollection<Contour>();
		protected ObservableRangeCollection<Contour> m_InvalidHoles = new ObservableRangeCollection<Contour>();

        /// <summary>
        /// This offsets the current region polygon, so call it once the holes are final. Each
        /// source polygon may map to several offset polygons, and OffsetToPolyMap points every
        /// piece back to its source polygon.
        /// </summary>
        public void UpdateOffsets(double offset, cornerType cornerType = cornerType.Round, double miterLimit = 0) {
            // only regen when required
            OffsetPolygons.Clear();
            if(Math.Abs(offset) < 1e-9) {
                // .. but generate mappings dictionaries anyway
                m_PolyToOffsetMap = new Dictionary<Polygon2d, List<Polygon2d>>();
                // With a zero offset the mapping is the identity: for example, the outer polygon
                // maps to a one-item list that holds the outer polygon itself.
                m_PolyToOffsetMap[m_RegionPolygon.Outer] = new List<Polygon2d> { m_RegionPolygon.Outer };
                foreach(var hole in m_RegionPolygon.Holes) {
                    m_PolyToOffsetMap[hole] = new List<Polygon2d> { hole }; // no need to copy here
                }
                ContourOffsetsMap.Clear();
                OffsetToPolyMap.Clear();
                foreach(var mapping in m_PolyToOffsetMap) {
                    if (PolyContourMap.ContainsKey(mapping.Key)) { 
                        ContourOffsetsMap[PolyContourMap[mapping.Key]] = mapping.Value;
                    }
                    OffsetToPolyMap[mapping.Key] = mapping.Key;
				}
                OffsetPolygons.Add(m_RegionPolygon); // no need to copy here
				return;
            }


            // GeometryUtil.Offset returns the offset polygons and replaces m_PolyToOffsetMap
            // through its out parameter. That map is keyed by the region's own outer and hole
            // polygons, which PolyContourMap resolves back to contours.
            var offsetPolys = GeometryUtil.Offset(m_RegionPolygon, LocalPlane, offset, cornerType, miterLimit, out m_PolyToOffsetMap);
            ContourOffsetsMap.Clear();
            OffsetToPolyMap.Clear();
            foreach (var mapping in PolyToOffsetMap) {
                ContourOffsetsMap[PolyContourMap[mapping.Key]] = mapping.Value;
                foreach (var offsetPoly in mapping.Value) {
                    // Add expects each offset polygon to appear under only one source polygon.
                    OffsetToPolyMap.Add(offsetPoly, mapping.Key);
                }
            }
			OffsetPolygons.AddRange(offsetPolys);
		}


		public ObservableRangeCollection<Contour> Holes => m_Holes;
        public ObservableRangeCollection<Contour> InvalidHoles => m_InvalidHoles;
        /// <summary>
        /// The getter fits and caches a plane from the outer contour on first use. The setter only
        /// stores the plane, so the region polygon keeps its old projection until it is rebuilt.
        /// </summary>
        public Plane LocalPlane {
            get {
                if (m_LocalPlane == null) {
                    m_LocalPlane = GetContourPlane();
                }
                return m_LocalPlane;
            }
            set => m_LocalPlane = value;
        }

        /// <summary>
        /// This maps the local plane into global coordinates through the source feature's global
        /// frame. Reading it may fit the local plane first.
        /// </summary>
        public Plane GlobalPlane => SourceFeature.GlobalFrame.ToGlobalPlane(LocalPlane);

        public CAMGeometryPlanarContourRegion Copy() {
            return new CAMGeometryPlanarContourRegion(this);
        }

        public override object Clone() => Copy();


        /// <summary>
        /// This needs OuterContour. The fitted plane's Z axis may point either way, so it is
        /// flipped when it opposes the normal, at the plane origin, of the first face of a BRep
        /// built from the outer contour.
        /// </summary>
        protected Plane GetContourPlane() {
            // fit a plane to the planar contour boundary
            OuterContour.GetPlanarBoundaryCurve(out Plane newPlane);
            // make sure contour is oriented as we think it should be
            var brepOut = Contour.BuildContourFacesBRep(OuterContour, null, null, out var brepOutMap, false, true, null, null, true);
            var outerFirstFace = brepOut.Faces.First();
            if (Vector3D.Dot(outerFirstFace.Normal(newPlane.Origin), newPlane.AxisZ) < 0) {
                newPlane.Flip();
            }
            return newPlane;
        }

        /// <summary>
        /// Base data comes from ReadFromXElement. ContourTolerance is read before the outer contour
        /// is set, so the setter projects with the stored tolerance, or with 0.001 when the
        /// attribute is missing.
        /// </summary>
        public CAMGeometryPlanarContourRegion(XElement elmt, CAMOperationSerializationContext ctx) : base(CAMGeometryType.Plane) {
            ReadFromXElement(elmt, ctx);

            ContourTolerance = elmt.DoubleAttribute("ContourTolerance", 0.001);

            // read options
            var outerElmt = elmt.Element("OuterContour"); 
            if (outerElmt != null) {
                OuterContour = new Contour(outerElmt, ctx);
            }

            List<Contour> holes = new List<Contour>();
            foreach (var contuourElmt in elmt.Elements("Hole")) {
                holes.Add(new Contour(contuourElmt, ctx));
            }
            List<Contour> invalidHoles = new List<Contour>();
            foreach (var contuourElmt in elmt.Elements("InvalidHole")) {
                invalidHoles.Add(new Contour(contuourElmt, ctx));
            }
            // This constructor does not attach Holes_CollectionChanged, so these AddRange calls
            // only fill the lists. The UpdateRegionPolygon call below builds the region, and
            // without an OuterContour element it returns without building one.
            Holes.AddRange(holes);
            InvalidHoles.AddRange(invalidHoles);
            // regen region after all is added
            UpdateRegionPolygon();
        }

        /// <summary>
        /// Contours are written only when a serialization context is given. Holes and invalid holes
        /// go to separate Hole and InvalidHole elements, which the XML constructor reads back, so a
        /// contour in both lists is written under both names.
        /// </summary>
        public override XElement ConvertToXElement(string name, FeatureSerializationContext ctx) {
            var xml = base.ConvertToXElement(name, ctx);
            xml.Add(new XAttribute("ContourTolerance", ContourTolerance));
            if (ctx != null) {
                if (OuterContour != null) {
                    xml.Add(OuterContour.ConvertToXElement("OuterContour", ctx));
                }
                foreach (var hole in Holes) {
                    xml.Add(hole.ConvertToXElement("Hole", ctx));
                }
                foreach (var hole in InvalidHoles) {
                    xml.Add(hole.ConvertToXElement("InvalidHole", ctx));
                }
            }

            return xml;
        }

        /// <summary>
        /// This overload uses the first contour's fitted plane and exact nesting through
        /// PlanarComplex.
        /// </summary>
        public static List<CAMGeometryPlanarContourRegion> BuildFromContours(List<Contour> contours, out List<Contour> remaining, double simplifyTol = 0.001, double regenTol = 0.001) {
            return BuildFromContours(contours, null, out remaining, simplifyTol, regenTol);
        }

        /// <summary>
        /// Builds regions from the given contours. With <paramref name="skipInnerContourChecks"/> the
        /// nesting is found from polygon containment instead of <c>PlanarComplex.FindSolidRegions</c>.
        /// </summary>
        /// <param name="forcedPlane">Plane to project all contours onto; when null the plane of the
        /// first contour is used for all of them.</param>
        public static List<CAMGeometryPlanarContourRegion> BuildFromContours(List<Contour> contours, Plane forcedPlane, out List<Contour> remaining, double simplifyTol = 0.001, double regenTol = 0.001, bool skipInnerContourChecks = false) {
            // Every contour is projected onto one plane, regenerated at regenTol and turned into a
            // polygon that maps back to its contour. Nesting then groups the polygons into
            // regions, and contours of polygons left unused come back in remaining. With an empty
            // list no plane is fitted and both results are empty.
            var sw = System.Diagnostics.Stopwatch.StartNew();
            var swProject = new System.Diagnostics.Stopwatch();
            var swRegen = new System.Diagnostics.Stopwatch();
            var swConvert = new System.Diagnostics.Stopwatch();

            var regions = new List<CAMGeometryPlanarContourRegion>();
            var polygon2Ds = new Dictionary<Polygon2d, Contour>();

            // the first contour establishes the plane, every later one projects onto the same plane
            Plane capturedPlane = forcedPlane;

            // The worst contour and the largest polygon are tracked only for the log messages.
            int slowIndex = -1, slowPoints = 0;
            int maxPoints = 0;
            double slowMs = 0;
            for (int idx = 0; idx < contours.Count; idx++) {
                var contour = contours[idx];
                var t0 = sw.Elapsed.TotalMilliseconds;
                CompositeCurve boundaryCompCurve = null;
                swProject.Start();
                if (capturedPlane == null) {
                    boundaryCompCurve = contour.GetPlanarBoundaryCurve(out Plane plane);
                    capturedPlane = plane;
                } else {
                    boundaryCompCurve = contour.GetPlanarBoundaryCurve(capturedPlane);
                }
                swProject.Stop();

                swRegen.Start();
                boundaryCompCurve.Regen(regenTol);
                swRegen.Stop();
                swConvert.Start();
                var polygon2D = boundaryCompCurve.ConvertToLinearPath().ConvertToPolygon();
                swConvert.Stop();
                polygon2Ds.Add(polygon2D, contour);
                double dt = sw.Elapsed.TotalMilliseconds - t0;
                if (dt > slowMs) { slowMs = dt; slowIndex = idx; slowPoints = polygon2D.VertexCount; }
                if (polygon2D.VertexCount > maxPoints) { maxPoints = polygon2D.VertexCount; }
                // This logs progress at indices 0, 25, 50 and so on.
                if (idx % 25 == 0) {
                    Log.Debug("BuildFromContours: contour {Index}/{Count}, {Elapsed:F0} ms so far, project {Project:F0} ms, regen {Regen:F0} ms, convert {Convert:F0} ms, worst contour #{Slow} with {SlowMs:F0} ms / {SlowPoints} points.", idx, contours.Count, sw.Elapsed.TotalMilliseconds, swProject.Elapsed.TotalMilliseconds, swRegen.Elapsed.TotalMilliseconds, swConvert.Elapsed.TotalMilliseconds, slowIndex, slowMs, slowPoints);
                }
            }
            sw.Stop();

            var swNest = System.Diagnostics.Stopwatch.StartNew();
            if (skipInnerContourChecks) {
                // polygon2Ds is cleared afterwards, so remaining is always empty in this mode.
                var polys = new List<Polygon2d>(polygon2Ds.Keys);
                regions.AddRange(BuildRegionsWithoutInnerChecks(polys, polygon2Ds, capturedPlane));
                polygon2Ds.Clear();
            } else {
                PlanarComplex pc = new PlanarComplex();
                foreach (var poly in polygon2Ds) {
                    pc.Add(poly.Key);
                }
                var solidsOptions = PlanarComplex.FindSolidsOptions.Default;
                solidsOptions.WantCurveSolids = false;
                solidsOptions.SimplifyDeviationTolerance = simplifyTol;
                // With orientations not trusted, the winding of the input polygons does not decide
                // which ones are outers and which are holes.
                solidsOptions.TrustOrientations = false;
                solidsOptions.AllowOverlappingHoles = false;

                var solidsTopo = pc.FindSolidRegions(solidsOptions);
                for (int i = 0; i < solidsTopo.Polygons.Count; ++i) {
                    var generalSolid = solidsTopo.PolygonsSources[i];
                    var generalPoly = solidsTopo.Polygons[i];
                    // The sources are the Polygon2DCurve wrappers that PlanarComplex made for the
                    // polygons added above, so their Polygon is a key of polygon2Ds.
                    var outer = polygon2Ds[((Polygon2DCurve)generalSolid.Outer.source).Polygon];
                    var holes = generalSolid.Holes.Select(h => polygon2Ds[((Polygon2DCurve)h.source).Polygon]).ToList();
                    // Regions from this path keep containment checks on, so AddHoles tests each
                    // hole against the outer polygon again.
                    var newRegion = new CAMGeometryPlanarContourRegion(outer, holes, capturedPlane, contourTol: 0.001, skipInnerContourChecks: false);
                    regions.Add(newRegion);
                    // remove all contours used here
                    polygon2Ds.Remove(((Polygon2DCurve)generalSolid.Outer.source).Polygon);
                    generalSolid.Holes.ToList().ForEach(h => polygon2Ds.Remove(((Polygon2DCurve)h.source).Polygon));
                }
            }
            swNest.Stop();
            // per-phase timing; `worst contour` is the index into the `contours` list
            Log.Information("BuildFromContours [{Mode}]: {Contours} contour(s) -> {Regions} region(s), polygons {Polys:F0} ms (project {Project:F0} ms, regen {Regen:F0} ms, convert {Convert:F0} ms), nesting analysis {Solids:F0} ms, worst contour #{Slow} with {SlowMs:F0} ms / {SlowPoints} points, largest polygon {MaxPoints} points.", skipInnerContourChecks ? "no inner checks" : "exact", contours.Count, regions.Count, sw.Elapsed.TotalMilliseconds, swProject.Elapsed.TotalMilliseconds, swRegen.Elapsed.TotalMilliseconds, swConvert.Elapsed.TotalMilliseconds, swNest.Elapsed.TotalMilliseconds, slowIndex, slowMs, slowPoints, maxPoints);
            // anything left is not part of a region
            remaining = polygon2Ds.Values.ToList();
            return regions;
        }

        /// <summary>
        /// Region assembly from nesting depth: a polygon is counted as inside another when the other's
        /// bounds contain its bounds and the other contains its first vertex. Polygons at even depth
        /// become outers, polygons at odd depth become holes of their innermost container.
        /// </summary>
        private static List<CAMGeometryPlanarContourRegion> BuildRegionsWithoutInnerChecks(
            List<Polygon2d> polys,
            Dictionary<Polygon2d, Contour> polygon2Ds,
            Plane regionPlane) {
            // This compares all pairs, so the cost grows with the square of the polygon count. The
            // bounds test is a cheap filter run before the point test.
            int n = polys.Count;

            var bounds = new AxisAlignedBox2d[n];
            for (int i = 0; i < n; i++) bounds[i] = polys[i].GetBounds();

            // containers[j] lists every polygon that contains polygon j
            var containers = new List<int>[n];
            for (int j = 0; j < n; j++) containers[j] = new List<int>();

            for (int i = 0; i < n; i++) {
                // Polygons with fewer than three vertices never act as containers, and a polygon
                // with no vertices is never tested as contained.
                if (polys[i].VertexCount < 3) continue;
                for (int j = 0; j < n; j++) {
                    if (i == j || polys[j].VertexCount < 1) continue;
                    if (!bounds[i].Contains(bounds[j])) continue;
                    if (polys[i].Contains(polys[j][0])) containers[j].Add(i);
                }
            }

            // found is the nesting depth. Example: A holds B and B holds C gives A=0, B=1, C=2.
            // B's owner is A and C's owner is B, so A becomes an outer with hole B, and C starts
            // its own region without holes.
            int[] found = new int[n];
            for (int i = 0; i < n; i++) found[i] = containers[i].Count;

            // the direct owner is the container that is nested deepest itself
            int[] directOwner = new int[n];
            // Only a strictly greater depth replaces the current choice, so among equal depths the
            // first container wins. Top-level polygons keep -1.
            for (int i = 0; i < n; i++) {
                directOwner[i] = -1;
                int best = -1;
                foreach (var o in containers[i]) {
                    if (found[o] > best) { best = found[o]; directOwner[i] = o; }
                }
            }

            var created = new List<CAMGeometryPlanarContourRegion>();
            for (int i = 0; i < n; i++) {
                // Odd depth means a hole, which is used only through its direct owner below.
                if (found[i] % 2 != 0) continue;

                // Only odd-depth polygons owned directly by i become its holes, so an island
                // inside a hole starts a region of its own.
                var children = new List<Contour>();
                for (int j = 0; j < n; j++)
                    if (found[j] % 2 == 1 && directOwner[j] == i)
                        children.Add(polygon2Ds[polys[j]]);
                // The depth analysis takes the place of the containment test in AddHoles here.
                created.Add(new CAMGeometryPlanarContourRegion(polygon2Ds[polys[i]], children,
                    regionPlane, contourTol: 0.001, skipInnerContourChecks: true));
            }
            return created;
        }

    }
}
