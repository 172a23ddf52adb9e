using System;
using System.Collections.Generic;
using System.Linq;

using devDept.Eyeshot;
using devDept.Eyeshot.Entities;
using devDept.Eyeshot.Translators;
using devDept.Geometry;
using devDept.Eyeshot.Control;

using g3;

using MiteVex.LaserTools.CAM;
using MiteVex.LaserTools.CAM.Features;
using MiteVex.LaserTools.CAM.Commands;
using MiteVex.LaserTools.CAM.Features.GeometricFeatures;
using MiteVex.LaserTools.CAM.Features.GeometricFeatures.Detectors;
using MiteVex.LaserTools.CAM.Features.GeometricFeatures.Spatial;
using MiteVex.LaserTools.CAM.Geometry;
using MiteVex.LaserTools.CAM.Kinematics;
using MiteVex.LaserTools.CAM.Operations;
using MiteVex.LaserTools.CAM.Settings;
using MiteVex.LaserTools.Core.Conversions;
using MiteVex.LaserTools.Core.Features;
using MiteVex.LaserTools.Core.UI;
using MiteVex.LaserTools.MachineSimulation.UserControls.SideControls;
using MiteVex.LaserTools.Resources;

namespace MiteVex.LaserTools.MachineSimulation.Commands
{
    /// <summary>
    /// Manager command to test Brep geometric feature detection on a loaded STEP part.
    /// Skips step import: uses the first part in the current project and its
    /// already-detected geometry, then:
    /// - detects surface features (e.g., top/bottom surface probes),
    /// - detects cutting features (e.g., rectangular side-cut features), and
    /// - groups detected cutting features into work volumes (longitudinal zones).
    /// </summary>
    public class FeatureDetectionTestCommand:ACAMCommand
    {
        /// <summary>
        /// Gets or sets whether to show all plan steps or only feasible ones.
        /// </summary>
        public  bool ShowAllSteps { get; set; } = true;

        /// <summary>
        /// Gets or sets whether to show usage visualization instead of plan steps.
        /// </summary>
        public  bool ShowUsage { get; set; } = true;

        /// <summary>
        /// Gets or sets the index of the step to highlight/zoom when usage visualization is active.
        /// </summary>
        public  int ActiveStepIndex { get; set; } = -1;

        private TechnologySettings m_Settings;

        /// <summary>
        /// Snap the longitudinal axis to the nearest Cartesian axis.
        /// </summary>
        private bool SnapLongitudinalToCartesian = true;

        /// <summary>
        /// Constructor with Name, Type and Category.
        /// </summary>
        public FeatureDetectionTestCommand()
            : base(Resources.Resources.sCAMSetOriginOpName, typeof(SetOriginCommand).FullName, Resources.Resources.sCAMSetOriginOpName)
        {
            // Set here the specific user control to provide the parameters of the operation.
            UIProvider = new CommandUIControl() { UseCommandSideControl = true, SideControlType = typeof(SCFeatureDetectionTest) };
        }

        /// <summary>
        /// Constructor with Name, Type, Category and Project.
        /// </summary>
        /// <param name="project"></param>
        public FeatureDetectionTestCommand(Project project)
            : base(Resources.Resources.sCAMSetOriginOpName, typeof(SetOriginCommand).FullName, Resources.Resources.sCAMSetOriginOpName)
        {
            // Set here the specific user control to provide the parameters of the operation.
            UIProvider = new CommandUIControl() { UseCommandSideControl = true, SideControlType = typeof(SCFeatureDetectionTest) };
            Project = project;
        }

        /// <summary>
        /// Gets the UI provider for this command.
        /// </summary>
        public override CommandUIControl UIProvider { get; protected set; }

        /// <summary>
        /// Gets or sets the side user control.
        /// </summary>
        public SCFeatureDetectionTest SideControl { get; set; }

        /// <summary>
        /// The feature zone set built during the last detection run.
        /// Contains zones grouped by geometric type with longitudinal intervals and a global sorted list.
        /// Null if the detection has not been run or spatial zone building failed.
        /// </summary>
        public FeatureZoneSet ZoneSet { get; private set; }

        /// <summary>
        /// The beam displacement plan built during the last detection run.
        /// Contains displacement-based step grouping for multi-step laser cut sequencing.
        /// Null if the detection has not been run or plan building failed.
        /// </summary>
        public BeamDisplacementPlan DisplacementPlan { get; private set; }

