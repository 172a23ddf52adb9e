using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Xml.Linq;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using g3;
using MiteVex.LaserTools.CAM.CAMElements;
using MiteVex.LaserTools.CAM.Geometry;
using MiteVex.LaserTools.CAM.Operations;
using MiteVex.LaserTools.CAM.Serialization;
using MiteVex.LaserTools.CAM.Settings;
using MiteVex.LaserTools.CAM.Toolpath;
using MiteVex.LaserTools.Core.Conversions;
using MiteVex.LaserTools.Core.ErrorMessages;
using MiteVex.LaserTools.Core.Exceptions;
using MiteVex.LaserTools.Core.Features;
using MiteVex.LaserTools.Core.Geometry;
using MiteVex.LaserTools.Core.Serialization;
using MiteVex.LaserTools.Resources;
using Serilog;
using MiteVex.LaserTools.Core.Geodesics;

namespace MiteVex.LaserTools.CAM.Operations.ConstantOffsets
{
    /// <summary>
    /// Geodesic offset operation. Computes a geodesic field over the base surface and
    /// traces equal-distance iso-curves as cladding passes, optionally with boundary
    /// passes. The base surface is either the contour (Brep) or a mesh, guided by a base
    /// curve (imported, sketched or automatically derived).
    /// </summary>
    public partial class ConstantOffsetGeodesicOperation : ConstantOffsetOperation, ITechnologySlotOwner
    {
        /// <summary>
        /// Shares int.MinValue with StartCurveRing; the two are told apart only by
        /// OffsetPath.IsBoundaryPath (see IsStartCurvePass), so that flag must be set on every
        /// boundary path before any ring-index test.
        /// </summary>
        public const int BoundaryRingOuter = int.MinValue;
        public const int StartCurveRing = int.MinValue;
        /// <summary>
        /// One above the outer/start-curve value, so negating it cannot overflow the way negating
        /// int.MinValue does; FillPassNumber still maps it to pass 0 explicitly.
        /// </summary>
        public const int BoundaryRingHoleBase = int.MinValue + 1;

        private readonly TechnologySettingsSet m_Technology = new TechnologySettingsSet();

        #region Per-operation properties

        /// <summary>Geodesic algorithm selector. <see cref="GeodesicOffsetMethod.Default"/> keeps the existing per-level Fast Marching path; <see cref="GeodesicOffsetMethod.DhmField"/> switches to the Crane/DHM heat-method pipeline.</summary>
        public GeodesicOffsetMethod GeodesicMethod { get; set; } = GeodesicOffsetMethod.DhmField;
        /// <summary>
        /// Only used when UseCustomGeodesicElementSize is true and the value exceeds 1e-6;
        /// otherwise AutoGeodesicElementSize applies.
        /// </summary>
        public double GeodesicElementSize { get; set; } = 1.0;
        /// <summary>
        /// Whether <see cref="GeodesicElementSize"/> is user-overridden (true) or the
        /// operation derives it automatically from the offset spacing.
        /// </summary>
        public bool UseCustomGeodesicElementSize { get; set; } = false;

        /// <summary>
        /// Automatic sizing factor: element size as a fraction of the |<see cref="IOffsetLayers.Offset"/>|
        /// path spacing, i.e. <c>|Offset| × factor</c>, floored at 0.001;
        /// falls back to 1.0 × factor when nothing is machined (offset ≈ 0).
        /// </summary>
        public const double AutoElementSizeFactor = 1.0 / 3.0;

        /// <summary>Guard: |Offset| must be at least this multiple of GeodesicElementSize. DHM with elementSize ~ offset collapses to zero geodesic separation (divergence) and normal reversal.</summary>
        public const double MinSpacingToElementSizeRatio = 1.0;

        /// <summary>
        /// Automatic filter factor: filtered path tolerance is
        /// <c>AutoPathFilterFactor * geodesicElementSize</c>. <see cref="GeodesicPathFilterTolerance"/>
        /// overrides this when > 0.
        /// </summary>
        public const double AutoPathFilterFactor = 0.05;

        /// <summary>Automatic geodesic element size derived from the offset spacing.</summary>
        public double AutoGeodesicElementSize => Math.Max(0.001, (Math.Abs(OffsetOptions.Offset) > 1e-9 ? Math.Abs(OffsetOptions.Offset) : 1.0) * AutoElementSizeFactor);

        /// <summary>
        /// Element size the compute had to limit to, or 0 when no limit was applied.
        /// Used by <see cref="GeodesicResolutionWarning"/>.
        /// </summary>
        public double LimitedGeodesicElementSize { get; set; }

        /// <summary>The geodesic element size actually used by compute (and by <see cref="GeodesicResolutionWarning"/>).</summary>
        public double EffectiveGeodesicElementSize =>
            UseCustomGeodesicElementSize && GeodesicElementSize > 1e-6
                ? Math.Max(0.001, GeodesicElementSize)
                : AutoGeodesicElementSize;

        /// <summary>
        /// Geodesic offset rings need a resolution adequate for the offset spacing. When
        /// the path spacing (<see cref="IOffsetLayers.Offset"/>) undercuts the geodesic
        /// element size, the DHM field degenerates (diverging normals, collapsed rings).
        /// Also reports when a limited element size is in effect. Returns null when the
        /// resolution is adequate or the operation does not machine geodesic offset rings.
        /// </summary>
        public string GeodesicResolutionWarning()
        {
            // Nothing to resolve when no offset rings are machined: cladding off, the single
            // start-curve pass doubles as the contour pass, or there are no offset levels.
            if (!CreateCladdingPaths || MachinesContourPassOnly ||
                OffsetOptions.OffsetCount < 1)
                return null; // cladding may be disabled: boundary-only needs no resolution check

            double offset = Math.Abs(OffsetOptions.Offset);
            if (offset <= 1e-9)
                return null; // base-curve-only pass: no offset rings to resolve

            // A limited element size is reported even when the spacing is adequate. The staleness
            // and resolution messages are joined when both apply.
            string staleness = LimitedGeodesicElementSize > 0
                ? ErrorMessages.GetReadable(GeodesicOffsetWarning.OffsetElementSizeStale,
                    Num(LimitedGeodesicElementSize * 0.1))
                : null;

            // The limited size, when set, replaces the effective size in the comparison, because
            // it is the size the compute actually ran with.
            double effective = LimitedGeodesicElementSize > 0
                ? LimitedGeodesicElementSize : EffectiveGeodesicElementSize;
            // Example with the ratio at 1.0: Offset 0.5 and effective size 0.6 trigger the
            // resolution message, while Offset 0.6 does not.
            if (offset >= effective * MinSpacingToElementSizeRatio)
                return staleness;

            string resolution = ErrorMessages.GetReadable(
                GeodesicOffsetWarning.GeodesicElementSizeExceedsOffset,
                Num(offset), Num(effective));

            return staleness is not null ? staleness + Environment.NewLine + resolution : resolution;
        }

        /// <summary>
        /// Formats with the current culture because the text is shown to the user. Up to four
        /// decimals, trailing zeros dropped.
        /// </summary>
        static string Num(double value) => value.ToString("0.####", CultureInfo.CurrentCulture);

        /// <summary>Distance of the first offset ring from the base curve. 0 = first ring equals base curve.</summary>
        public double GeodesicFirstOffset { get; set; } = 0;

        /// <summary>Start-point shift between successive offsets. 0 = no shift.</summary>
        public double GeodesicStartPointShift { get; set; } = 0;
        public StartPointShiftMode GeodesicStartPointShiftMode { get; set; }

        /// <summary>
        /// If true, boundary offsets only grow on the opposite side of the start curve
        /// (one-sided border fill). If false (default), boundary offsets are produced
        /// on both sides symmetrically.
        /// </summary>
        public bool BoundaryOffsetExcludeBaseCurveSide { get; set; } = false;

        /// <summary>
        /// When a hole boundary runs close to its enclosing outer loop, a piece of that
        /// outer loop can be pushed into the hole boundary's field sources and the fill
        /// curve then zigzags between the loops. Default off: the onset ring per hole is
        /// blended back onto the true hole boundary. When enabled the offset polygons may
        /// still cross the bridges; not recommended in general, but avoids over-sampling
        /// in the geodesic field for large meshes/small element sizes.
        /// </summary>
        public bool KeepHoleBridges { get; set; } = false;

        public LeadInOutSettings LeadInOutSettings
        {
            get => m_LeadInOutSettings;
            set
            {
                // Re-assigning the same instance is a no-op, so handlers are never attached twice.
                if (m_LeadInOutSettings == value) return;
                // The old handler is detached before the swap so the previous settings no longer
                // dirty this operation. Only a replacement marks the operation dirty. The first
                // assignment from null (constructors, loading) leaves Dirty untouched.
                if (m_LeadInOutSettings != null)
                {
                    m_LeadInOutSettings.Dirty.Changed -= Settings_Dirty_Changed;
                    m_LeadInOutSettings = value;
                    if (m_LeadInOutSettings != null) m_LeadInOutSettings.Dirty.Changed += Settings_Dirty_Changed;
                    Dirty.Value = true;
                }
                else
                {
                    m_LeadInOutSettings = value;
                    if (m_LeadInOutSettings != null) m_LeadInOutSettings.Dirty.Changed += Settings_Dirty_Changed;
                }
            }
        }
        private LeadInOutSettings m_LeadInOutSettings;

        public bool FlipLeadSide { get; set; }

        public bool GeodesicStraightenOpenEnds { get; set; }
        public bool GeodesicPrioritizeStraightening { get; set; }
        public bool GeodesicPerElementParallel { get; set; }
        public bool GeodesicBoundaryExtend { get; set; }
        public bool GeodesicHybridFlatParallel { get; set; }
        public double GeodesicFlatnessToleranceDeg { get; set; } = 8.0;
        public bool GeodesicRecomputeFieldPerLayer { get; set; } = true;

        public bool HasMachinedSideDirs { get; set; }
        public Vector3D MachinedLeftDirStart { get; set; }
        public Vector3D MachinedLeftDirEnd { get; set; }

