using g3;
using MiteVex.LaserTools.Collision;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.ErrorMessages;
using MiteVex.LaserTools.Core.Geometry;
using MiteVex.LaserTools.Core.Util;
using MiteVex.LaserTools.Settings;
using MiteVex.Slicer;
using Serilog;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using MiteVex.LaserTools.Core.Geodesics;
using Point3D = devDept.Geometry.Point3D;
using Vector3D = devDept.Geometry.Vector3D;
using IndexTriangle = devDept.Geometry.IndexTriangle;
using Curve = devDept.Eyeshot.Entities.Curve;
using Mesh = devDept.Eyeshot.Entities.Mesh;
using Brep = devDept.Eyeshot.Entities.Brep;
using LinearPath = devDept.Eyeshot.Entities.LinearPath;

namespace MiteVex.LaserTools.CAM.Operations.ConstantOffsets
{
    public partial class GeodesicConstantOffsetWorkUnit : AWorkUnitEx
    {
        /// <summary>The layer-displaced copy of a surface — base and trimmed alike wherever one was built.</summary>
        private FieldSurface DisplaceFieldSurface(FieldSurface source, IToolpathNormalProvider provider, double height)
        {
            var baseMesh = DisplaceMeshAlongNormals(source.Base, provider, height);
            // When the trimmed surface is the base itself, the displaced base is reused so the two
            // stay one instance and the ReferenceEquals test below still finds them equal.
            var trimmedMesh = ReferenceEquals(source.Trimmed, source.Base)
                            ? baseMesh : DisplaceMeshAlongNormals(source.Trimmed, provider, height);
            // Without per-layer bridging, the displaced base is the working mesh and the source's
            // over-hole triangle indices are carried over as they are.
            if (!source.ReBridgePerLayer)
                return new FieldSurface
                {
                    Mesh = baseMesh,
                    OverHoleTris = source.OverHoleTris,
                    Base = baseMesh,
                    BaseOverHoleTris = source.BaseOverHoleTris,
                    ReBridgePerLayer = false,
                    TargetEdgeLength = source.TargetEdgeLength,
                    Trimmed = trimmedMesh,
                    Tester = ReferenceEquals(trimmedMesh, source.Trimmed)
                             ? source.Tester
                             : (source.Tester != null ? HoleTester.TryCreate(trimmedMesh, source.HoleDeadband) : null),
                    HoleDeadband = source.HoleDeadband
                };
            // Holes are bridged again on every displaced layer, so each layer gets its own
            // connector triangles.
            Mesh displacedMesh = GeodesicHoleBridging.BridgeHoles(baseMesh, out HashSet<int> connectors,
                                                                  source.TargetEdgeLength);
            // The new set starts from the base's own over-hole triangles rather than the source's
            // working set, so connectors from an earlier layer are not carried forward.
            HashSet<int> overHole = new HashSet<int>(source.BaseOverHoleTris);
            // BridgeHoles may report no connectors at all; in that case the set keeps only the
            // base's over-hole triangles.
            if (connectors != null) overHole.UnionWith(connectors);
            return new FieldSurface
            {
                Mesh = displacedMesh,
                OverHoleTris = overHole,
                Base = baseMesh,
                BaseOverHoleTris = source.BaseOverHoleTris,
                ReBridgePerLayer = true,
                TargetEdgeLength = source.TargetEdgeLength,
                Trimmed = trimmedMesh,
                Tester = ReferenceEquals(trimmedMesh, source.Trimmed)
                         ? source.Tester
                         : (source.Tester != null ? HoleTester.TryCreate(trimmedMesh, source.HoleDeadband) : null),
                HoleDeadband = source.HoleDeadband
            };
        }

