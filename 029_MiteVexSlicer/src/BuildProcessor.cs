/*
 * Turns one layer's slice data into an ordered list of scan paths. GenerateLayerPaths groups the
 * part slices by part and orders the parts with BuildPartSorting: rows by lowest Y, with a 5-unit
 * tolerance, then by lowest X. It then calls GeneratePartPaths for each part, passing that part's
 * up- and downskin slices, and appends the returned paths. GeneratePartPaths first builds contour
 * polygons once per distinct contour setting. It then makes part contours and hatching with the
 * skin areas removed, support hatching on selected layers, and skin contours and hatching. Last,
 * it joins these groups in the order set by the part's fill type.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using g3;
using MiteVex.Slicer.Data;
using MiteVex.Slicer;

namespace MiteVex.Slicer {
    internal sealed class BuildProcessor : ABuildProcessor {
        public BuildProcessor() {
        }

        /// <summary>
        /// Returns the paths of all parts, one part after another in sorted order. A skin slice
        /// goes to a part when its Part is == to the group key. If partSlices is empty, the result
        /// is an empty list.
        /// </summary>
        public override List<Path> GenerateLayerPaths(int layerIndex, double z, List<SliceData> partSlices, List<UpDownSkinSliceData> upskinSlices, List<UpDownSkinSliceData> downskinSlices) {
            List<Path> result = new List<Path>();

            try {
                // GroupBy is deferred, so the grouping is rebuilt each time it is enumerated: once
                // inside BuildPartSorting and again on every First call in the loop below.
                IEnumerable<IGrouping<Part, SliceData>> partSlicesByPartID = partSlices.GroupBy(ps => ps.Part);
                List<Part> partOrder = this.BuildPartSorting(partSlicesByPartID);

                foreach (Part part in partOrder) {
                    // First cannot fail here, because every Part in partOrder came from this same
                    // grouping.
                    IGrouping<Part, SliceData> partOffsetAndSlices = partSlicesByPartID.First(group => group.Key == part);
                    IEnumerable<UpDownSkinSliceData> partUpskins = upskinSlices.Where(us => us.Part == partOffsetAndSlices.Key);
                    IEnumerable<UpDownSkinSliceData> partDownSkins = downskinSlices.Where(ds => ds.Part == partOffsetAndSlices.Key);

                    // Only the combined list is kept. The separate contour, hatch and support
                    // lists filled through the out parameters are not used at this level.
                    List<Path> partPaths = GeneratePartPaths(z, part.Parameters, partOffsetAndSlices.ToList(), partUpskins.ToList(), partDownSkins.ToList(),
                                                             out List<Path> partContourPaths,
                                                             out List<Path> partHatch,
                                                             out List<Path> upDownSkinContour,
                                                             out List<Path> upDownSkinHatch,
                                                             out List<Path> supportHatch);

                    result.AddRange(partPaths);
                }

                return result;
            } catch {
                // The exception passes on with its original stack trace, and the paths built so
                // far are thrown away.
                throw;
            }
        }

        /// <summary>
        /// Reduces each part to the lower-left corner of the bounds of all its slices, sorts by
        /// that corner, and returns the parts alone.
        /// </summary>
        private List<Part> BuildPartSorting(IEnumerable<IGrouping<Part, SliceData>> partSlicesByPartID) {
            List<KeyValuePair<Part, Vector2d>> partMinBoundsLL = new List<KeyValuePair<Part, Vector2d>>();

            // get min X, Y bounds of part by parts
            foreach (IGrouping<Part, SliceData> partSlices in partSlicesByPartID) {
                // Each group from GroupBy has at least one slice, so both minimums are always
                // replaced by real bounds.
                double minX = double.MaxValue;
                double minY = double.MaxValue;

                foreach (SliceData partSlice in partSlices) {
                    minX = Math.Min(minX, partSlice.Slice.Bounds.Min.x);
                    minY = Math.Min(minY, partSlice.Slice.Bounds.Min.y);
                }

                partMinBoundsLL.Add(new KeyValuePair<Part, Vector2d>(partSlices.Key, new Vector2d(minX, minY)));
            }

            // Sort by Y then X
            partMinBoundsLL.Sort((a, b) => {
                // Check Y values
                int compareResult = a.Value.y.CompareTo(b.Value.y);
                // Example: corners (0,10) and (50,12) differ by 2 in Y, so they count as one row
                // and X puts (0,10) first. A corner at (20,30) differs by 20 in Y and sorts after
                // both.
                if (Math.Abs(a.Value.y - b.Value.y) < 5) {
                    // There's a 5mm band that allows for "errors" in parts placements, in that case "a" and "b" are on the same line
                    compareResult = 0;
                }

                if (compareResult == 0) {
                    // Y matches so check X value
                    return a.Value.x.CompareTo(b.Value.x);
                }

                // Y doesn't match so return compareResult
                return compareResult;
            });

            // The corner coordinates are dropped; only the order of the parts is kept.
            return partMinBoundsLL.ConvertAll(kvp => kvp.Key);
        }

        /// <summary>
        /// parameters is used only to pick the final path order. Each slice's own Params drive the
        /// geometry. The five out lists are separate groups of paths, and the returned list is
        /// built from them.
        /// </summary>
        private List<Path> GeneratePartPaths(double z, SlicerParameters parameters, List<SliceData> partSlices, List<UpDownSkinSliceData> upskinSlices, List<UpDownSkinSliceData> downskinSlices,
                                             out List<Path> partContourPaths,
                                             out List<Path> partHatch,
                                             out List<Path> upDownSkinContour,
                                             out List<Path> upDownSkinHatch,
                                             out List<Path> supportHatch) {
            List<Path> result = new List<Path>();             
            partContourPaths = new List<Path>();              // Store the contour path from the part slices
            partHatch = new List<Path>();                     // Store the hatching path from the part slices
            upDownSkinContour = new List<Path>();             // Store the contour paths from the up/down skins
            upDownSkinHatch = new List<Path>();               // Store the hatch paths from the up/down skins
            supportHatch = new List<Path>();                  // Store the support hatch

            // Every up- and downskin solid is collected here so it can be cut out of the part's
            // contour and hatch regions. Those areas get the skin treatment further down instead.
            List<GeneralPolygon2d> occupiedZones = downskinSlices.SelectMany(ds => ds.Slice.Solids).ToList();
            occupiedZones.AddRange(upskinSlices.SelectMany(us => us.Slice.Solids).ToList());
            // The Medium-level comparer merges settings that compare equal at that level, so
            // contour polygons are built once per distinct setting. The dictionary below uses the
            // same comparer, so later lookups find the entry for any equal setting. Those lookups
            // depend on the setting having been collected here.
            HashSet<ContourParameters> allContourSettings = new HashSet<ContourParameters>(new ContourParametersComparer(ContourParameters.LevelOfComparison.Medium));

            foreach (SliceData ps in partSlices) {
                allContourSettings.Add(ps.Params.InSkinSettings.ContourSettings);
                ps.Params.Downskins.ForEach(ds => allContourSettings.Add(ds.ContourSettings));
                ps.Params.Upskins.ForEach(us => allContourSettings.Add(us.ContourSettings));
            }

            Dictionary<ContourParameters, List<List<List<Polygon2d>>>> contourPolysByContourSettings =
                new Dictionary<ContourParameters, List<List<List<Polygon2d>>>>(new ContourParametersComparer(ContourParameters.LevelOfComparison.Medium));
            foreach (ContourParameters contourParameters in allContourSettings) {
                // Entries follow partSlices order and then Solids order. A setting whose Count is
                // 0 keeps an empty list.
                List<List<List<Polygon2d>>> contourPolysByPartIndices = new List<List<List<Polygon2d>>>();
                contourPolysByContourSettings.Add(contourParameters, contourPolysByPartIndices);

                if (contourParameters.Count > 0) {
                    foreach (SliceData ps in partSlices) {
                        foreach (GeneralPolygon2d poly in ps.Slice.Solids) {
                            // Set only on odd layers when the option is on. Layer 3 gives true and
                            // layer 4 gives false.
                            bool alternateSingleContour = contourParameters.AlternateDirectionPerLayer && ps.LayerIndex % 2 == 1;
                            List<List<Polygon2d>> polys = BuildUtil.BuildContourPolys(poly, contourParameters.Count, contourParameters.BeamCompensation, contourParameters.Distance,
                                                                                      contourParameters.ScanInsideOut, alternateSingleContour, contourParameters.AlternateDirectionPerContour, contourParameters.RandomStartPoint);
                            contourPolysByPartIndices.Add(polys);
                        }
                    }
                }
            }

            foreach (SliceData ps in partSlices) {
                float partHatchOffset = ps.Params.InSkinSettings.GetHatchOffset();
                // Example: with a first angle of 67, an increment of 67 and layer 5, the angle is
                // 67 + 335 = 402, and 402 % 360 = 42.
                float partHatchAngle = (ps.Params.InSkinSettings.HatchSettings.FirstLayerAngle + (ps.LayerIndex * ps.Params.InSkinSettings.HatchSettings.AngleIncrement)) % 360;
                foreach (GeneralPolygon2d poly in ps.Slice.Solids) {

                    ContourParameters partContours = ps.Params.InSkinSettings.ContourSettings;

                    List<List<List<Polygon2d>>> contourPolysByPartIndices = contourPolysByContourSettings[partContours];

                    List<GeneralPolygon2d> subtractedPoly;
                    // With no skin areas, Difference is skipped and the solid is used as it is.
                    if (occupiedZones.Count > 0) {
                        subtractedPoly = GeometryUtil.Difference(poly, occupiedZones);
                    } else {
                        subtractedPoly = new List<GeneralPolygon2d> { poly };
                    }

                    // Shrinking happens only when BeamCompensation is below 0.01. For example, 0
                    // gives -0.01, while 0.05 gives 0.04, which Math.Min turns into 0, so no
                    // offset is applied.
                    double contourOffset = Math.Min(0, partContours.BeamCompensation - 0.01);
                    if (contourOffset < 0) {
                        List<GeneralPolygon2d> newShells = new List<GeneralPolygon2d>();
                        for (int k = 0; k < subtractedPoly.Count; k++) {
                            newShells.AddRange(GeometryUtil.Offset(subtractedPoly[k], contourOffset));
                        }

                        subtractedPoly = newShells;
                    }

                    // Gets the contour polygons prepared for this setting together with the
                    // trimmed region. Part contours pass -1 where skin calls pass their zone
                    // index.
                    GenerateContourPaths(ps.Params, partContours, contourPolysByPartIndices, subtractedPoly, RegionType.Part, -1, ref partContourPaths);

                    // The hatch region starts again from the untrimmed solid, offset by the hatch
                    // offset, so it does not depend on the contour shrink above.
                    List<GeneralPolygon2d> offsetedPoly = GeometryUtil.Offset(poly, partHatchOffset);
                    List<GeneralPolygon2d> subtractedSkinPoly = offsetedPoly;
                    if (occupiedZones.Count > 0) {
                        subtractedSkinPoly = GeometryUtil.Difference(offsetedPoly, occupiedZones);
                    }

                    foreach (GeneralPolygon2d outerPoly in subtractedSkinPoly) {
                        BuildUtil.AppendMeanderHatching(ref partHatch, outerPoly, 0, ps.Params.InSkinSettings.HatchSettings.Distance, partHatchAngle, false, ps.Params.InSkinSettings.HatchSettings.FillMethod, RegionType.Part, -1, ps.Params, 0);
                    }
                }
                // With a CombineLayerCount of 3, support is hatched on layers 0, 3, 6 and so on.
                // Counts of 1 or less hatch every layer and also avoid a modulo by zero. The
                // support angle is fixed at 40.
                if (ps.Params.SupportSettings.CombineLayerCount <= 1 || ps.LayerIndex % ps.Params.SupportSettings.CombineLayerCount == 0) {
                    foreach (GeneralPolygon2d outerPoly in ps.Slice.SupportSolids) {
                        BuildUtil.AppendMeanderHatching(ref supportHatch, outerPoly, 0, ps.Params.SupportSettings.HatchDistance, 40.0f, true, ps.Params.SupportSettings.FillMethod, RegionType.Support, -1, ps.Params, 0);
                    }
                }
            }
            // For each downskin slice, its zone parameters come from its own Params through
            // UpDownSkinZoneIndex. The angle follows the same first-angle-plus-increment rule as
            // the part hatch.
            foreach (var ds in downskinSlices) {
                SkinZoneParameters downskinParameters = ds.Params.Downskins[ds.UpDownSkinZoneIndex];
                float downskinOffset = downskinParameters.GetHatchOffset();
                HatchParameters downskinHatch = downskinParameters.HatchSettings;
                float expandedSkinAngle = (downskinHatch.FirstLayerAngle + (ds.LayerIndex * downskinHatch.AngleIncrement)) % 360;

                // Every part solid on this layer is offset by the skin hatch offset. This list is
                // rebuilt for each skin slice.
                List<GeneralPolygon2d> expandedSkinSlice = new List<GeneralPolygon2d>();
                foreach (SliceData ps in partSlices) {
                    foreach (GeneralPolygon2d poly in ps.Slice.Solids) {
                        expandedSkinSlice.AddRange(GeometryUtil.Offset(poly, downskinOffset));
                    }
                }

                List<List<List<Polygon2d>>> contourPolysByPartIndices = contourPolysByContourSettings[downskinParameters.ContourSettings];
                // Skin contours use the skin solids as they are, without cutting anything out.
                GenerateContourPaths(ds.Params, downskinParameters.ContourSettings, contourPolysByPartIndices, ds.Slice.Solids, RegionType.Downskin, ds.UpDownSkinZoneIndex, ref upDownSkinContour);
                
                foreach (GeneralPolygon2d poly in ds.Slice.Solids) {
                    List<GeneralPolygon2d> skinSliceWithOverlap = new List<GeneralPolygon2d> { poly };
                    skinSliceWithOverlap.AddRange(expandedSkinSlice);

                    // Each skin polygon is passed to GeometryUtil.Intersection together with the
                    // offset part solids. The resulting polygons are what the skin hatch fills.
                    List<GeneralPolygon2d> intersectionPolys = GeometryUtil.Intersection(skinSliceWithOverlap);
                    foreach (GeneralPolygon2d intersectedOuterPoly in intersectionPolys) {
                        BuildUtil.AppendMeanderHatching(ref upDownSkinHatch, intersectedOuterPoly, 0, downskinHatch.Distance, expandedSkinAngle, false, downskinHatch.FillMethod, RegionType.Downskin, ds.UpDownSkinZoneIndex, ds.Params);
                    }
                }
            }
            // Mirrors the downskin pass using the Upskins zones and RegionType.Upskin. It appends
            // to the same skin lists, so downskin paths come before upskin paths.
            foreach (var us in upskinSlices) {
                SkinZoneParameters upSkinParameters = us.Params.Upskins[us.UpDownSkinZoneIndex];
                float upSkinOffset = upSkinParameters.GetHatchOffset();
                HatchParameters upSkinHatch = upSkinParameters.HatchSettings;
                float expandedSkinAngle = (upSkinHatch.FirstLayerAngle + (us.LayerIndex * upSkinHatch.AngleIncrement)) % 360;

                List<GeneralPolygon2d> expandedSkinSlice = new List<GeneralPolygon2d>();
                foreach (SliceData ps in partSlices) {
                    foreach (GeneralPolygon2d poly in ps.Slice.Solids) {
                        expandedSkinSlice.AddRange(GeometryUtil.Offset(poly, upSkinOffset));
                    }
                }

                List<List<List<Polygon2d>>> contourPolysByPartIndices = contourPolysByContourSettings[upSkinParameters.ContourSettings];
                GenerateContourPaths(us.Params, upSkinParameters.ContourSettings, contourPolysByPartIndices, us.Slice.Solids, RegionType.Upskin, us.UpDownSkinZoneIndex, ref upDownSkinContour);

                foreach (GeneralPolygon2d poly in us.Slice.Solids) {
                    List<GeneralPolygon2d> skinSliceWithOverlap = new List<GeneralPolygon2d> { poly };
                    skinSliceWithOverlap.AddRange(expandedSkinSlice);

                    List<GeneralPolygon2d> intersectionPolys = GeometryUtil.Intersection(skinSliceWithOverlap);
                    foreach (GeneralPolygon2d intersectedOuterPoly in intersectionPolys) {
                        BuildUtil.AppendMeanderHatching(ref upDownSkinHatch, intersectedOuterPoly, 0, upSkinHatch.Distance, expandedSkinAngle, false, upSkinHatch.FillMethod, RegionType.Upskin, us.UpDownSkinZoneIndex, us.Params);
                    }
                }
            }

            // Support hatching always goes last, and ContourOnly leaves it out entirely. A fill
            // type not listed here returns an empty list.
            switch(parameters.InSkinSettings.FillType) {
                case FillType.ContourFill:
                    result.AddRange(partContourPaths);
                    result.AddRange(upDownSkinContour);
                    result.AddRange(partHatch);
                    result.AddRange(upDownSkinHatch);
                    result.AddRange(supportHatch);
                    break;
                case FillType.FillContour:
                    result.AddRange(partHatch);
                    result.AddRange(upDownSkinHatch);
                    result.AddRange(partContourPaths);
                    result.AddRange(upDownSkinContour);
                    result.AddRange(supportHatch);
                    break;
                case FillType.FillOnly:
                    result.AddRange(partHatch);
                    result.AddRange(upDownSkinHatch);
                    result.AddRange(supportHatch);
                    break;
                case FillType.ContourOnly:
                    result.AddRange(partContourPaths);
                    result.AddRange(upDownSkinContour);
                    break;
            }

            return result;
        }
    }
}