        /// <summary>
        /// Deep copy: curve points, lead settings, side directions and technology slots are new
        /// instances, so editing the copy cannot change the source. The feature/entity lists are
        /// new lists that still reference the same features and entities.
        /// </summary>
        public ConstantOffsetGeodesicOperation(ConstantOffsetGeodesicOperation other) : base(other)
        {
            GeodesicMethod = other.GeodesicMethod;
            GeodesicElementSize = other.GeodesicElementSize;
            UseCustomGeodesicElementSize = other.UseCustomGeodesicElementSize;
            GeodesicFirstOffset = other.GeodesicFirstOffset;
            GeodesicStartPointShift = other.GeodesicStartPointShift;
            GeodesicStartPointShiftMode = other.GeodesicStartPointShiftMode;
            BoundaryOffsetExcludeBaseCurveSide = other.BoundaryOffsetExcludeBaseCurveSide;
            KeepHoleBridges = other.KeepHoleBridges;
            GeodesicStraightenOpenEnds = other.GeodesicStraightenOpenEnds;
            GeodesicPrioritizeStraightening = other.GeodesicPrioritizeStraightening;
            GeodesicPerElementParallel = other.GeodesicPerElementParallel;
            GeodesicBoundaryExtend = other.GeodesicBoundaryExtend;
            GeodesicHybridFlatParallel = other.GeodesicHybridFlatParallel;
            GeodesicFlatnessToleranceDeg = other.GeodesicFlatnessToleranceDeg;
            GeodesicRecomputeFieldPerLayer = other.GeodesicRecomputeFieldPerLayer;
            CreateCladdingPaths = other.CreateCladdingPaths;
            UseBaseCurve = other.UseBaseCurve;
            GenerateAutoBaseCurve = other.GenerateAutoBaseCurve;
            GeodesicPassAngleDeg = other.GeodesicPassAngleDeg;
            // The clone is needed because UpdateStartCurve builds the start curve from this array.
            DerivedBaseCurve = other.DerivedBaseCurve != null ? (Point3D[])other.DerivedBaseCurve.Clone() : null;
            AlternateOffsetContours = other.AlternateOffsetContours;
            GeodesicPathFilterMode = other.GeodesicPathFilterMode;
            GeodesicPathFilterTolerance = other.GeodesicPathFilterTolerance;
            // A missing source setting becomes a disabled one, so LeadInOutSettings is never null
            // after copying.
            LeadInOutSettings = other.LeadInOutSettings != null ? new LeadInOutSettings(other.LeadInOutSettings) : CreateDisabledLeadInOutSettings();
            FlipLeadSide = other.FlipLeadSide;
            HasMachinedSideDirs = other.HasMachinedSideDirs;
            MachinedLeftDirStart = other.MachinedLeftDirStart != null ? new Vector3D(other.MachinedLeftDirStart.X, other.MachinedLeftDirStart.Y, other.MachinedLeftDirStart.Z) : null;
            MachinedLeftDirEnd = other.MachinedLeftDirEnd != null ? new Vector3D(other.MachinedLeftDirEnd.X, other.MachinedLeftDirEnd.Y, other.MachinedLeftDirEnd.Z) : null;
            m_Technology = new TechnologySettingsSet(other.m_Technology);
            GeometrySource = other.GeometrySource;
            MeshSourceFeature = other.MeshSourceFeature;
            MeshSourceEntity = other.MeshSourceEntity;
            BaseCurveFeatures = new List<AFeature>(other.BaseCurveFeatures);
            BaseCurveEntities = new List<ICurve>(other.BaseCurveEntities);
            // BaseCurveFeatures and BaseCurveEntities must stay index-aligned;
            // WriteMeshCurveSource and GetSourceBaseCurves pair them by position.
            BaseCurvePointsLocal = other.BaseCurvePointsLocal.Select(p => new Point3D(p.X, p.Y, p.Z)).ToList();
        }

        public ConstantOffsetGeodesicOperation(string name, Project p) : base(name, p)
        {
            TechnologySettings = TechnologySettings.CreateForNewOperation(p, name + " technology");
            LeadInOutSettings = CreateDisabledLeadInOutSettings();
        }

        public ConstantOffsetGeodesicOperation(XElement elmt, CAMOperationSerializationContext ctx, CAMDefinitionSerializationContext camDefData) : base(elmt, ctx, camDefData)
        {
        }
        #endregion

        /// <summary>
        /// Whether this operation computes geodesic cladding. False = no cladding pass
        /// (only the contour-following offset margin of <see cref="IOffsetLayers.BoundaryOptions"/>
        /// when enabled) — see <see cref="MachinesContourPassOnly"/> for the case where a
        /// single cladding pass doubles as the contour pass.
        /// </summary>
        public bool CreateCladdingPaths { get; set; } = true;
        /// <summary>False = geodesic field seeded by <see cref="GeodesicFirstOffset"/> boundary band (contour suppressed automatically). True (default) = guided by iso-curves along the <see cref="BaseCurveFeatures"/> curves.</summary>
        public bool UseBaseCurve { get; set; } = true;
        /// <summary>
        /// With <see cref="UseBaseCurve"/> false: true (default) = self-derive the level-0
        /// curve by tracing the spine of the body silhouette. False = use the
        /// imported curve+contour passes instead (at least one is required).
        /// Ignored when <see cref="UseBaseCurve"/> is true.
        /// </summary>
        public bool GenerateAutoBaseCurve { get; set; } = true;
        /// <summary>
        /// Angle in degrees rotating the offset passes away from the base curve. 0 (default)
        /// runs parallel to the base curve; positive values turn the passes one way and
        /// negative values the other, changing the overall direction of machining.
        /// </summary>
        public double GeodesicPassAngleDeg { get; set; } = 0.0;
        /// <summary>
        /// True when the offset passes are not derived from a (pre-shifted) base curve but
        /// start at/along the contour boundary itself: no auto/imported base curve.
        /// </summary>
        public bool UsesDirectFieldPasses =>
            !UseBaseCurve && !GenerateAutoBaseCurve;
        /// <summary>True when a non-zero pass angle applies.</summary>
        public bool HasPassAngle => Math.Abs(GeodesicPassAngleDeg) > 1e-6;
        /// <summary>
        /// True when passes run parallel to a derived curve (the automatic base curve, or an
        /// imported base curve pre-shifted by the pass angle).
        /// </summary>
        public bool UsesDerivedBaseCurve =>
            (!UseBaseCurve && GenerateAutoBaseCurve) || (UseBaseCurve && HasPassAngle);
        /// <summary>
        /// Derived base curve (local part frame), or null. Used as the start curve when
        /// <see cref="UsesDerivedBaseCurve"/> holds.
        /// </summary>
        public Point3D[] DerivedBaseCurve { get; set; }
        /// <summary>
        /// When true, iso-offset distances alternate between the contours (see <see cref="ContourForLayer"/>). Only active for BrepContour with more than one <see cref="IOffsetLayers.Contours"/>.
        /// </summary>
        public bool AlternateOffsetContours { get; set; } = false;

        /// <summary>Path filter applied to each offset path: remove singularity points and/or simplify.</summary>
        public PathFilterMode GeodesicPathFilterMode { get; set; } = PathFilterMode.Simplify;

        /// <summary>
        /// Linear deviation tolerance for the geodesic path filters. &lt;= 0 (default) =
        /// automatic: follows the geodesic element size —
        /// <c>tolerance = max(0.5 * OffsetOptions.ChordTolerance, AutoPathFilterFactor * geodesicElementSize)</c>.
        /// Positive values set an explicit tolerance.
        /// </summary>
        public double GeodesicPathFilterTolerance { get; set; } = 0;

        /// <summary>
        /// Filtered path deviation tolerance actually used by compute (and shown as the
        /// auto default in the CAM editor). Follows the element size via
        /// <see cref="AutoPathFilterFactor"/>, floored by the chord tolerance.
        /// </summary>
        public double EffectivePathFilterTolerance
        {
            get
            {
                // An explicit tolerance must be above 1e-9; zero or negative selects the automatic
                // value.
                if (GeodesicPathFilterTolerance > 1e-9) return GeodesicPathFilterTolerance;
                // Example: ChordTolerance 0.02 and element size 0.2 give max(0.01, 0.05 × 0.2 =
                // 0.01) = 0.01. With no OffsetOptions the chord term is 0.
                return Math.Max(0.5 * (OffsetOptions != null ? OffsetOptions.ChordTolerance : 0.0),
                                AutoPathFilterFactor * EffectiveGeodesicElementSize);
            }
        }

        /// <summary>
        /// Whether alternating contours mode is effectively active for BrepContour operations.
        /// </summary>
        public bool UsesAlternatingContours =>
            AlternateOffsetContours && GeometrySource == GeometrySourceMode.BrepContour &&
            Contours != null && Contours.Count > 1;

        protected override double PathFilterTolerance(double deviation) => EffectivePathFilterTolerance;

        /// <summary>
        /// Returns the contour to use for a given iso-distance layer, applying layer alternation if <see cref="UsesAlternatingContours"/> is enabled. Otherwise returns the first contour.
        /// </summary>
        public Contour ContourForLayer(int layerIndex)
        {
            if (Contours == null || Contours.Count == 0) return null;
            if (!UsesAlternatingContours) return Contours[0];
            // C# % keeps the sign of the dividend, so negative layers are wrapped. For example,
            // layer -1 with 3 contours gives -1, which is wrapped to 2.
            int count = Contours.Count;
            int idx = layerIndex % count;
            if (idx < 0) idx += count;
            return Contours[idx];
        }

        /// <summary>
        /// True when a dedicated start-curve cladding pass should be emitted alongside
        /// the offset rings: cladding only, no direct field passes, unshifted start
        /// (first offset at 0), and either a derived base curve or no retained fill
        /// boundary offset on the base-curve side.
        /// </summary>
        public bool EmitsStartCurvePass =>
            CreateCladdingPaths && !UsesDirectFieldPasses &&
            StartCurveInclusion != StartCurveInclusionMode.AsBoundaryOnly &&
            GeodesicFirstOffset <= 1e-6 &&
            (UsesDerivedBaseCurve ||
             (!(OffsetOptions.FillBoundaryOffset > 1e-6) ||
              BoundaryOffsetExcludeBaseCurveSide));