        /// <summary>
        /// The detection Brep (used for re-detection and face identification).
        /// </summary>
        public Brep DetectionBrep { get; private set; }

        /// <summary>
        /// Temporary visualization entities for the current plan step.
        /// </summary>
        private List<Entity> m_PlanVisualizationEntities = new List<Entity>();

        /// <summary>
        /// Setups created by this command, so only these are removed on regeneration.
        /// </summary>
        private readonly List<CAMSetup> m_GeneratedSetups = new List<CAMSetup>();

        /// <summary>
        /// Shows the current beam displacement plan as colored 3D visualization in the viewport.
        /// Removes any previously shown visualization first.
        /// </summary>
        public void ShowPlanVisualization()
        {
            // Earlier entities are removed first, so repeated calls never stack visualizations.
            // Any early return below leaves the viewport empty.
            ClearPlanVisualization();

            if (DisplacementPlan == null || DisplacementPlan.Steps.Count == 0) return;

            try
            {
                // Usage visualization uses the detection Brep and the active step index.
                if (ShowUsage)
                {
                    // ActiveStepIndex -1 is passed through as is and left to the plan to
                    // interpret.
                    m_PlanVisualizationEntities = DisplacementPlan.BuildUsageVisualizationEntities(
                        DetectionBrep, ActiveStepIndex);
                }
                else
                {
                    // Full volume bounding box visualization
                    if (ShowAllSteps)
                    {
                        m_PlanVisualizationEntities = DisplacementPlan.BuildFullVisualizationEntities(DetectionBrep);
                    }
                    else
                    {
                        m_PlanVisualizationEntities = DisplacementPlan.BuildVisualizationEntities();
                    }
                }

                AddPreviewEntities(m_PlanVisualizationEntities, false);
                // Regen is needed so the newly added entities are built before the repaint.
                Viewport.Entities.Regen();
                Viewport.Invalidate();

                Serilog.Log.Information(
                    "FeatureDetectionTestCommand: Showing {Count} visualization entities for {Steps} steps (ShowAll={ShowAll})",
                    m_PlanVisualizationEntities.Count, DisplacementPlan.Steps.Count, ShowAllSteps);
            }
            catch (Exception ex)
            {
                // A visualization failure is only logged, and whatever was cleared stays cleared.
                Serilog.Log.Warning(ex, "FeatureDetectionTestCommand: Could not show plan visualization");
            }
        }

        /// <summary>
        /// Clears the current plan visualization entities from the viewport.
        /// </summary>
        public void ClearPlanVisualization()
        {
            // The list is emptied after removal, so a second call does nothing. Viewport may be
            // null during cleanup.
            if (m_PlanVisualizationEntities != null && m_PlanVisualizationEntities.Count > 0)
            {
                RemovePreviewEntities(m_PlanVisualizationEntities);
                m_PlanVisualizationEntities.Clear();
                Viewport?.Invalidate();
            }
        }