        /// <summary>
        /// Detects a carrier surface underneath the mesh's coating faces and
        /// meshes it — the field's surface then covers the whole region, so
        /// the flow sees no boundary where the coating ends. Null when
        /// nothing can be detected, when the coverage is already complete or
        /// when the carrier mesh would grow too large: the trimmed mesh is
        /// kept unchanged in every one of those cases.
        /// </summary>
        private Mesh BuildCarrierFieldMesh(Mesh holedMesh, double elementSize)
        {
            if (!UseCarrierSurfaceField || !Operation.UseBaseCurve)
                return null;
            try
            {
                var carrier = CarrierSurface.TryDetect(holedMesh, CarrierDetectionTolerance, out var analysis);
                if (carrier == null)
                {
                    Log.Debug("Geodesic offsets: no carrier surface ({0}).", analysis);
                    return null;
                }
                // At 99.9 % coverage the coating already spans the carrier, so a separate field
                // mesh would add nothing.
                if (carrier.Coverage > 0.999)
                {
                    Log.Debug("Geodesic offsets: carrier {0} — complete, trimmed mesh kept.", analysis);
                    return null;
                }
                // This is the vertex count the full carrier would need at the same density. For
                // example, 2000 vertices at 0.4 coverage give about 5000. The 1e-6 floor keeps a
                // zero coverage from dividing by zero.
                double estimate = holedMesh.Vertices.Length / Math.Max(1e-6, carrier.Coverage);
                // A limit of zero or below turns the size check off.
                if (MaxFieldMeshVertices > 0 && estimate > MaxFieldMeshVertices)
                {
                    Log.Debug("Geodesic offsets: carrier {0} — ~{1:F0} vertices exceed the limit, trimmed mesh kept.",
                              analysis, estimate);
                    return null;
                }
                Mesh field = carrier.BuildMesh(elementSize, 2.0 * elementSize);
                if (field == null || field.Vertices == null || field.Vertices.Length == 0
                    || field.Triangles == null || field.Triangles.Length == 0)
                    return null;
                Log.Debug("Geodesic offsets: field on the carrier surface — {0}.", analysis);
                return field;
            }
            catch (Exception ex)
            {
                Log.Warning(ex, "Carrier surface detection failed; using the coating faces as they are.");
                return null;
            }
        }

        /// <summary>
        /// Meshes the coating faces with their inner loops removed, yielding
        /// the Base surface with no mesh-level hole triangles. Null when the
        /// faces have no inner loops or cannot be meshed.
        /// </summary>
        private static Mesh BuildUntrimmedFieldMesh(Brep brep, double elementSize, double chordal)
        {
            if (brep == null)
                return null;
            try
            {
                Brep noLoops = BRepUtil.WithoutInnerLoops(brep, out int removed);
                // With no inner loop removed, the untrimmed mesh would match the trimmed one, so
                // null tells the caller to keep the trimmed mesh.
                if (noLoops == null || removed == 0)
                    return null;
                Mesh mesh = BuildWorkingMesh(noLoops, elementSize, chordal);
                if (mesh == null || mesh.Vertices == null || mesh.Vertices.Length == 0
                    || mesh.Triangles == null || mesh.Triangles.Length == 0)
                    return null;
                return mesh;
            }
            catch (Exception ex)
            {
                Log.Warning(ex, "Could not mesh the coating faces without their inner loops; falling back to hole bridging.");
                return null;
            }
        }

        /// <summary>
        /// The hole-containment distance allowance (mm): small — this is a
        /// surface classification, not the geodesic fit — but ample for the
        /// sag where triangle chords sit over a curved hole; bounded to a
        /// sliver of the mesh size so a coarse mesh cannot swallow real holes.
        /// </summary>
        private static double ComputeHoleDeadband(double elementSize, double chordal)
            => Math.Min(Math.Max(0.05, chordal), 0.25 * Math.Max(0.001, elementSize));

        /// <summary>
        /// Flags every triangle whose centroid is off the surface — over a
        /// hole the mesh spans. The triangles are classified in parallel;
        /// the tester owns the containment rule.
        /// </summary>
        private static HashSet<int> FindOverHoleTriangles(Mesh fieldMesh, HoleTester tester)
        {
            var overHole = new HashSet<int>();
            if (fieldMesh == null || fieldMesh.Triangles == null || tester == null)
                return overHole;
            try
            {
                Point3D[] verts = fieldMesh.Vertices;
                IndexTriangle[] tris = fieldMesh.Triangles;
                bool[] over = new bool[tris.Length];
                // Each iteration writes only its own slot of the bool array; the HashSet is filled
                // afterwards on one thread because it must not be written concurrently.
                Parallel.For(0, tris.Length, t =>   // read-only containment per triangle — independent writes
                {
                    IndexTriangle tri = tris[t];
                    Point3D a = verts[tri.V1], b = verts[tri.V2], c = verts[tri.V3];
                    var centroid = new Point3D((a.X + b.X + c.X) / 3.0,
                                               (a.Y + b.Y + c.Y) / 3.0,
                                               (a.Z + b.Z + c.Z) / 3.0);
                    over[t] = !tester.OnSurface(centroid);
                });
                for (int t = 0; t < over.Length; t++)
                    if (over[t])
                        overHole.Add(t);
            }
            catch (Exception ex)
            {
                Log.Warning(ex, "Could not determine the over-hole triangles of the field mesh; no path section will be treated as over a hole.");
                // A partial result is discarded, so a failure leaves every triangle treated as on
                // the surface rather than leaving an arbitrary subset flagged.
                overHole.Clear();
            }
            return overHole;
        }

