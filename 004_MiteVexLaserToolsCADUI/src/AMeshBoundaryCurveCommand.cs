/*
 * Runs an interactive command that picks one mesh body and computes one or more boundary curves on
 * it in the background, previewing them live. The mesh comes either from the definition's stored
 * body in OnStart or from the selection step. Either way it is assigned to TargetMesh, which hides
 * the original behind a translucent copy, and pushed into every boundary curve before the plane
 * bounds are refreshed. UpdatePreview redraws a translucent bounding box and schedules
 * recomputation through a debounce timer or Task.Run. StartUpdateWorkUnit lets only one work unit
 * run at a time, and the completion handler swaps in the new preview curves and hands the first to
 * a spline edit action. Accept stores the edited spline as the override curve, and both accept and
 * cancel run Cleanup, whose flag makes late completions be ignored.
 */
using MiteVex.LaserTools.Core;
using DevExpress.XtraBars;
using g3;
using DevExpress.XtraBars.Docking;
using gs;
using DevExpress.Utils;
using devDept.Eyeshot;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using devDept.Graphics;

using MiteVex.LaserTools.Core.Actions;
using MiteVex.LaserTools.Core.Commands;
using MiteVex.LaserTools.Core.Entities;
using MiteVex.LaserTools.Core.Geometry;
using MiteVex.LaserTools.Core.Selection;
using MiteVex.LaserTools.Core.Settings;
using MiteVex.LaserTools.Core.UI;
using MiteVex.LaserTools.Core.UI.CommandUI;
using MiteVex.LaserTools.Core.Util;
using MiteVex.LaserTools.CAD.Commands;
using MiteVex.LaserTools.CAD.Geometry;
using MiteVex.LaserTools.CAD.Serialization;
using MiteVex.LaserTools.CAD.UI.Selection;
using devDept;
using MiteVex.LaserTools.Resources;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Runtime;
using System.Threading;
using System.Threading.Tasks;