        /// <summary>
        /// Command Start entry point.
        /// </summary>
        protected override void OnStart()
        {
            base.OnStart();

            try
            {
                if (Project == null)
                {
                    Serilog.Log.Warning("FeatureDetectionTestCommand: Project is null, cannot run feature detection test");
                    return;
                }

                var part = Project.Parts.FirstOrDefault();
                if (part == null)
                {
                    Serilog.Log.Warning("FeatureDetectionTestCommand: No parts available in project");
                    return;
                }

                // Only the first Brep of the first part is used; any other solids are ignored.
                var brep = part.Entities?.OwnedEntities?.OfType<Brep>().FirstOrDefault();
                if (brep == null)
                {
                    Serilog.Log.Warning("FeatureDetectionTestCommand: No Brep entity found in first part");
                    return;
                }

                // ----------------- PCA longitudinal axis -----------------
                // The longest axis of the PCA oriented box of the part serves as the
                // common longitudinal axis for all detectors.
                DetectionBrep = brep; // Store for re-detection support
                
                GeometricFeatureDetectionPipeline pipeline = new GeometricFeatureDetectionPipeline();

                // Register all detectors in the unified pipeline
                pipeline.AddDetector(new BendRadiusFeatureDetector());
                pipeline.AddDetector(new TopSurfaceFeatureDetector());
                pipeline.AddDetector(new BottomSurfaceFeatureDetector());
                pipeline.AddDetector(new OuterSideSurfaceFeatureDetector());
                pipeline.AddDetector(new InnerSideSurfaceFeatureDetector());
                pipeline.AddDetector(new OuterSurfaceCompoundFeatureDetector());
                pipeline.AddDetector(new InnerSurfaceCompoundFeatureDetector());
                pipeline.AddDetector(new ConnectionSurfaceFeatureDetector());
                pipeline.AddDetector(new HoleCutFeatureDetector());

                // Compute PCA box for longitudinal axis reference
                List<g3.Vector3d> meshVertices = brep.ConvertToMesh(0.0, 0.0, Mesh.natureType.MeshViewOnly, true).Vertices
                                                 .ToList()
                                                 .ConvertAll(v => v.ToVector3d(false));
                var cob = new ContOrientedBox3(meshVertices);

                g3.Vector3d longestAxis = cob.Box.AxisX;
                if (cob.Box.Extent.y > cob.Box.Extent.x) longestAxis = cob.Box.AxisY;
                if (cob.Box.Extent.z > Math.Max(cob.Box.Extent.x, cob.Box.Extent.y)) longestAxis = cob.Box.AxisZ;
                Vector3D longestDir = longestAxis.ToEyeshotVector(false);

                // Snap longitudinal axis to nearest Cartesian axis.
                if (SnapLongitudinalToCartesian)
                {
                    var absX = Math.Abs(longestDir.X);
                    var absY = Math.Abs(longestDir.Y);
                    var absZ = Math.Abs(longestDir.Z);
                    
                    // On ties X wins over Y, and Y over Z. Math.Sign keeps the original
                    // orientation, so the snapped vector is a unit axis pointing the same way as
                    // the PCA axis.
                    if (absX >= absY && absX >= absZ)
                        longestDir = new Vector3D(Math.Sign(longestDir.X), 0.0, 0.0);
                    else if (absY >= absX && absY >= absZ)
                        longestDir = new Vector3D(0.0, Math.Sign(longestDir.Y), 0.0);
                    else
                        longestDir = new Vector3D(0.0, 0.0, Math.Sign(longestDir.Z));
                    
                    Serilog.Log.Information("FeatureDetectionTestCommand: Snapped longitudinal axis to {Axis}", longestDir);
                }

                // The headshot is currently visualised opposite to the arrow direction.
                // Reverse the longitudinal direction used for work volume planning so the initial
                // step grouping is created on the opposite machine side.
                longestDir = new Vector3D(-longestDir.X, -longestDir.Y, -longestDir.Z);
                Serilog.Log.Information("FeatureDetectionTestCommand: Reversed longitudinal axis for opposite-side planning: {Axis}", longestDir);

                Serilog.Log.Information("FeatureDetectionTestCommand: Starting feature detection on part '{PartName}'", part.Name);

                // Detectors run with the project, part, Brep and the reversed axis. Registration
                // order above is the order they were added.
                var result = pipeline.RunDetection(Project, part, brep, longestDir);

                // Contours are computed here, before zone building and before operations copy
                // them. A feature whose computation throws stays in the result but may have no
                // contours. Such features are later filtered out by the Contours checks.
                foreach (var feat in result.CuttingFeatures)
                {
                    try
                    {
                        feat.Compute();
                    }
                    catch (Exception ex)
                    {
                        Serilog.Log.Error(ex, "Could not compute Contour for detected feature.");
                    }
                }

                Serilog.Log.Information(
                    "FeatureDetectionTestCommand: Detection finished. SurfaceFeatures={SurfaceCount}, CuttingFeatures={CuttingCount}, Messages={MessageCount}",
                    result.SurfaceFeatures.Count,
                    result.CuttingFeatures.Count,
                    result.MessageCount);

                // ---------- Build spatial work-volume zones from the detection results ----------
                FeatureZoneSet zoneSet = null;
                try
                {
                    // Surface zones are included so the zone set carries both surface and cutting
                    // groupings.
                    zoneSet = new FeatureZoneBuilder
                    {
                        IncludeSurfaceZones = true
                    }.Build(result, brep, longestDir, cob.Box);

                    Serilog.Log.Information(
                        "FeatureZoneBuilder: Built {ZoneCount} cutting zones, {TotalFeatures} total cutting features sorted",
                        zoneSet.CuttingZones.Count,
                        zoneSet.CuttingFeatureCount);

                    // Log all cutting zones sorted
                    foreach (var kvp in zoneSet.CuttingZones)
                    {
                        var sorted = kvp.Value.SortedByLongitudinal();
                        Serilog.Log.Information("  Zone [{Category}]: {Count} features",
                            kvp.Key, sorted.Count);
                        for (int i = 0; i < sorted.Count; i++)
                        {
                            Serilog.Log.Information(
                                "    [{Index}] {Name} LongCenter={Center:F3} LongRange=[{Min:F3}, {Max:F3}]",
                                i,
                                sorted[i].Feature.Name,
                                sorted[i].LongitudinalCenter,
                                sorted[i].LongitudinalInterval.a,
                                sorted[i].LongitudinalInterval.b);
                        }
                    }

                    // Log all cutting features sorted
                    Serilog.Log.Information("Global sorted cutting order ({Count} features):", zoneSet.AllCuttingSorted.Count);
                    for (int i = 0; i < zoneSet.AllCuttingSorted.Count; i++)
                    {
                        var entry = zoneSet.AllCuttingSorted[i];
                        // Entries that are not cutting features are logged with "?" as their
                        // category.
                        string cat = (entry.Feature as ACuttingFeature)?.Category.ToString() ?? "?";
                        Serilog.Log.Information("  [{Index}] {Category} | {Name} | LongCenter={Center:F3}",
                            i, cat, entry.Feature.Name, entry.LongitudinalCenter);
                    }

                    if (zoneSet.SurfaceZones != null && zoneSet.SurfaceZones.Count > 0)
                    {
                        Serilog.Log.Information("Surface zones ({Count}):", zoneSet.SurfaceZones.Count);
                        foreach (var kvp in zoneSet.SurfaceZones)
                        {
                            Serilog.Log.Information("  Zone [{Type}]: {Count} features",
                                kvp.Key, kvp.Value.Count);
                        }
                    }
                }
                catch (Exception exZones)
                {
                    Serilog.Log.Warning(exZones, "FeatureDetectionTestCommand: Could not build spatial zones");
                }

                // ---------- Build initial displacement plan ----------
                ZoneSet = zoneSet;
                // The plan depends on the zone set. If zone building threw, DisplacementPlan keeps
                // its earlier value, or stays null on a first run.
                if (zoneSet != null)
                {
                    try
                    {
                        DisplacementPlan = new BeamDisplacementPlan(zoneSet);
                        DisplacementPlan.WorkVolumeLengthA = 1030.0;
                        DisplacementPlan.WorkVolumeLengthB = 1780.0;
                        DisplacementPlan.WorkVolumeGap = 270.0;
                        // 1030 + 270 + 1780 = 3080, so the total length equals volume A plus the
                        // gap plus volume B. Keep these four values consistent when changing one.
                        DisplacementPlan.WorkVolumeLength = 3080.0;
                        DisplacementPlan.SafetyDistance = 150.0;
                        // Null when no machine, no attach point or no matching joint exists. In
                        // that case setups get no joint value.
                        DisplacementPlan.DisplacementJointName = FindPartTransportJointName(Project);

                        // Compute the linear displacements; fall back to a single displacement of 0.
                        var initialDisplacements = DisplacementPlan.ComputeLinearDisplacements();
                        // A null or empty result still yields one step at displacement 0. This
                        // keeps the plan usable for visualization and setup creation.
                        if (initialDisplacements == null || initialDisplacements.Count == 0)
                            initialDisplacements = new List<double> { 0.0 };
                        DisplacementPlan.SetDisplacements(initialDisplacements);
                        DisplacementPlan.LogSummary();
                    }
                    catch (Exception exPlan)
                    {
                        Serilog.Log.Warning(exPlan, "FeatureDetectionTestCommand: Could not build initial displacement plan");
                    }
                }

                // Log messages by detector (if any)
                foreach (var kvp in result.Messages)
                {
                    var detector = kvp.Key;
                    foreach (var msg in kvp.Value)
                        Serilog.Log.Warning("FeatureDetectionTestCommand: Detection message from {Detector}: {Message}",
                            detector?.Name ?? "(unknown)", msg);
                }

                foreach (var sf in result.SurfaceFeatures)
                    Serilog.Log.Information("Detected surface feature: {Name} (faces={Count})", sf.Name, sf.ReferencedFaceIndices.Count);

                foreach (var cf in result.CuttingFeatures)
                {
                    if (cf is HoleCutFeature hf)
                    {
                        Serilog.Log.Information("Detected cutting feature: {Name} (faces={Count}, edges={EdgeCount}, type={HoleCutType})", hf.Name, hf.CutFaceIndices.Count, hf.ReferencedEdgeIndices?.Count ?? 0, hf.HoleCutType);
                        foreach (var c in cf.Contours)
                        {
                            Serilog.Log.Information("Computed contour: {ContourName} Length:{Length} State:{State}", c.Name, c.TotalLength, c.State);
                        }
                    }
                    else if (cf is ACuttingFeature acf)
                    {
                        Serilog.Log.Information("Detected cutting feature: {Name} (faces={Count}, edges={EdgeCount})", cf.Name, acf?.CutFaceIndices.Count, acf?.ReferencedEdgeIndices.Count ?? 0);
                        foreach (var c in acf.Contours)
                        {
                            Serilog.Log.Information("Computed contour: {ContourName} Length:{Length} State:{State}", c.Name, c.TotalLength, c.State);
                        }
                    }
                }
            }
            catch (Exception e)
            {
                // Any failure during start is rethrown wrapped, unlike the zone and plan steps,
                // which only log.
                throw new Exception("Error starting FeatureDetectionTestCommand", e);
            }
        }