        /// <summary>The distance a layer lies from the base along a fixed outward direction.</summary>
        private static double LayerDisplacement(double initialOffset, double layerHeight, double flip, int index)
            => (initialOffset + layerHeight * index) * flip;

        /// <summary>A height that coincides with the surface itself.</summary>
        private static bool SitsOnSurface(double height)
            => Math.Abs(height) <= 1e-9;

        /// <summary>
        /// An empty offset list is not, on its own, a finding about the work:
        /// with no rings requested an empty list stays a normal outcome. Only
        /// when rings were actually requested, yet the rings came back empty
        /// and no start curve pass is emitted, the run fails.
        /// </summary>
        private void ThrowIfNoOffsets(LayerData layer, int maxRings)
        {
            // Zero or negative maxRings means no rings were asked for, and any kept path on either
            // side counts as a result.
            if (maxRings <= 0
                || layer.Left.Count > 0 || layer.Right.Count > 0)
                return;
            // A start curve pass that is emitted and has a path is a result on its own.
            if (Operation.EmitsStartCurvePass && layer.StartCurve.Path != null)
                return;
            throw new GeodesicException(ErrorMessages.GetReadable(GeodesicOffsetFailure.NoOffsetsGenerated));
        }

        private GeodesicOffsetParameters BuildGeoParams(double firstOffset, double spacing, double elementSize,
                                                        List<Point3D[]> boundaryCurves,
                                                        List<Point3D[]> frameCurves,
                                                        List<Vector3D[]> frameOutward)
        {
            // When the base curve is derived from the inner boundary, the reconstruction
            // settings must not apply — see the comment on UsesDerivedBaseCurve. The method
            // applies as chosen; stored-base-curve behavior is unchanged.
            bool distanceBase = Operation.UsesDerivedBaseCurve;
            // The fit tolerance and smoothing factor are fixed here rather than taken from the
            // operation.
            return new GeodesicOffsetParameters {
                FirstOffset = firstOffset,
                Spacing = spacing,
                Method = Operation.GeodesicMethod,
                ElementSize = elementSize,
                FitTolerance = 0.0,
                SmoothingFactor = 1.0,
                StraightenOpenEnds = !distanceBase && Operation.GeodesicStraightenOpenEnds,
                PrioritizeStraightening = !distanceBase && Operation.GeodesicPrioritizeStraightening,
                PerElementParallel = !distanceBase && Operation.GeodesicPerElementParallel,
                BoundaryExtend = !distanceBase && Operation.GeodesicBoundaryExtend,
                HybridFlatParallel = !distanceBase && Operation.GeodesicHybridFlatParallel,
                FlatnessToleranceDeg = Operation.GeodesicFlatnessToleranceDeg,
                BoundaryOffset = Math.Max(0.0, Operation.OffsetOptions.FillBoundaryOffset),
                BoundaryPathOffset = Operation.OffsetOptions.BoundaryOptions != null
                                     ? Operation.OffsetOptions.BoundaryOptions.BoundaryPathOffset : 0.0,
                BoundaryPathStepover = Operation.OffsetOptions.BoundaryOptions != null
                                     ? Math.Max(0.0, Operation.OffsetOptions.BoundaryOptions.BoundaryPathStepover) : 0.0,
                BoundaryPathCount = Operation.OffsetOptions.BoundaryOptions != null
                                     ? Math.Max(1, Operation.OffsetOptions.BoundaryOptions.BoundaryPathCount) : 1,
                BoundaryCurves = boundaryCurves,
                BoundaryFrameCurves = frameCurves,
                BoundaryFrameOutward = frameOutward,
                BoundaryFramesOnly = !Operation.CreateCladdingPaths
            };
        }

