/*
 * Revolves picked profile curves about an axis into Brep bodies, showing a revolved mesh preview
 * while curves are being picked. Each selection change copies the picked curves into world space,
 * appends them to the preview list and rebuilds the preview meshes. Accepting, or calling
 * ApplyRotationalSweep, starts a RotationalSweepWorkUnit loaded with the command's current
 * settings. The work unit revolves the curves in Work and can combine them with a target body by a
 * boolean; WorkComplete then removes the target and adds the results to the workspace. Dirty links
 * these steps: curve or Brep-mode changes raise it, and starting a build clears it, so applying
 * twice with no change does nothing the second time.
 */
using devDept.Eyeshot;
using devDept.Eyeshot.Control;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using MiteVex.LaserTools.AppCore;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Commands;
using MiteVex.LaserTools.Core.Entities;
using MiteVex.LaserTools.Core.Selection;
using MiteVex.LaserTools.Core.UI;
using MiteVex.LaserTools.Core.UI.CommandUI;
using MiteVex.LaserTools.Core.Util;
using MiteVex.LaserTools.Resources;
using MiteVex.LaserTools.UserControls.SideControls;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace MiteVex.LaserTools.Commands.Modeling
{
    public class RotationalSweep : AGeometry3DCommand
    {
        /// <summary>
        /// World-space copies of every curve picked so far, in pick order. Selection changes
        /// replace this list with a longer one; it is also the input handed to the work unit.
        /// </summary>
        private List<ICurve> m_PreviewCurves;
        /// <summary>
        /// Meshes from the latest UpdatePreview. They are cleared and refilled on each call, then
        /// handed to the posted UI callback.
        /// </summary>
        private List<PreviewMesh> m_RotationPreview;
        private List<Region> m_RotationRegions;
        private bool m_RevolveAsBrep;
        /// <summary>
        /// The build currently referenced. StartWorkUnit cancels it before creating another, so at
        /// most one is held at a time.
        /// </summary>
        private RotationalSweepWorkUnit m_WorkUnit;

        public RotationalSweep()
            : base(true, true, false, typeof(RotationalSweep).Name, typeof(RotationalSweep).FullName, typeof(RotationalSweep).Name, string.Empty)
        {
            UIProvider = new UserControlBaseUICommand
            {
                Command = this,
                SideControlType = typeof(SCRotationalSweep),
                UseCommandSideControl = true
            };

            // One step that takes one curve entity per pick. Each pick raises OnSelectionChanged,
            // which adds to the curves already gathered.
            this.SelectionSequence = new SelectionSequence(
                new List<ASelectionStep>
                {
                    new EntityByTypeSelection(
                        typeof(ICurve),
                        SelectionModes.OnlySingleEntity,
                        selectionFilterType.Entity,
                        Resources.Resources.sSelectProfile,
                        0)
                });

            this.SelectionSequence.OnSelectionChanged += SelectionSequence_OnSelectionChanged;

            m_RotationPreview = new List<PreviewMesh>();
            m_PreviewCurves = new List<ICurve>();
            this.Dirty = new Flag(this);
            // The default axis is the X axis, from the origin to (1,0,0). Revolving uses only its
            // StartPoint and EndPoint.
            this.Axis = new devDept.Eyeshot.Entities.Line(0.0, 0.0, 0.0, 1.0, 0.0, 0.0);
        }

        private List<ICurve> PreviewCurves
        {
            get => m_PreviewCurves;
            // Assigning a list marks the command dirty and rebuilds the preview at once. Calling
            // Add on the current list does neither.
            set
            {
                m_PreviewCurves = value;
                Dirty.Value = (true);
                UpdatePreview();
            }
        }

        /// <summary>
        /// Raised by curve changes, Brep-mode changes and OnStart, and lowered at the end of
        /// ApplyRotationalSweep. It gates whether a new build is started.
        /// </summary>
        public Flag Dirty { get; private set; }

        public Line Axis { get; set; }

        public BooleanBodyMode BooleanMode { get; set; }

        public double DeltaAngle { get; set; }
        public double MeshTesselationTolerance { get; set; }

        public List<Entity> ResultEntities { get; set; }

        public List<Entity> ResultEntitiesRemoved { get; set; }

        public bool RevolveAsBrep
        {
            get => m_RevolveAsBrep;
            set
            {
                // Only a real change marks the command dirty, so setting the same value again does
                // not force a rebuild.
                if (m_RevolveAsBrep != value)
                {
                    m_RevolveAsBrep = value;
                    Dirty.Value = (true);
                }
            }
        }

        public double StartAngle { get; set; }
        public override CommandUIControl UIProvider { get; protected set; }

        public override void Add3DPoint(double x, double y, double z)
        {
        }

        public void ApplyRotationalSweep()
        {
            // Ends curve picking first, so an apply made during selection works on the curves
            // picked so far.
            if (SelectionSequence.CurrentStep != null)
            {
                // accept the curve
                SelectionSequence.CurrentStep.Accept();
            }

            // With Dirty false, nothing has changed since the last build started, so the earlier
            // results are kept.
            if (!Dirty.Value)
                return;

            // Earlier results are taken out of the viewport before the new build. Only entities
            // still present are removed.
            if (ResultEntities != null && ResultEntities.Count > 0)
            {
                foreach (var item in ResultEntities)
                {
                    if (Viewport.Entities.Contains(item))
                    {
                        Viewport.Entities.Remove(item);
                    }
                }
            }

            this.Viewport.ProgressBar.CancelButton.StyleMode = ToolBarButton.styleType.Empty;
            this.Viewport.ProgressBar.CancelButton.ToolTipText = Resources.Resources.sCancel;
            this.Viewport.ProgressBar.CancelButton.Visible = true;
            // Recompiles the UI elements so the cancel button shown above appears while the build
            // runs.
            this.Viewport.CompileUserInterfaceElements();

            StartWorkUnit();

            Viewport.Invalidate();
            Viewport.RootBlock.Entities.Regen();

            // This is lowered as soon as the build has been started, not when it finishes.
            Dirty.Value = (false);
        }

        public void UpdatePreview()
        {
            if (m_PreviewCurves == null)
                return;

            var connectedRegion = true;

            if (m_PreviewCurves.Count > 0)
            {
                // Joins curves whose ends meet within 0.01 into contours. For example, two arcs
                // whose endpoints lie 0.005 apart become one contour.
                var contours = Utility.GetConnectedCurves(m_PreviewCurves, 0.01);
                var planar = Utility.DetectRegionsFromContours(contours, 0.01);

                if (contours != null)
                {
                    foreach (var c in contours)
                    {
                        // A single open contour switches the whole preview to the open-curve
                        // branch below.
                        if (!c.IsClosed)
                            connectedRegion = false;
                    }
                }

                if (connectedRegion)
                {
                    // Closed case: the contours become regions, and a region holding several
                    // contours is split into separate regions, each revolved on its own.
                    var regions = RegionUtil.BuildRegionsFromRegionWithMultipleContours(RegionUtil.BuildRegionFromCurves(contours));

                    m_RotationPreview.Clear();
                    foreach (var region in regions)
                    {
                        PreviewMesh previewMesh = null;

                        // Uses 32 slices and a 0.01 tolerance. The angles are converted from
                        // degrees, so a DeltaAngle of 90 gives a quarter turn of π/2.
                        previewMesh = new PreviewMesh(region.RevolveAsMesh(
                                                                Utility.DegToRad(StartAngle),
                                                                Utility.DegToRad(DeltaAngle),
                                                                Axis.StartPoint, Axis.EndPoint,
                                                                32,
                                                                0.01,
                                                                Mesh.natureType.Plain),
                                                            LaserToolsApp.Instance.Settings.PreviewSettings.BRepColor);

                        previewMesh.ColorMethod = colorMethodType.byEntity;

                        if (previewMesh is PreviewMesh)
                            m_RotationPreview.Add(previewMesh);
                    }

                    // The entity-list change is posted to the UI context. The callback reads
                    // m_RotationPreview when it runs, not when it is posted.
                    App.UIContext.Post(d =>
                    {
                        // Only PreviewMesh entries are removed; other preview entities stay in
                        // place.
                        for (int i = 0; i < m_PreviewEntities.Count; i++)
                        {
                            var mesh = m_PreviewEntities[i] as PreviewMesh;

                            if (mesh != null)
                                RemovePreviewEntity(mesh);
                        }

                        if (m_RotationPreview != null)
                            AddPreviewEntities(m_RotationPreview);
                    }, null);

                    m_RotationRegions = regions;
                }
                else
                {
                    m_RotationPreview.Clear();
                    // Open case: each contour is revolved on its own as a mesh, with the same
                    // slices and tolerance as the closed case.
                    foreach (var contour in contours)
                    {
                        PreviewMesh previewMesh = new PreviewMesh(contour.RevolveAsMesh(
                                                                Utility.DegToRad(StartAngle),
                                                                Utility.DegToRad(DeltaAngle),
                                                                Axis.StartPoint, Axis.EndPoint,
                                                                32,
                                                                0.01,
                                                                Mesh.natureType.Plain),
                                                            LaserToolsApp.Instance.Settings.PreviewSettings.BRepColor);
                        previewMesh.ColorMethod = colorMethodType.byEntity;
                        m_RotationPreview.Add(previewMesh);
                    }

                    App.UIContext.Post(d =>
                    {
                        PreviewMesh previewMesh = null;
                        for (int i = 0; i < m_PreviewEntities.Count; i++)
                        {
                            if (m_PreviewEntities[i] is PreviewMesh)
                            {
                                previewMesh = m_PreviewEntities[i] as PreviewMesh;
                                if (previewMesh != null)
                                    RemovePreviewEntity(previewMesh);
                            }
                        }

                        if (m_RotationPreview != null)
                            AddPreviewEntities(m_RotationPreview);
                    }, null);
                }
            }

            this.Viewport.Invalidate();
        }

        private void ClearWorkUnit()
        {
            // Requests cancellation and then drops the reference, so a later StartWorkUnit begins
            // from a clean state.
            if (m_WorkUnit != null)
            {
                m_WorkUnit.CancelAsync();
                m_WorkUnit = null;
            }
        }

        private void SelectionSequence_OnSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            var newCurves = new List<ICurve>();

            foreach (var selectedItem in e.AddedItems)
            {
                if (selectedItem.Item is ICurve)
                {
                    // The clone is moved instead of the picked entity, which stays where it is.
                    // The parents' transformation places curves inside blocks in world
                    // coordinates.
                    var applyTransform = ((Entity)selectedItem.Item).Clone() as Entity;
                    applyTransform.TransformBy(EntityUtil.GetTransformation(selectedItem.Parents));
                    newCurves.Add(applyTransform as ICurve);
                }
            }

            // New picks are appended after the earlier ones. Picking the same curve twice
            // therefore adds two copies.
            var allCurves = new List<ICurve>();
            allCurves.AddRange(m_PreviewCurves);
            allCurves.AddRange(newCurves);

            PreviewCurves = allCurves;
        }

        private void StartWorkUnit()
        {
            ClearWorkUnit();

            // Values are copied when the build starts, so later setting changes do not reach a
            // running unit. RevolveCurves holds the same list object, but selection changes assign
            // a new list rather than editing this one.
            m_WorkUnit = new RotationalSweepWorkUnit(this)
            {
                Axis = Axis,
                RevolveCurves = m_PreviewCurves,
                RevolveAsMesh = !RevolveAsBrep,
                StartAngle = StartAngle,
                DeltaAngle = DeltaAngle,
                BooleanMode = BooleanMode,
                MeshTesselationTolerance = MeshTesselationTolerance,
            };
            m_WorkUnit.StartAsync();
        }

        protected override void OnAccept(ref bool veto)
        {
            // The first accept only closes curve picking. The veto keeps the command open, so a
            // second accept applies the sweep.
            if (SelectionSequence.CurrentStep != null)
            {
                SelectionSequence.CurrentStep.Accept();
                veto = (true);
            }
            else
            {
                if (Dirty.Value)
                {
                    ApplyRotationalSweep();
                }

                // Only the preview is cleared here, so a build started by ApplyRotationalSweep
                // runs to completion.
                ClearPreview();
            }
        }

        /// <summary>
        /// Clears the preview and cancels any running build.
        /// </summary>
        private void Cleanup()
        {
            ClearPreview();
            ClearWorkUnit();
        }

        protected override void OnCancel(ref bool veto)
        {
            SelectionSequence.Cancel();
        }

        /// <summary>
        /// Starting dirty makes the first apply build even when no setting has changed.
        /// </summary>
        protected override void OnStart()
        {
            Dirty.Value = (true);
            SelectionSequence.Start();
        }
    }

    public class RotationalSweepWorkUnit : ACommandWorkUnit
    {
        public RotationalSweepWorkUnit(RotationalSweep cmd)
            : base(cmd)
        {
        }

        public Line Axis { get; set; }

        public bool RevolveAsMesh { get; set; }
        public BooleanBodyMode BooleanMode { get; set; }

        /// <summary>
        /// The target body. When it is set and the mode is not NoAdditionalBody, it is combined
        /// with the revolved bodies and then removed from the workspace.
        /// </summary>
        public Brep BrepForBoolean { get; set; }

        public double DeltaAngle { get; set; }
        public double MeshTesselationTolerance { get; set; }

        public List<Entity> ResultEntities { get; set; }

        public List<Entity> ResultEntitiesToRemove { get; set; }

        public IList<ICurve> RevolveCurves { get; set; }

        public int SelectedRotationTypeIndex { get; set; }

        public double StartAngle { get; set; }

        protected override void Work(BackgroundWorker worker, DoWorkEventArgs doWorkEventArgs)
        {
            try
            {
                StartContinuousAnimation(Resources.Resources.sWorkUnitWorking, worker);

                ResultEntities = new List<Entity>();
                ResultEntitiesToRemove = new List<Entity>();

                // Bodies are produced only when RevolveAsMesh is false. Otherwise both lists stay
                // empty and WorkComplete changes nothing.
                if (!RevolveAsMesh)
                {
                    List<Brep> result = BRepUtil.Revolve(this.RevolveCurves, this.StartAngle, this.DeltaAngle, this.Axis.StartPoint, this.Axis.EndPoint);

                    // The boolean step runs only when both a boolean mode and a target body are
                    // set. Its outcomes are collected in resultingBodies, which then replace the
                    // revolve output added to ResultEntities.
                    if (this.BooleanMode != BooleanBodyMode.NoAdditionalBody)
                    {
                        if (this.BrepForBoolean != null)
                        {
                            List<Brep> resultingBodies = new List<Brep>() { BrepForBoolean };
                            // Each revolved body acts as a tool on every body left from the
                            // previous pass. Example in Subtraction with tools A and B and target
                            // T: pass one yields the pieces of T minus A, and pass two subtracts B
                            // from each of those pieces.
                            foreach (Brep bodyToUse in result)
                            {
                                List<Brep> resultingBodiesPerTool = new List<Brep>();
                                foreach (Brep previousResBrep in resultingBodies)
                                {
                                    Brep[] tempRes = null;

                                    if (BooleanMode == BooleanBodyMode.Intercept)
                                    {
                                        tempRes = Brep.Intersection(bodyToUse, previousResBrep);
                                    }
                                    else if (BooleanMode == BooleanBodyMode.Union)
                                    {
                                        tempRes = Brep.Union(bodyToUse, previousResBrep);
                                    }
                                    else if (BooleanMode == BooleanBodyMode.Subtraction)
                                    {
                                        // Operand order matters only here: the tool is removed
                                        // from the current body. Intersection and Union pass the
                                        // tool first.
                                        tempRes = Brep.Difference(previousResBrep, bodyToUse);
                                    }

                                    // A null result drops that body from the next pass.
                                    if (tempRes != null)
                                    {
                                        resultingBodiesPerTool.AddRange(tempRes);
                                    }
                                }

                                resultingBodies = resultingBodiesPerTool;
                            }

                            result = resultingBodies;

                            // The target is queued for removal because its boolean outcome
                            // replaces it.
                            ResultEntitiesToRemove.Add(BrepForBoolean);
                        }
                    }

                    foreach (var item in result)
                    {
                        Entity itemE = (Entity)item;
                        // Uses the configured Brep color and color method, so results match the
                        // other Brep entities.
                        itemE.Color = LaserToolsApp.Instance.Settings.CADSettings.BRepColor;
                        itemE.ColorMethod = LaserToolsApp.Instance.Settings.DisplaySettings.ColorMethodType;
                    }

                    ResultEntities.AddRange(result);
                }
            }
            catch
            {
                throw;
            }
            finally
            {
                // Runs on success and on failure, so the busy animation always stops.
                StopContinuousAnimation(worker);
            }
        }

        protected override void WorkComplete(Workspace environment)
        {
            // Removal runs before adding, so the target leaves the workspace before its
            // replacement bodies appear.
            foreach (var item in ResultEntitiesToRemove)
            {
                environment.Entities.Remove(item);
            }

            foreach (var item in ResultEntities)
            {
                environment.Entities.Add(item);
            }
        }
    }
}