        protected override void OnAccept(ref bool veto)
        {
            base.OnAccept(ref veto);
            // A veto from the base stops both operation creation and cleanup, so the visualization
            // stays.
            if (veto) return;
            try
            {
                // CreateOperationsFromCutFeatures catches its own errors, so this wrapper mainly
                // covers the base path. Setups already generated from the side panel are kept.
                if (m_GeneratedSetups.Count == 0)
                    CreateOperationsFromCutFeatures();
            }
            catch (Exception e)
            {
                throw new Exception("Error accepting FeatureDetectionTestCommand", e);
            }
            finally
            {
                // The visualization is removed whether or not creation succeeded.
                Cleanup();
            }
        }

        protected override void OnCancel(ref bool veto)
        {
            base.OnCancel(ref veto);
            if (veto) return;

            try
            {
                // no operations created from this command on cancel
            }
            finally
            {
                // Cancel only removes the visualization; no setups are touched.
                Cleanup();
            }
        }

        /// <summary>
        /// Cleanup method: Remove the plan visualization entities.
        /// </summary>
        private void Cleanup()
        {
            try
            {
                ClearPlanVisualization();
            }
            catch (Exception e)
            {
                Serilog.Log.Error(e, "Error during FeatureDetectionTestCommand cleanup");
            }
        }