        #region Progress and phase instrumentation

        /// <summary>
        /// Declares the coarse steps the current task moves through, with rough
        /// weights — the percentages the progress window shows.
        /// </summary>
        private void PlanProgress(BackgroundWorker worker, bool geometry, bool moves, bool dump)
        {
            m_ProgressWorker = worker;
            m_ProgressSteps = new List<KeyValuePair<string, double>>();
            if (geometry)
            {
                m_ProgressSteps.Add(new KeyValuePair<string, double>(StepGeometry, 3));
                m_ProgressSteps.Add(new KeyValuePair<string, double>(StepMesh, 20));
                m_ProgressSteps.Add(new KeyValuePair<string, double>(StepFieldMesh, 25));
                m_ProgressSteps.Add(new KeyValuePair<string, double>(StepBaseCurve, 5));
                m_ProgressSteps.Add(new KeyValuePair<string, double>(StepOffsets, 32));
            }
            if (moves)
                m_ProgressSteps.Add(new KeyValuePair<string, double>(StepMoves, 8));
            if (dump)
                m_ProgressSteps.Add(new KeyValuePair<string, double>(StepDump, 7));
            // When all steps are planned the weights total 100. Geometry alone totals 85.
            m_ProgressTotalWeight = m_ProgressSteps.Sum(s => s.Value);
            // An index of -1 means no step is open, and StepProgress ignores calls until BeginStep
            // opens one.
            m_ProgressStepIndex = -1;
            StopContinuousAnimation(worker);
        }

        /// <summary>
        /// Opens a progress step: the percentage base of the steps already
        /// finished and the labelled run the step's own fractions stay inside.
        /// </summary>
        private void BeginStep(string id, string text)
        {
            if (m_ProgressSteps == null)
                return;
            int index = m_ProgressSteps.FindIndex(s => s.Key == id);
            // A step that was not planned for this task is ignored and leaves the current step
            // open.
            if (index < 0)
                return;
            m_ProgressStepIndex = index;
            m_ProgressStepStart = 0.0;
            // For example, with all steps planned, StepBaseCurve starts at 3 + 20 + 25 = 48 and
            // weighs 5. Half of it shows (48 + 2.5) / 100 = 50.5 %.
            for (int i = 0; i < index; i++)
                m_ProgressStepStart += m_ProgressSteps[i].Value;
            m_ProgressStepWeight = m_ProgressSteps[index].Value;
            m_ProgressStepText = text;
            StepProgress(0.0);
        }

        /// <summary>Progress within the open step — a fraction 0..1.</summary>
        private void StepProgress(double fraction)
        {
            if (m_ProgressStepIndex < 0 || m_ProgressTotalWeight <= 0.0 || m_ProgressWorker == null)
                return;
            double f = Math.Max(0.0, Math.Min(1.0, fraction));
            double percent = 100.0 * (m_ProgressStepStart + m_ProgressStepWeight * f) / m_ProgressTotalWeight;
            string text = string.Format(CultureInfo.CurrentCulture, Resources.Resources.sCAMProgressStep,
                                        m_ProgressStepIndex + 1, m_ProgressSteps.Count, m_ProgressStepText);
            UpdateProgress(percent, 100.0, text, m_ProgressWorker);
        }

        /// <summary>
        /// Progress of the layer currently being built — a fraction 0..1
        /// mapped onto the layer's span of the open step.
        /// </summary>
        private void LayerProgress(double fraction)
        {
            double f = Math.Max(0.0, Math.Min(1.0, fraction));
            // For example, a span of 0.2..0.4 at layer fraction 0.5 reports 0.3 of the open step.
            StepProgress(m_LayerSpanFrom + (m_LayerSpanTo - m_LayerSpanFrom) * f);
        }

        /// <summary>Debug-timestamped phase instrumentation.</summary>
        private void LogPhase(string phase, string detail)
        {
            // The first call starts the watch, so it reports almost no time. Every later call
            // reports the time since the previous phase.
            if (m_PhaseWatch == null)
                m_PhaseWatch = Stopwatch.StartNew();
            Log.Debug("Geodesic offsets phase: {0} {1:F0} ms{2}", phase,
                      m_PhaseWatch.Elapsed.TotalMilliseconds,
                      string.IsNullOrEmpty(detail) ? string.Empty : " | " + detail);
            m_PhaseWatch.Restart();
        }

