/*
 * Interactive command that lets the user pick curves, then faces, and projects the curves onto
 * those faces along ProjectionDir. Selection changes only set IsDirty. Apply turns the current
 * selections into a ProjectCurveOnFaceWorkUnit and starts it asynchronously, one at a time. The
 * work unit's events mark the command dirty again after a failure or cancellation and release the
 * unit when it ends. Accept and cancel first finish or abort an unfinished selection step; accept
 * then applies pending changes, and cancel stops a running unit before the command cleans up.
 */
using MiteVex.LaserTools.AppCore;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Commands;
using MiteVex.LaserTools.Core.Geometry;
using MiteVex.LaserTools.Core.Selection;
using MiteVex.LaserTools.Core.UI;
using MiteVex.LaserTools.Core.Util;
using MiteVex.LaserTools.Rhino3DM;
using MiteVex.LaserTools.Settings;
using MiteVex.LaserTools.UserControls.SideControls;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Color = System.Drawing.Color;
using Transformation = devDept.Geometry.Transformation;
using Vector3D = devDept.Geometry.Vector3D;

namespace MiteVex.LaserTools.Commands.Modification3D
{
    public class ProjectCurveOnSurface : AGeometry3DCommand
    {
        #region Properties
        /// <summary>
        /// Defaults to the Z axis; Apply refuses a null vector or one shorter than 0.01.
        /// </summary>
        public Vector3D ProjectionDir { get; set; } = Vector3D.AxisZ;
        public double Tolerance { get; set; } = 0.01;
        /// <summary>
        /// Set by any selection change and by a failed or cancelled run; Apply does nothing unless
        /// it is true.
        /// </summary>
        public bool IsDirty { get; set; }
        #endregion

        #region Fields
        private ASelectionStep m_FaceSelection;
        private ASelectionStep m_CurveSelection;
        /// <summary>
        /// The running work unit, or null; while it is non-null a second Apply returns early until
        /// OnWorkEnded clears it.
        /// </summary>
        private AWorkUnitEx m_WorkUnit;
        #endregion

        #region Ctor
        public ProjectCurveOnSurface() : base(true, true, false, typeof(ProjectCurveOnSurface).Name, typeof(ProjectCurveOnSurface).FullName, typeof(ProjectCurveOnSurface).Name)
        {
            // The curve step keeps only entities of type ICurve; the face step picks individual
            // faces.
            m_CurveSelection = new EntityByTypeSelection(new List<Type> { typeof(devDept.Eyeshot.Entities.ICurve) }, SelectionModes.Add, devDept.Eyeshot.selectionFilterType.Entity, Resources.Resources.sSelectCurves);
            m_FaceSelection = new AnyEntitySelection(SelectionModes.Add, devDept.Eyeshot.selectionFilterType.Face, Resources.Resources.sSelectFaces);
            m_CurveSelection.OnSelectionChanged += M_CurveSelection_OnSelectionChanged;
            m_FaceSelection.OnSelectionChanged += M_FaceSelection_OnSelectionChanged;
            // Steps run in this order, so curves are chosen before faces.
            this.SelectionSequence = new SelectionSequence(new[] { m_CurveSelection, m_FaceSelection });

            UIProvider = new CommandUIControl
            {
                ContextFormType = typeof(DefaultCommandContextForm),
                UseContextForm = true,
                SideControlType = typeof(UserControlSideProjectCurveOnFace),
                UseCommandSideControl = true
            };
        }
        #endregion

        #region ACommand
        public override CommandUIControl UIProvider { get; protected set; }

        /// <summary>
        /// Points are not used; all input comes from selection.
        /// </summary>
        public override void Add3DPoint(double x, double y, double z) { }

        /// <summary>
        /// The final flag is not read, so every call goes through the same checks and builds the
        /// same work unit.
        /// </summary>
        public void Apply(bool final)
        {
            if (!IsDirty)
                return;
            if (m_FaceSelection.Selection.Count == 0 || m_CurveSelection.Selection.Count == 0)
                return;
            // LengthSquared below 0.0001 means a length below 0.01; e.g. (0.005, 0.005, 0) has
            // 0.00005 and is rejected.
            if (ProjectionDir == null || (ProjectionDir.LengthSquared < 0.0001)) return;

            if (m_WorkUnit != null)
                return;

            // Selections are copied into new lists here, so later selection changes do not alter
            // the running job; each face item is cast to SelectedFace.
            m_WorkUnit = new ProjectCurveOnFaceWorkUnit(this)
            {
                Curves = m_CurveSelection.Selection.Select(si => si.Item as devDept.Eyeshot.Entities.ICurve).ToList(),
                TargetFaces = m_FaceSelection.Selection.ConvertAll(sf => (devDept.Eyeshot.SelectedFace)sf),
                ProjectionDir = this.ProjectionDir,
                Tolerance = this.Tolerance,
                LineColor = LaserToolsApp.Instance.Settings.CADSettings.GeometryColorProjected,
                LineThickness = LaserToolsApp.Instance.Settings.DisplaySettings.LineThickness,
                ShowCancelButton = true
            };
            m_WorkUnit.OnWorkCompleted += M_WorkUnit_OnWorkCompleted;
            m_WorkUnit.OnWorkFailed += M_WorkUnit_OnWorkFailed;
            m_WorkUnit.OnWorkCancelled += M_WorkUnit_OnWorkCancelled;
            m_WorkUnit.OnWorkEnded += M_WorkUnit_OnWorkEnded;
            m_WorkUnit.StartAsync();
            // Cleared only after the start call; a new selection change, failure or cancel sets it
            // again so Apply can rerun.
            IsDirty = false;
        }