namespace MiteVex.LaserTools.CAD.UI
{
    /// <summary>
    /// Command to create a mesh feature with multiple boundary curves.
    /// </summary>
    public abstract class AMeshBoundaryCurveCommand<T> : AModelFeatureCommand<T, MeshBoundaryCurveDefinition>
        where T : Features.AModelFeature<MeshBoundaryCurveDefinition>
    {
        /// <summary>
        /// Selection step restricted to BodyTypes.Mesh; it is the only step in the selection
        /// sequence.
        /// </summary>
        protected BodySelectionStep m_MeshSelectionStep;
        /// <summary>
        /// Translucent box entity, removed and rebuilt on every UpdatePreviewBox call.
        /// </summary>
        protected Entity m_PreviewBox;
        /// <summary>
        /// Preview lists are created in OnStart and emptied and refilled by the completion handler.
        /// </summary>
        protected List<LinearPath> m_RootPointPaths;
        protected List<LinearPath> m_HintPointPaths;
        /// <summary>
        /// Keeps a null placeholder for each computed curve without a result, so positions match
        /// the work unit's Curves list.
        /// </summary>
        protected List<Curve> m_ResultCurves;
        /// <summary>
        /// Debounce timer: UpdateCurve sets its interval per call and the Elapsed handler disables
        /// it so it fires once per request.
        /// </summary>
        protected System.Timers.Timer m_CurveUpdateTimer;
        /// <summary>
        /// Set when a unit starts and cleared by OnWorkEnded; StartUpdateWorkUnit waits for it to
        /// become null before starting another.
        /// </summary>
        protected MeshBoundaryCurveComputeWorkUnit m_CurrentWorkUnit;
        protected SplineEditAction m_SplineEditAction;
        protected Mesh m_TargetMesh;
        /// <summary>
        /// Translucent copy of TargetMesh, shown while the original is hidden.
        /// </summary>
        protected Mesh m_TransparentMesh;
        private readonly object m_StartWorkUnitLock = new object();
        /// <summary>
        /// Set by Cleanup and read by the completion handler, which may be raised off the UI
        /// thread, to drop results arriving after teardown.
        /// </summary>
        private volatile bool m_CleanedUp;

        public override CommandUIControl UIProvider { get; protected set; }

        public abstract IList<MeshBoundaryCurveDefinition> Definitions { get; }
        public abstract IList<MeshBoundaryCurve> BoundaryCurves { get; }
        public abstract bool AllowPlaneDefinition { get; }
        public abstract bool AllowNonPlanarCurves { get; }
        /// <summary>
        /// Mesh extents measured in the frame of the first boundary curve's plane; both are the
        /// origin when that curve has no mesh or plane.
        /// </summary>
        public Point3D MeshMinOnPlane{ get; private set; }
        public Point3D MeshMaxOnPlane { get; private set; }

        /// <summary>
        /// Wires the side-control UI, a one-step mesh selection sequence and the debounce timer;
        /// the display name passed to the base is always the mesh boundary curve resource string.
        /// </summary>
        protected AMeshBoundaryCurveCommand(object feature, string dispName, string intName,
            string statusBarText = "")
            : base(feature, Resources.Resources.sMeshBoundaryCurve, intName, string.Empty)
        {
            UIProvider = new UserControlBaseUICommand()
            {
                Command = this,
                UseCommandSideControl = true,
                SideControlType = typeof(AMeshBoundaryCurveSC<T>),
                ContextFormType = typeof(DefaultCommandContextForm),
                UseContextForm = true
            };

            // set up selection sequence
            m_MeshSelectionStep = new BodySelectionStep(
                BodyTypes.Mesh,
                Resources.Resources.sSelectMesh
                , 1);
            SelectionSequence = new SelectionSequence(new ASelectionStep[] { m_MeshSelectionStep});
            m_MeshSelectionStep.OnAccept += M_MeshSelectionStep_OnAccept;

            m_CurveUpdateTimer = new System.Timers.Timer();
            m_CurveUpdateTimer.Elapsed += M_CurveUpdateTimer_Elapsed;
        }

        public void UpdateWorkplane()
        {
            UpdatePlaneBounds();
        }

        protected virtual void OnBodySelectionChanged()
        {
        }

        /// <summary>
        /// Only the first boundary curve is used to measure the extents.
        /// </summary>
        private void UpdatePlaneBounds()
        {
            var curve = BoundaryCurves.FirstOrDefault();

            if(curve?.TargetMesh != null && curve?.UsedPlane!=null)
            {
                curve.ComputeMeshExtentsOnPlane(out var minOnPlane, out var maxOnPlane, out var normal);
                MeshMinOnPlane = minOnPlane;
                MeshMaxOnPlane = maxOnPlane;
            }
            else
            {
                MeshMinOnPlane = Point3D.Origin;
                MeshMaxOnPlane = Point3D.Origin;
            }
        }

        /// <summary>
        /// The old box is removed before any early return, so a degenerate case leaves no box at
        /// all.
        /// </summary>
        private void UpdatePreviewBox()
        {
            
            if(m_PreviewBox!=null)
                RemovePreviewEntity(m_PreviewBox);

            var curve = BoundaryCurves.FirstOrDefault();
            if(curve?.UsedPlane == null || MeshMinOnPlane == null|| MeshMaxOnPlane == null)
                return;

            var delta = new Vector3D(MeshMinOnPlane, MeshMaxOnPlane);
            // Skips the box when min and max coincide, which includes the origin/origin fallback
            // from UpdatePlaneBounds.
            if(delta.Length <0.0001)
            {
                return;
            }

            // Clamps each extent to at least 0.001 so no side is flat or negative, e.g. a delta of
            // (5, -2, 0) becomes (5, 0.001, 0.001).
            delta.X = Math.Max(delta.X, 0.001);
            delta.Y = Math.Max(delta.Y, 0.001);
            delta.Z = Math.Max(delta.Z, 0.001);

            // Widens a near-zero distance range directly in the definition, e.g. min = max = 3
            // becomes 2.999 and 3.001, giving a slab 0.002 thick.
            if (Math.Abs(Definition.MaxPlaneDistance - Definition.MinPlaneDistance) < 0.001)
            {
                Definition.MaxPlaneDistance.Value += 0.001;
                Definition.MinPlaneDistance.Value -= 0.001;
            }

            Point3D center = (MeshMinOnPlane + MeshMaxOnPlane) * 0.5;
            // With the work-plane filter, the box height spans the slab between the min and max
            // plane distances instead of the mesh's own Z extent.
            if(Definition.UseWorkPlaneFilter)
            {
                m_PreviewBox = EntityUtil.BuildBox(center.X, center.Y, (Definition.MinPlaneDistance + Definition.MaxPlaneDistance) * 0.5, delta.X, delta.Y, Definition.MaxPlaneDistance - Definition.MinPlaneDistance);
            }
            else
            {
                m_PreviewBox = EntityUtil.BuildBox(center.X, center.Y, center.Z, delta.X, delta.Y, delta.Z);
            }

            // The box is built in plane-local coordinates, then moved into place by the plane's
            // frame transform.
            var frame = new Core.Geometry.Frame(curve?.UsedPlane);
            m_PreviewBox.TransformBy(frame.GetTransform());

            m_PreviewBox.Color = Color.FromArgb(50, Color.Yellow);
            m_PreviewBox.ColorMethod = colorMethodType.byEntity;
            AddPreviewEntity(m_PreviewBox);
            Viewport.Entities.Regen();
        }

        /// <summary>
        /// Clears temporary entities, rebuilds the box and optionally schedules a curve
        /// recomputation; the default 100 ms delay debounces rapid parameter edits.
        /// </summary>
        public void UpdatePreview(bool recomputeVertices, bool recomputeCurve, int delayCurveUpdateMS = 100)
        {

            try
            {
                Viewport.TempEntities.Clear();

                UpdatePreviewBox();

                if (recomputeCurve)
                    UpdateCurve(delayCurveUpdateMS);

                Viewport.Invalidate();
            }
            catch
            {
            }
        }


        /// <summary>
        /// Without a target body nothing is computed.
        /// </summary>
        private void UpdateCurve(int delayUpdateCurveMS)
        {
            if (Definition.TargetBody.Body == null)
                return;

            // Cancels the running unit and any pending timer so only the latest request produces
            // curves.
            if (m_CurrentWorkUnit != null)
                m_CurrentWorkUnit.CancelAsync();

            if (m_CurveUpdateTimer != null && m_CurveUpdateTimer.Enabled)
                m_CurveUpdateTimer.Stop();

            // A delay of zero or less starts at once on the thread pool; otherwise the timer is
            // restarted, so calls arriving within the delay collapse into one start.
            if (delayUpdateCurveMS <= 0)
            {
                Task.Run(StartUpdateWorkUnit);
            }
            else
            {
                m_CurveUpdateTimer.Interval = delayUpdateCurveMS;
                m_CurveUpdateTimer.Enabled = true;
                m_CurveUpdateTimer.Start();
            }
        }

        /// <summary>
        /// Runs on a timer thread, not the UI thread.
        /// </summary>
        private void M_CurveUpdateTimer_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            m_CurveUpdateTimer.Enabled = false;

            StartUpdateWorkUnit();
        }