        /// <summary>
        /// Creates CAM setups (and their operations) from the detected cut features,
        /// grouped by beam displacement step. One setup is created per step.
        /// </summary>
        private void CreateOperationsFromCutFeatures()
        {
            try
            {
                // Without a plan nothing is created, even if features were detected.
                if (Project == null || DisplacementPlan == null) return;

                var part = Project.Parts.FirstOrDefault();
                if (part == null) return;

                int setupCount = 0;

                for (int si = 0; si < DisplacementPlan.Steps.Count; si++)
                {
                    var step = DisplacementPlan.Steps[si];
                    // Steps without cut features are skipped. Steps whose features give no
                    // contours are skipped below. Setup names keep the plan index si, so the
                    // numbers can have gaps.
                    if (step.CutFeatures.Count == 0) continue;

                    var stepOps = new List<ContourOperation>();

                    // ---- Volume A: classify features by geometric category ----
                    CreateOperationsForSubVolume(
                        step.AssignedFeaturesA.Where(f => step.CutFeatures.Contains(f)),
                        part, stepOps, "VolA");

                    // ---- Volume B: classify features by geometric category ----
                    CreateOperationsForSubVolume(
                        step.AssignedFeaturesB.Where(f => step.CutFeatures.Contains(f)),
                        part, stepOps, "VolB");

                    if (stepOps.Count == 0) continue;

                    // ---- Create CAM setup for this displacement step ----
                    var setup = new CAMSetup($"Step {si} (d={step.Displacement:F0})", Project);

                    // Set the initial displacement joint config so the simulator loads
                    // at the correct displacement for this step.
                    {
                        var zone = ZoneSet;
                        double containerExtentAlongAxis = 0.0;
                        if (zone != null)
                        {
                            var containerBox = zone.ContainerOBB;
                            var longAxis = new Vector3d(zone.LongitudinalAxis.X, zone.LongitudinalAxis.Y, zone.LongitudinalAxis.Z);
                            // Half of the container box's length along the longitudinal axis. Each
                            // box half-extent is weighted by how far its axis lines up with the
                            // longitudinal direction. For example, a box with extents (1500, 50,
                            // 30) whose AxisX lies on the axis gives 1500; a box turned so two
                            // axes share the direction adds both parts.
                            containerExtentAlongAxis = Math.Abs(containerBox.AxisX.Dot(longAxis)) * containerBox.Extent.x
                                                     + Math.Abs(containerBox.AxisY.Dot(longAxis)) * containerBox.Extent.y
                                                     + Math.Abs(containerBox.AxisZ.Dot(longAxis)) * containerBox.Extent.z;
                        }
                        // The joint target is the step displacement shifted by that half-length.
                        // With d=1000 and a half-length of 1500, the target is 2500. When no zone
                        // set exists, the shift is 0 and the target equals the displacement.
                        double bAxisWorldTarget = step.Displacement + containerExtentAlongAxis;

                        if (!string.IsNullOrEmpty(DisplacementPlan.DisplacementJointName)
                            && setup.InitialJointConfig != null
                            && setup.InitialJointConfig.ContainsKey(DisplacementPlan.DisplacementJointName))
                        {
                            // The negated value is written, so the example above stores -2500. It
                            // is only written when the setup already has a config entry under this
                            // joint name. Otherwise the setup keeps its own initial value.
                            setup.InitialJointConfig[DisplacementPlan.DisplacementJointName] = -bAxisWorldTarget;
                            Serilog.Log.Information(
                                "CreateOperationsFromCutFeatures: Set joint '{JointName}' = {Displacement:F1} (normalized from {Orig:F1}) for step {Step}",
                                DisplacementPlan.DisplacementJointName,
                                bAxisWorldTarget,
                                step.Displacement,
                                si);
                        }
                    }

                    // Determine the transformation for work area volumes.
                    // If the part is attached to the machine model, the relative frame is used,
                    // otherwise the part's global frame.
                    Transformation wvTransform = null;
                    // An attached part uses its frame relative to the machine, so the volume
                    // bounds follow the attachment. A free part uses its global frame.
                    if (part.Attachment.AttachedTo != null)
                    {
                        wvTransform = part.Attachment.RelativeFrame.GetTransform();
                    }
                    else
                    {
                        wvTransform = part.GlobalFrame.GetTransform();
                    }

                    // Work area: two volumes (A and B) matching the displacement plan.
                    Point3D minA, maxA, minB, maxB;
                    // The oriented plan volumes become axis-aligned boxes after transformation, so
                    // a rotated volume grows to its enclosing box.
                    Box3dToAABB(step.WorkVolumeA, wvTransform, out minA, out maxA);
                    Box3dToAABB(step.WorkVolumeB, wvTransform, out minB, out maxB);
                    var workArea = new MultiVolumeWorkArea();
                    workArea.Enabled = true;
                    workArea.AddVolume("Volume A", minA, maxA);
                    workArea.AddVolume("Volume B", minB, maxB);
                    setup.WorkArea = workArea;
                    // Start with work area disabled in the setup
                    setup.WorkArea.Enabled = false;

                    setup.Features.AddRange(stepOps);
                    Project.CAMSetups.Add(setup);
                    m_GeneratedSetups.Add(setup);
                    setupCount++;

                    Serilog.Log.Information(
                        "CreateOperationsFromCutFeatures: Created setup '{SetupName}' with {OpCount} operations, {CutCount} cut features",
                        setup.Name, stepOps.Count, step.CutFeatures.Count);
                }

                Serilog.Log.Information(
                    "CreateOperationsFromCutFeatures: Created {SetupCount} setups total from {StepCount} steps",
                    setupCount, DisplacementPlan.Steps.Count);
            }
            catch (Exception e)
            {
                Serilog.Log.Warning(e, "CreateOperationsFromCutFeatures: Could not create operations from cut features");
            }
        }