        /// <summary>
        /// True when this operation machines the start curve as its only (cladding) toolpath
        /// pass, i.e. at most one offset level and the start-curve pass is emitted.
        /// </summary>
        public bool MachinesContourPassOnly =>
            OffsetOptions.OffsetCount <= 1 && EmitsStartCurvePass;
        #region Technology settings

        /// <summary>The primary technology set of this operation — the <c>Main</c> slot.</summary>
        public MiteVex.LaserTools.CAM.Settings.TechnologySettings TechnologySettings
        {
            get => m_Technology.Main;
            set => m_Technology.Main = value;
        }

        /// <summary>
        /// Technology slots shown in the CAM editor: the cladding (main) slot, active when
        /// cladding paths are created, plus the boundary slot, active when boundary paths
        /// are requested.
        /// </summary>
        public override IList<TechnologySlot> TechnologySlots
        {
            // A new list is built on every get so each slot's active flag follows the current
            // options. The Boundary slot is inactive when OffsetOptions or BoundaryOptions is
            // null.
            get
            {
                bool boundarySlot = OffsetOptions != null && OffsetOptions.BoundaryOptions != null &&
                    OffsetOptions.BoundaryOptions.CreateBoundary;

                return new List<TechnologySlot>
                {
                    new TechnologySlot("Main", Resources.Resources.sTechnologySlot_Cladding, CreateCladdingPaths),
                    new TechnologySlot("Boundary", Resources.Resources.sTechnologySlot_Boundary, boundarySlot),
                };
            }
        }

        public override TechnologySettings GetEffectiveTechnology(string slotKey) => m_Technology.Effective(slotKey);

        /// <summary>
        /// This operation's own technology for <paramref name="slotKey"/> — never the
        /// project-wide shared instance — created on demand.
        /// </summary>
        public TechnologySettings GetOwnTechnology(string slotKey) =>
            m_Technology.GetOrCreate(slotKey, Name + " " + slotKey + " technology");

        /// <summary>
        /// Drops unedited technology slots that merely copy the project shared set, so
        /// they keep following the shared set. Called when cancelling the operation editor.
        /// </summary>
        public void DiscardUnchangedTechnologySlots() => m_Technology.DiscardUnchanged();
        #endregion

        #region Overrides from ConstantOffsetOperation
        /// <summary>
        /// A missing technology or a non-positive feed rate falls back to the base feed rate.
        /// </summary>
        protected override double PathFeedRate =>
            TechnologySettings != null && TechnologySettings.FeedRate > 0
                ? TechnologySettings.FeedRate
                : base.PathFeedRate;

        /// <summary>
        /// A blank preset returns null rather than an empty table name.
        /// </summary>
        protected override string TechnologyTableName =>
            TechnologySettings != null && !string.IsNullOrWhiteSpace(TechnologySettings.LaserTechPreset)
                ? TechnologySettings.LaserTechPreset
                : null;

        #endregion

        #region Geometry source

        public GeometrySourceMode GeometrySource { get; set; }

        /// <summary>Mesh source feature (MeshAndCurve geometry mode) — persisted and cloned.</summary>
        public AFeature MeshSourceFeature { get; set; }

        /// <summary>The mesh source entity (local copy) for surface transfer.</summary>
        public Mesh MeshSourceEntity { get; set; }

        public List<AFeature> BaseCurveFeatures { get; private set; } = new List<AFeature>();

        public List<ICurve> BaseCurveEntities { get; private set; } = new List<ICurve>();

        public List<Point3D> BaseCurvePointsLocal { get; private set; } = new List<Point3D>();

        /// <summary>
        /// The mesh alone is not enough: it also needs either a sketch curve or at least two
        /// fallback points to form a polyline.
        /// </summary>
        public bool HasMeshCurveSource =>
            MeshSourceEntity != null && (BaseCurveEntities.Count > 0 || BaseCurvePointsLocal.Count >= 2);

        /// <summary>True when the field is computed on the mesh.</summary>
        public bool UsesMeshSurface => GeometrySource == GeometrySourceMode.MeshAndCurve;

        /// <summary>True when a sketch spine curve guides the passes
        /// (MeshAndCurve / BrepAndCurve geometry modes).</summary>
        public bool UsesSketchBaseCurve =>
            GeometrySource == GeometrySourceMode.MeshAndCurve ||
            GeometrySource == GeometrySourceMode.BrepAndCurve;

        public bool HasSketchBaseCurve => BaseCurveEntities.Count > 0;

        /// <summary>Removes all geometry used as background for the interrupted paths calculation (usually called if a new geometry is needed)</summary>
        public void ClearGeometrySources()
        {
            // Clears every geometry source together and flags the geometry dirty, so the next
            // Compute runs in full.
            Contours.Clear();
            MeshSourceFeature = null;
            MeshSourceEntity = null;
            BaseCurveFeatures.Clear();
            BaseCurveEntities.Clear();
            BaseCurvePointsLocal.Clear();
            Brep = null;
            GeometryIsDirty = true;
        }
        #endregion

        public override void Compute()
        {
            Stopwatch stopwatch = Stopwatch.StartNew();
            // Only a dirty operation, geometry or offset options trigger a compute. Dirty is reset
            // at the end either way. An exception from validation or the worker leaves Dirty set
            // and the status untouched.
            if (Dirty || NeedsCompleteReCalculation || GeometryIsDirty || OffsetOptions.Dirty)
            {
                // Full geodesic compute, including toolpath creation: the worker builds
                // CAMGroup.Curve + renderable path. (UpdateRenderData does
                // NOT build the toolpath.)
                var invalidInputs = ValidateGeodesicInputs();
                // Inputs are validated before the worker starts, so a bad selection fails with one
                // specific message instead of inside the field computation.
                if (invalidInputs is not null)
                    throw new DefinitionException(ErrorMessages.GetReadable(invalidInputs.Value));

                var unit = new GeodesicConstantOffsetWorkUnit(this)
                {
                    BuildMoves = true,
                    UpdateRenderData = false,
                    ShowMessageBoxOnFailure = false
                };
                try
                {
                    // CancellationToken.None: the synchronous compute cannot be cancelled.
                    unit.DoWork(new ForwardingProgress(this), CancellationToken.None);
                }
                catch (Exception)
                {
                    throw;
                }

                // Resolution advisory: a successful compute can still flag a degenerate
                // geodesic element size — surfaced as warning status (never Failed).
                string resolutionWarning = GeodesicResolutionWarning();
                // The Ok status clears any earlier warning message.
                if (string.IsNullOrEmpty(resolutionWarning))
                    SetComputeStatus(FeatureStatusEnum.OK, string.Empty, null);
                else
                {
                    Log.Warning("Geodesic offset resolution: {0}", resolutionWarning);
                    SetComputeStatus(FeatureStatusEnum.Warning, resolutionWarning, null);
                }
            }
            stopwatch.Stop();
            Log.Debug("Building geodesic offset toolpaths took, overall {0:F2}ms", stopwatch.Elapsed.TotalMilliseconds);
            Dirty.Value = false;
        }

        /// <summary>
        /// Synchronous pre-compute verification of the pass source selection: invalid
        /// combinations are rejected before machining, with one specific message per
        /// failure mode (<see cref="GeodesicOffsetFailure"/>).
        /// </summary>
        GeodesicOffsetFailure? ValidateGeodesicInputs()
        {
            // Without cladding passes only the boundary can be machined, so it must be requested.
            if (!CreateCladdingPaths && (OffsetOptions.BoundaryOptions == null || !OffsetOptions.BoundaryOptions.CreateBoundary))
                return GeodesicOffsetFailure.NoCladdingPass;

            // A zero offset spacing has no geodesic field to offset — except when the
            // operation machines the start curve as its single pass.
            if (CreateCladdingPaths && Math.Abs(OffsetOptions.Offset) <= 1e-9 && !MachinesContourPassOnly)
                return GeodesicOffsetFailure.ZeroOffset;

            // Contour geometry source needs a contour.
            if (!UsesMeshSurface && Contours?.FirstOrDefault() == null)
                return GeodesicOffsetFailure.NoContour;

            // Mesh-and-base-curve source needs both halves of the geometry.
            if (UsesMeshSurface && !HasMeshCurveSource)
                return GeodesicOffsetFailure.MeshSourceMissing;

            // Brep + base curve needs the spine curve (the contour alone is the
            // boundary, not the curve the passes run parallel to).
            if (GeometrySource == GeometrySourceMode.BrepAndCurve && !HasSketchBaseCurve)
                return GeodesicOffsetFailure.BrepBaseCurveMissing;

            return null;
        }

        /// <summary>
        /// A null message is stored as an empty string so Status.Message is never null.
        /// </summary>
        void SetComputeStatus(FeatureStatusEnum status, string message, Exception ex)
        {
            Status.Exception = ex;
            Status.Message = message ?? string.Empty;
            Status.Status = status;
        }

        /// <summary>
        /// Discards the computed toolpath (CAM group) so a failed geodesic compute does
        /// not keep showing stale machining data.
        /// </summary>
        void ClearComputedToolpath()
        {
            // Exceptions from clearing are swallowed so a failure status set by the caller is not
            // replaced by this one.
            try
            {
                CAMGroup?.Clear();
            }
            catch
            {
                // Group still being built elsewhere — the failure status remains primary.
            }
        }

        /// <summary>
        /// A lead counts as active only when its settings exist and its mode is not None; null
        /// settings disable it.
        /// </summary>
        bool LeadInActive => LeadInOutSettings?.LeadInSettings is { Mode: not LeadInOutMode.None };
        bool LeadOutActive => LeadInOutSettings?.LeadOutSettings is { Mode: not LeadInOutMode.None };
        bool LeadsActive => LeadInActive || LeadOutActive;

        // Runs after the toolpath Path was built; adds the lead-in/out moves when enabled.
        protected override void PostProcessPathGroup(Path pathGroup, OffsetPath offsetPath)
        {
            if (LeadsActive)
                BuildLeadInOut(pathGroup);
        }