        private void StartUpdateWorkUnit()
        {
            // The spline edit is cancelled through the viewport's UI context because the action
            // belongs to the viewport, while this method runs on a pool or timer thread.
            if (m_SplineEditAction != null)
            {
                Viewport.UIContext.Post(d =>
                {
                    m_SplineEditAction.Cancel();
                }, null);
            }

            // Serializes starters: each polls every 50 ms until OnWorkEnded has cleared the
            // previous unit, which UpdateCurve has already asked to cancel.
            lock (m_StartWorkUnitLock)
            {
                while (m_CurrentWorkUnit != null)
                {
                    Thread.Sleep(50);
                }

                var unit = new MeshBoundaryCurveComputeWorkUnit(Viewport, BoundaryCurves);
                unit.OnWorkCompleted += ComputeWorkUnit_OnWorkCompleted;
                unit.OnWorkEnded += ComputeWorkUnit_OnWorkEnded;
                m_CurrentWorkUnit = unit;
                unit.StartAsync();
            }
        }

        /// <summary>
        /// Detaches the handlers and clears the current unit only if this unit is still the current
        /// one, so a stale unit cannot clear a newer one.
        /// </summary>
        private void ComputeWorkUnit_OnWorkEnded(object sender, WorkUnitEventArgs e)
        {
            var unit = sender as MeshBoundaryCurveComputeWorkUnit;
            if (unit == null)
                return;

            unit.OnWorkEnded -= ComputeWorkUnit_OnWorkEnded;
            unit.OnWorkCompleted -= ComputeWorkUnit_OnWorkCompleted;
            if (unit == m_CurrentWorkUnit)
                m_CurrentWorkUnit = null;
        }