        /// <summary>Vertex and edge-length summary of a working mesh for the phase log.</summary>
        private static string MeshStats(Mesh m)
        {
            if (m == null || m.Vertices == null || m.Triangles == null)
                return "no mesh";
            // min starts at MaxValue and is only reported when at least one edge was measured.
            double min = double.MaxValue, max = 0.0, sum = 0.0;
            int count = 0;
            Point3D[] v = m.Vertices;
            foreach (IndexTriangle t in m.Triangles)
            {
                double e1 = v[t.V1].DistanceTo(v[t.V2]), e2 = v[t.V2].DistanceTo(v[t.V3]), e3 = v[t.V3].DistanceTo(v[t.V1]);
                min = Math.Min(min, Math.Min(e1, Math.Min(e2, e3)));
                max = Math.Max(max, Math.Max(e1, Math.Max(e2, e3)));
                sum += e1 + e2 + e3;
                count += 3;
            }
            return string.Format(CultureInfo.InvariantCulture, "{0} vertices, {1} triangles, edge min/mean/max {2:G3}/{3:G3}/{4:G3} mm",
                                 v.Length, m.Triangles.Length, count > 0 ? min : 0.0,
                                 count > 0 ? sum / count : 0.0, max);
        }

        #endregion

        private RingPaths BuildRingPaths(List<GeodesicOffsetSegment> ring, int ringIdx,
                                         bool keepHoles, GeodesicOffsetParameters geoParams,
                                         double chordTol, OffsetPath startPath,
                                         bool directField, Vector3d[] baseSideP, Vector3d[] baseSideDir)
        {
            var paths = new RingPaths();
            var runs = new List<Point3D[]>();
            foreach (GeodesicOffsetSegment seg in ring)
            {
                // The counters use Interlocked because rings may be built in parallel.
                if (seg.OverHole && !keepHoles)
                {
                    Interlocked.Increment(ref m_DropOverHole);
                    continue;
                }
                if (seg.Path == null || seg.Path.Vertices == null || seg.Path.Vertices.Length < 2)
                {
                    Interlocked.Increment(ref m_DropShortPath);
                    continue;
                }
                // Keep the hole stretches as connectors when bridges are configured, drop
                // them otherwise.
                runs.AddRange(TrimAtHole(seg.Path.Vertices, keepHoles));
            }
            // Runs are merged before the length filter, so the pieces of a leg split at a grazing
            // point are judged by their joined length.
            foreach (Point3D[] run in MergeGrazingRuns(runs, geoParams.ElementSize))
            {
                // For example, with a 1 mm element size, a run shorter than 0.5 mm is dropped.
                if (PolylineLength(run) < Math.Max(1e-6, geoParams.ElementSize * 0.5))
                {
                    Interlocked.Increment(ref m_DropZeroLength);
                    continue;
                }
                // The bevel window is 2.5 element sizes, but never less than 1.25 mm. The bound is
                // 20°.
                Point3D[] sharpened = SharpenBevels(run, Math.Max(0.5, geoParams.ElementSize) * 2.5,
                                                    20.0);
                // If sharpening gives no usable polyline, the unsharpened run is used.
                Curve pathCurve = BuildPathCurve(sharpened != null && sharpened.Length >= 2 ? sharpened : run);
                if (pathCurve == null)
                {
                    Interlocked.Increment(ref m_DropNurbsNull);
                    continue;
                }
                OffsetPath op;
                try { op = new OffsetPath(Operation, pathCurve, startPath, chordTol, 50, 0); }
                catch (Exception ex)
                {
                    Interlocked.Increment(ref m_DropDegenerate);
                    Log.Debug(ex, "Skipping degenerate geodesic offset segment (ring {0}).", ringIdx);
                    continue;
                }
                if (directField || IsLeftLocal(op, baseSideP, baseSideDir))
                    paths.Left.Add(op);
                else
                    paths.Right.Add(op);
            }
            // every path must walk in the seed's sense
            OrientRingSegments(paths.Left, startPath);
            OrientRingSegments(paths.Right, startPath);
            return paths;
        }

