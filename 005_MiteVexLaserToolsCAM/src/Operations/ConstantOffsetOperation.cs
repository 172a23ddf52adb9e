using DevExpress.Utils.Extensions;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using g3;
using MiteVex.LaserTools.CAM.CAMElements;
using MiteVex.LaserTools.CAM.Geometry;
using MiteVex.LaserTools.CAM.Operations.ConstantOffsets;
using MiteVex.LaserTools.CAM.Serialization;
using MiteVex.LaserTools.CAM.Settings;
using MiteVex.LaserTools.CAM.Toolpath;
using MiteVex.LaserTools.CAM.Util;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Conversions;
using MiteVex.LaserTools.Core.Geometry;
using MiteVex.LaserTools.Core.Geometry.CM2;
using MiteVex.LaserTools.Core.Serialization;
using OCC.TopoDS;
using Serilog;
using Path = MiteVex.LaserTools.CAM.CAMElements.Path;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Xml.Linq;
using Point3D = devDept.Geometry.Point3D;
using Vector3D = devDept.Geometry.Vector3D;
namespace MiteVex.LaserTools.CAM.Operations;

/// <summary>
/// A constant offset operation, inherits from a ContourOperation and adds support for advancing angles when the underlying geometry is a Mesh.
/// </summary>
public class ConstantOffsetOperation
    : ContourOperation,
        IHasNormalToolpathProvider,
        IDirtyableGeometry,
        IAxisNormalProviderParent
{
    private ConnectionMoveBuilder m_ConnectionMoveBuilder;

    protected bool NormalsDebugMesh;

    public List<Mesh> CavityMeshes { get; set; } = new();

    public ConstantOffsetOperation(ConstantOffsetOperation other)
        : base(other)
    {
        OffsetOptions = new ConstantOffsetSettings(other.OffsetOptions);
        AngleLimits = new NormalAngleLimit(other.AngleLimits);
        if (other.Sets != null)
            Sets = other.Sets.ToList();
        else
            Sets = new List<ConstantOffsetLayer>();
        MinimalRetractDistance = other.MinimalRetractDistance;
        ToolpathNormalSource = other.ToolpathNormalSource;
        StartCurveInclusion = other.StartCurveInclusion;
        MachiningSidesFlipped = other.MachiningSidesFlipped;
        OverallSortingMode = other.OverallSortingMode;
        LeftSortingMode = other.LeftSortingMode;
        RightSortingMode = other.RightSortingMode;
        ConnectionRetractHeight = other.ConnectionRetractHeight;

        GeometryIsDirty = other.GeometryIsDirty;
        NeedsCompleteReCalculation = other.NeedsCompleteReCalculation;
        AdvancingAngle = other.AdvancingAngle;
        SideAngle = other.SideAngle;
        // CavityMeshes and Brep are shared with the source by reference, while meshes and curves
        // below are cloned.
        CavityMeshes = other.CavityMeshes;

        if (other.Brep != null)
            Brep = other.Brep;

        IncludeStartCurveInToolPath = other.IncludeStartCurveInToolPath;
        if (other.OffsetStartCurve != null)
            OffsetStartCurve = other.OffsetStartCurve.Clone() as Curve;
        if (other.OperationWorkMesh != null)
            OperationWorkMesh = other.OperationWorkMesh.Clone() as FemMesh;
        try
        {
            // Regen failures are ignored so that copying an operation never fails on mesh
            // regeneration.
            OperationWorkMesh?.Regen(0.01);
        }
        catch
        {
            // ignored
        }
        FilterToolpaths = other.FilterToolpaths;

        if (other.DMesh != null)
            DMesh = new DMesh3(other.DMesh, true, other.DMesh.Components);

        ReferenceGeometryAxis = other.ReferenceGeometryAxis?.Clone() as CAMGeometryAxis;
        NormalProviderType = other.NormalProviderType;
        if (other.m_NormalsDMesh != null)
            m_NormalsDMesh = new DMesh3(other.m_NormalsDMesh, true, other.m_NormalsDMesh.Components);
        // The copied normals mesh needs its own tree, because assigning the mesh field directly
        // leaves none.
        if (NormalsDMesh != null)
        {
            NormalMeshBVH = new DMeshAABBTree3(NormalsDMesh, false);
            NormalMeshBVH.Build(DMeshAABBTree3.BuildStrategy.TopDownMedian, DMeshAABBTree3.ClusterPolicy.MinimalVolume);
        }

        if (other.OffsetLayers != null)
            OffsetLayers = other.OffsetLayers.ToDictionary(kvp => kvp.Key, kvp => kvp.Value.Copy(this)); // This own "Copy" Method is here becuase a ContourOperation Path would be created when passing "this" to kvp.Value.Copy()
        else
            OffsetLayers = new Dictionary<int, LayerData>();

        // A copy always starts dirty, so it recomputes on its first Compute. A new operation
        // starts clean.
        Dirty.Value = true;
    }

    public ConstantOffsetOperation(string name, Project p)
        : base(name, p)
    {
        OffsetLayers = new Dictionary<int, LayerData>();
        ToolpathNormalSource = ToolpathNormalsSource.Mesh;
        ConnectionRetractHeight = 10;
        MinimalRetractDistance = 10;
        OverallSortingMode =
            ToolPathSortingMode.LeftThenRight | ToolPathSortingMode.BiDirectional;
        LeftSortingMode = CurveSortingMode.ToStartCurve;
        RightSortingMode = CurveSortingMode.FromStartCurve;
        StartCurveInclusion = StartCurveInclusionMode.InBetween;
        FilterToolpaths = true;
        AngleLimits = new NormalAngleLimit();
        OffsetOptions = new ConstantOffsetSettings
        {
            Offset = 1,
            LayerCount = 1,
            LayerHeight = 0.8,
            StartOffset = 0.0,
            PositionTolerance = 0.01,
            OffsetCount = 999,
            StraighteningMode = StraighteningMode.Linear | StraighteningMode.LinearDecrease,
        };
        Dirty.Value = false;
    }

    public ConstantOffsetOperation(
        XElement elmt,
        CAMOperationSerializationContext ctx,
        CAMDefinitionSerializationContext camDefData
    )
        : base(elmt, ctx, camDefData)
    {
        var axisNode = elmt.Element("ReferenceGeometryAxis");
        if (axisNode != null)
            ReferenceGeometryAxis = new CAMGeometryAxis(axisNode, ctx);

        ReadPropertiesFromXElement(elmt, ctx);
        // A freshly loaded operation has no computed offsets, so the next Compute always rebuilds.
        NeedsCompleteReCalculation = true;
    }

    public NormalProviderType NormalProviderType { get; set; }
    public CAMGeometryAxis ReferenceGeometryAxis { get; set; }

    /// <summary>
    /// an advancing angle, only valid if the Normals of the underlying Mesh are valid (i.e. regenerated and contain per point Normals)
    /// </summary>
    public double AdvancingAngle { get; set; }

    /// <summary>
    /// limits for interpretation of mesh Normals <see cref="NormalAngleLimit"/>
    /// </summary>
    public NormalAngleLimit AngleLimits { get; set; }

    /// <summary>
    /// When set, Tries to use a <see cref="Brep"/> object as Path (only works if the <see cref="ContourOperation.CurveChain"/> is nested in the brep)
    /// </summary>
    public Brep Brep { get; set; }

    /// <summary>
    /// When set, BulkContour will try and remove zero length moves as well as some other easy-to-catch issues
    /// </summary>
    public bool FilterToolpaths { get; set; }

    /// <summary>
    /// when set, the start curve (<see cref="ContourOperation.CurveChain"/>) is included in the tool path
    /// </summary>
    public bool IncludeStartCurveInToolPath { get; set; }

    /// <summary>
    /// defines a sorting rule for all left offset curves, only relevant if they exist and if <see cref="OverallSortingMode"/> is set to AlternatingLeftThenRightBiDirectional1
    /// </summary>
    public CurveSortingMode LeftSortingMode { get; set; }

    /// <summary>
    /// defines weather <see cref="ContourOperation.UseRelativeToolPathOrientationControl"/> is set to <see cref="RelativeToolPathOrientation.MoveCutterOnRight"/>. 
    /// All Computations only deal with <see cref="ContourOperation.UseRelativeToolPathOrientationControl"/> <see cref="RelativeToolPathOrientation.MoveCutterOnLeft"/>
    /// This action is applied at the very end of calculation or when the Machiningside changes.  </summary>   
    public bool MachiningSidesFlipped { get; set; }

    /// <summary>
    /// is used by all "Retract" Connection strategies to Retract to a non-global
    /// Retract Height, only used if we have a position tolerance greater than 0.0
    /// </summary>
    public double ConnectionRetractHeight { get; set; }

    /// <summary>
    /// we'll switch to simple connections (no retract, just "normal" connect strategy) when the moves minimum Z level is closer than horizontal than ConnectionRetractHeight
    /// </summary>
    public double MinimalRetractDistance { get; set; }

    /// <summary>
    /// When this Parameter is set, the Operation WorkMesh gets Trimmed to the Frame/Bounding Box of the <see cref="ContourOperation.Part"/>
    /// </summary>
    public bool NeedsCompleteReCalculation { get; set; }

    ConstantOffsetSettings m_OffsetOptions;

    /// <summary>
    /// Gets the options used for offset curve computation <see cref="ConstantOffsetSettings"/>
    /// </summary>
    public ConstantOffsetSettings OffsetOptions
    {
        get => m_OffsetOptions;
        set
        {
            // Reassigning the same instance does nothing. Swapping moves the dirty handler to the
            // new settings. Only a replacement, and not the first assignment, marks the operation
            // dirty.
            if (m_OffsetOptions != value)
            {
                if (m_OffsetOptions != null)
                {
                    m_OffsetOptions.Dirty.Changed -= Settings_Dirty_Changed;
                    m_OffsetOptions = value;
                    m_OffsetOptions.Dirty.Changed += Settings_Dirty_Changed;
                    Dirty.Value = true;
                }
                else
                {
                    m_OffsetOptions = value;
                    m_OffsetOptions.Dirty.Changed += Settings_Dirty_Changed;
                }
            }
        }
    }

    void Settings_Dirty_Changed(object sender, EventArgs e)
    {
        // The sender is the settings object that owns the flag. The OR means a settings change
        // can set Dirty but never clear it.
        if (sender is MiteVex.LaserTools.Core.Interfaces.IHaveDirtyFlag d)
            Dirty.Value |= d.Dirty.Value;
    }

    /// <summary>
    /// the start curve for all computations
    /// </summary>
    public Curve OffsetStartCurve { get; set; }

    /// <summary>
    /// The order in which deviations <see cref="ToolPathSortingMode"/> shall be sorted
    /// </summary>
    public ToolPathSortingMode OverallSortingMode { get; set; }

    /// <summary>
    /// The degree of parallelization used for some computations
    /// </summary>
    public static int ParallelizationDegree
    {
        get
        {
            // Two cores are left free only when there are more than two. For example, 8 cores give
            // 6, 2 cores give 2, and 1 core gives 1.
            var degrees = Environment.ProcessorCount;
            if (degrees > 2)
                degrees -= 2;
            return degrees;
        }
    }

    /// <summary>
    /// defines a sorting rule for all right offset curves, only relevant if they exist and if <see cref="OverallSortingMode"/> is set to AlternatingLeftThenRightBiDirectional1
    /// </summary>
    public CurveSortingMode RightSortingMode { get; set; }

    /// <summary>
    /// a side angle value, only valid if the Normals of the underlying Mesh are valid (i.e. regenerated and contain per point Normals)
    /// </summary>
    public double SideAngle { get; set; }

    /// <summary>
    /// defines the inclusion roule for the start curve
    /// </summary>
    public StartCurveInclusionMode StartCurveInclusion { get; set; }

    /// <summary>
    /// defines where Normals for NormalPointOffset are taken from
    /// </summary>
    public ToolpathNormalsSource ToolpathNormalSource { get; set; }

    /// <summary>
    /// a collection of <see cref="Mesh"/> Geometry used as Collider Meshes
    /// </summary>
    public List<Mesh> ColliderMeshes { get; set; }

    // ================================================================
    //  Technology-slot Hooks (override in derived operations)
    // ================================================================

    /// <summary>
    /// Default feed rate for paths, used when no slot technology provides one.
    /// </summary>
    protected virtual double PathFeedRate => 800;

    /// <summary>
    /// Default laser technology preset name, used when no slot technology provides one.
    /// </summary>
    protected virtual string TechnologyTableName => null;

    /// <summary>
    /// Returns the ordered list of technology slots this operation uses,
    /// each with a key, display label, and default technology.
    /// Derived classes override to define slots.
    /// </summary>
    public virtual IList<TechnologySlot> TechnologySlots => new List<TechnologySlot>();

    /// <summary>
    /// Returns the technology slot key for the given offset path.
    /// Derived classes override to map paths to slots (e.g. boundary, lead, main).
    /// </summary>
    protected virtual string GetPathTechnologySlot(OffsetPath path) =>
        path.IsBoundaryPath ? "Boundary" : "Main";

    /// <summary>
    /// Returns the effective technology settings for the given slot.
    /// By default returns null (no technology).  Derived classes override.
    /// </summary>
    public virtual TechnologySettings GetEffectiveTechnology(string slotKey) => null;

    /// <summary>
    /// Called after a path group has been post-processed with per-slot technology.
    /// Derived classes override to handle plasma-specific children (e.g. edge-strip path).
    /// </summary>
    protected virtual void PostProcessPathGroup(Path pathGroup, OffsetPath offsetPath) { }

    /// <summary>
    /// Clears <c>Dirty.Value</c> on the connection settings (including their path and region
    /// approach/retract settings) and on <see cref="ArcFitSettings"/>.
    ///
    /// Derived classes that wire separate technology settings override this to call <c>base</c> first,
    /// then clear their own slots.
    /// </summary>
    protected virtual void ClearConsumedSettingsDirtyFlags()
    {
        if (ConnectionSettings != null)
        {
            if (ConnectionSettings.PathConnectionApproachRetractSettings != null)
                ConnectionSettings.PathConnectionApproachRetractSettings.Dirty.Value = false;
            if (ConnectionSettings.RegionConnectionApproachRetractSettings != null)
                ConnectionSettings.RegionConnectionApproachRetractSettings.Dirty.Value = false;
            // The nested approach/retract settings are cleared before the parent settings.
            ConnectionSettings.Dirty.Value = false;
        }
        if (ArcFitSettings != null)
            ArcFitSettings.Dirty.Value = false;
    }

    /// <summary>
    /// Resolves the effective feed rate for a given technology slot: uses the technology slot's
    /// <see cref="TechnologySettings.FeedRate"/> when set, otherwise falls back to the default
    /// <see cref="PathFeedRate"/>.
    /// </summary>
    protected double SlotFeedRate(string slotKey)
    {
        var tt = GetEffectiveTechnology(slotKey);
        // A FeedRate of zero or below counts as unset and falls back to PathFeedRate. For example,
        // 0 gives 800 by default.
        return tt != null && tt.FeedRate > 0 ? tt.FeedRate : PathFeedRate;
    }

    /// <summary>
    /// Resolves the effective laser technology preset name for a given technology slot:
    /// uses the technology slot's <see cref="TechnologySettings.LaserTechPreset"/> when
    /// non-null/non-empty, otherwise falls back to the default <see cref="TechnologyTableName"/>.
    /// </summary>
    protected string SlotTechnologyTableName(string slotKey)
    {
        var tt = GetEffectiveTechnology(slotKey);
        // Whitespace-only presets count as unset, just like null or empty ones.
        return tt != null && !string.IsNullOrWhiteSpace(tt.LaserTechPreset)
            ? tt.LaserTechPreset
            : TechnologyTableName;
    }

    /// <summary>
    /// Updates the <c>TechnologyTableChangeElement</c>s already present in the CAM group
    /// from the user's current per-slot preset selections.
    /// <para>
    /// Returns false when there is no CAM group, when it holds no such elements, or when a slot
    /// with a custom preset has no matching element; otherwise every element gets the table name,
    /// laser program and technology variant of its slot and true is returned.
    /// </para>
    /// </summary>
    public bool ApplyTechnologyTablesToCAMGroup()
    {
        if (CAMGroup == null)
            return false;

        var existing = CAMGroup.GetElements<TechnologyTableChangeElement>(true);
        if (existing.Count == 0)
            return false;

        // -- Check that every slot with a custom preset has a matching element
        var baseline = SlotTechnologyTableName("Main") ?? string.Empty;
        foreach (var slot in TechnologySlots)
        {
            var t = SlotTechnologyTableName(slot.Key) ?? string.Empty;

            // A slot counts as custom in two ways. For "Main" it is custom whenever its preset
            // name is non-empty. For any other slot it is custom when its name differs from
            // Main's. For example, with Main "A" and Boundary "A", Boundary is not custom. With
            // Boundary "B", an element keyed "Boundary" must exist. If it does not, the method
            // returns false before any element is changed.
            if (
                (string.CompareOrdinal(slot.Key, "Main") == 0 ? t.Length > 0 : string.CompareOrdinal(t, baseline) != 0)
                && !existing.Any(e => string.CompareOrdinal(e.TechnologySlot, slot.Key) == 0)
            )
                // slot has a custom preset but isn't on the actual maschining path (i.e. Leadpath,  or boundary path dependent on settings)
                return false;
        }

        // -- Update each existing element ----------------------
        foreach (var exch in existing)
        {
            // Elements are matched to slots by their own TechnologySlot key. An unknown key falls
            // back to the default TechnologyTableName.
            var newTable = SlotTechnologyTableName(exch.TechnologySlot);
            exch.NewTableName = newTable ?? string.Empty;
            // A null, empty or whitespace-only preset name turns the table change off for this
            // element, and stores an empty name in it.
            exch.UseTechnologyTable = !string.IsNullOrWhiteSpace(newTable);

            // Update LaserProgram / TechnologyVariant from the slot's effective technology.
            var tt = GetEffectiveTechnology(exch.TechnologySlot);
            // When the slot has no technology, both LaserProgram and TechnologyVariant are reset
            // to 0 instead of keeping their earlier values.
            exch.LaserProgram = tt?.LaserProgram ?? 0;
            exch.TechnologyVariant = tt?.TechnologyVariant ?? 0;
        }
        return true;
    }

    /// <summary>
    /// The filter tolerance is half the deviation. For example, a deviation of 0.1 gives 0.05.
    /// </summary>
    protected virtual double PathFilterTolerance(double deviation) => deviation * 0.5;

    private void RotateToolpathNormals(
        int pathIdx,
        List<ACAMMove> singlePathMoves,
        double advancingAngle,
        double sideAngle,
        ToolPathSortingMode overallSortingMode
    )
    {
        //tilt Normals
        var dir = 1.0;
        // In bidirectional mode, odd path indices tilt to the opposite side, because every second
        // path runs reversed. Only the side angle flips; the advancing angle keeps its sign.
        if (overallSortingMode.HasFlag(ToolPathSortingMode.BiDirectional))
        {
            if (pathIdx % 2 == 1)
                dir = -1;
        }
        // Angles are stored in degrees and converted to radians here. For example, a side angle of
        // 30 gives about 0.5236.
        MoveAdjustmentUtil.RotateNormals(
            singlePathMoves,
            dir * sideAngle / 180.0 * Math.PI,
            dir * sideAngle / 180.0 * Math.PI,
            advancingAngle / 180.0 * Math.PI,
            advancingAngle / 180.0 * Math.PI
        );
    }

    protected static bool DEBUG_PRINT = true;
    protected static bool DEBUG_PRINT_VERBOSE = false;

    /// <summary>
    /// Computes toolpath
    /// </summary>
    public override void Compute()
    {
        var sw = new Stopwatch();
        sw.Start();

        //offsets
        if (Dirty || NeedsCompleteReCalculation || GeometryIsDirty || OffsetOptions.Dirty)
        {
            var wu = new ConstantOffsetWorkUnit(this)
            {
                BuildMoves = true,
                UpdateRenderData = false
            };
            wu.DoWork();
        }

        sw.Stop();
        Log.Debug("Building toolpaths from offset curves took, overall {0:F2}ms", sw.Elapsed.TotalMilliseconds);
        Dirty.Value = false;
    }

    public virtual void UpdateStartCurve()
    {
        // Contours must hold at least one entry. Only the first contour becomes the start curve,
        // converted at a 0.01 tolerance.
        OffsetStartCurve = Contours.First().GetCompositeCurve(0.01).GetNurbsForm();
    }

    /// <summary>
    /// <para>Handler for tool Part replacements.</para>
    /// Use this method to try and find "topological equivalent items" in the new/changed Part
    ///
    /// Meaning you should try and replace anything/everything tied to topology containted in the "current" Part
    /// with its topological equivalent counterpart in the new/changed Part.
    /// </summary>
    public override void HandlePartReplacement(PartReplacement replacement)
    {
        base.HandlePartReplacement(replacement);
        ReferenceGeometryAxis?.HandlePartReplacement(replacement);
    }

    #region ComputeHelpers

    /// <summary>
    /// Computes tangents and normals for Path Points
    /// <para>
    /// Tangents are calculated by looking at the direction between the previous and next point
    /// if no exact Normals are found, we'll use the previous point to weld around the last point of the path
    /// to prevent singularities
    /// </para>
    /// </summary>
    /// <returns>a tuple of attribute Vector3d[] where item1 are tangents and item2 are normals</returns>
    protected (Vector3d[], Vector3d[]) ComputeTangentsAndNormals(
        Vector3d[] points,
        double maxFaceDist = 0.1
    )
    {
        var tangents = new Vector3d[points.Length];
        var normals = new Vector3d[points.Length];

        var sw = new Stopwatch();
        for (var j = 0; j < points.Length; j++)
        {
            var tangent = Vector3d.Zero;
            // At least two points are required; with a single point, points[j + 1] is out of
            // range. The end points use one-sided differences, and inner points use a central
            // difference over both neighbours.
            if (j == 0)
            {
                tangent = new Vector3d(points[j + 1] - points[j]); // tangent would be the vector pointing from start to end
            }
            else if (j == points.Length - 1)
            {
                tangent = new Vector3d(points[j] - points[j - 1]);
            }
            else
            {
                tangent = new Vector3d(points[j + 1] - points[j - 1]);
            }
            tangent.Normalize();

            var normal = Vector3d.Zero;

            sw.Stop();
            sw.Restart();
            normal = ToolpathNormalProvider.GetNormalForPoint(points[j], maxFaceDist);
            if (DEBUG_PRINT_VERBOSE)
                sw.Stop();

            // A point with no normal (zero) copies its predecessor's normal. A zero predecessor is
            // filled from the current normal. Only the immediate predecessor is back-filled, so
            // with zeros at indices 0 and 1 and a normal at 2, index 0 stays zero.
            if (j > 0)
            {
                if (normal == Vector3d.Zero)
                    normal = new Vector3d(normals[j - 1]);
                else if (normals[j - 1] == Vector3d.Zero)
                    normals[j - 1] = new Vector3d(normal); // if this causes bleed holes in path, remove it!
            }
            normals[j] = normal;
            tangents[j] = tangent;
        }

        // get Normals from Fallback Provider if difference is too great
        for (var j = 1; j < normals.Length; j++)
        {
            // The loop runs forward, so each point is compared with its predecessor's normal after
            // any replacement of that normal. A jump of more than 60 degrees asks the fallback
            // provider. A zero-length fallback result keeps the original normal.
            var angle = Math.Abs(normals[j - 1].AngleD(normals[j]));
            if (angle > 60 && FallbackToolpathNormalProvider != null)
            {
                // FallbackToolpathNormalProvider is only assigned in the mesh branch of
                // BuildMeshNormalProvider. Without it, the original normal is kept.
                var fallbackNormal = FallbackToolpathNormalProvider.GetNormalForPoint(
                    points[j],
                    maxFaceDist
                );
                if (fallbackNormal.Length > 0)
                {
                    normals[j] = fallbackNormal;
                }
            }
        }

        return (tangents, normals);
    }

    /// <summary>
    /// Computes the Move Curves (as NURBS)
    /// </summary>
    /// <returns>A collection of Moves</returns>
    protected virtual Dictionary<int, List<OffsetPath>> GetSortedMoveCurves(
        double deviation,
        bool unsorted = false
    )
    {
        var moveCurves = new Dictionary<int, List<OffsetPath>>();
        var tempCurvesLeft = new List<OffsetPath>();
        var tempCurvesRight = new List<OffsetPath>();

        OffsetLayers.Values.ForEach(l => l.AddUnsortedCurves(ParallelizationDegree));

        // These rules overwrite the StartCurveInclusion property itself, not a local copy. The
        // change persists after the call and is later serialized. Left/right ordering always
        // places the start curve between the two sides. A discarded side puts it first or last,
        // following the kept side's direction.
        if (StartCurveInclusion != StartCurveInclusionMode.None)
        {
            if (
                OverallSortingMode.HasFlag(ToolPathSortingMode.LeftThenRight)
                || OverallSortingMode.HasFlag(ToolPathSortingMode.RightThenLeft)
            )
            {
                StartCurveInclusion = StartCurveInclusionMode.InBetween;
            }
            if (OverallSortingMode.HasFlag(ToolPathSortingMode.DiscardLeft))
            {
                if (RightSortingMode.HasFlag(CurveSortingMode.FromStartCurve))
                {
                    StartCurveInclusion = StartCurveInclusionMode.First;
                }
                else if (RightSortingMode.HasFlag(CurveSortingMode.ToStartCurve))
                {
                    StartCurveInclusion = StartCurveInclusionMode.Last;
                }
            }
            else if (OverallSortingMode.HasFlag(ToolPathSortingMode.DiscardRight))
            {
                if (LeftSortingMode.HasFlag(CurveSortingMode.FromStartCurve))
                {
                    StartCurveInclusion = StartCurveInclusionMode.First;
                }
                else if (LeftSortingMode.HasFlag(CurveSortingMode.ToStartCurve))
                {
                    StartCurveInclusion = StartCurveInclusionMode.Last;
                }
            }
        }

        // The loop iterates over per-call copies owned by this operation. Reversals and inserts
        // below work on these copies and on new lists, not on the list objects in OffsetLayers.
        foreach (var item in OffsetLayers.ToDictionary(kvp => kvp.Key, kvp => kvp.Value.Copy(this))) // This own "Copy" Method is here becuase a ContourOperation Path would be created when passing "this" to kvp.Value.Copy()
        {
            var layerInclusion = StartCurveInclusion;
            tempCurvesLeft = item.Value.Left?.ToList();
            if (tempCurvesLeft != null && tempCurvesLeft.Count > 0)
            {
                // If the first offset curve's end is nearer the start curve's start than its own
                // start is, every curve on that side has its direction reversed. The order of the
                // list is unchanged.
                if (
                    tempCurvesLeft.First().Path.Start.Distance(item.Value.StartCurve.Path.Start)
                    > tempCurvesLeft.First().Path.End.Distance(item.Value.StartCurve.Path.Start)
                )
                {
                    tempCurvesLeft = tempCurvesLeft.ConvertAll<OffsetPath>(o => o.Reverse());
                }
            }

            tempCurvesRight = item.Value.Right?.ToList();
            if (tempCurvesRight != null && tempCurvesRight.Count > 0)
            {
                if (
                    tempCurvesRight.First().Path.Start.Distance(item.Value.StartCurve.Path.Start)
                    > tempCurvesRight.First().Path.End.Distance(item.Value.StartCurve.Path.Start)
                )
                {
                    tempCurvesRight = tempCurvesRight.ConvertAll<OffsetPath>(o => o.Reverse());
                }
            }

            // Every layer key gets an entry, even when it ends up with no curves.
            moveCurves.Add(item.Key, new List<OffsetPath>());

            if (layerInclusion != StartCurveInclusionMode.None)
            {
                // A side that is empty in this layer overrides the inclusion mode again, for this
                // layer only. A null side is not treated as empty here.
                if (tempCurvesLeft?.Count == 0)
                {
                    if (RightSortingMode.HasFlag(CurveSortingMode.FromStartCurve))
                    {
                        layerInclusion = StartCurveInclusionMode.First;
                    }
                    else if (RightSortingMode.HasFlag(CurveSortingMode.ToStartCurve))
                    {
                        layerInclusion = StartCurveInclusionMode.Last;
                    }
                }
                else if (tempCurvesRight?.Count == 0)
                {
                    if (LeftSortingMode.HasFlag(CurveSortingMode.FromStartCurve))
                    {
                        layerInclusion = StartCurveInclusionMode.First;
                    }
                    else if (LeftSortingMode.HasFlag(CurveSortingMode.ToStartCurve))
                    {
                        layerInclusion = StartCurveInclusionMode.Last;
                    }
                }
            }

            // ToStartCurve reverses the list order so that the sequence runs toward the start
            // curve. This happens after the direction fix above.
            if (LeftSortingMode.HasFlag(CurveSortingMode.ToStartCurve))
            {
                tempCurvesLeft?.Reverse();
            }
            if (RightSortingMode.HasFlag(CurveSortingMode.ToStartCurve))
            {
                tempCurvesRight?.Reverse();
            }
            // With First, the start curve is added as stored, without orienting it to the
            // following curve.
            if (layerInclusion == StartCurveInclusionMode.First)
            {
                moveCurves[item.Key].Add(item.Value.StartCurve);
            }

            if (
                OverallSortingMode.HasFlag(ToolPathSortingMode.LeftThenRight)
                || OverallSortingMode.HasFlag(ToolPathSortingMode.DiscardLeft)
            )
            {
                if (
                    !OverallSortingMode.HasFlag(ToolPathSortingMode.DiscardLeft)
                    && tempCurvesLeft?.Count > 0
                )
                {
                    moveCurves[item.Key].AddRange(tempCurvesLeft);
                }

                // The start curve is flipped so that its nearer end follows the end of the last
                // curve already added. If nothing precedes it, it is added as stored.
                if (layerInclusion == StartCurveInclusionMode.InBetween)
                {
                    var lastCurveLeft = moveCurves[item.Key].LastOrDefault().Path;
                    if (lastCurveLeft != null)
                        if (
                            item.Value.StartCurve.Path.Start.Distance(lastCurveLeft.End)
                            > item.Value.StartCurve.Path.End.Distance(lastCurveLeft.End)
                        )
                            moveCurves[item.Key].Add(item.Value.StartCurve.Reverse());
                        else
                            moveCurves[item.Key].Add(item.Value.StartCurve);
                    else
                        moveCurves[item.Key].Add(item.Value.StartCurve);
                }

                if (
                    !OverallSortingMode.HasFlag(ToolPathSortingMode.DiscardRight)
                    && tempCurvesRight?.Count > 0
                )
                {
                    moveCurves[item.Key].AddRange(tempCurvesRight);
                }
            }

            if (
                OverallSortingMode.HasFlag(ToolPathSortingMode.RightThenLeft)
                || OverallSortingMode.HasFlag(ToolPathSortingMode.DiscardRight)
            )
            {
                if (
                    !OverallSortingMode.HasFlag(ToolPathSortingMode.DiscardRight)
                    && tempCurvesRight?.Count > 0
                )
                {
                    moveCurves[item.Key].AddRange(tempCurvesRight);
                }

                if (layerInclusion == StartCurveInclusionMode.InBetween)
                {
                    var lastCurveRight = moveCurves[item.Key].LastOrDefault().Path;
                    if (lastCurveRight != null)
                        if (
                            item.Value.StartCurve.Path.Start.Distance(lastCurveRight.End)
                            > item.Value.StartCurve.Path.End.Distance(lastCurveRight.End)
                        )
                            moveCurves[item.Key].Add(item.Value.StartCurve.Reverse());
                        else
                            moveCurves[item.Key].Add(item.Value.StartCurve);
                    else
                        moveCurves[item.Key].Add(item.Value.StartCurve);
                }

                if (
                    !OverallSortingMode.HasFlag(ToolPathSortingMode.DiscardLeft)
                    && tempCurvesLeft?.Count > 0
                )
                {
                    moveCurves[item.Key].AddRange(tempCurvesLeft);
                }
            }

            if (layerInclusion == StartCurveInclusionMode.Last)
            {
                moveCurves[item.Key].Add(item.Value.StartCurve);
            }

            // Alternation runs before the boundary is added, so the boundary path keeps its own
            // direction.
            if (OverallSortingMode.HasFlag(ToolPathSortingMode.BiDirectional))
            {
                ApplyDirectionAlternation(moveCurves[item.Key]);
            }

            if (OffsetOptions.BoundaryOptions.CreateBoundary)
            {
                try
                {
                    // Only the first boundary of the layer is used. Repeating its first vertex
                    // closes the chain. Any failure, including a layer with no boundaries, is
                    // rethrown as a single wrapped exception.
                    var boundaryVertices = OffsetLayers[item.Key].Boundaries.First().Vertices.ToEyeshotPoints(false).ToList();
                    boundaryVertices.Add(boundaryVertices.First()); //create closed poly chain
                    var boundaryCrv = new LinearPath(boundaryVertices).GetNurbsForm();
                    OffsetPath boundaryOPath = new OffsetPath(
                        this,
                        boundaryCrv,
                        OffsetOptions.ChordTolerance,
                        50,
                        0
                    )
                    {
                        IsBoundaryPath = true
                    };

                    // BoundaryFirst puts the boundary ahead of all offset and start curves;
                    // otherwise it goes last.
                    if (OffsetOptions.BoundaryOptions.BoundaryFirst)
                        moveCurves[item.Key].Insert(0, boundaryOPath);
                    else
                        moveCurves[item.Key].Add(boundaryOPath);
                }
                catch (Exception e)
                {
                    throw new Exception("Could not add boundary path.", e);
                }
            }
            // Odd layer keys reverse their whole list, boundary included, so consecutive layers
            // run in opposite orders.
            if (OffsetOptions.AlternateToolpathOrderByLayer)
            {
                if (item.Key % 2 == 1)
                    moveCurves[item.Key].Reverse();
            }
        }
        return moveCurves;
    }

    protected virtual void ApplyDirectionAlternation(List<OffsetPath> paths)
    {
        // Odd positions are reversed. For example, with 4 paths, indices 1 and 3 run backward.
        for (int i = 0; i < paths.Count; i++)
        {
            if (i % 2 == 1)
            {
                paths[i] = paths[i].Reverse();
            }
        }
    }

    internal Dictionary<int, List<OffsetPath>> GetSortedMoveCurvesDebug(double deviation)
    {
        return GetSortedMoveCurves(deviation);
    }

    /// <summary>
    /// Turns the sorted offset curves into the CAM group: one layer per offset layer, one group per
    /// offset path holding a technology table change where the path's slot changes the table, then a
    /// path of linear moves through the path's points (points closer than positionTolerance to the
    /// previous one give no move), the tool along the provider's normals tilted by the side and
    /// advancing angles, at the slot's feed. The groups of a layer and the layers are linked with
    /// connection paths.
    /// </summary>
    public virtual void BuildMoves(double deviation, double positionTolerance)
    {
        var moveCurves = GetSortedMoveCurves(deviation);
        CAMGroup.Clear();
        // The offset curves are computed on the brep in global coordinates.
        var frame = CAMGroup.GlobalFrame;
        var newElements = new List<ACAMNode>();
        string currentTable = null;
        int pathCount = 0;
        foreach (var item in moveCurves.OrderBy(kv => kv.Key))
        {
            var layer = new Layer("Layer", item.Key, Project);
            for (int pathIdx = 0; pathIdx < item.Value.Count; pathIdx++)
            {
                var offsetPath = item.Value[pathIdx];
                if (offsetPath.Path == null || offsetPath.Path.VertexCount < 2)
                    continue;
                var points = new List<Vector3d>();
                foreach (var v in offsetPath.Path.Vertices)
                    if (points.Count == 0 || points[points.Count - 1].Distance(v) > positionTolerance)
                        points.Add(v);
                if (points.Count < 2)
                    continue;
                var (tangents, normals) = ComputeTangentsAndNormals(points.ToArray());

                string slot = GetPathTechnologySlot(offsetPath);
                double feed = SlotFeedRate(slot);
                var moves = new List<ACAMMove>();
                for (int i = 1; i < points.Count; i++)
                {
                    var start = frame.ToLocalPoint(new Point3D(points[i - 1].x, points[i - 1].y, points[i - 1].z));
                    var end = frame.ToLocalPoint(new Point3D(points[i].x, points[i].y, points[i].z));
                    var n0 = frame.ToLocalVector(new Vector3D(normals[i - 1].x, normals[i - 1].y, normals[i - 1].z));
                    var n1 = frame.ToLocalVector(new Vector3D(normals[i].x, normals[i].y, normals[i].z));
                    moves.Add(new LinearMove(Project, start, end, n0, n1) { FeedRate = feed });
                }
                RotateToolpathNormals(pathIdx, moves, AdvancingAngle, SideAngle, OverallSortingMode);

                var group = new CAMGroup(string.Format("Layer {0} path {1}", item.Key, pathIdx), Project);
                string table = SlotTechnologyTableName(slot);
                if (!string.Equals(table, currentTable, StringComparison.Ordinal))
                {
                    group.Add(new TechnologyTableChangeElement(Project, table, !string.IsNullOrWhiteSpace(table), slot, GetEffectiveTechnology(slot)));
                    currentTable = table;
                }
                var pathGroup = new Path("Offset", pathCount++, Project, moves.ToArray());
                PostProcessPathGroup(pathGroup, offsetPath);
                group.Add(pathGroup);
                layer.Add(group);
            }
            if (layer.Count > 0)
                newElements.Add(layer);
        }

        if (newElements.Count > 0)
        {
            var builder = new ConnectionMoveBuilder(Project, ConnectionSettings, ConnectionSettings.PathConnectionApproachRetractSettings);
            foreach (var layer in newElements.OfType<Layer>())
                for (int g = layer.Count - 1; g > 0; g--)
                    layer.Insert(g, (ACAMNode)new ConnectionPath(g, Project, builder.BuildPathConnectionFromLocalGroups((CAMGroup)layer[g - 1], (CAMGroup)layer[g], frame)));
            for (int i = newElements.Count - 1; i > 0; i--)
                newElements.Insert(i, new ConnectionPath(i, Project, builder.BuildPathConnectionFromLocalGroups((CAMGroup)newElements[i - 1], (CAMGroup)newElements[i], frame)));
        }
        foreach (var element in newElements)
            CAMGroup.Add(element);
        ClearConsumedSettingsDirtyFlags();
    }

    #endregion // ComputeHelpers

    /// <summary>
    /// Gets the Left and Right offset curves <see cref="LayerData"/>
    /// </summary>
    public Dictionary<int, LayerData> OffsetLayers { get; set; }

    /// <summary>
    /// offset curves for internal use only
    /// </summary>
    public List<ConstantOffsetLayer> Sets { get; set; }

    /// <summary>
    /// <para>An internal Workmesh, based on the <see cref="ContourOperation.Part"/> Mesh.</para>
    /// <para>
    /// It gets trimmed to the bounding box of the part and used to
    /// reduce element count if and when needed
    /// </para>
    /// </summary>
    public FemMesh OperationWorkMesh { get; set; }

    /// <summary>
    /// The native offset engine of the last calculation; cleared when the offsets must be recalculated.
    /// </summary>
    public MiteVex.LaserTools.OCCT.CAM.PtrBrepOffset BrepOffset { get; set; }

    /// <summary>
    /// a dMesh used for temporary storage of descretized/tessellated geometry -> aka. Parts Mesh
    /// </summary>
    public DMesh3 DMesh { get; set; }

    public TopoDS_Shape WorkShape { get; set; }
    public TopoDS_Compound OffsetCalculationStartCurve
    { get; set; }
    protected DMesh3 m_NormalsDMesh;


    /// <summary>
    /// a dMesh used for calculating Normals per Path Point when using a Mesh based <see cref="ToolpathNormalProvider" />
    /// <para>Setting this Mesh resets the Mesh AABBTree (<see cref="NormalMeshBVH"/>)</para>
    /// </summary>
    public DMesh3 NormalsDMesh
    {
        get => m_NormalsDMesh;
        set
        {
            m_NormalsDMesh = value;
            NormalMeshBVH = null;
        }
    }

    /// <summary>
    /// AABB Tree for the <see cref="NormalsDMesh"/> AABB Tree for quick(er) Normal acquisition, used by <see cref="ToolpathNormalProvider" /> if set to a <see cref="MeshToolpathNormalProvider"/>.
    /// </summary>
    public DMeshAABBTree3 NormalMeshBVH { get; set; }

    /// <summary>
    /// Gets or sets the preferred <see cref="IToolpathNormalProvider"/> for this Operation.<br />
    /// Falls back to <see cref="FallbackToolpathNormalProvider"/>.
    /// </summary>
    public IToolpathNormalProvider ToolpathNormalProvider { get; set; }

    /// <summary>
    /// Gets or sets the the <see cref="IToolpathNormalProvider"/> used as Fallback when <see cref="NormalProviderType.Mesh"/> is used.
    /// </summary>
    internal IToolpathNormalProvider FallbackToolpathNormalProvider { get; set; }

    public bool GeometryIsDirty { get; set; }

    public override XElement ConvertToXElement(FeatureSerializationContext ctx)
    {
        var elmt = base.ConvertToXElement(ctx);

        WritePropertiesToXElement(elmt, ctx);
        return elmt;
    }

    public override void WritePropertiesToXElement(
        XElement elmt,
        FeatureSerializationContext ctx
    )
    {
        base.WritePropertiesToXElement(elmt, ctx);

        elmt.SetAttributeValue("ToolpathNormalSource", ToolpathNormalSource);
        elmt.SetAttributeValue("StartCurveInlcusion", StartCurveInclusion);
        elmt.SetAttributeValue("MachiningSidesFlipped", MachiningSidesFlipped);
        elmt.SetAttributeValue("OverallSortingMode", OverallSortingMode);
        elmt.SetAttributeValue("LeftSortingMode", LeftSortingMode);
        elmt.SetAttributeValue("RightSortingMode", RightSortingMode);
        elmt.SetAttributeValue("ConnectionRetractHeight", ConnectionRetractHeight);
        elmt.SetAttributeValue("MinimalRetractDistance", MinimalRetractDistance);
        elmt.SetAttributeValue("IncludeStartCurveInToolPath", IncludeStartCurveInToolPath);
        elmt.SetAttributeValue("FilterToolpaths", FilterToolpaths);
        elmt.SetAttributeValue("ToolpathNormalSource", ToolpathNormalSource);
        elmt.SetAttributeValue("AdvancingAngle", AdvancingAngle);
        elmt.SetAttributeValue("SideAngle", SideAngle);

        var eltOffset = OffsetOptions.ToXElement("ContourOptions", ctx);
        elmt.Add(AngleLimits.ToXElement("AngleLimits", ctx));

        elmt.Add(ConnectionSettings.ToXElement("ConnectionSettings", ctx));

        elmt.Add(eltOffset);

        elmt.SetAttributeValue("NormalProviderType", NormalProviderType);
        if (ReferenceGeometryAxis != null && ctx != null)
            elmt.Add(ReferenceGeometryAxis.ConvertToXElement("ReferenceGeometryAxis", ctx));
    }

    public override void ReadPropertiesFromXElement(
        XElement elmt,
        FeatureSerializationContext ctx
    )
    {
        base.ReadPropertiesFromXElement(elmt, ctx);

        OffsetOptions = new ConstantOffsetSettings(
            elmt.Element("ContourOptions"),
            ctx
        );

        var angLimNode = elmt.Element("AngleLimits");
        if (angLimNode != null)
        {
            AngleLimits = new NormalAngleLimit(angLimNode, ctx);
        }
        else
            AngleLimits = new NormalAngleLimit();

        ToolpathNormalSource = elmt.EnumAttribute<ToolpathNormalsSource>(
            "ToolpathNormalSource",
            ToolpathNormalsSource.Mesh
        );

        NormalProviderType = elmt.EnumAttribute<NormalProviderType>(
            "NormalProviderType",
            NormalProviderType.SurfaceNormals
        );

        // Both attribute spellings are accepted, and the writer emits "StartCurveInlcusion". If
        // neither attribute is present, the default is First.
        var attribute = elmt.Attribute("StartCurveInclusion");
        if (attribute == null)
            StartCurveInclusion = elmt.EnumAttribute<StartCurveInclusionMode>(
                "StartCurveInlcusion",
                StartCurveInclusionMode.First
            );
        else
            StartCurveInclusion = attribute.AsEnum<StartCurveInclusionMode>();

        try
        {
            // Any unreadable value falls back to false instead of aborting the load.
            MachiningSidesFlipped = elmt.BoolAttribute("MachiningSidesFlipped", false);
        }
        catch
        {
            MachiningSidesFlipped = false;
        }
        // The default differs from the constructor's LeftThenRight | BiDirectional, so old files
        // without the attribute load with the alternating mode.
        OverallSortingMode = elmt.EnumAttribute<ToolPathSortingMode>(
            "OverallSortingMode",
            ToolPathSortingMode.AlternatingLeftThenRightBiDirectional
        );

        try
        {
            LeftSortingMode = elmt.EnumAttribute<CurveSortingMode>(
                "LeftSortingMode",
                CurveSortingMode.ToStartCurve
            );
        }
        catch
        {
            // The fallback depends on MachiningSidesFlipped, so that attribute must be read before
            // this one.
            if (!MachiningSidesFlipped)
                LeftSortingMode = CurveSortingMode.ToStartCurve;
            else
                LeftSortingMode = CurveSortingMode.FromStartCurve;
        }

        try
        {
            RightSortingMode = elmt.EnumAttribute<CurveSortingMode>(
                "RightSortingMode",
                CurveSortingMode.FromStartCurve
            );
        }
        catch
        {
            if (!MachiningSidesFlipped)
                RightSortingMode = CurveSortingMode.FromStartCurve;
            else
                RightSortingMode = CurveSortingMode.ToStartCurve;
        }
        try
        {
            MinimalRetractDistance = elmt.DoubleAttribute("MinimalRetractDistance", 10);
        }
        catch
        {
            MinimalRetractDistance = 10;
        }
        ConnectionRetractHeight = elmt.DoubleAttribute("ConnectionRetractHeight", 10);
        // A missing attribute defaults to true here, while a new operation starts with false.
        IncludeStartCurveInToolPath = elmt.BoolAttribute("IncludeStartCurveInToolPath", true);
        FilterToolpaths = elmt.BoolAttribute("FilterToolpaths", true);
        SideAngle = elmt.DoubleAttribute("SideAngle", 0.0);
        AdvancingAngle = elmt.DoubleAttribute("AdvancingAngle", 0.0);
    }

    public Task InitializeNormalMeshAndProviderAsync(CancellationTokenSource cts)
    {
        // reset normal mesh
        NormalMeshBVH = null;

        Task task = null;
        // With a token source, cancellation is checked between building the mesh and creating the
        // providers. The task only runs once Start is called below.
        if (cts != null)
        {
            var ct = cts.Token;
            task = new Task(() =>
            {
                BuildNormalMesh(ct);
                ct.ThrowIfCancellationRequested();
                InitializeNormalsProviders(ct);
            }, cts.Token);
        }
        else
        {
            task = new Task(() =>
            {
                BuildNormalMesh(null);
                InitializeNormalsProviders(null);
            });
        }
        task.Start();
        return task;
    }

    protected bool m_UpdatingNormalsMesh;

    private readonly object m_NormalsMeshLock = new();

    protected virtual void BuildNormalMesh(CancellationToken? token = null)
    {
        // Every mesh and fallback provider here derives from the Brep, so a null Brep stops the
        // build right away.
        if (Brep == null)
            throw new Exception(
                "Input Brep was not in a usable state. Please check your input and/or use the Brep heal command to repair the input geometry!"
            );
        lock (m_NormalsMeshLock)
        try
        {
            token?.ThrowIfCancellationRequested();
            // This flag guards against re-entry. A second call made while a build is in progress
            // waits until that build has finished. The finally block always clears the flag, even
            // after a cancellation or an error.
            if (!m_UpdatingNormalsMesh)
            {
                m_UpdatingNormalsMesh = true;

                var sw = new Stopwatch();

                sw.Restart();
                Mesh cwrMesh = null;
                cwrMesh = Brep.ConvertToCM2Mesh(1.0, -0.010, 0.15, -0.001, 0.50, optimLevel: 3, numThreads: 0, updateNormals: true);
                // The mesh is rebuilt as smooth with SmoothTriangles, so that the normals are kept
                // per vertex instead of per face.
                var workingMesh = new Mesh(Mesh.natureType.MulticolorSmooth)
                {
                    Vertices = cwrMesh
                        .Vertices.Select(v => v)
                        .ToArray(),
                    Normals = cwrMesh.Normals.Select(n => n).ToArray()
                };
                workingMesh.Triangles = cwrMesh
                    .Triangles.ToList()
                    .ConvertAll(tri => new SmoothTriangle(tri.V1, tri.V2, tri.V3))
                    .ToArray();
                cwrMesh = workingMesh;

                sw.Stop();

                token?.ThrowIfCancellationRequested();
                sw.Restart();
                cwrMesh.EdgeStyle = Mesh.edgeStyleType.HardAndBorder;
                // Welding changes the topology, so it must come before ComputeEdges and
                // UpdateNormals.
                cwrMesh.Weld(0.05);
                sw.Stop();

                token?.ThrowIfCancellationRequested();
                sw.Restart();
                cwrMesh.ComputeEdges();
                sw.Stop();

                token?.ThrowIfCancellationRequested();
                sw.Restart();
                cwrMesh.UpdateNormals();
                sw.Stop();

                token?.ThrowIfCancellationRequested();
                sw.Restart();
                // Setting NormalsDMesh clears NormalMeshBVH, so the tree has to be built after
                // this assignment.
                NormalsDMesh = cwrMesh.ToDMesh3(true, true);
                sw.Stop();

                token?.ThrowIfCancellationRequested();
                sw.Restart();
                // The tree is built over the final normals mesh. It is not stored in the
                // ToolpathNormalProvider until BuildMeshNormalProvider runs.
                NormalMeshBVH = new DMeshAABBTree3(NormalsDMesh, false);
                NormalMeshBVH.Build(DMeshAABBTree3.BuildStrategy.TopDownMedian, DMeshAABBTree3.ClusterPolicy.MinimalVolume);
                sw.Stop();

                m_UpdatingNormalsMesh = false;
            }
        }
        catch (OperationCanceledException)
        {
            throw;
        }
        catch (Exception ex)
        {
            Log.Error(ex, "Updating normals mesh and AABBTree failed.");
            throw ex;
        }
        finally
        {
            m_UpdatingNormalsMesh = false;
        }
    }

    /// <summary>
    /// allow derived operation classes to initialize a different NormalsProvider if needed
    /// </summary>
    public virtual void InitializeNormalsProviders(CancellationToken? token = null)
    {
        token?.ThrowIfCancellationRequested();
        var sw = new Stopwatch();
        sw.Start();
        switch (NormalProviderType)
        {
            case NormalProviderType.SurfaceNormals:
                BuildMeshNormalProvider(token);
                break;

            case NormalProviderType.Cylinder:
                // The curved-axis providers need ReferenceGeometryAxis to be set. The frame is
                // always placed at the global origin, with only the axis direction taken from the
                // reference.
                ToolpathNormalProvider = new CylinderNormalProvider(
                    new Frame(Point3D.Origin, ReferenceGeometryAxis.AxisVector),
                    0.1
                );
                break;

            case NormalProviderType.Cone:
                ToolpathNormalProvider = new ConeNormalProvider(
                    new Frame(Point3D.Origin, ReferenceGeometryAxis.AxisVector),
                    0.1
                );
                break;

            case NormalProviderType.Sphere:
                ToolpathNormalProvider = new SphereNormalProvider(
                    new Frame(Point3D.Origin, ReferenceGeometryAxis.AxisVector),
                    0.1
                );
                break;

            case NormalProviderType.GlobalX:
            case NormalProviderType.GlobalY:
            case NormalProviderType.GlobalZ:
            case NormalProviderType.PartX:
            case NormalProviderType.PartY:
            case NormalProviderType.PartZ:
                ToolpathNormalProvider = new StaticAxisNormalProvider(
                    Part.GlobalFrame,
                    NormalProviderType
                );
                break;

            default:
                BuildMeshNormalProvider(token);
                break;
        }
        sw.Stop();
    }

    void BuildMeshNormalProvider(CancellationToken? token)
    {
        // With a BRep source, no mesh is built and FallbackToolpathNormalProvider is left
        // untouched.
        if (ToolpathNormalSource == ToolpathNormalsSource.Analytic)
        {
            ToolpathNormalProvider = new BrepSurfaceNormalProvider(Brep);
        }
        else
        {
            int reinitNeeded = 0;
            var updateMesh = false;
            // The normals mesh is rebuilt only when no tree exists, for example after
            // InitializeNormalMeshAndProviderAsync or after NormalsDMesh was reassigned.
            if (reinitNeeded != 0 || NormalMeshBVH == null)
                BuildNormalMesh(token);
            token?.ThrowIfCancellationRequested();

            if (NormalsDebugMesh)
            {
                RemoveDebugEntities();
                if (updateMesh)
                {
                    var em = EyeshotGeometry3.DMesh3ToEyeshotMesh(NormalsDMesh, true);
                    AddDebugEntity(em, Color.CornflowerBlue);
                }
            }

            // Per-face mode takes the normal of the face that is hit, not interpolated vertex
            // normals.
            ToolpathNormalProvider = new MeshToolpathNormalProvider(NormalsDMesh, NormalMeshBVH)
            {
                NormalsCalculationMode = MeshToolpathNormalProvider.NormalsType.TriangleNormal
            };
            token?.ThrowIfCancellationRequested();
            // The fallback is created once and then reused. It does not follow later Brep changes
            // unless it is cleared.
            if (reinitNeeded != 0 || FallbackToolpathNormalProvider == null)
                FallbackToolpathNormalProvider = new BrepSurfaceNormalProvider(Brep);
        }
    }
}