        /// <summary>
        /// Removes all previous preview paths and curves before adding new ones; if the unit
        /// produced no Curves list, the preview stays empty and no spline edit starts.
        /// </summary>
        private void ComputeWorkUnit_OnWorkCompleted(object sender, WorkCompletedEventArgs e)
        {
            var unit = sender as MeshBoundaryCurveComputeWorkUnit;
            if (unit == null || m_CleanedUp)
                return;

            foreach (var ep in m_RootPointPaths)
            {
                if (ep != null)
                    RemovePreviewEntity(ep);
            }
            foreach (var ep in m_HintPointPaths)
            {
                if (ep != null)
                    RemovePreviewEntity(ep);
            }
            foreach (var curve in m_ResultCurves)
            {
                if (curve != null)
                    RemovePreviewEntity(curve);
            }

            m_RootPointPaths.Clear();
            m_HintPointPaths.Clear();
            m_ResultCurves.Clear();

            if (unit.Curves == null)
                return;

            foreach (var onecurve in unit.Curves)
            {
                if (onecurve.ResultCurve != null)
                {
                    var resCurve = onecurve.ResultCurve;
                    // Result curves take the viewport's highlight width and add-highlight color so
                    // they stand out from the mesh.
                    resCurve.LineWeight = Model.Viewport.Settings.DisplaySettings.HighlightWidth;
                    resCurve.LineWeightMethod = colorMethodType.byEntity;
                    resCurve.Color = Model.Viewport.Settings.SelectionSettings.HighlightAddColor;
                    resCurve.ColorMethod = colorMethodType.byEntity;
                    resCurve.Regen(0.01);
                    AddPreviewEntity(resCurve);
                    m_ResultCurves.Add(resCurve);
                }
                else
                {
                    m_ResultCurves.Add(null);
                }
            }

            AfterCurveUpdateCompleted();
        }

        /// <summary>
        /// Hands the first result curve to the spline edit action, which may be null when that
        /// curve had no result, and restricts editing to the plane when a planar curve is
        /// requested.
        /// </summary>
        protected virtual void AfterCurveUpdateCompleted()
        {
            m_SplineEditAction.Spline = m_ResultCurves.FirstOrDefault();
            m_SplineEditAction.Plane = BoundaryCurves?.FirstOrDefault()?.UsedPlane;
            m_SplineEditAction.RestrictToPlane = Definition.CreatePlanarCurve;
            m_SplineEditAction.Start();
            Viewport.Invalidate();
        }

        /// <summary>
        /// Resets the cleanup flag so a restarted command accepts new results again.
        /// </summary>
        protected override void OnStart()
        {
            base.OnStart();
            m_CleanedUp = false;
            if (Viewport == null)
            {
                Cancel(false);
                return;
            }

            // Lists must exist before the first preview, since the completion handler iterates
            // them.
            m_ResultCurves = new List<Curve>();
            m_RootPointPaths = new List<LinearPath>();
            m_HintPointPaths = new List<LinearPath>();
           
            base.PrepareFeature(Resources.Resources.sMeshBoundaryCurve);

            // When the definition already names a body, it is preselected and the curves are
            // computed at once instead of asking for a selection.
            if (Definition.TargetBody.Body != null)
            {
                m_MeshSelectionStep.AddBody(Definition.TargetBody.Body);

                var mesh = Model.GetMesh(m_MeshSelectionStep.SelectedBodies[0]);
                TargetMesh = mesh;
                // On the same mesh the first curve's converted mesh and open loops are reused for
                // all curves; on a different mesh they are passed as null.
                if(mesh == BoundaryCurves.FirstOrDefault().TargetMesh)
                {
                    var convertedMesh = BoundaryCurves.FirstOrDefault().ConvertedMesh;
                    var loops = BoundaryCurves.FirstOrDefault().OpenLoops;
                    foreach (var curve in BoundaryCurves)
                    {
                        curve.SetMeshData(mesh, convertedMesh, loops);
                    }
                }
                else
                {
                    foreach (var curve in BoundaryCurves)
                    {
                        curve.SetMeshData(mesh, null, null);
                    }
                }

                // Definitions is indexed by BoundaryCurves position, pairing each curve with the
                // definition at the same index.
                for (int i = 0; i < BoundaryCurves.Count; i++)
                {
                    BoundaryCurves[i].UpdateParametersFromDefinition(Definitions[i], null);
                }
                UpdateWorkplane();
                UpdatePreview(true, true);
            }
            else
            {
                SelectionSequence.Start();
            }

            m_SplineEditAction = new SplineEditAction(Viewport);
        }


        /// <summary>
        /// While selection is in progress, accept completes the step and the veto keeps the command
        /// running.
        /// </summary>
        protected override void OnAccept(ref bool veto)
        {
            // if step is active, accept the selection step
            if (SelectionSequence.State == InteractionStates.InProgress)
            {
                SelectionSequence.CurrentStep.Accept();
                veto = true;
            }
            else
            {
                // Otherwise the possibly hand-edited spline becomes the definition's override
                // curve before teardown.
                if (m_SplineEditAction != null)
                    Definition.OverrideCurve = m_SplineEditAction.Spline;
                Cleanup();
            }
        }