        /// <summary>
        /// The field's direction field on the surface mesh — solved once per
        /// mesh (PCA), cached for every later request on the same mesh.
        /// </summary>
        private double[] DirectionFieldOf(Mesh mesh)
        {
            // The cache is keyed by the mesh instance, so each displaced or rebridged layer mesh
            // gets its own field.
            if (m_DirectionFields.TryGetValue(mesh, out double[] field))
                return field;
            var sw = Stopwatch.StartNew();
            field = GeodesicOffsetService.BuildCurveFreeField(mesh, DirectionField.PcaAxis.Nearest,
                                                              Operation.GeodesicPassAngleDeg,
                                                              out string explanation);
            Log.Debug("Geodesic offsets (curve-free, direct field): field on {0} vertices in {1:F0} ms; {2}",
                      mesh.Vertices.Length, sw.Elapsed.TotalMilliseconds, explanation);
            m_DirectionFields[mesh] = field;
            return field;
        }

        private LayerData BuildLayerData(FieldSurface surface,
                                 List<Point3D[]> curves,
                                 OffsetPath startPath, GeodesicOffsetParameters geoParams, double chordTol,
                                 int maxRings, bool isBaseLayer)
        {
            // The tester is kept on the instance because TryExtendContourPassLikeSeed reads it
            // after this call.
            m_HoleTester = surface.Tester;   // amortized containment, reused by the seed-like extension
            bool directField = Operation.UsesDirectFieldPasses;
            List<KeyValuePair<double, LinearPath>> dists;
            List<List<GeodesicOffsetSegment>> rings =
                directField
                ? GeodesicOffsetService.GenerateOffsetRingsFromField(surface.Mesh, DirectionFieldOf(surface.Mesh),
                                                                     geoParams, surface.OverHoleTris,
                                                                     out dists)
                : GeodesicOffsetService.GenerateOffsetRings(
                    surface.Mesh, curves, geoParams, OffsetSide.Left, surface.OverHoleTris, out dists);
            LogPhase("  field + ring extraction" + (directField ? " (direct field)" : " (" + geoParams.Method + ")"),
                     MeshStats(surface.Mesh) + ", " + rings.Count + " rings, "
                     + rings.Sum(r => r.Count) + " pieces");
            // The field and seed phase takes the first 60 % of the layer's progress span.
            LayerProgress(0.6);   // the field and its seeds are built; the inner loop spans the rest

            if (isBaseLayer)
            {
                m_DumpParams = geoParams;
                m_DumpMaxRings = maxRings;
                m_DumpRawRings = rings;
            }

            var layer = new LayerData(startPath);
            layer.BoundaryDistance = Operation.OffsetOptions.FillBoundaryOffset;

            Vector3d[] baseSideP;
            Vector3d[] baseSideDir;
            BuildBaseSideField(startPath, Operation.ToolpathNormalProvider, out baseSideP, out baseSideDir);
            if (isBaseLayer)
                StashSideDirs(Operation, baseSideDir);   // every stacked layer reuses it
            bool keepHoles = Operation.KeepHoleBridges;

            // MaxRings caps the number of rings kept.
            int keep = Math.Min(rings.Count, Math.Max(0, maxRings));
            if (rings.Count > keep)
                m_DropBeyondMaxRings += rings.Count - keep;
            // Parallel path construction: the rings are independent — each builds its own
            // OffsetPaths, the side-field lookup only reads; the merge below keeps the ring order.
            var perRing = new RingPaths[keep];
            // The parallel branch reports no per-ring progress. The sequential branch moves the
            // layer from 0.6 toward 1.0 as each ring starts.
            if (ParallelPathBuilding && keep > 1)
                Parallel.For(0, keep, i =>
                    perRing[i] = BuildRingPaths(rings[i], i, keepHoles, geoParams, chordTol, startPath,
                                                directField, baseSideP, baseSideDir));
            else
                for (int i = 0; i < keep; i++)
                {
                    LayerProgress(0.6 + 0.4 * i / Math.Max(1, keep));
                    perRing[i] = BuildRingPaths(rings[i], i, keepHoles, geoParams, chordTol, startPath,
                                                directField, baseSideP, baseSideDir);
                }
            // Paths are merged in ring order whichever branch built them. Left paths take the ring
            // index i. Right paths take -(i + 2), so ring 0 becomes -2, ring 1 becomes -3, and so
            // on, and these never collide with a left index, with -1, or with the int.MinValue of
            // an extended contour pass.
            for (int i = 0; i < keep; i++)
            {
                foreach (OffsetPath path in perRing[i].Left)
                {
                    var op = path;
                    op.RingIndex = i;
                    layer.Left.Add(op);
                }
                foreach (OffsetPath path in perRing[i].Right)
                {
                    var op = path;
                    op.RingIndex = -(i + 2);
                    layer.Right.Add(op);
                }
            }

            // The contour pass is extended like the seed unless the passes come from the direct field.
            OffsetPath dispStart = directField ? startPath : TryExtendContourPassLikeSeed(startPath, surface.Mesh, geoParams, chordTol);
            // A default OffsetPath has a null Path, which means nothing was extended, so the
            // picked contour stays the start curve.
            if (dispStart.Path != null)
                layer.StartCurve = dispStart;
            else
                dispStart = startPath;   // the untouched valid seed below — never an empty one

            // with the base curve side excluded from the boundary offset, the start curve
            // is trimmed to the other boundaries
            if (Operation.UseBaseCurve && !Operation.UsesDerivedBaseCurve
                && Operation.BoundaryOffsetExcludeBaseCurveSide
                && geoParams.BoundaryOffset > 1e-6
                && TryTrimStartCurveToOtherBoundaries(dispStart, geoParams.BoundaryOffset,
                                                      geoParams.ElementSize, chordTol, out OffsetPath carvedStart))
                layer.StartCurve = carvedStart;

            if (Operation.OffsetOptions.BoundaryOptions != null && Operation.OffsetOptions.BoundaryOptions.CreateBoundary)
            {
                // the consumer's own boundary paths inside the fill area
                layer.BoundaryPaths = BuildBoundaryPaths(dists, geoParams.BoundaryFrameCurves, startPath, chordTol);
            }
           LogPhase("  offset paths (hole trim, curves, side split)", layer.Left.Count + " left, " + layer.Right.Count + " right");
            // The layer ends at the top of its span whichever path-building branch ran.
            LayerProgress(1.0);
            return layer;
        }