        /// <summary>
        /// Puts the lead-in before and the lead-out after the moves of one path, on the side the
        /// toolpath normal and the tangent give at its ends (the other side with FlipLeadSide).
        /// </summary>
        void BuildLeadInOut(Path pathGroup)
        {
            var moves = pathGroup.OfType<ACAMMove>().ToList();
            if (moves.Count == 0)
                return;
            var first = moves.First();
            var last = moves.Last();
            var inSide = Vector3D.Cross(first.LocalStartNormal, first.LocalStartTangent);
            var outSide = Vector3D.Cross(last.LocalEndNormal, last.LocalEndTangent);
            if (FlipLeadSide)
            {
                inSide = inSide * -1;
                outSide = outSide * -1;
            }
            var (leadIn, leadOut) = new MiteVex.LaserTools.CAM.Util.LeadInOutBuilder(Project) { Settings = LeadInOutSettings }
                .ComputeLeadInOut(first, last, inSide, outSide);
            if (leadIn.Count > 0)
                pathGroup.Insert(0, (ACAMNode)new LeadIn(Project, leadIn));
            if (leadOut.Count > 0)
                pathGroup.Add(new LeadOut(Project, leadOut));
        }

        static LeadInOutSettings CreateDisabledLeadInOutSettings()
        {
            // Dirty is reset last, after the initializers that change the lead settings have run,
            // so a fresh disabled setting does not mark the operation as changed.
            return new LeadInOutSettings
            {
                LeadInSettings = { LeadInOutType = LeaderType.LeadIn, Mode = LeadInOutMode.None },
                LeadOutSettings = { LeadInOutType = LeaderType.LeadOut, Mode = LeadInOutMode.None },
                Dirty = { Value = false }
            };
        }

        /// <summary>
        /// This operation consumes its lead-in/out settings when building the leads in
        /// <see cref="PostProcessPathGroup"/>. Drop the pending dirty marks along with the
        /// rest so the group is not rebuilt repeatedly.
        /// </summary>
        protected override void ClearConsumedSettingsDirtyFlags()
        {
            // The lead flags are cleared after the base flags, inner settings before the outer
            // container.
            base.ClearConsumedSettingsDirtyFlags();
            if (LeadInOutSettings is { } leadInOut)
            {
                if (leadInOut.LeadInSettings != null) leadInOut.LeadInSettings.Dirty.Value = false;
                if (leadInOut.LeadOutSettings != null) leadInOut.LeadOutSettings.Dirty.Value = false;
                leadInOut.Dirty.Value = false;
            }
        }

        public override void WritePropertiesToXElement(XElement elmt, FeatureSerializationContext ctx)
        {
            base.WritePropertiesToXElement(elmt, ctx);

            m_Technology.WriteToXElement(elmt, ctx);

            elmt.SetAttributeValue("GeodesicMethod", GeodesicMethod);
            elmt.SetAttributeValue("GeodesicElementSize", GeodesicElementSize);
            elmt.SetAttributeValue("UseCustomGeodesicElementSize", UseCustomGeodesicElementSize);
            elmt.SetAttributeValue("GeodesicFirstOffset", GeodesicFirstOffset);
            elmt.SetAttributeValue("GeodesicStartPointShift", GeodesicStartPointShift);
            elmt.SetAttributeValue("GeodesicStartPointShiftMode", GeodesicStartPointShiftMode);
            elmt.SetAttributeValue("BoundaryOffsetExcludeBaseCurveSide", BoundaryOffsetExcludeBaseCurveSide);
            elmt.SetAttributeValue("KeepHoleBridges", KeepHoleBridges);
            elmt.SetAttributeValue("GeodesicStraightenOpenEnds", GeodesicStraightenOpenEnds);
            elmt.SetAttributeValue("GeodesicPrioritizeStraightening", GeodesicPrioritizeStraightening);
            elmt.SetAttributeValue("GeodesicPerElementParallel", GeodesicPerElementParallel);
            elmt.SetAttributeValue("GeodesicBoundaryExtend", GeodesicBoundaryExtend);
            elmt.SetAttributeValue("GeodesicHybridFlatParallel", GeodesicHybridFlatParallel);
            elmt.SetAttributeValue("GeodesicFlatnessToleranceDeg", GeodesicFlatnessToleranceDeg);
            elmt.SetAttributeValue("GeodesicRecomputeFieldPerLayer", GeodesicRecomputeFieldPerLayer);
            elmt.SetAttributeValue("CreateCladdingPaths", CreateCladdingPaths);
            elmt.SetAttributeValue("UseBaseCurve", UseBaseCurve);
            elmt.SetAttributeValue("GenerateAutoBaseCurve", GenerateAutoBaseCurve);
            elmt.SetAttributeValue("GeodesicPassAngleDeg", GeodesicPassAngleDeg);
            elmt.SetAttributeValue("AlternateOffsetContours", AlternateOffsetContours);
            elmt.SetAttributeValue("GeodesicPathFilterMode", GeodesicPathFilterMode);
            elmt.SetAttributeValue("GeodesicPathFilterTolerance", GeodesicPathFilterTolerance);

            // LeadInOutSettings is written as a child element, not attributes;
            // ReadPropertiesFromXElement creates disabled settings when the element is absent.
            if (LeadInOutSettings != null)
                elmt.Add(LeadInOutSettings.ToXElement("LeadInOutSettings", ctx));
            elmt.SetAttributeValue("FlipLeadSide", FlipLeadSide);
            elmt.SetAttributeValue("HasMachinedSideDirs", HasMachinedSideDirs);
            // Side directions are written only when both exist, so a reader that finds
            // HasMachinedSideDirs without coordinates gets zero vectors, which it treats as
            // missing.
            if (HasMachinedSideDirs && MachinedLeftDirStart != null && MachinedLeftDirEnd != null)
            {
                elmt.SetAttributeValue("MachinedLeftStartX", MachinedLeftDirStart.X);
                elmt.SetAttributeValue("MachinedLeftStartY", MachinedLeftDirStart.Y);
                elmt.SetAttributeValue("MachinedLeftStartZ", MachinedLeftDirStart.Z);
                elmt.SetAttributeValue("MachinedLeftEndX", MachinedLeftDirEnd.X);
                elmt.SetAttributeValue("MachinedLeftEndY", MachinedLeftDirEnd.Y);
                elmt.SetAttributeValue("MachinedLeftEndZ", MachinedLeftDirEnd.Z);
            }
            elmt.SetAttributeValue("GeometrySource", GeometrySource);
            // Mesh and curve references are written only with a CAM operation context, because
            // they are stored as feature serialization IDs from that context.
            if (ctx is CAMOperationSerializationContext camCtx)
            {
                WriteMeshCurveSource(elmt, camCtx);
            }
        }

        /// <summary>
        /// Serializes the relational mesh / base-curve selection by hierarchy index:
        /// owning feature serialization ID plus the entity index within the feature's
        /// entities. Planar fallback curve points are written as plain points.
        /// </summary>
        void WriteMeshCurveSource(XElement elmt, CAMOperationSerializationContext camCtx)
        {
            if (MeshSourceFeature != null && MeshSourceEntity != null)
            {
                elmt.SetAttributeValue("MeshSourceFeatureID",
                    camCtx.Features[MeshSourceFeature]);
                // Stores the entity's position within its feature, not the entity itself. IndexOf
                // returns -1 when the mesh is no longer in the feature, which the reader ignores.
                int mi = MeshSourceFeature.Entities.IndexOf(MeshSourceEntity);
                elmt.SetAttributeValue("MeshSourceIndex", mi);
            }

            var curveSources = new XElement("BaseCurveSources");
            for (int i = 0; i < BaseCurveEntities.Count; i++)
            {
                // Features and entities are paired by position. An entry with no feature, or whose
                // entity is no longer in the feature, is skipped, and the lists realign on reload.
                var f = i < BaseCurveFeatures.Count ? BaseCurveFeatures[i] : null;
                var ent = BaseCurveEntities[i];
                if (f == null || ent == null) continue;
                int idx = f.Entities.IndexOf((Entity)ent);
                if (idx < 0) continue;
                curveSources.Add(new XElement("Curve",
                    new XAttribute("FeatureID", camCtx.Features[f]),
                    new XAttribute("Index", idx)));
            }
            if (curveSources.HasElements)
                elmt.Add(curveSources);

            // Derived planar curve fallback (persisted as flat points).
            if (BaseCurvePointsLocal.Count > 0)
            {
                var pts = new XElement("BaseCurvePoints");
                foreach (var p in BaseCurvePointsLocal)
                {
                    pts.Add(new XElement("P",
                        new XAttribute("X", p.X),
                        new XAttribute("Y", p.Y),
                        new XAttribute("Z", p.Z)));
                }
                elmt.Add(pts);
            }
        }