        /// <summary>
        /// During selection, cancelling the step cancels the whole sequence and the veto stops the
        /// base cancel from running.
        /// </summary>
        protected override void OnCancel(ref bool veto)
        {
            // if step is active, cancel the current step ( which cancels the whole command )
            if (SelectionSequence.State == InteractionStates.InProgress)
            {
                SelectionSequence.CurrentStep?.Cancel();
                SelectionSequence.Cancel();
                veto = true;
            }
            else
            {
                Cleanup();
                base.OnCancel(ref veto);
            }
        }

        /// <summary>
        /// The flag is set first so a completion arriving during teardown is ignored.
        /// </summary>
        private void Cleanup()
        {
            m_CleanedUp = true;
            m_CurveUpdateTimer?.Stop();
            m_CurrentWorkUnit?.CancelAsync();
            m_SplineEditAction?.Cancel();

            Viewport.TempEntities.Clear();
            ClearPreview();
            // Setting null restores the original mesh's visibility and removes the transparent
            // copy.
            TargetMesh = null; //ensure transparent mesh is destroyed
        }

        /// <summary>
        /// Restores full alpha on the previous mesh. Only when the selected mesh differs from the
        /// curves' current mesh are the definitions, mesh data, bounds and preview updated.
        /// </summary>
        private void M_MeshSelectionStep_OnAccept(object sender, System.EventArgs e)
        {
            var mesh = m_MeshSelectionStep.SelectedBodies.FirstOrDefault();
            var oldmesh = TargetMesh;
            if (oldmesh != null)
                oldmesh.SetAlpha(255);
            TargetMesh = Model.GetMesh(m_MeshSelectionStep.SelectedBodies[0]);

            if (BoundaryCurves.FirstOrDefault()?.TargetMesh != TargetMesh)
            {
                foreach( var definition in Definitions )
                {
                    definition.TargetBody.Body = mesh;
                }
                foreach (var curve in BoundaryCurves)
                {
                    curve.SetMeshData(TargetMesh, null, null);
                }
                OnBodySelectionChanged();
                UpdatePlaneBounds();

                    // The plane distance range is reset to the mesh's full Z extent in the plane
                    // frame, so the slab initially covers the whole mesh.
                    Definition.MinPlaneDistance.Value = MeshMinOnPlane.Z;
                    Definition.MaxPlaneDistance.Value = MeshMaxOnPlane.Z;

                UpdatePreview(true, true);
            }
        }

        private void DestroyTransparentMesh()
        {
            if (m_TransparentMesh == null)
                return;

            RemovePreviewEntity(m_TransparentMesh);
            m_TransparentMesh = null;
        }

        /// <summary>
        /// Copies vertices and triangles into a new mesh shown with alpha 100 of the original
        /// color.
        /// </summary>
        private void BuildTransparentMesh()
        {
            if (TargetMesh == null)
                return;

            var verts = new Point3D[TargetMesh.Vertices.Length];
            for (int i = 0; i < verts.Length; i++)
            {
                verts[i] = new Point3D(TargetMesh.Vertices[i].X, TargetMesh.Vertices[i].Y, TargetMesh.Vertices[i].Z);
            }
            var triangles = new IndexTriangle[TargetMesh.Triangles.Length];
            for (int i = 0; i < triangles.Length; i++)
            {
                triangles[i] = new IndexTriangle(TargetMesh.Triangles[i].V1, TargetMesh.Triangles[i].V2, TargetMesh.Triangles[i].V3);
            }
            m_TransparentMesh = new Mesh(verts, triangles);

            m_TransparentMesh.Color = Color.FromArgb(100, TargetMesh.Color);
            m_TransparentMesh.ColorMethod = colorMethodType.byEntity;

            AddPreviewEntity(m_TransparentMesh);
        }

        /// <summary>
        /// Setting a new mesh restores the previous one as visible and selectable, rebuilds the
        /// translucent copy, and hides the new one from display and picking; assigning the same
        /// mesh does nothing.
        /// </summary>
        public Mesh TargetMesh
        {
            get
            {
                return m_TargetMesh;
            }
            protected set
            {
                if (m_TargetMesh == value)
                    return;

                DestroyTransparentMesh();

                if (m_TargetMesh != null)
                {
                    m_TargetMesh.Visible = true;
                    m_TargetMesh.Selectable = true;
                }

                m_TargetMesh = value;

                BuildTransparentMesh();

                if (m_TargetMesh != null)
                {
                    m_TargetMesh.Visible = false;
                    m_TargetMesh.Selectable = false;
                }
            }
        }
    }
}
