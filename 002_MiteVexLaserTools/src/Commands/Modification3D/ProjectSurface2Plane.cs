/*
 * Interactive command that lets the user pick faces and projects them onto ProjectionPlane through
 * a ProjectCurveOnPlaneWorkUnit. Any selection change sets IsDirty. Apply passes the selected
 * faces, the plane, the tolerance, display settings and a frame taken from the active viewport's
 * origin symbol to a new work unit and starts it asynchronously, one at a time. Work unit events
 * mark the command dirty again after a failure or cancellation and clear the reference when the
 * unit ends. Accept and cancel resolve an unfinished selection step first; accept then applies
 * pending changes, and cancel stops a running unit before cleanup.
 */
using MiteVex.LaserTools.AppCore;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Commands;
using MiteVex.LaserTools.Core.Geometry;
using MiteVex.LaserTools.Core.Selection;
using MiteVex.LaserTools.Core.UI;
using MiteVex.LaserTools.Core.Util;
using MiteVex.LaserTools.Settings;
using MiteVex.LaserTools.UserControls.SideControls;
using System.Collections.Generic;
using System.Windows.Forms;
using Color = System.Drawing.Color;
using Plane = devDept.Geometry.Plane;

namespace MiteVex.LaserTools.Commands.Modification3D
{
    public class ProjectSurface2Plane : AGeometry3DCommand
    {
        #region Properties
        public Plane ProjectionPlane { get; set; } = new Plane();
        public double Tolerance { get; set; } = 0.01;
        /// <summary>
        /// Apply runs only while this is true; it is set by selection changes and by failed or
        /// cancelled runs, and cleared once a unit is started.
        /// </summary>
        public bool IsDirty { get; set; }
        #endregion

        #region Fields
        private ASelectionStep m_FaceSelection;
        /// <summary>
        /// Non-null while a unit runs; Apply returns early until OnWorkEnded clears it.
        /// </summary>
        private AWorkUnitEx m_WorkUnit;
        #endregion

        #region Ctor
        public ProjectSurface2Plane() : base(true, true, false, "ProjectSurface2Plane", typeof(ProjectSurface2Plane).FullName, null)
        {
            m_FaceSelection = new AnyEntitySelection(SelectionModes.Add, devDept.Eyeshot.selectionFilterType.Face, Resources.Resources.sSelectFaces);
            m_FaceSelection.OnSelectionChanged += M_FaceSelection_OnSelectionChanged;
            // A single selection step, so accepting it leaves no further picks.
            this.SelectionSequence = new SelectionSequence(new[] { m_FaceSelection });

            UIProvider = new CommandUIControl
            {
                ContextFormType = typeof(DefaultCommandContextForm),
                UseContextForm = true,
                SideControlType = typeof(UserControlSideProjectSurfaceOnPlane),
                UseCommandSideControl = true
            };
        }
        #endregion

        #region ACommand
        public override CommandUIControl UIProvider { get; protected set; }

        public override void Add3DPoint(double x, double y, double z) { }

        /// <summary>
        /// No check is made on the plane here, and final is not read.
        /// </summary>
        public void Apply(bool final)
        {
            if (!IsDirty)
                return;
            if (m_FaceSelection.Selection.Count == 0)
                return;
            if (m_WorkUnit != null)
                return;
            // The frame is built from the transformation of the active viewport's origin symbol at
            // the moment Apply runs, and is passed to the work unit as CurrentFrame.
            var frm = new Frame(this.Viewport.ActiveViewport.OriginSymbol.Transformation);

            // Faces are copied into a new list with each item cast to SelectedFace, so later
            // selection changes do not affect this run.
            m_WorkUnit = new ProjectCurveOnPlaneWorkUnit(this)
            {
                Faces = m_FaceSelection.Selection.ConvertAll(sf => (devDept.Eyeshot.SelectedFace)sf),
                ProjectionPlane = this.ProjectionPlane,
                Tolerance = this.Tolerance,
                CurrentFrame = frm,
                LineColor = LaserToolsApp.Instance.Settings.CADSettings.GeometryColorProjected,
                LineThickness = LaserToolsApp.Instance.Settings.DisplaySettings.LineThickness,
                ShowCancelButton = true
            };
            m_WorkUnit.OnWorkCompleted += M_WorkUnit_OnWorkCompleted;
            m_WorkUnit.OnWorkFailed += M_WorkUnit_OnWorkFailed;
            m_WorkUnit.OnWorkCancelled += M_WorkUnit_OnWorkCancelled;
            m_WorkUnit.OnWorkEnded += M_WorkUnit_OnWorkEnded;
            m_WorkUnit.StartAsync();
            IsDirty = false;
        }

        public void ProjectSurfaces()
        {
        }

        /// <summary>
        /// Removes preview entities from the viewport, clears the selection and sets the selection
        /// mode to None.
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

            this.Viewport.SelectionMgr.ClearSelection(false, true);
            this.Viewport.SelectionMgr.Mode = SelectionModes.None;
        }
        #endregion

        #region Events
        private void M_FaceSelection_OnSelectionChanged(object sender, devDept.Eyeshot.Control.SelectionChangedEventArgs e)
        {
            // Setting IsDirty is the only effect of this handler.
            IsDirty = true;
            foreach (var item in e.RemovedItems)
            {
            }
            foreach (var item in e.AddedItems)
            {
            }
        }

        /// <summary>
        /// A cancelled or failed run leaves the faces unprojected, so the command becomes dirty and
        /// Apply may run again.
        /// </summary>
        private void M_WorkUnit_OnWorkCancelled(object sender, devDept.WorkUnitEventArgs e)
        {
            this.IsDirty = true;
        }

        private void M_WorkUnit_OnWorkCompleted(object sender, devDept.WorkCompletedEventArgs e)
        {
        }

        /// <summary>
        /// Detaching all four handlers and dropping the reference lets the next Apply create a new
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

            // An unfinished step is accepted and veto keeps the command open; the next accept
            // applies.
            if (this.SelectionSequence.CurrentStep != null && this.SelectionSequence.CurrentStep.State == InteractionStates.InProgress)
            {
                veto = true;
                this.SelectionSequence.CurrentStep.Accept();
                return;
            }

            if (IsDirty)
            {
                // The unit runs asynchronously; Cleanup below does not wait for it.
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

            // A running unit gets a cancel request and the command stays open, so cleanup needs a
            // further cancel after the unit has ended.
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
            // Snapping is off because faces are picked, not points placed.
            this.SelectionSequence.Viewport = this.Viewport;
            this.Viewport.DrawSnapPoint = false;
            this.Viewport.SnappingMgr.Mode = SnapModes.None;
            this.SelectionSequence.Start();
        }
        #endregion
    }
}