        public override void ReadPropertiesFromXElement(XElement elmt, FeatureSerializationContext ctx)
        {
            base.ReadPropertiesFromXElement(elmt, ctx);

            // The technology set is read before the operation properties. The name is passed to
            // create a set when none was persisted.
            m_Technology.ReadFromXElement(elmt, ctx, Project, Name + " technology");

            GeodesicMethod = elmt.EnumAttribute(nameof(GeodesicMethod), GeodesicOffsetMethod.DhmField);
            GeodesicElementSize = elmt.DoubleAttribute(nameof(GeodesicElementSize), 1.0);
            // A missing attribute reads as true, so a file without it keeps its stored
            // GeodesicElementSize. New operations default to false.
            UseCustomGeodesicElementSize = elmt.BoolAttribute(nameof(UseCustomGeodesicElementSize), true);
            GeodesicFirstOffset = elmt.DoubleAttribute(nameof(GeodesicFirstOffset), 0);
            GeodesicStartPointShift = elmt.DoubleAttribute(nameof(GeodesicStartPointShift), 0);
            GeodesicStartPointShiftMode = elmt.EnumAttribute(nameof(GeodesicStartPointShiftMode), StartPointShiftMode.Linear);
            BoundaryOffsetExcludeBaseCurveSide = elmt.BoolAttribute(nameof(BoundaryOffsetExcludeBaseCurveSide), false);
            KeepHoleBridges = elmt.BoolAttribute(nameof(KeepHoleBridges), false);
            GeodesicStraightenOpenEnds = elmt.BoolAttribute(nameof(GeodesicStraightenOpenEnds), false);
            GeodesicPrioritizeStraightening = elmt.BoolAttribute(nameof(GeodesicPrioritizeStraightening), false);
            GeodesicPerElementParallel = elmt.BoolAttribute(nameof(GeodesicPerElementParallel), false);
            GeodesicBoundaryExtend = elmt.BoolAttribute(nameof(GeodesicBoundaryExtend), false);
            GeodesicHybridFlatParallel = elmt.BoolAttribute(nameof(GeodesicHybridFlatParallel), false);
            GeodesicFlatnessToleranceDeg = elmt.DoubleAttribute(nameof(GeodesicFlatnessToleranceDeg), 8.0);
            GeodesicRecomputeFieldPerLayer = elmt.BoolAttribute(nameof(GeodesicRecomputeFieldPerLayer), true);
            CreateCladdingPaths = elmt.BoolAttribute(nameof(CreateCladdingPaths), true);
            UseBaseCurve = elmt.BoolAttribute(nameof(UseBaseCurve), true);
            GenerateAutoBaseCurve = elmt.BoolAttribute(nameof(GenerateAutoBaseCurve), true);
            GeodesicPassAngleDeg = elmt.DoubleAttribute(nameof(GeodesicPassAngleDeg), 0.0);
            AlternateOffsetContours = elmt.BoolAttribute(nameof(AlternateOffsetContours), false);
            GeodesicPathFilterMode = elmt.EnumAttribute(nameof(GeodesicPathFilterMode), PathFilterMode.Simplify);
            GeodesicPathFilterTolerance = elmt.DoubleAttribute(nameof(GeodesicPathFilterTolerance), 0.0);
            var leadInOutElmt = elmt.Element("LeadInOutSettings");
            // Assigned through the property so the dirty handler is re-subscribed on the loaded
            // settings.
            LeadInOutSettings = leadInOutElmt != null ? new LeadInOutSettings(leadInOutElmt, ctx) : CreateDisabledLeadInOutSettings();
            FlipLeadSide = elmt.BoolAttribute(nameof(FlipLeadSide), false);
            HasMachinedSideDirs = elmt.BoolAttribute(nameof(HasMachinedSideDirs), false);
            if (HasMachinedSideDirs)
            {
                MachinedLeftDirStart = new Vector3D(
                    elmt.DoubleAttribute("MachinedLeftStartX", 0), elmt.DoubleAttribute("MachinedLeftStartY", 0), elmt.DoubleAttribute("MachinedLeftStartZ", 0));
                MachinedLeftDirEnd = new Vector3D(
                    elmt.DoubleAttribute("MachinedLeftEndX", 0), elmt.DoubleAttribute("MachinedLeftEndY", 0), elmt.DoubleAttribute("MachinedLeftEndZ", 0));
                // Zero-length directions are treated as absent, so the side directions are never
                // used with a degenerate vector.
                if (MachinedLeftDirStart.Length < 1e-9 || MachinedLeftDirEnd.Length < 1e-9) HasMachinedSideDirs = false;
            }
            GeometrySource = elmt.EnumAttribute(nameof(GeometrySource), GeometrySourceMode.BrepContour);
            if (ctx is CAMOperationSerializationContext camCtx)
                ReadMeshCurveSource(elmt, camCtx);

            // MeshAndCurve owns the contour (the mesh boundary image); create it on load
            // when none was persisted.
            if (GeometrySource == GeometrySourceMode.MeshAndCurve && MeshSourceFeature is not null)
            {
                if (Contours == null || Contours.Count == 0)
                    AddContour(Contour.FromFaces(MeshSourceFeature, null));
            }
        }

        /// <summary>
        /// Restores the relational mesh / base-curve selection by hierarchy index.
        /// References that cannot be resolved are dropped gracefully.
        /// </summary>
        void ReadMeshCurveSource(XElement elmt, CAMOperationSerializationContext camCtx)
        {
            // New lists replace the old ones, so reading twice does not append duplicates.
            BaseCurveFeatures = new List<AFeature>();
            BaseCurveEntities = new List<ICurve>();
            BaseCurvePointsLocal = new List<Point3D>();

            try
            {
                ulong mid = elmt.ULongAttribute("MeshSourceFeatureID");
                int mIdx = elmt.IntAttribute("MeshSourceIndex", -1);
                // An ID of 0 or a negative index means no mesh was stored. Any lookup failure
                // clears both mesh fields together, so they are never half set.
                if (mid > 0 && mIdx >= 0)
                {
                    MeshSourceFeature = camCtx.Features[mid];
                    MeshSourceEntity = MeshSourceFeature?.Entities.GetEntityByIndex(mIdx) as Mesh;
                }
            }
            catch { MeshSourceFeature = null; MeshSourceEntity = null; }

            var curveSources = elmt.Element("BaseCurveSources");
            if (curveSources != null)
            {
                foreach (var c in curveSources.Elements("Curve"))
                {
                    // Each curve is resolved in its own try, so one unresolvable reference drops
                    // only that entry. Feature and entity are added as a pair, keeping the lists
                    // index-aligned.
                    try
                    {
                        ulong fid = c.ULongAttribute("FeatureID");
                        int idx = c.IntAttribute("Index", -1);
                        AFeature f = fid > 0 ? camCtx.Features[fid] : null;
                        ICurve curve = (f != null && idx >= 0) ? f.Entities.GetEntityByIndex(idx) as ICurve : null;
                        if (f != null && curve != null)
                        {
                            BaseCurveFeatures.Add(f);
                            BaseCurveEntities.Add(curve);
                        }
                    }
                    catch { /* unresolvable sketch reference — skipped */ }
                }
            }

            var baseCurvePoints = elmt.Element("BaseCurvePoints");
            if (baseCurvePoints != null)
            {
                foreach (var p in baseCurvePoints.Elements("P"))
                    BaseCurvePointsLocal.Add(new Point3D(
                        p.Attribute("X").AsDouble(), p.Attribute("Y").AsDouble(), p.Attribute("Z").AsDouble()));
            }
        }

        /// <summary>World-frame clone of the mesh source entity.</summary>
        public Mesh GetSourceWorldMesh()
        {
            if (MeshSourceEntity == null) return null;
            // The stored entity stays in its feature's local frame; only the clone is transformed.
            var m = (Mesh)MeshSourceEntity.Clone();
            if (MeshSourceFeature != null)
                m.TransformBy(MeshSourceFeature.GlobalFrame.GetTransform());
            return m;
        }

        /// <summary>
        /// World-frame spine polylines: one polyline per source curve, plus the derived
        /// planar fallback curve as one polyline.
        /// </summary>
        public List<Point3D[]> GetSourceBaseCurves(double step)
        {
            var result = new List<Point3D[]>();
            // planar fallback points first, in the mesh feature's frame
            if (BaseCurvePointsLocal.Count >= 2 && MeshSourceFeature != null)
            {
                var f = MeshSourceFeature.GlobalFrame;
                result.Add(BaseCurvePointsLocal.Select(p => f.ToGlobalPoint(p)).ToArray());
            }
            for (int ci = 0; ci < BaseCurveEntities.Count; ci++)
            {
                var pts = SampleCurve(BaseCurveEntities[ci], step);
                // Samplings with fewer than two points are dropped, so the result holds only
                // usable polylines.
                if (pts != null && pts.Length >= 2)
                {
                    // Each curve lies in its owning feature's own frame —
                    // transform each polyline into its own feature's global frame.
                    var f = ci < BaseCurveFeatures.Count ? BaseCurveFeatures[ci] : null;
                    var gf = f?.GlobalFrame;
                    var w = new Point3D[pts.Length];
                    for (int pi = 0; pi < pts.Length; pi++)
                        w[pi] = gf != null ? gf.ToGlobalPoint(pts[pi]) : pts[pi];
                    result.Add(w);
                }
            }
            return result;
        }

        /// <summary>World-frame source mesh migrated into the owning part's local frame.</summary>
        public Mesh GetPartLocalSourceMesh()
        {
            Mesh world = GetSourceWorldMesh();
            if (world != null && Part != null)
                world.TransformBy(Part.GlobalFrame.GetInverseTransform());
            return world;
        }

        /// <summary>World-frame spine polylines migrated into the owning part's local
        /// frame.</summary>
        public List<Point3D[]> GetPartLocalSourceBaseCurves(double step)
        {
            // The arrays returned by GetSourceBaseCurves are new, so converting them in place does
            // not touch the stored points.
            var list = GetSourceBaseCurves(step);
            if (Part == null) return list;
            var f = Part.GlobalFrame;
            foreach (var pts in list)
            {
                if (pts == null) continue;
                for (int i = 0; i < pts.Length; i++)
                    pts[i] = f.ToLocalPoint(pts[i]);
            }
            return list;
        }

        /// <summary>
        /// Maps an entity from its OWN feature's frame into the part-local frame consumed
        /// by a part-owned geodesic operation.
        /// </summary>
        public void FeatureToPartLocal(Entity entity, AFeature sourceFeature)
        {
            if (entity is null || sourceFeature is null) return;
            // Order matters: feature frame to world first, then world to part frame. Without a
            // part the entity stays in world coordinates.
            entity.TransformBy(sourceFeature.GlobalFrame.GetTransform());
            if (Part != null)
                entity.TransformBy(Part.GlobalFrame.GetInverseTransform());
        }

        public Point3D FeatureToPartLocal(Point3D p, AFeature sourceFeature)
        {
            if (p is null || sourceFeature is null) return p;
            var global = sourceFeature.GlobalFrame.ToGlobalPoint(p);
            return Part is null ? global : Part.GlobalFrame.ToLocalPoint(global);
        }

        /// <summary>
        /// Spine polyline sampling step: half the effective element size, capped by the
        /// triangulation deviation (at least 1e-4) and never below 0.001.
        /// </summary>
        public double BaseCurveSampleStep()
        {
            // Example: element size 0.2 and deviation 0.05 give min(0.05, 0.1) = 0.05; element
            // size 0.0015 gives 0.00075, raised to 0.001.
            double h = EffectiveGeodesicElementSize;
            double tol = Math.Max(1e-4, OffsetOptions.TriangulationDeviation);
            return Math.Max(0.001, Math.Min(tol, h * 0.5));
        }