        /// <summary>
        /// Removes preview entities from the viewport, detaches the selection handlers and leaves
        /// the viewport with nothing selected and selection mode None.
        /// </summary>
        void Cleanup()
        {
            if (m_PreviewEntities != null)
            {
                foreach (var item in m_PreviewEntities)
                {
                    this.Viewport.Entities.Remove(item);
                }
                m_PreviewEntities.Clear();
            }
            // Handlers are detached before the selection is cleared, so any change events raised
            // by the clearing no longer set IsDirty.
            m_FaceSelection.OnSelectionChanged -= M_FaceSelection_OnSelectionChanged;
            m_CurveSelection.OnSelectionChanged -= M_CurveSelection_OnSelectionChanged;

            this.Viewport.SelectionMgr.ClearSelection(false, true);
            this.Viewport.SelectionMgr.Mode = SelectionModes.None;
        }
        #endregion

        #region Events
        private void M_CurveSelection_OnSelectionChanged(object sender, devDept.Eyeshot.Control.SelectionChangedEventArgs e)
        {
            // Marking the command dirty is this handler's only effect on its state.
            IsDirty = true;
            foreach (var item in e.RemovedItems)
            {
            }
            foreach (var item in e.AddedItems)
            {
                var curve = item.Item as devDept.Eyeshot.Entities.ICurve;
            }
        }

        private void M_FaceSelection_OnSelectionChanged(object sender, devDept.Eyeshot.Control.SelectionChangedEventArgs e)
        {
            IsDirty = true;
            foreach (var item in e.RemovedItems)
            {
            }
            foreach (var item in e.AddedItems)
            {
            }
        }

        /// <summary>
        /// A cancelled run leaves the selection unprojected, so the command becomes dirty again.
        /// </summary>
        private void M_WorkUnit_OnWorkCancelled(object sender, devDept.WorkUnitEventArgs e)
        {
            this.IsDirty = true;
        }

        private void M_WorkUnit_OnWorkCompleted(object sender, devDept.WorkCompletedEventArgs e)
        {
        }

        /// <summary>
        /// Detaching all four handlers and dropping the reference is what lets Apply start another
        /// unit.
        /// </summary>
        private void M_WorkUnit_OnWorkEnded(object sender, devDept.WorkUnitEventArgs e)
        {
            m_WorkUnit.OnWorkCompleted -= M_WorkUnit_OnWorkCompleted;
            m_WorkUnit.OnWorkFailed -= M_WorkUnit_OnWorkFailed;
            m_WorkUnit.OnWorkCancelled -= M_WorkUnit_OnWorkCancelled;
            m_WorkUnit.OnWorkEnded -= M_WorkUnit_OnWorkEnded;
            m_WorkUnit = null;
        }

        private void M_WorkUnit_OnWorkFailed(object sender, devDept.WorkFailedEventArgs e)
        {
            this.IsDirty = true;
        }
        #endregion

        #region AGeometryCommand
        protected override void OnAccept(ref bool veto)
        {
            base.OnAccept(ref veto);
            if (veto)
                return;

            // An unfinished selection step is accepted first, and veto keeps the command open, so
            // a further accept is needed to apply.
            if (this.SelectionSequence.CurrentStep != null && this.SelectionSequence.CurrentStep.State == InteractionStates.InProgress)
            {
                veto = true;
                this.SelectionSequence.CurrentStep.Accept();
                return;
            }

            // Apply starts the work asynchronously; Cleanup follows at once without waiting for
            // it.
            if (IsDirty)
            {
                Apply(true);
            }

            Cleanup();
        }

        protected override void OnCancel(ref bool veto)
        {
            base.OnCancel(ref veto);
            if (veto)
                return;

            if (this.SelectionSequence.CurrentStep != null && this.SelectionSequence.CurrentStep.State == InteractionStates.InProgress)
            {
                veto = true;
                this.SelectionSequence.CurrentStep.Cancel();
                return;
            }

            // A running unit is asked to stop and the command stays open; Cleanup runs on a later
            // cancel, once the unit has ended and m_WorkUnit is null.
            if (m_WorkUnit != null)
            {
                m_WorkUnit.CancelAsync();
                veto = true;
                return;
            }
            Cleanup();
        }

        protected override void OnStart()
        {
            // A cancelled start returns at once.
            if (this.Viewport == null || this.Viewport.Visible == false)
            {
                this.Cancel();
                return;
            }
            // The selection steps use this viewport; snapping is turned off because input is
            // picked, not placed.
            this.SelectionSequence.Viewport = this.Viewport;
            this.Viewport.DrawSnapPoint = false;
            this.Viewport.SnappingMgr.Mode = SnapModes.None;
            this.SelectionSequence.Start();
        }
        #endregion
    }
}