        /// <summary>
        /// Creates CAM operations from a set of assigned cutting features, grouping by
        /// geometric category.
        /// <list type="bullet">
        ///   <item><term>Hole cuts</term>
        ///         <description>Group by <see cref="HoleCutType"/>:
        ///           Cylindrical → <see cref="LaserWeld2DOperation"/> with all contours added,
        ///           Rectangular/Circular → <see cref="LaserCutMultiAxisOperation"/> with all contours added.</description></item>
        ///   <item><term>Outer perimeter</term>
        ///       <description>Add all contours from
        ///           <see cref="OuterPerimeterCutFeature"/> instances to a single op.</description></item>
        ///   <item><term>Side cuts</term>
        ///       <description>One <see cref="LaserWeld2DOperation"/> with <c>SideAngle=90</c>
        ///           per side-cut contour.</description></item>
        /// </list>
        /// </summary>
        /// <param name="volumeFeatures">Spatial info entries for a single volume.</param>
        /// <param name="part">The part these operations apply to.</param>
        /// <param name="stepOps">List to which new operations are added.</param>
        /// <param name="prefix">Operation name prefix.</param>
        private void CreateOperationsForSubVolume(
            IEnumerable<FeatureSpatialInfo> volumeFeatures,
            Part part,
            List<ContourOperation> stepOps,
            string prefix)
        {
            // The HashSet removes features listed more than once, so no contour is added twice
            // within this volume. A feature assigned to both A and B is still processed once per
            // volume.
            var features = new HashSet<AGeometricCAMFeature>(volumeFeatures.Select(fi => fi.Feature));
            if (features.Count == 0) return;

            // ---- Hole cuts: group by HoleCutType ----
            // All same-type feature contours are added to one type-specific operation.
            foreach (var holeGroup in features.OfType<HoleCutFeature>()
                                               .Where(hf => hf.Contours != null && hf.Contours.Count > 0)
                                               .GroupBy(hf => hf.HoleCutType))
            {
                // Cylindrical holes go to a 2D weld operation. Every other hole type goes to a
                // multi-axis cut. All same-type contours share one operation per volume.
                if (holeGroup.Key == HoleCutType.Cylindrical)
                {
                    var op = new LaserWeld2DOperation($"Hole_{holeGroup.Key}_{prefix}", Project);
                    op.Part = part;
                    ((AFeature)op).CommandTypeName = typeof(LaserWeld2DCommand).FullName;
                    // A missing or unreadable defaults file is ignored, and the operation keeps
                    // its constructor parameters.
                    try { ((ContourOperation)op).ReadDefaultParametersFile(CamDefaultsHelper.GetDefaultsFolder()); } catch { }

                    foreach (var feat in holeGroup)
                    {
                        foreach (var c in feat.Contours)
                            ((ContourOperation)op).Contours.Add(c.Copy());
                    }
                    stepOps.Add(op);
                }
                else // Rectangular or Circular
                {
                    var op = new LaserCutMultiAxisOperation($"Hole_{holeGroup.Key}_{prefix}", Project);
                    op.Part = part;
                    ((AFeature)op).CommandTypeName = typeof(LaserCutMultiaxisCommand).FullName;
                    try { ((ContourOperation)op).ReadDefaultParametersFile(CamDefaultsHelper.GetDefaultsFolder()); } catch { }

                    foreach (var feat in holeGroup)
                    {
                        foreach (var c in feat.Contours)
                            ((ContourOperation)op).Contours.Add(c.Copy());
                    }
                    stepOps.Add(op);
                }
            }
            
            // ---- Outer perimeter features ----
            // Add ALL contours from outer perimeter features to a single operation.
            var outerFeats = features.OfType<OuterPerimeterCutFeature>()
                                     .Where(pf => pf.Contours != null && pf.Contours.Count > 0)
                                     .ToList();
            // All outer perimeter contours of the volume share one multi-axis operation.
            if (outerFeats.Count > 0)
            {
                var op = new LaserCutMultiAxisOperation($"OuterPerimeter_{prefix}", Project);
                op.Part = part;
                ((AFeature)op).CommandTypeName = typeof(LaserCutMultiaxisCommand).FullName;
                try { ((ContourOperation)op).ReadDefaultParametersFile(CamDefaultsHelper.GetDefaultsFolder()); } catch { }

                foreach (var feat in outerFeats)
                {
                    foreach (var c in feat.Contours)
                        ((ContourOperation)op).Contours.Add(c.Copy());
                }
                stepOps.Add(op);
            }

            // ---- Side cuts: one operation per contour with vertical cut plane ----
            // SideAngle=90 gives the vertical cut.
            foreach (var feat in features.OfType<SideCutFeature>()
                                         .Where(pf => pf.Contours != null && pf.Contours.Count > 0)
                                         .ToList())
            {
                // Each side-cut contour gets its own operation, so the number of operations equals
                // the number of contours.
                foreach (var parameterContour in feat.Contours)
                {
                    var op = new LaserWeld2DOperation($"Side cuts_{prefix}", Project);
                    op.Part = part;
                    ((AFeature)op).CommandTypeName = typeof(LaserWeld2DCommand).FullName;
                    try { ((ContourOperation)op).ReadDefaultParametersFile(CamDefaultsHelper.GetDefaultsFolder()); } catch { }
                    // Set after the defaults file is read, so loaded defaults cannot override the
                    // vertical cut angle.
                    op.SideAngle = 90;

                    ((ContourOperation)op).Contours.Add(parameterContour.Copy());
                    stepOps.Add(op);
                }
            }
        }