        static Point3D[] SampleCurve(ICurve curve, double step)
        {
            if (curve is null) return null;
            Point3D[] pts = null;
            try
            {
                // Three attempts in turn: sample by length, convert to a linear path, then just
                // the end points. The last may return fewer than two points, and callers check for
                // that.
                pts = curve.GetPointsByLength(step);
            }
            catch
            {
                // Some curve types cannot be sampled by length; fall back below.
                pts = null;
            }

            if (pts is not null && pts.Length >= 2) return pts;

            try
            {
                var lp = curve.ConvertToLinearPath(step, 0);
                if (lp?.Vertices != null && lp.Vertices.Length >= 2)
                    return (Point3D[])lp.Vertices.Clone();
            }
            catch
            {
                // Curve type unsupported by the linear conversion too
            }

            var fallback = new List<Point3D>();
            if (curve.StartPoint != null) fallback.Add(curve.StartPoint);
            if (curve.EndPoint != null) fallback.Add(curve.EndPoint);
            return fallback.ToArray();
        }

        public override void UpdateStartCurve()
        {
            // Priority: derived base curve, then the sketch spine, then the base-class contour
            // start curve.
            if (UsesDerivedBaseCurve && DerivedBaseCurve != null && DerivedBaseCurve.Length >= 2)
            {
                // Pre-shifted derived base curve (auto base curve or angled imported curve).
                OffsetStartCurve = new LinearPath(DerivedBaseCurve).GetNurbsForm();
            }
            else if (UsesSketchBaseCurve && HasSketchBaseCurve)
            {
                // Sketch spine source: the start curve is the spine curve itself, in the part-local frame.
                var pieces = GetPartLocalSourceBaseCurves(BaseCurveSampleStep());
                // The pieces are chained in GetSourceBaseCurves order, fallback points first, with
                // no reordering between pieces. Fewer than two points leaves no start curve.
                var chain = new List<Point3D>();
                foreach (var pts in pieces)
                    if (pts != null) chain.AddRange(pts);
                OffsetStartCurve = chain.Count >= 2
                    ? new LinearPath(chain.ToArray()).GetNurbsForm()
                    : null;
            }
            else
            {
                // Base-class start curve, moved from the first contour's feature frame into
                // the part-local frame.
                base.UpdateStartCurve();
                // The base start curve is in the first contour's feature frame and is moved into
                // the part frame here. It stays untouched when there is no contour.
                var outer = Contours?.FirstOrDefault();
                if (outer != null)
                    FeatureToPartLocal((Entity)OffsetStartCurve, outer.SourceFeature);
            }
        }

        public override void InitializeNormalsProviders(CancellationToken? token = null)
        {
            if (GeometrySource == GeometrySourceMode.MeshAndCurve && MeshSourceEntity != null)
            {
                if (NormalProviderType == NormalProviderType.SurfaceNormals)
                {
                    // The mesh is converted in the part frame so normals match the part-local
                    // toolpaths.
                    var m = GetPartLocalSourceMesh();
                    if (m?.Vertices?.Length > 0)
                    {
                        NormalsDMesh = ToDMesh3(m);
                        g3.MeshNormals.QuickCompute(NormalsDMesh);

                        // The mesh-interpolation normal providers expect the inverse
                        // surface normal for the mesh-and-curve source; negate here.
                        foreach (int vid in NormalsDMesh.VertexIndices())
                        {
                            var n = NormalsDMesh.GetVertexNormal(vid);
                            NormalsDMesh.SetVertexNormal(vid, new g3.Vector3f(-n.x, -n.y, -n.z));
                        }

                        // The tree is built after the normals are final. The same provider also
                        // serves as the fallback, and the early return skips the base providers.
                        var bvh = new g3.DMeshAABBTree3(NormalsDMesh);
                        bvh.Build(g3.DMeshAABBTree3.BuildStrategy.TopDownMedian, g3.DMeshAABBTree3.ClusterPolicy.MinimalVolume);

                        NormalMeshBVH = bvh;
                        var provider = new MeshToolpathNormalProvider(NormalsDMesh, NormalMeshBVH)
                        {
                            NormalsCalculationMode = MeshToolpathNormalProvider.NormalsType.InterpolatedVertexNormal
                        };
                        ToolpathNormalProvider = provider;
                        FallbackToolpathNormalProvider = provider;
                        return;
                    }
                }
            }

            // Reached for other geometry sources, other normal provider types, or an empty mesh.
            base.InitializeNormalsProviders(token);
        }

        static g3.DMesh3 ToDMesh3(Mesh mesh)
        {
            return EyeshotGeometry3.ToDMesh3(mesh, true, true);
        }

        /// <summary>
        /// Normal provider for the side preview of the given mesh. For the mesh-and-curve
        /// source with a mesh-interpolation normal provider type the vertex normals are
        /// negated, matching <see cref="InitializeNormalsProviders"/>.
        /// </summary>
        public IToolpathNormalProvider BuildSidePreviewNormalProvider(Mesh m)
        {
            // Same construction and negation rule as InitializeNormalsProviders, but on the given
            // mesh, without storing the result on the operation.
            var dm = ToDMesh3(m);
            g3.MeshNormals.QuickCompute(dm);

            if (GeometrySource == GeometrySourceMode.MeshAndCurve && MeshSourceEntity != null)
            {
                // Only for the mesh-interpolation normal provider types; others stay untouched.
                if (NormalProviderType == NormalProviderType.SurfaceNormals)
                {
                    foreach (int vid in dm.VertexIndices())
                    {
                        var n = dm.GetVertexNormal(vid);
                        dm.SetVertexNormal(vid, new g3.Vector3f(-n.x, -n.y, -n.z));
                    }
                }
            }

            var bvh = new g3.DMeshAABBTree3(dm);
            bvh.Build(g3.DMeshAABBTree3.BuildStrategy.TopDownMedian, g3.DMeshAABBTree3.ClusterPolicy.MinimalVolume);

            var provider = new MeshToolpathNormalProvider(dm, bvh)
            {
                NormalsCalculationMode = MeshToolpathNormalProvider.NormalsType.InterpolatedVertexNormal
            };

            return provider;
        }

        protected override Dictionary<int, List<OffsetPath>> GetSortedMoveCurves(double deviation, bool unsorted = false)
        {
            var moveCurves = new Dictionary<int, List<OffsetPath>>();
            if (OffsetLayers == null)
            {
                return moveCurves;
            }

            // Without the RightThenLeft flag the left side is taken first; the discard flags then
            // drop a side entirely.
            bool rightFirst = !OverallSortingMode.HasFlag(ToolPathSortingMode.RightThenLeft);
            bool discardLeft = OverallSortingMode.HasFlag(ToolPathSortingMode.DiscardLeft);
            bool discardRight = OverallSortingMode.HasFlag(ToolPathSortingMode.DiscardRight);
            bool biDirectional = OverallSortingMode.HasFlag(ToolPathSortingMode.BiDirectional);

            // Each layer is copied so the reordering, reversal and reseaming below do not change
            // the stored OffsetLayers.
            foreach (var item in OffsetLayers.ToDictionary(x => x.Key, x => x.Value.Copy(this)))
            {
                LayerData layerData = item.Value;

                // Group the raw ring runs of each side into per-ring pass groups.
                var leftGrouped = CreateCladdingPaths
                    ? GroupByRing(layerData.Left) : new List<List<OffsetPath>>();
                var rightGrouped = CreateCladdingPaths
                    ? GroupByRing(layerData.Right) : new List<List<OffsetPath>>();

                // Reversing the ring groups makes a side run towards the start curve instead of
                // away from it.
                if (LeftSortingMode.HasFlag(CurveSortingMode.ToStartCurve))
                    leftGrouped.Reverse();
                if (RightSortingMode.HasFlag(CurveSortingMode.ToStartCurve))
                    rightGrouped.Reverse();

                // The start-curve cladding pass is not part of either side and is inserted
                // separately as its own pass group.
                List<OffsetPath> startCurveMoveCurves = EmitsStartCurvePass && layerData.StartCurve.Path != null
                    ? new List<OffsetPath>(new[] { layerData.StartCurve })
                    : null;

                List<List<OffsetPath>> firstGroup = rightFirst
                    ? (discardLeft ? null : leftGrouped)
                    : (discardRight ? null : rightGrouped);
                List<List<OffsetPath>> lastGroup = rightFirst
                    ? (discardRight ? null : rightGrouped)
                    : (discardLeft ? null : leftGrouped);
                var firstSortingMode = rightFirst ? LeftSortingMode : RightSortingMode;
                var lastSortingMode = rightFirst ? RightSortingMode : LeftSortingMode;

                var groups = new List<List<OffsetPath>>();
                if (firstGroup != null)
                    groups.AddRange(firstGroup);
                int lastGroupStart = groups.Count;
                if (lastGroup != null)
                    groups.AddRange(lastGroup);

                // The start-curve pass goes before a side, or after it when that side is
                // sorted towards the start curve.
                if (startCurveMoveCurves != null)
                {
                    bool hasFirstGroup = firstGroup != null && firstGroup.Count > 0;
                    bool towardsStartCurve = (hasFirstGroup ? firstSortingMode : lastSortingMode).HasFlag(CurveSortingMode.ToStartCurve);
                    // Example: with the first side sorted towards the start curve, the pass goes
                    // between the two sides, where that side ends. Otherwise it opens the layer.
                    // With no first side it goes after the last side when that side runs towards
                    // it, and otherwise before it.
                    int insertAt = hasFirstGroup
                        ? (towardsStartCurve ? lastGroupStart : 0)
                        : (towardsStartCurve ? groups.Count : lastGroupStart);
                    groups.Insert(insertAt, startCurveMoveCurves);
                }

                var layerMoves = new List<OffsetPath>();
                for (int groupIndex = 0; groupIndex < groups.Count; groupIndex++)
                {
                    var group = groups[groupIndex];
                    // Two-way passes alternate the machining direction.
                    if (biDirectional && groupIndex % 2 == 1)
                    {
                        group = group.Select(path => path.Reverse()).ToList();
                        group.Reverse();
                    }
                    layerMoves.AddRange(group);
                }

                if (OffsetOptions.BoundaryOptions.CreateBoundary && layerData.BoundaryPaths != null && layerData.BoundaryPaths.Count > 0)
                {
                    // Boundary paths are flagged here, before the seam staggering, which skips
                    // flagged paths.
                    var boundaryMoves = layerData.BoundaryPaths.Select(bp =>
                    {
                        bp.IsBoundaryPath = true;
                        return bp;
                    }).ToList();
                    boundaryMoves = OrderBoundarySequence(boundaryMoves, OffsetOptions.BoundaryOptions.PathSequence,
                        OffsetOptions.BoundaryOptions.PathDirection, OffsetOptions.BoundaryOptions.PathInsideOut);
                    if (OffsetOptions.BoundaryOptions.BoundaryFirst)
                        layerMoves.InsertRange(0, boundaryMoves);
                    else
                        layerMoves.AddRange(boundaryMoves);
                }

                // Odd layers are reversed before reseaming, so the seams follow the final order of
                // the moves.
                if (OffsetOptions.AlternateToolpathOrderByLayer && item.Key % 2 == 1)
                    layerMoves.Reverse();

                // Nearest-seam reseaming runs first and staggering second: staggering then
                // overrides the seams of the fill passes, while boundary and start-curve passes
                // keep the seams from the nearest-point walk.
                ReseamClosedPathsToShortestLinks(layerMoves, layerData.StartCurve, deviation);
                StaggerClosedPathSeams(layerMoves, layerData.StartCurve,
                    GeodesicStartPointShiftMode, GeodesicStartPointShift, deviation);

                moveCurves[item.Key] = layerMoves;
            }

            return moveCurves;
        }

