/*
 * Builds a plain-text diagnostic report of one geodesic constant-offset computation and writes it
 * to a timestamped file in a "GeodesicOffsetNX" folder under the temp path. WriteDump combines
 * state the work unit recorded earlier in its run with the live Operation settings, OffsetLayers
 * and CAM moves. That recorded state includes the m_Dump* fields, the build results and stacks,
 * the drop counters and the contour-pass extension flag. Sections are appended to one
 * StringBuilder in a fixed order, several of them through Append* helpers and OffsetDumpUtil.
 * Inputs that were never set show up as "(not reached)", "(not run)" or zero counts, and any
 * exception ends the dump with a logged warning instead of reaching the caller.
 */
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using MiteVex.LaserTools.CAM.CAMElements;
using MiteVex.LaserTools.CAM.Geometry;
using MiteVex.LaserTools.CAM.Toolpath;
using MiteVex.LaserTools.Core.Geometry;
using MiteVex.LaserTools.Core.Util;
using Serilog;
using System;
using System.IO;
using System.Linq;
using MiteVex.LaserTools.Core.Geodesics;
using Point3D = devDept.Geometry.Point3D;
using Vector3D = devDept.Geometry.Vector3D;

namespace MiteVex.LaserTools.CAM.Operations.ConstantOffsets
{
    public partial class GeodesicConstantOffsetWorkUnit : AWorkUnitEx
    {
        /// <summary>
        /// The outer catch turns any failure, including the directory creation or file write, into
        /// a Log.Warning, so a failed dump never propagates to whoever calls this method.
        /// </summary>
        private void WriteDump()
        {
            try
            {
                // Invariant culture keeps '.' as the decimal separator whatever the machine locale
                // is. The "R" round-trip format used below prints doubles at full precision, so
                // values can be compared exactly between dumps.
                var f = System.Globalization.CultureInfo.InvariantCulture;
                var sb = new System.Text.StringBuilder();

                sb.AppendLine("=== GEODESIC OFFSET NX DUMP ===");

                // True when the field mesh has more vertices than DumpDetailMaxVertices; a null
                // mesh or null Vertices gives a lifted null comparison, which is false. For
                // example, with 200000 vertices and a limit of 50000, RING_SPACING and
                // EFFECTIVE_STEPOVER print the skipped message, and the base-curve scan is
                // sampled.
                bool detail = m_DumpMesh?.Vertices?.Length > DumpDetailMaxVertices;
                // Built unconditionally but printed only when detail is true; the ?? 0 keeps the
                // message valid when no mesh was recorded.
                string skipped = $"skipped: field mesh has {m_DumpMesh?.Vertices?.Length ?? 0} vertices > DumpDetailMaxVertices={DumpDetailMaxVertices} (pairwise distances; raise the limit in the debugger if needed)";

                // A null or empty m_BuildOffsetsResult means no failure was recorded, and the
                // stack line is written only together with a recorded failure.
                if (!string.IsNullOrEmpty(m_BuildOffsetsResult))
                {
                    sb.AppendLine($"BUILD_OFFSETS_FAILED {m_BuildOffsetsResult}");

                    if (!string.IsNullOrEmpty(m_BuildOffsetsStack))
                    {
                        sb.AppendLine($"BUILD_OFFSETS_STACK {m_BuildOffsetsStack}");
    
                    }
                }

                // Only the first contour is described; "null" is printed both when Contours is
                // null and when it is empty.
                sb.AppendLine($"CONTOUR {(Operation.Contours != null && Operation.Contours.Count > 0 ? $"edges={Operation.Contours[0].Edges?.Count ?? 0} faces={Operation.Contours[0].Faces?.Count ?? 0} sourceFeature={Operation.Contours[0].SourceFeature?.Name ?? "NULL"}" : "null")}");

                // The move-build stack below is written whenever one was recorded, independent of
                // the result text.
                sb.AppendLine($"BUILD_MOVES {m_BuildMovesResult ?? "(not run)"}");

                if (!string.IsNullOrEmpty(m_BuildMovesStack))
                {
                    sb.AppendLine($"BUILD_MOVES_STACK {m_BuildMovesStack}");
    
                }

                sb.AppendLine("PARAMS");

                sb.AppendLine($"  GeodesicMethod={Operation.GeodesicMethod}");

                sb.AppendLine($"  GeodesicElementSize={Operation.GeodesicElementSize.ToString("R", f)}  effective={Operation.EffectiveGeodesicElementSize.ToString("R", f)}   (0 = auto-derived from the offset width)");

                // Line breaks in the warning are replaced by spaces so it stays on one line, which
                // keeps the one-entry-per-line layout of the dump.
                string resolutionWarning = Operation.GeodesicResolutionWarning();

                if (!string.IsNullOrEmpty(resolutionWarning))
                {
                    sb.AppendLine($"  RESOLUTION_WARNING: {resolutionWarning.Replace("\r\n", " ")}");
    
                }

                sb.AppendLine($"  KeepHoleBridges={Operation.KeepHoleBridges}");

                sb.AppendLine($"  StraightenOpenEnds={Operation.GeodesicStraightenOpenEnds}");

                sb.AppendLine($"  PrioritizeStraightening={Operation.GeodesicPrioritizeStraightening}");

                sb.AppendLine($"  PerElementParallel={Operation.GeodesicPerElementParallel}");

                sb.AppendLine($"  BoundaryExtend={Operation.GeodesicBoundaryExtend}");

                sb.AppendLine($"  HybridFlatParallel={Operation.GeodesicHybridFlatParallel}");

                sb.AppendLine($"  FlatnessToleranceDeg={Operation.GeodesicFlatnessToleranceDeg.ToString("R", f)}");

                sb.AppendLine($"  GeodesicFirstOffset={Operation.GeodesicFirstOffset.ToString("R", f)}   (initial stepover as set in the UI)");

                sb.AppendLine($"  GeodesicStartPointShift={Operation.GeodesicStartPointShift.ToString("R", f)} mode={Operation.GeodesicStartPointShiftMode}   (seam stagger: pass k starts k*this further round than the contour's start point — Linear = mm, Percentage = % of THAT pass's own length; 0 = seams sit where the shortest connecting rapid puts them)");

                // m_DumpParams stays null when the compute failed before ring generation, so the
                // effective first offset is shown only when that stage was reached.
                if (m_DumpParams != null)
                {
                    sb.AppendLine($"  -> effective first offset={m_DumpParams.FirstOffset.ToString("R", f)}   (max of the stepover and FillBoundaryOffset: the boundary offset holds for the picked edge too, so the first pass starts out there)");
    
                }

                sb.AppendLine($"  OffsetOptions.StartOffset={Operation.OffsetOptions.StartOffset.ToString("R", f)}   (NOT used by the geodesic path)");

                sb.AppendLine($"  Spacing(Offset)={Operation.OffsetOptions.Offset.ToString("R", f)}");

                sb.AppendLine($"  ChordTolerance={Operation.OffsetOptions.ChordTolerance.ToString("R", f)}   (Abtastung der Bahnen; der Bahnfilter unten vereinfacht mit der HÄLFTE davon)");

                sb.AppendLine($"  PositionTolerance={Operation.OffsetOptions.PositionTolerance.ToString("R", f)}");

                sb.AppendLine($"  PathFilterMode={Operation.GeodesicPathFilterMode} tolerance={Operation.GeodesicPathFilterTolerance.ToString("R", f)} -> effective={Operation.EffectivePathFilterTolerance.ToString("R", f)}   (0 = automatisch: {0.05.ToString("R", f)} * Elementgröße, mindestens ChordTolerance/2. Simplify = Punkte ausdünnen, Smooth = Ausgleichskurve statt Interpolation, danach ausdünnen)");

                sb.AppendLine($"  UsePositionFilter={Operation.OffsetOptions.UsePositionFilter}   (folgt dem PathFilterMode; false = gar kein Ausdünnen)");

                sb.AppendLine($"  OffsetCount={Operation.OffsetOptions.OffsetCount}");

                sb.AppendLine($"  LayerCount={Operation.OffsetOptions.LayerCount}");

                sb.AppendLine($"  LayerHeight={Operation.OffsetOptions.LayerHeight.ToString("R", f)}");

                sb.AppendLine($"  InitialSurfaceOffset={Operation.OffsetOptions.InitialSurfaceOffset.ToString("R", f)}   (lifts EVERY layer, incl. layer 0, off the surface)");

                sb.AppendLine($"  RecomputeFieldPerLayer={Operation.GeodesicRecomputeFieldPerLayer}   (true = full solve on each layer's displaced surface; false = layer 0's paths displaced)");

                sb.AppendLine($"  OverallSortingMode={Operation.OverallSortingMode}");

                sb.AppendLine($"  LeftSortingMode={Operation.LeftSortingMode}");

                sb.AppendLine($"  RightSortingMode={Operation.RightSortingMode}");

                sb.AppendLine($"  StartCurveInclusion={Operation.StartCurveInclusion}");

                sb.AppendLine($"  MachiningSidesFlipped={Operation.MachiningSidesFlipped}");

                sb.AppendLine($"  GeometrySource={Operation.GeometrySource}");

                // Mesh-source details matter only in MeshAndCurve mode; the vertex count is
                // converted to text, or "null" when the entity or its vertices are missing.
                if (Operation.GeometrySource == GeometrySourceMode.MeshAndCurve)
                {
                    sb.AppendLine($"  MeshSource: entity={Operation.MeshSourceEntity?.Vertices?.Length.ToString() ?? "null"} verts, feature={Operation.MeshSourceFeature?.Name ?? "null"}, baseCurveEntities={Operation.BaseCurveEntities.Count}, basePoints={Operation.BaseCurvePointsLocal.Count}");
    
                }

                sb.AppendLine($"  FillBoundaryOffset={Operation.OffsetOptions.FillBoundaryOffset.ToString("R", f)}   (0 = no boundary offset; else the rings are clipped that far from every edge)");

                sb.AppendLine($"  OffsetStartCurve={(Operation.OffsetStartCurve != null ? "set" : "NULL (no start curve -> side split fails)")}");

                sb.AppendLine($"  ToolpathNormalProvider={(Operation.ToolpathNormalProvider != null ? Operation.ToolpathNormalProvider.GetType().Name : "NULL")}");

                // This section has its own try, so a failure while reading CAM elements is
                // recorded as MOVES_ERROR and the remaining sections are still written.
                try
                {
                    var moves = Operation.CAMGroup != null ? Operation.CAMGroup.GetElements<ACAMMove>(true, false) : null;

                    sb.AppendLine($"MOVES count={moves?.Count ?? 0} (Operation.CAMGroup)");

                    if (moves != null && moves.Count > 0)
                    {
                        // Samples roughly six or seven moves instead of listing all of them. With
                        // 20 moves the step is 3, giving indices 0, 3, … 18 (7 lines). With 4
                        // moves the step is clamped to 1, so all four are listed.
                        int step = Math.Max(1, moves.Count / 6);

                        for (int i = 0; i < moves.Count; i += step)
                        {
                            var mv = moves[i];

                            var gsf = mv.GlobalStartFrame;

                            var gsn = mv.GlobalStartNormal;

                            // |n| shows whether the start normal is unit length; it prints "0"
                            // when the move has no normal, and "null" stands in for a missing
                            // frame or normal.
                            sb.AppendLine($"  move[{i}] type={mv.GetType().Name} start={(gsf != null ? P(gsf.Root, f) : "null")} normal={(gsn != null ? $"{gsn.X.ToString("F3", f)} {gsn.Y.ToString("F3", f)} {gsn.Z.ToString("F3", f)}" : "null")} |n|={(gsn != null ? gsn.Length.ToString("F3", f) : "0")}");
    
                        }
                    }
                }
                catch (Exception ex)
                {
                    sb.AppendLine($"MOVES_ERROR {ex.Message}");
    
                }

                // Each helper appends its own section using the same culture; their order here is
                // the order of the sections in the output.
                AppendBoundaryOffsetCheck(sb, f);

                AppendCornerCheck(sb, f);

                AppendChamferCheck(sb, f);

                AppendCornerGeometry(sb, f);

                AppendBoundaryWinding(sb, f);

                // Requires both Vertices and Triangles; a mesh missing either produces no MESH
                // line at all.
                if (m_DumpMesh?.Vertices != null && m_DumpMesh.Triangles != null)
                {
                    sb.AppendLine($"MESH vertices={m_DumpMesh.Vertices.Length} triangles={m_DumpMesh.Triangles.Length} overHoleTriangles={m_DumpBridge?.Count ?? 0} holeCut=exact deadband={m_DumpHoleDeadband.ToString("R", f)}   (der Zuschnitt an der Lochkante entscheidet über die LAGE des nächstgelegenen Punktes im getrimmten Netz — mitten im Dreieck = Fläche, auf einer Randkante = dahinter. Der Totbereich ist nur dafür da, dass eine Bahn, die den Rand STREIFT, nicht in Striche zerfällt) fieldMesh={m_DumpFieldMeshKind ?? "?"}   (untrimmed = Flächen ohne ihre Innen-Loops, das Feld läuft über dem Loch auf ECHTER Fläche; +filled = übrig gebliebene Löcher — solche, die erst durch das Zusammensetzen mehrerer Flächen entstehen — sind mit einer glatten Kappe geschlossen, wie beim CAD-Befehl \"Mesh close loops\")");
    
                }

                if (m_DumpCurves != null)
                {
                    sb.AppendLine($"BASE_CURVES count={m_DumpCurves.Count}");

                    for (int ci = 0; ci < m_DumpCurves.Count; ci++)
                    {
                        var c = m_DumpCurves[ci];

                        sb.AppendLine($"  CURVE {ci} pts={c?.Length ?? 0}{(c != null && c.Length > 0 ? $" start={P(c[0], f)} end={P(c[c.Length - 1], f)}" : "")}");
    
                    }
                }

                // The bounding box and mean edge length give the scale against which the
                // BASE_CURVE_TO_MESH distances below are read.
                if (m_DumpMesh?.Vertices != null && m_DumpMesh.Vertices.Length > 0)
                {
                    GetBBox(m_DumpMesh.Vertices, out Point3D mn, out Point3D mx);

                    sb.AppendLine($"MESH_BBOX min={P(mn, f)} max={P(mx, f)} meanEdge={MeanEdgeLength(m_DumpMesh).ToString("F4", f)}");

                    if (m_DumpCurves != null && m_DumpCurves.Count > 0)
                    {
                        // nearest mesh vertex per base-curve point

                        double minD = double.MaxValue, maxD = 0d;

                        // Counts only points for which a nearest vertex was found; with zero
                        // samples minD stays at double.MaxValue, so the report prints 0 instead.
                        int samples = 0;

                        // Sampling bounds the O(points*vertices) scan on fine meshes; on coarse meshes every point is checked

                        int totalPts = m_DumpCurves.Sum(c => c?.Length ?? 0);

                        // On a mesh above the detail limit only about 50 points are checked;
                        // otherwise the stride is 1. For example, 1000 points give a stride of 20,
                        // so points 0, 20, … 980 are checked, 50 in all; 30 points give a stride
                        // of 1.
                        int stride = detail ? Math.Max(1, totalPts / 50) : 1;

                        int pi = 0;

                        foreach (var c in m_DumpCurves)

                            if (c != null)

                                foreach (var p in c)

                                {

                                    // pi is shared across all curves and is incremented before the
                                    // test, so the stride runs continuously over curve boundaries
                                    // instead of restarting per curve.
                                    if (pi++ % stride != 0)

                                        continue;

                                    int v = GeodesicFromCurve.NearestVertex(m_DumpMesh, p);

                                    // A negative index means no vertex was found; such points are
                                    // skipped and are not counted in samples.
                                    if (v < 0)

                                        continue;

                                    double d = m_DumpMesh.Vertices[v].DistanceTo(p);

                                    if (d < minD) minD = d;

                                    if (d > maxD) maxD = d;

                                    samples++;
    
                                }

                        // The sampled-count note is added only when a stride above 1 was used.
                        sb.AppendLine($"BASE_CURVE_TO_MESH nearestVertexDist min={(samples > 0 ? minD : 0d).ToString("F4", f)} max={maxD.ToString("F4", f)}  (if >> meanEdge the curve is off the mesh){(stride > 1 ? $"  [sampled {samples} of {totalPts} points, fine mesh]" : "")}");

                        try

                        {

                            // Has its own try so a failure is reported as SEED_BAND_ERROR while
                            // the later sections are still written.
                            var seedBand = GeodesicFromCurve.BuildCurveSeedBand(m_DumpMesh, m_DumpCurves, 1);

                            sb.AppendLine($"SEED_BAND vertices={seedBand.Count}  (the seed is always the RAW base curve -- straightening acts on the finished field, see STRAIGHTENING; 0 = base curve does NOT project onto the mesh -> empty field -> NO toolpath)");

                        }

                        catch (Exception ex)

                        {

                            sb.AppendLine($"SEED_BAND_ERROR {ex.Message}");
            
                        }
                    }
                }

                sb.AppendLine("STRAIGHTENING (base curve extended tangentially along the surface at its free ends; the field is solved from that extended seed. If an end cannot advance — tangent leaves the surface, base curve on the mesh boundary — the FLAT FRONT fallback takes over for it; the lines below say which path ran)");

                // Four outcomes are reported: parameters never built, straightening switched off,
                // straightening on but without a report, or one indented line per report entry.
                if (m_DumpParams == null)
                {
                    sb.AppendLine("  (not reached)");
    
                }
                else if (!m_DumpParams.StraightenOpenEnds)
                {
                    sb.AppendLine("  StraightenOpenEnds=False -> no extension; passes keep the radius cap and roll around the curve ends. This is the 'None' straightening mode.");
                }
                else if (m_DumpParams.StraighteningReport == null || m_DumpParams.StraighteningReport.Count == 0)
                {
                    sb.AppendLine("  StraightenOpenEnds=True but the straightening did not run.");
    
                }
                else
                {
                    foreach (var s in m_DumpParams.StraighteningReport)
                    {
                        sb.AppendLine($"  {s}");
                    }
                }

                // The growth is printed to three decimals only when the contour pass was extended;
                // otherwise a fixed explanation is printed.
                sb.AppendLine($"  CONTOUR PASS: {(m_ContourPassExtended ? $"extended like the seed, +{m_ContourPassGrowth.ToString("F3", f)} mm" : "not extended (no extension mode active, closed contour, or the extension did not advance)")}");

                sb.AppendLine("GEO_PARAMS (as passed to GeodesicOffsetService.GenerateOffsetRings)");

                // These values are read from m_DumpParams, the parameter object recorded for ring
                // generation, not from the Operation, so they show what that stage actually
                // received.
                if (m_DumpParams != null)
                {
                    sb.AppendLine($"  FirstOffset={m_DumpParams.FirstOffset.ToString("R", f)}  Spacing={m_DumpParams.Spacing.ToString("R", f)}  ElementSize={m_DumpParams.ElementSize.ToString("R", f)}");

                    sb.AppendLine($"  Method={m_DumpParams.Method}  Side={m_DumpParams.Side}  FitTolerance={m_DumpParams.FitTolerance.ToString("R", f)}");

                    sb.AppendLine($"  maxRings(OffsetCount)={m_DumpMaxRings}  KeepHoleBridges={Operation.KeepHoleBridges}");

                    sb.AppendLine($"  BoundaryOffset={m_DumpParams.BoundaryOffset.ToString("R", f)}  BoundaryCurves={m_DumpParams.BoundaryCurves?.Count ?? 0}   (both must be non-zero for the rings to be clipped at the edge)");

                    // The outward-direction count is appended only for a negative
                    // BoundaryPathOffset, the case that relies on outward directions.
                    sb.AppendLine($"  BoundaryPathOffset={m_DumpParams.BoundaryPathOffset.ToString("R", f)}   (framing pass distance from the edge, independent of BoundaryOffset; 0 = raw edge, <0 = extrapolated |offset| PAST the edge){(m_DumpParams.BoundaryPathOffset < 0d ? $"  outwardDirs={m_DumpParams.BoundaryFrameOutward?.Count.ToString() ?? "NULL (falls back to raw edge)"}" : "")}");

                    // The index range is printed from BoundaryPathCount; with a count of 0 it
                    // reads "0..-1".
                    sb.AppendLine($"  BoundaryPathStepover={m_DumpParams.BoundaryPathStepover.ToString("R", f)}  BoundaryPathCount={m_DumpParams.BoundaryPathCount}   (concentric frames at offset + i*stepover, i=0..{m_DumpParams.BoundaryPathCount - 1})");

                    // Computed here from ElementSize instead of being read back: half the element
                    // size, with the size floored at 1e-3. ElementSize 0.4 gives 0.2, and
                    // ElementSize 0 gives 0.0005.
                    sb.AppendLine($"  clipTolerance={(Math.Max(1e-3, m_DumpParams.ElementSize) * 0.5).ToString("R", f)}   (rings are clipped that far INSIDE BoundaryOffset; matters when an iso distance coincides with it, e.g. Spacing == BoundaryOffset)");
    
                }
                else
                {
                    sb.AppendLine("  (not reached — the compute failed before ring generation)");
                }

                sb.AppendLine("RAW_RINGS (direct output of GenerateOffsetRings, pre-filter)");

                // Null means ring generation was not reached; an empty list is a real result and
                // is flagged as producing no rings.
                if (m_DumpRawRings == null)
                {
                    sb.AppendLine("  (not reached)");
    
                }
                else
                {
                    sb.AppendLine($"  ringCount={m_DumpRawRings.Count}{(m_DumpRawRings.Count == 0 ? "   <== NO RINGS: only the base-curve pass can appear" : "")}");

                    for (int ri = 0; ri < m_DumpRawRings.Count; ri++)
                    {
                        var ring = m_DumpRawRings[ri];

                        int over = 0;

                        int tiny = 0;

                        // A segment can count both as over-hole and as too short; too short means
                        // a null path or fewer than two vertices.
                        foreach (var s in ring)
                        {
                            if (s.OverHole)
                                over++;

                            if (s.Path == null || s.Path.Vertices == null || s.Path.Vertices.Length < 2)
                                tiny++;
    
                        }

                        // Rings at or past m_DumpMaxRings are listed but marked as unused.
                        string marker = ri >= m_DumpMaxRings ? "  (beyond maxRings -> not used)" : "";

                        // An empty first ring is annotated as expected when the first offset is
                        // effectively zero (≤ 1e-6), because that pass comes from the start curve.
                        if (ri == 0 && ring.Count == 0 && m_DumpParams != null && m_DumpParams.FirstOffset <= 1e-6)
                        {
                            marker += $"  (empty BY CONSTRUCTION: iso at distance 0 = the field minimum; this pass is emitted from the start curve, EmitsStartCurvePass={Operation.EmitsStartCurvePass})";
                        }

                        sb.AppendLine($"  ring {ri} segs={ring.Count} overHole={over} tooShort={tiny}{marker}");

                        for (int si = 0; si < ring.Count; si++)
                        {
                            var pth = ring[si].Path;

                            // Endpoints are printed only for segments that have at least one
                            // vertex; the point count falls back to 0 for a missing path.
                            sb.AppendLine($"    seg {si} pts={pth?.Vertices?.Length ?? 0} len={PolylineLength(pth?.Vertices).ToString("F3", f)} overHole={ring[si].OverHole}{(pth?.Vertices != null && pth.Vertices.Length > 0 ? $" start={P(pth.Vertices[0], f)} end={P(pth.Vertices[pth.Vertices.Length - 1], f)}" : "")}");
                        }
                    }
                }

                sb.AppendLine("DROPPED (raw segments discarded on the way into OffsetLayers)");

                // Counters filled while raw segments were converted into OffsetLayers; together
                // with RAW_RINGS they account for where segments went missing.
                sb.AppendLine($"  overHole={m_DropOverHole} (KeepHoleBridges={Operation.KeepHoleBridges})  shortPath={m_DropShortPath}  zeroLength={m_DropZeroLength} (extraction stubs: shorter than half a mesh element -> would cost a rapid in/out for no path)  nurbsNull={m_DropNurbsNull}  degenerate={m_DropDegenerate}  ringsBeyondMaxRings={m_DropBeyondMaxRings}  holeTrims={m_HoleTrimCuts}  holeMerges={m_HoleMerges} (Stücke, die zusätzlich GENAU an der Lochkante zugeschnitten wurden — die Markierung aus der Pipeline trennt nur dreiecksweise)");

                sb.AppendLine("RAW_OFFSETLAYERS (build order; one offset structure = one RingIndex)");

                if (Operation.OffsetLayers != null)
                {
                    // Layers are listed in the dictionary's enumeration order, and each side is
                    // dumped against the layer's own start curve.
                    foreach (var layerKvp in Operation.OffsetLayers)
                    {
                        var ld = layerKvp.Value;

                        sb.AppendLine($"  LAYER {layerKvp.Key}");

                        // The "== true" comparisons make a missing BoundaryOptions read as False;
                        // the first loop's point count appears only when a first boundary path
                        // exists.
                        sb.AppendLine($"    BOUNDARY_PATHS count={ld.BoundaryPaths?.Count ?? 0}  CreateBoundary={Operation.OffsetOptions.BoundaryOptions?.CreateBoundary == true}  BoundaryFirst={Operation.OffsetOptions.BoundaryOptions?.BoundaryFirst == true}{(ld.BoundaryPaths != null && ld.BoundaryPaths.Count > 0 && ld.BoundaryPaths[0].Path != null ? $"  firstLoopPts={ld.BoundaryPaths[0].Path.VertexCount}" : "")}");

                        DumpSide(sb, f, "LEFT", ld.Left, ld.StartCurve);

                        DumpSide(sb, f, "RIGHT", ld.Right, ld.StartCurve);
    
                    }
                }

                sb.AppendLine("RING_SPACING (3D dist to previous ring: min/avg/max over samples; ~= spacing for constant offsets)");

                if (detail)
                {
                    sb.AppendLine($"  {skipped}");
                }
                else if (Operation.OffsetLayers != null)
                {
                    foreach (var layerKvp in Operation.OffsetLayers)
                    {
                        // A side gets a spacing section only when it has more than one ring group,
                        // since spacing is measured to a previous ring.
                        var leftGroups = OffsetDumpUtil.GroupRings(layerKvp.Value.Left);

                        if (leftGroups.Count > 1)
                        {
                            sb.AppendLine($"  LAYER {layerKvp.Key} LEFT (rings={leftGroups.Count})");

                            OffsetDumpUtil.AppendSpacing(sb, f, leftGroups);
                        }

                        var rightGroups = OffsetDumpUtil.GroupRings(layerKvp.Value.Right);

                        if (rightGroups.Count > 1)
                        {
                            sb.AppendLine($"  LAYER {layerKvp.Key} RIGHT (rings={rightGroups.Count})");

                            OffsetDumpUtil.AppendSpacing(sb, f, rightGroups);
                        }
                    }
                }

                sb.AppendLine("EFFECTIVE_STEPOVER (per path: distance of its points to the nearest point on ANY other path; no ring reconstruction, so directly comparable with the old dump. Values above nominal = the coating thins out there)");

                if (detail)
                {
                    sb.AppendLine($"  {skipped}");
                }
                else if (Operation.OffsetLayers != null)
                {
                    foreach (var layerKvp in Operation.OffsetLayers)
                    {
                        // At least two paths are needed because each path is compared with the
                        // other paths of the same side.
                        if (layerKvp.Value.Left != null && layerKvp.Value.Left.Count > 1)
                        {
                            sb.AppendLine($"  LAYER {layerKvp.Key} LEFT (paths={layerKvp.Value.Left.Count})");

                            OffsetDumpUtil.AppendEffectiveStepover(sb, f, layerKvp.Value.Left, Operation.OffsetOptions.Offset);
                        }

                        if (layerKvp.Value.Right != null && layerKvp.Value.Right.Count > 1)
                        {
                            sb.AppendLine($"  LAYER {layerKvp.Key} RIGHT (paths={layerKvp.Value.Right.Count})");

                            OffsetDumpUtil.AppendEffectiveStepover(sb, f, layerKvp.Value.Right, Operation.OffsetOptions.Offset);
                        }
                    }
                }

                // The end-behaviour lines have no heading of their own and are not gated by the
                // vertex limit. The window is five times the spacing with a floor of 5: Offset 0.4
                // gives 5, and Offset 2 gives 10.
                if (Operation.OffsetLayers != null)
                {
                    foreach (var layerKvp in Operation.OffsetLayers)
                    {
                        if (layerKvp.Value.Left != null && layerKvp.Value.Left.Count > 0)
                        {
                            sb.AppendLine($"  LAYER {layerKvp.Key} LEFT");

                            OffsetDumpUtil.AppendEndBehaviour(sb, f, layerKvp.Value.Left, Math.Max(5d * Operation.OffsetOptions.Offset, 5d));
                        }

                        if (layerKvp.Value.Right != null && layerKvp.Value.Right.Count > 0)
                        {
                            sb.AppendLine($"  LAYER {layerKvp.Key} RIGHT");

                            OffsetDumpUtil.AppendEndBehaviour(sb, f, layerKvp.Value.Right, Math.Max(5d * Operation.OffsetOptions.Offset, 5d));
                        }
                    }
                }

                sb.AppendLine("SORTED_MOVE_CURVES (final machining order + direction)");

                // The sorting is re-run at chord tolerance for the dump, and the links are listed
                // per layer in that final order.
                foreach (var kvp in Operation.GetSortedMoveCurvesDebug(Operation.OffsetOptions.ChordTolerance))
                {
                    sb.AppendLine($"  LAYER {kvp.Key} count={kvp.Value.Count}   (link = straight-line distance from the previous path's end to this path's start = the length of the connecting rapid; closed paths are re-seamed to make it as short as the loop allows)");

                    OffsetDumpUtil.AppendLinks(sb, f, kvp.Value, true);
                }

                // CreateDirectory does nothing when the folder already exists, so repeated dumps
                // reuse it.
                string dir = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "GeodesicOffsetNX");

                Directory.CreateDirectory(dir);

                // The name uses local time to the second; two dumps within the same second get the
                // same name, and the later write replaces the earlier file.
                string path = System.IO.Path.Combine(dir, $"dump_{DateTime.Now.ToString("yyyyMMdd_HHmmss")}.txt");

                File.WriteAllText(path, sb.ToString());

                // The path is logged so the report can be found after the run.
                Log.Information("Geodesic offset NX dump written to {0}", path);
    
            }
            catch (Exception ex)
            {
                // The exception is passed to the logger, so the failure's details end up in the
                // log instead of in the dump.
                Log.Warning(ex, "Geodesic offset NX dump failed.");
    
            }
        }
    }
}