        /// <summary>
        /// Generates setups and operations from the current detection and plan data.
        /// This is called when the user clicks "Generate Setups" in the side panel.
        /// </summary>
        public void GenerateSetups()
        {
            // Clearing first means repeated clicks replace the generated setups instead of adding
            // more.
            CleanupGeneratedSetups();
            CreateOperationsFromCutFeatures();
        }

        /// <summary>
        /// Removes all previously generated setups and their operations.
        /// Call this before regenerating to avoid duplicates.
        /// </summary>
        public void CleanupGeneratedSetups()
        {
            try
            {
                if (Project == null) return;

                // Remove only the setups generated by this command; other setups are kept.
                var setups = m_GeneratedSetups.ToList();
                // Removal runs from the end over a copied list, so the collections can change
                // safely during the loop.
                for (int i = setups.Count - 1; i >= 0; i--)
                {
                    var setup = setups[i];
                    Project.CAMSetups.Remove(setup);
                    setup.Dispose();
                }
                m_GeneratedSetups.Clear();

                Serilog.Log.Information("CleanupGeneratedSetups: Removed {RemovedSetups} generated setups", setups.Count);
            }
            catch (Exception e)
            {
                Serilog.Log.Warning(e, "CleanupGeneratedSetups: Error during cleanup");
            }
        }