        /// <summary>
        /// Re-seams each closed offset pass at the point nearest the end of the previous
        /// pass, so consecutive passes connect by the shortest possible link. The first
        /// reference is the start of the start curve; the start-curve pass keeps its seam.
        /// </summary>
        static void ReseamClosedPathsToShortestLinks(
            List<OffsetPath> paths, OffsetPath startCurve, double deviation)
        {
            if (paths == null || paths.Count == 0) return;

            // Without a start curve the first closed pass keeps its seam and only supplies the
            // reference for the next one.
            bool seamed = startCurve.Path != null;
            Vector3d reference = seamed ? startCurve.Path.Start : Vector3d.Zero;

            for (int i = 0; i < paths.Count; i++)
            {
                var p = paths[i];
                if (p.Path is not null && p.Path.VertexCount >= 2)
                {
                    if (seamed && !IsStartCurvePass(p) &&
                        TryReseamAt(p, ClosedLoopSeam.NearestTo(reference), startCurve, deviation, out var nearestSeamed))
                    {
                        p = nearestSeamed;
                        paths[i] = p;
                    }
                    // The reference moves to the end of every pass with a path, including passes
                    // that were not reseamed, so each link is measured from where the tool
                    // actually stops.
                    reference = p.Path.End;
                    seamed = true;
                }
                // Empty placeholder paths keep the walk reference untouched.
            }
        }

        /// <summary>
        /// Re-seams the closed cladding passes so the seam of successive fill passes is
        /// staggered by the configured start point shift. Pass <c>p</c> moves its seam
        /// <c>p * shift</c> further along the loop, measured from the start curve start: a
        /// linear shift for <see cref="StartPointShiftMode.Linear"/>, a percentage of the
        /// loop length for <see cref="StartPointShiftMode.Percentage"/>. Applied after the
        /// nearest-seam reseam. The start-curve pass and boundary paths are skipped.
        /// </summary>
        static void StaggerClosedPathSeams(
            List<OffsetPath> paths, OffsetPath startCurve, StartPointShiftMode mode, double shift, double deviation)
        {
            // A shift of 1e-9 or less, or a missing start curve, leaves all seams as they are.
            if (paths == null || paths.Count == 0 || shift <= 1e-9 || startCurve.Path is null)
                return;

            // Every pass is measured from the same start-curve point, not from the previous pass,
            // so the offsets add up by pass number.
            Vector3d target = startCurve.Path.Start;
            for (int i = 0; i < paths.Count; i++)
            {
                var p = paths[i];
                if (p.Path is not null && p.Path.VertexCount >= 2 &&
                    !IsStartCurvePass(p) && !p.IsBoundaryPath)
                {
                    int pass = FillPassNumber(p.RingIndex);
                    if (pass > 0)
                    {
                        // Example: Percentage with shift 10 moves the seam of pass 3 by 30% of its
                        // loop length. Linear with shift 2 moves it 6 along the loop.
                        var seam = mode == StartPointShiftMode.Percentage
                            ? ClosedLoopSeam.AtFractionFrom(target, pass * shift / 100.0)
                            : ClosedLoopSeam.AtDistanceFrom(target, pass * shift);
                        if (TryReseamAt(p, seam, startCurve, deviation, out var staggered))
                            paths[i] = staggered;
                    }
                }
            }
        }
        /// <summary>
        /// True for the start-curve pass: ring index int.MinValue on a non-boundary path.
        /// </summary>
        static bool IsStartCurvePass(OffsetPath p) => p.RingIndex == int.MinValue && !p.IsBoundaryPath;

        /// <summary>
        /// Pass number of a fill ring (0 for the start ring and <see cref="BoundaryRingHoleBase"/>):
        /// non-negative ring indices are used as they are, negative ones map to <c>-ringIndex - 2</c>.
        /// </summary>
        static int FillPassNumber(int ringIndex)
        {
            // Both sentinels are caught before the negation below. -int.MinValue wraps back to
            // int.MinValue, and -(int.MinValue + 1) is int.MaxValue, which would otherwise become
            // a huge pass number.
            if (ringIndex == int.MinValue || ringIndex == BoundaryRingHoleBase)
                return 0;
            if (ringIndex >= 0)
                return ringIndex;
            // Negative boundary rings count from -2, for example ring -2 gives 0 and ring -5 gives
            // 3. Values that come out negative (ring -1) are clamped to 0.
            int boundaryRing = -ringIndex - 2;
            return boundaryRing < 0 ? 0 : boundaryRing;
        }

        /// <summary>
        /// Rotates a closed pass's seam to <paramref name="seam"/> and rebuilds the path
        /// sampling. Returns false for open passes, degenerate loops, and seams already at
        /// their position; the original path is kept then.
        /// </summary>
        static bool TryReseamAt(OffsetPath p, ClosedLoopSeam seam, OffsetPath startCurve, double deviation,
                                out OffsetPath result)
        {
            result = p;
            // The weld tolerance is at least 1e-6 even for a zero deviation, so exact duplicate
            // end points are still welded.
            double weld = Math.Max(1e-6, deviation);
            if (!TryGetClosedLoop(p.Path, weld, out var loop))
                return false;

            int seg;
            double frac;
            FindNearestPosition(loop, seam.Reference, out seg, out frac);
            if (seg < 0) return false;  // degenerate path: keep original seam

            int newSeg = seg;
            double newFrac = frac;
            // A nearest seam keeps the projected position; only fraction and distance seams
            // advance along the loop.
            switch (seam.Kind)
            {
                case ClosedLoopSeam.Kinds.Fraction:
                case ClosedLoopSeam.Kinds.Distance:
                    double loopLength = LoopLength(loop);
                    if (loopLength <= 1e-9)
                        return false;
                    double distance = seam.Kind == ClosedLoopSeam.Kinds.Fraction
                        ? seam.Amount * loopLength : seam.Amount;
                    // Wrapped into one lap. Example: loop length 50 and distance 60 give 10; a
                    // negative distance is lifted by one loop length.
                    distance %= loopLength;
                    if (distance < 0.0) distance += loopLength;
                    AdvanceAlongLoop(loop, seg, frac, distance, out newSeg, out newFrac);
                    break;
            }

            var a = loop[newSeg];
            var b = loop[(newSeg + 1) % loop.Count];
            var topology = a + newFrac * (b - a);
            int coincides = -1;
            // A seam within the weld distance of a vertex snaps to that vertex instead of
            // inserting a near-duplicate point.
            if (topology.Distance(a) <= weld) coincides = newSeg;
            else if (topology.Distance(b) <= weld) coincides = (newSeg + 1) % loop.Count;
            // Snapping to vertex 0 means the ring already starts there, so it is not rebuilt.
            if (coincides == 0) return false;  // seam already at the preferred position

            // Ring starting at the new seam and closing onto itself.
            var verts = new List<Point3D>(loop.Count + 2);
            // The first point is repeated at the end, so the new ring closes: a vertex seam gives
            // Count + 1 points, an edge seam gives Count + 2.
            if (coincides >= 0)
            {
                for (int k = 0; k <= loop.Count; k++)
                    verts.Add(ToPoint3D(loop[(coincides + k) % loop.Count]));
            }
            else
            {
                verts.Add(ToPoint3D(topology));
                for (int k = 1; k <= loop.Count; k++)
                    verts.Add(ToPoint3D(loop[(newSeg + k) % loop.Count]));
                verts.Add(ToPoint3D(topology));
            }

            try
            {
                var curve = new LinearPath(verts.ToArray()).GetNurbsForm();
                if (curve is null) return false;

                // With start-curve bounds the path is rebuilt relative to the start curve.
                // Otherwise the old DistanceToStartCurve is carried over, since it is not
                // recomputed.
                result = startCurve.Bounds != null
                    ? new OffsetPath(p.Operation, curve, startCurve, deviation, p.NumSamplePoints, p.SampleSegmentLength)
                    : new OffsetPath(p.Operation, curve, deviation, p.NumSamplePoints, p.SampleSegmentLength);
                result.RingIndex = p.RingIndex;
                result.IsBoundaryPath = p.IsBoundaryPath;
                if (startCurve.Bounds == null)
                    result.DistanceToStartCurve = p.DistanceToStartCurve;
                return true;
            }
            catch (Exception ex)
            {
                Log.Debug(ex, "Could not re-seam closed offset path (ring {0}).", p.RingIndex);
                return false;
            }
        }