        /// <summary>
        /// Extends the contour pass the way the seed's open ends are extended —
        /// along the boundary or by straightening the open ends. Returns the
        /// default OffsetPath when nothing was extended; the caller then keeps
        /// the picked contour.
        /// </summary>
        private OffsetPath TryExtendContourPassLikeSeed(
            OffsetPath basePass, Mesh mesh, GeodesicOffsetParameters p, double chordTol)
        {
            // The two modes exclude each other. Boundary extension wins, and straightening the
            // open ends applies only when boundary extension is off and the method is not
            // Direction.
            bool boundaryExtend = !p.PerElementParallel && !p.HybridFlatParallel && p.BoundaryExtend;
            bool holeExtend = !p.PerElementParallel && !p.HybridFlatParallel && !p.BoundaryExtend
                && p.Method != GeodesicOffsetMethod.Direction && p.StraightenOpenEnds;
            if (!boundaryExtend && !holeExtend)
                return default;
            var poly = basePass.Path as DCurve3;
            if (poly == null || poly.VertexCount < 2 || mesh == null)
                return default;
            try
            {
                var src = new Point3D[poly.VertexCount];
                for (int k = 0; k < src.Length; k++)
                {
                    Vector3d v = poly.GetVertex(k);
                    src[k] = new Point3D(v.x, v.y, v.z);
                }
                var runs = new List<Point3D[]> { src };
                var extended = boundaryExtend
                    ? GeodesicOffsetService.ExtendAlongBoundary(mesh, runs, p.ElementSize)
                    : GeodesicOffsetService.StraightenOpenEnds(runs, mesh, p.ElementSize);
                if (extended == null || extended.Count == 0 || extended[0] == null)
                    return default;
                Point3D[] longRun = extended[0];
                // A run that did not gain vertices is treated as not extended.
                if (longRun.Length <= src.Length)
                    return default;                        // nothing extended — keep the plain contour cut
                // the extended pass keeps only the on-surface piece that holds the picked contour
                if (!Operation.KeepHoleBridges && m_HoleTester != null)
                {
                    // The piece that holds the picked contour is found by matching the seed's
                    // middle vertex exactly (1e-6). This only works when the extended run still
                    // contains the original vertices.
                    Point3D seedMid = src[src.Length / 2];
                    Point3D[] noHoleRun = null;
                    foreach (Point3D[] piece in m_HoleTester.SplitOnSurface(longRun))
                    {
                        foreach (Point3D q in piece)
                            if (q.DistanceTo(seedMid) <= 1e-6)
                            {
                                noHoleRun = piece;
                                break;
                            }
                        if (noHoleRun != null)
                            break;
                    }
                    if (noHoleRun == null || noHoleRun.Length < 2)
                        return default;
                    longRun = noHoleRun;
                    // After the hole split, the remaining piece must still be longer than the
                    // seed, or the extension is dropped.
                    if (longRun.Length <= src.Length)
                        return default;
                }
                Curve pathCurve = new LinearPath(longRun).GetNurbsForm();
                if (pathCurve == null)
                    return default;
                var op = new OffsetPath(Operation, pathCurve, chordTol, 50, 0);
                op.RingIndex = int.MinValue;               // never a genuine offset ring
                m_ContourPassExtended = true;
                // For example, a 40 mm seed that grows to a 46 mm run records 6 mm of growth.
                m_ContourPassGrowth = PolylineLength(longRun) - PolylineLength(src);     // the open ends the extension grew by
                return op;
            }
            catch (Exception ex)
            {
                Log.Debug(ex, "Could not extend the contour pass like the seed; keeping the picked contour.");
                return default;
            }
        }