        // ---------------------------------------------------------------
        // Geometry helpers
        // ---------------------------------------------------------------

        /// <summary>
        /// Computes the axis-aligned bounds of an oriented box after transforming
        /// its corners with the provided transformation.
        /// </summary>
        private static void Box3dToAABB(Box3d box, Transformation transform, out Point3D min, out Point3D max)
        {
            // Compute the 8 corners of the oriented box, then get AABB.
            var corners = box.ComputeVertices();
            // Start values make the first corner set every bound. With no corners, min stays above
            // max.
            double minX = double.MaxValue, minY = double.MaxValue, minZ = double.MaxValue;
            double maxX = double.MinValue, maxY = double.MinValue, maxZ = double.MinValue;

            for (int i = 0; i < corners.Length; i++)
            {
                var p = new Point3D(corners[i].x, corners[i].y, corners[i].z);
                // A null transform leaves the corners in box coordinates.
                if (transform != null) p.TransformBy(transform);

                if (p.X < minX) minX = p.X;
                if (p.Y < minY) minY = p.Y;
                if (p.Z < minZ) minZ = p.Z;
                if (p.X > maxX) maxX = p.X;
                if (p.Y > maxY) maxY = p.Y;
                if (p.Z > maxZ) maxZ = p.Z;
            }

            min = new Point3D(minX, minY, minZ);
            max = new Point3D(maxX, maxY, maxZ);
        }

        /// <summary>
        /// Searches the joints above the machine's part attach point (from the root down)
        /// for the first one whose name contains "Part Transport".
        /// </summary>
        private static string FindPartTransportJointName(Project project)
        {
            try
            {
                IModelElement attachPoint = project?.Machine?.PartAttachPoint;
                // A missing project, machine or attach point gives null without a warning.
                if (attachPoint == null) return null;

                // RecursiveParents is reversed so the search runs from the root down. The match
                // closest to the root wins when several names contain the text.
                var joints = attachPoint.RecursiveParents<Joint>().ToList();
                joints.Reverse();
                foreach (var joint in joints)
                {
                    // The match is case-insensitive and accepts the text anywhere in the name.
                    if (joint.Name != null && joint.Name.IndexOf("Part Transport", StringComparison.OrdinalIgnoreCase) >= 0)
                    {
                        Serilog.Log.Information("FindPartTransportJointName: Found joint '" + joint.Name + "'");
                        return joint.Name;
                    }
                }

                Serilog.Log.Warning("FindPartTransportJointName: No joint containing 'Part Transport' found.");
            }
            catch (Exception ex)
            {
                Serilog.Log.Warning(ex, "FindPartTransportJointName: Could not search for part transport joint");
            }

            return null;
        }
    }
}