        /// <summary>
        /// Copies the path's ring vertices, dropping a welded closing duplicate. Returns
        /// false unless that leaves a closed ring of at least three vertices.
        /// </summary>
        static bool TryGetClosedLoop(DCurve3 path, double weld, out List<Vector3d> loop)
        {
            loop = null;
            if (path is null || path.VertexCount < 3) return false;

            var verts = new List<Vector3d>(path.VertexCount);
            for (int i = 0; i < path.VertexCount; i++)
                verts.Add(path.GetVertex(i));

            // A last vertex welded onto the first is dropped so the loop has no zero-length
            // closing edge. An open path that is not flagged Closed is rejected.
            if (verts.Count > 2 && verts[0].Distance(verts[verts.Count - 1]) <= weld)
                verts.RemoveAt(verts.Count - 1);
            else if (!path.Closed)
                return false;

            if (verts.Count < 3) return false;
            loop = verts;
            return true;
        }

        /// <summary>
        /// Nearest position on the closed polyline to the target: segment index and edge fraction.
        /// </summary>
        static void FindNearestPosition(List<Vector3d> loop, Vector3d target, out int seg, out double t)
        {
            seg = -1;
            t = 0;
            double best = double.MaxValue;
            for (int i = 0; i < loop.Count; i++)
            {
                var a = loop[i];
                var ab = loop[(i + 1) % loop.Count] - a;
                double lenSq = ab.LengthSquared;
                // A zero-length edge projects onto its start point rather than dividing by zero.
                // Strict < keeps the first of equally near edges.
                double tt = lenSq < 1e-18 ? 0 : Clamp01((target - a).Dot(ab) / lenSq);
                double dist = (a + tt * ab).Distance(target);
                if (dist < best)
                {
                    best = dist;
                    seg = i;
                    t = tt;
                }
            }
        }

        /// <summary>Total polyline length of a closed ring.</summary>
        static double LoopLength(List<Vector3d> loop)
        {
            double length = 0;
            for (int i = 0; i < loop.Count; i++)
                length += loop[i].Distance(loop[(i + 1) % loop.Count]);
            return length;
        }

        /// <summary>
        /// Advances a ring position by <paramref name="distance"/> along the polyline
        /// (wrapping at the closing edge) and returns the new segment and edge fraction.
        /// </summary>
        static void AdvanceAlongLoop(
            List<Vector3d> loop, int seg, double t, double distance, out int outSeg, out double outT)
        {
            outSeg = seg;
            outT = t;
            // Distances of 1e-12 or less leave the position unchanged.
            if (distance <= 1e-12) return;

            double remaining = distance;
            int s = seg;
            double tt = t;
            // The distance is already under one loop length, so one lap suffices; the guard of two
            // laps plus two only bounds the walk against zero-length edges and rounding.
            for (int guard = 0; guard < loop.Count * 2 + 2; guard++)
            {
                var a = loop[s];
                var b = loop[(s + 1) % loop.Count];
                double edgeLen = a.Distance(b);
                double toEdgeEnd = edgeLen * (1 - tt);
                // An edge that ends exactly at the remaining distance keeps the seam on that edge
                // at t = 1.
                if (toEdgeEnd >= remaining)
                {
                    outSeg = s;
                    outT = edgeLen < 1e-12 ? 0 : tt + remaining / edgeLen;
                    return;
                }
                remaining -= toEdgeEnd;
                s = (s + 1) % loop.Count;
                tt = 0;
            }
            outSeg = s;
            outT = 0;
        }

        static Point3D ToPoint3D(Vector3d v) => new Point3D(v.x, v.y, v.z);

        static double Clamp01(double v) => v < 0 ? 0 : (v > 1 ? 1 : v);

        static List<OffsetPath> OrderBoundarySequence(
            List<OffsetPath> frame,
            BoundaryPathSequence sequence,
            BoundaryPathDirection direction,
            bool insideOut)
        {
            // With sequential order, one-way direction and no inside-out, the boundary list is
            // returned unchanged, as it is for fewer than two paths.
            if (frame is null || frame.Count < 2 ||
                (sequence == BoundaryPathSequence.Sequential &&
                 direction == BoundaryPathDirection.OneWay && !insideOut))
                return frame;

            var groupOrder = new List<int>();
            var groups = new Dictionary<int, List<OffsetPath>>();
            // Paths are grouped by ring index, in the order each ring first appears; the outer
            // ring uses the int.MinValue key.
            foreach (var p in frame)
            {
                if (!groups.TryGetValue(p.RingIndex, out var g))
                {
                    g = new List<OffsetPath>();
                    groups[p.RingIndex] = g;
                    groupOrder.Add(p.RingIndex);
                }
                g.Add(p);
            }

            foreach (var r in groupOrder)
                groups[r] = ApplyPathDirection(groups[r], direction, insideOut);

            List<int> orderedRings;
            if (sequence == BoundaryPathSequence.OutsideFirst)
            {
                // Outer boundary ring first, then the hole rings in their original order.
                orderedRings = new List<int>();
                if (groups.ContainsKey(BoundaryRingOuter))
                    orderedRings.Add(BoundaryRingOuter);
                foreach (var r in groupOrder)
                    if (r != BoundaryRingOuter) orderedRings.Add(r);
            }
            else if (sequence == BoundaryPathSequence.InsideFirst)
            {
                orderedRings = new List<int>();
                foreach (var r in groupOrder)
                    if (r != BoundaryRingOuter) orderedRings.Add(r);
                if (groups.ContainsKey(BoundaryRingOuter))
                    orderedRings.Add(BoundaryRingOuter);
            }
            else
            {
                // Sequential keeps the first-appearance order of the rings.
                orderedRings = groupOrder;
            }

            var result = new List<OffsetPath>(frame.Count);
            foreach (var r in orderedRings)
                result.AddRange(groups[r]);
            return result;
        }

        static List<OffsetPath> ApplyPathDirection(
            List<OffsetPath> loop,
            BoundaryPathDirection direction,
            bool insideOut)
        {
            if (loop is null || loop.Count < 2) return loop;

            bool alternateFromBoundary =
                direction == BoundaryPathDirection.AlternateFromBoundaryOneWay ||
                direction == BoundaryPathDirection.AlternateFromBoundaryTwoWay;
            bool twoWay =
                direction == BoundaryPathDirection.TwoWay ||
                direction == BoundaryPathDirection.AlternateFromBoundaryTwoWay;

            if (direction == BoundaryPathDirection.OneWay && !insideOut)
                return loop;

            List<OffsetPath> ordered;
            // Alternating from the boundary takes precedence over inside-out and starts at the
            // middle path, moving outwards alternately. Example: 5 paths give 2,1,3,0,4; 4 paths
            // give 1,0,2,3.
            if (alternateFromBoundary)
            {
                int n = loop.Count;
                int start = (n - 1) / 2;
                ordered = new List<OffsetPath>(n) { loop[start] };
                for (int step = 1; ordered.Count < n; step++)
                {
                    int left = start - step;
                    int right = start + step;
                    if (left >= 0) ordered.Add(loop[left]);
                    if (right < n) ordered.Add(loop[right]);
                }
            }
            else if (insideOut)
            {
                ordered = new List<OffsetPath>(loop.Count);
                for (int i = loop.Count - 1; i >= 0; i--)
                    ordered.Add(loop[i]);
            }
            else
            {
                ordered = loop;
            }

            // Two-way reverses every second path in the final order, so the tool alternates
            // direction between neighbouring passes.
            if (!twoWay) return ordered;

            var dual = new List<OffsetPath>(ordered.Count);
            for (int i = 0; i < ordered.Count; i++)
                dual.Add(i % 2 == 1 ? ordered[i].Reverse() : ordered[i]);
            return dual;
        }

        /// <summary>
        /// Splits the pass list into consecutive runs of equal ring index. Each run is
        /// one pass group.
        /// </summary>
        static List<List<OffsetPath>> GroupByRing(List<OffsetPath> paths)
        {
            var groups = new List<List<OffsetPath>>();
            if (paths == null) return groups;
            int i = 0;
            // Only consecutive equal ring indices are merged; the same ring appearing again later
            // starts a new group.
            while (i < paths.Count)
            {
                int ring = paths[i].RingIndex;
                var group = new List<OffsetPath>();
                while (i < paths.Count && paths[i].RingIndex == ring)
                {
                    group.Add(paths[i]);
                    i++;
                }
                groups.Add(group);
            }
            return groups;
        }

        /// <summary>
        /// Description of the seam-rotation target for <see cref="TryReseamAt"/>: rotates a
        /// closed ring so its new seam lands at a nearest-point, fractional or fixed-distance
        /// position along the loop, starting from <c>Reference</c>.
        /// </summary>
        struct ClosedLoopSeam
        {
            public enum Kinds { Nearest, Fraction, Distance }

            public Kinds Kind;
            public Vector3d Reference;
            public double Amount;

            public static ClosedLoopSeam NearestTo(Vector3d target) =>
                new ClosedLoopSeam { Kind = Kinds.Nearest, Reference = target, Amount = 0d };

            /// <summary>Seam placed at a fraction of the loop length measured from <paramref name="origin"/>.</summary>
            public static ClosedLoopSeam AtFractionFrom(Vector3d origin, double fraction) =>
                new ClosedLoopSeam { Kind = Kinds.Fraction, Reference = origin, Amount = fraction };

            /// <summary>Seam placed at a fixed distance along the loop measured from <paramref name="origin"/>.</summary>
            public static ClosedLoopSeam AtDistanceFrom(Vector3d origin, double distance) =>
                new ClosedLoopSeam { Kind = Kinds.Distance, Reference = origin, Amount = distance };
        }

        /// <summary>
        /// Progress adapter forwarding geodesic work-unit progress onto
        /// <see cref="ConstantOffsetOperation.ReportComputeProgress"/>. Continuous
        /// (indeterminate) notifications are dropped.
        /// </summary>
        sealed class ForwardingProgress : IProgress<devDept.WorkUnit.ProgressChangedEventArgs>
        {
            readonly ConstantOffsetGeodesicOperation m_Owner;

            public ForwardingProgress(ConstantOffsetGeodesicOperation owner) => m_Owner = owner;

            public void Report(devDept.WorkUnit.ProgressChangedEventArgs value)
            {
                // Indeterminate notifications carry no usable percentage and are dropped; the rest
                // are scaled from 0–100 to 0–1.
                if (value is null || value.Continuous) return;
                m_Owner.ReportComputeProgress(value.Progress / 100d, value.Text);
            }
        }
    }
}