        /// <summary>
        /// Merges traced runs that meet at a grazing point into single runs, so a leg the
        /// trace split there produces no protruding end. Two runs are joined only when the
        /// meeting ends are close and lie nearly straight to one another, so independent
        /// arcs that merely come close are left apart.
        /// </summary>
        private List<Point3D[]> MergeGrazingRuns(List<Point3D[]> runs, double elementSize)
        {
            if (runs == null || runs.Count < 2)
                return runs ?? new List<Point3D[]>();
            // The join tolerance is one element size with a 1e-3 mm floor, so a zero element size
            // can still join ends that touch.
            double joinTol = Math.Max(1e-3, elementSize);
            var pieces = runs.ConvertAll(r => new List<Point3D>(r));
            var alternatives = new[] {
                new { First = false, Second = false },
                new { First = true, Second = false },
                new { First = false, Second = true },
                new { First = true, Second = true },
            };
            bool merged;
            do
            {
                merged = false;
                // After every merge the scan restarts from the beginning, because the merged piece
                // may now join others. The loop ends when a full pass joins nothing.
                for (int i = 0; i < pieces.Count && !merged; i++)
                    for (int j = i + 1; j < pieces.Count && !merged; j++)
                        for (int a = 0; a < 4 && !merged; a++)
                        {
                            List<Point3D> x = new List<Point3D>(pieces[i]);
                            List<Point3D> y = new List<Point3D>(pieces[j]);
                            if (alternatives[a].First) x.Reverse();
                            if (alternatives[a].Second) y.Reverse();
                            if (x[x.Count - 1].DistanceTo(y[0]) > joinTol)
                                continue;
                            // The 30° bound applies to both the end edges and the gap between
                            // them.
                            if (!IsStraightJunction(x, y, 30.0))
                                continue;                                  // independent arcs that merely come close stay apart
                            x.AddRange(y);
                            pieces[i] = x;
                            pieces.RemoveAt(j);
                            merged = true;
                            Interlocked.Increment(ref m_HoleMerges);
                        }
            } while (merged);
            return pieces.ConvertAll(l => l.ToArray());
        }

        /// <summary>True when two runs meet straight: the turn between their end edges, and of
        /// the join against each run's end edge, stays within the bound.</summary>
        private static bool IsStraightJunction(List<Point3D> a, List<Point3D> b, double maxTurnDeg)
        {
            Vector3D leftEdge = Direction(a[a.Count - 2], a[a.Count - 1]);
            // A one-point second run gives an edge with no length, and the junction is then
            // rejected.
            Vector3D rightEdge = Direction(b[0], b.Count > 1 ? b[1] : b[0]);
            Vector3D join = Direction(a[a.Count - 1], b[0]);
            if (leftEdge == null || rightEdge == null)
                return false;
            if (AngleDeg(leftEdge, rightEdge) > maxTurnDeg)
                return false;
            if (join == null)
                return true;                                               // coincident ends are exactly straight
            return AngleDeg(leftEdge, join) <= maxTurnDeg && AngleDeg(join, rightEdge) <= maxTurnDeg;
        }
    }
}
