/*
 * Computes intersection curves between two picked groups of faces and adds them to the viewport as
 * styled, tagged entities. The command runs two face-picking steps, A then B. Each selection
 * change sets IsDirty. Apply starts a SurfIntersectionCurveWorkUnit only if the state is dirty,
 * both groups are non-empty, and no unit is already running. The work unit first rebuilds bodies
 * whose picked faces lack a parametric surface. It then intersects the two surface lists with the
 * given tolerance, and on completion adds the resulting curves as entities. Work-unit events set
 * IsDirty again on failure or cancel and release the unit when it ends, so a later Apply can
 * retry.
 */
using DevExpress.XtraEditors;
using devDept;
using devDept.Eyeshot;
using devDept.Eyeshot.Control;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using MiteVex.LaserTools.AppCore;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Commands;
using MiteVex.LaserTools.Core.Selection;
using MiteVex.LaserTools.Core.Util;

using MiteVex.LaserTools.Resources;
using MiteVex.LaserTools.Core.UI;

namespace MiteVex.LaserTools.Commands.Modification3D
{
    public class SurfIntersectionCurve : AGeometry3DCommand
    {
        /// <summary>
        /// Face group A; its selection is intersected against group B's.
        /// </summary>
        private ASelectionStep m_FaceSelectionF;
        private ASelectionStep m_FaceSelectionG;
        private AWorkUnitEx m_WorkUnit;
        public SurfIntersectionCurve()
            : base(true, true, false, "SurfIntersectionCurve", typeof(SurfIntersectionCurve).FullName, null, string.Empty)
        {
            m_FaceSelectionF = new AnyEntitySelection(SelectionModes.PickEntity, selectionFilterType.Face, Resources.Resources.sSelectFaceGroupA);
            m_FaceSelectionF.OnSelectionChanged += M_FaceSelectionF_OnSelectionChanged;
            m_FaceSelectionG = new AnyEntitySelection(SelectionModes.PickEntity, selectionFilterType.Face, Resources.Resources.sSelectFaceGroupB);
            m_FaceSelectionG.OnSelectionChanged += M_FaceSelectionG_OnSelectionChanged;
            // The sequence runs the A step before the B step.
            SelectionSequence = new SelectionSequence(m_FaceSelectionF, m_FaceSelectionG);

            UIProvider = new CommandUIControl
            {
                ContextFormType = typeof(DefaultCommandContextForm),
                UseContextForm = true,
                SideControlType = typeof(UserControls.SideControls.UserControlSideSurfIntersectionCurve),
                UseCommandSideControl = true
            };
        }
        /// <summary>
        /// Set by any change in either face group and by a failed or cancelled run. Cleared as soon
        /// as a run starts, so an unchanged selection is not intersected twice.
        /// </summary>
        public bool IsDirty { get; set; }
        public bool RequiresUpdate { get; set; }
        public double Tolerance { get; set; }
        public override CommandUIControl UIProvider { get; protected set; }
        public override void Add3DPoint(double x, double y, double z)
        {

        }
        public void Apply(bool final)
        {
            // The guards make Apply a no-op until both groups hold faces and something has
            // changed. They also prevent a second run while m_WorkUnit is still alive.
            if (!IsDirty || m_FaceSelectionF.Selection.Count == 0 || m_FaceSelectionG.Selection.Count == 0)
                return;
            if (m_WorkUnit != null)
                return;

            // Picked items are cast to SelectedFace. Colour and line thickness are read from
            // application settings at this moment, so later settings changes do not affect a
            // running unit.
            m_WorkUnit = new SurfIntersectionCurveWorkUnit(this)
            {
                FacesF = m_FaceSelectionF.Selection.ConvertAll(sf => (SelectedFace)sf),
                FacesG = m_FaceSelectionG.Selection.ConvertAll(sf => (SelectedFace)sf),
                Tolerance = Tolerance,
                LineColor = LaserToolsApp.Instance.Settings.CADSettings.GeometryColorProjected,
                LineThickness = LaserToolsApp.Instance.Settings.DisplaySettings.LineThickness,
                ShowCancelButton = true
            };
            m_WorkUnit.OnWorkCompleted += M_WorkUnit_OnWorkCompleted;
            m_WorkUnit.OnWorkFailed += M_WorkUnit_OnWorkFailed; ;
            m_WorkUnit.OnWorkCancelled += M_WorkUnit_OnWorkCancelled; ;
            // OnWorkEnded is the only place m_WorkUnit is released, and Apply stays blocked until
            // it fires.
            m_WorkUnit.OnWorkEnded += M_WorkUnit_OnWorkEnded;

            m_WorkUnit.StartAsync();

            // Cleared after StartAsync, so if the run later fails or is cancelled, the handlers
            // below set it back to true.
            IsDirty = false;
        }
        private void Cleanup()
        {
            if (m_PreviewEntities != null)
            {
                foreach (var entity in m_PreviewEntities)
                {
                    Viewport.Entities.Remove(entity);
                }
                m_PreviewEntities.Clear();
            }

            { Viewport.SelectionMgr.ClearSelection(false, true); }
            Viewport.SelectionMgr.Mode = SelectionModes.None;
        }
        private void M_FaceSelectionF_OnSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            IsDirty = true;
            foreach (var item in e.RemovedItems)
            {
            }


            foreach (var item in e.AddedItems)
            {
            }

        }

        private void M_FaceSelectionG_OnSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            IsDirty = true;
            foreach (var item in e.RemovedItems)
            {
            }


            foreach (var item in e.AddedItems)
            {
            }
        }
        private void M_WorkUnit_OnWorkCancelled(object sender, WorkUnitEventArgs e)
        {
            // Marking the state dirty lets the next Apply rerun the same selection.
            IsDirty = true;
        }

        private void M_WorkUnit_OnWorkCompleted(object sender, WorkCompletedEventArgs e)
        {

        }

        private void M_WorkUnit_OnWorkEnded(object sender, WorkUnitEventArgs e)
        {
            // All four handlers are detached before the reference is dropped, so the finished unit
            // keeps no link back to this command.
            m_WorkUnit.OnWorkCompleted -= M_WorkUnit_OnWorkCompleted;
            m_WorkUnit.OnWorkFailed -= M_WorkUnit_OnWorkFailed;
            m_WorkUnit.OnWorkCancelled -= M_WorkUnit_OnWorkCancelled;
            m_WorkUnit.OnWorkEnded -= M_WorkUnit_OnWorkEnded;
            m_WorkUnit = null;
        }

        private void M_WorkUnit_OnWorkFailed(object sender, WorkFailedEventArgs e)
        {
            IsDirty = true;
        }
        protected override void OnAccept(ref bool veto)
        {
            // The base class may veto first; in that case none of this command's handling runs.
            base.OnAccept(ref veto);
            if (veto)
                return;

            // While a selection step is active, accept only finishes that step, and the veto keeps
            // the command open for the next step or for the final accept.
            if (SelectionSequence.CurrentStep != null && SelectionSequence.CurrentStep.State == InteractionStates.Active)
            {
                veto = true;
                SelectionSequence.CurrentStep.Accept();
                return;
            }
            else
            {
                // Apply only starts the asynchronous run, so Cleanup below executes while the
                // intersection may still be computing.
                if (IsDirty)
                    Apply(true);
            }
            Cleanup();
        }
        protected override void OnCancel(ref bool veto)
        {
            base.OnCancel(ref veto);
            if (veto)
                return;

            if (SelectionSequence.CurrentStep != null && SelectionSequence.CurrentStep.State == InteractionStates.Active)
            {
                veto = true;
                SelectionSequence.CurrentStep.Cancel();
                return;
            }

            // With a unit still running, cancel only requests cancellation and vetoes closing. A
            // cancel issued after the unit has ended reaches Cleanup.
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
            if (Viewport == null || !Viewport.Visible)
            {
                base.Cancel(false);
                return;
            }
            SelectionSequence.Viewport = Viewport;

            // Snapping and the snap marker are turned off so that picking targets faces rather
            // than snap points.
            Viewport.DrawSnapPoint = false;
            Viewport.SnappingMgr.Mode = SnapModes.None;

            SelectionSequence.Start();
        }
    }
    public class SurfIntersectionCurveWorkUnit : ACommandWorkUnit
    {
        /// <summary>
        /// These defaults apply only when the creator does not set the properties; the command sets
        /// all three from its own values.
        /// </summary>
        public System.Drawing.Color LineColor { get; set; } = System.Drawing.Color.Red;
        public float LineThickness { get; set; } = 1;
        public double Tolerance { get; set; } = 0.01;
        public SurfIntersectionCurveWorkUnit(SurfIntersectionCurve cmd) : base(cmd)
        {
        }
        public List<Exception> Exceptions { get; private set; }
        public List<SelectedFace> FacesF { get; set; }
        public List<SelectedFace> FacesG { get; set; }
        public List<ICurve> ResultCurves { get; private set; }
        protected override void Work(BackgroundWorker worker, DoWorkEventArgs doWorkEventArgs)
        {
            try
            {
                ResultCurves = new List<ICurve>();
                Exceptions = new List<Exception>();

                // Selects the owning Brep of each picked face that has no parametric surface yet.
                // Those bodies must be rebuilt before the face's surface can be read below.
                var brepsF = FacesF.Where(tf => BRepUtil.GetFace(tf).Parametric == null || BRepUtil.GetFace(tf).Parametric.FirstOrDefault() == null).Select(tf => (Brep)tf.Item);
                var brepsG = FacesG.Where(tf => BRepUtil.GetFace(tf).Parametric == null || BRepUtil.GetFace(tf).Parametric.FirstOrDefault() == null).Select(tf => (Brep)tf.Item);
                // Distinct ensures that a body with faces in both groups, or several faces in one
                // group, is rebuilt only once.
                IEnumerable<Brep> breps =
                    brepsF.Concat(brepsG).Distinct();

                //rebuild brep if surface needs to be created
                if (breps.FirstOrDefault() != null)
                {
                    StartContinuousAnimation(Resources.Resources.sWorkUnitWorking, worker);
                    // Rebuild uses the same Tolerance later passed to the intersection.
                    foreach (var item in breps) { item.Rebuild(Tolerance); } 
                    StopContinuousAnimation(worker);
                }

                // The first parametric surface of each face is used. This relies on the rebuild
                // above having given every face lacking one a surface.
                var surfacesF = FacesF.ConvertAll(f => BRepUtil.GetFace(f).Parametric[0]);
                var surfacesG = FacesG.ConvertAll(f => BRepUtil.GetFace(f).Parametric[0]);

                StartContinuousAnimation(Resources.Resources.sWorkUnitCalculatingIntersectionCurves, worker);
                var sw = new System.Diagnostics.Stopwatch();
                sw.Start();
                ICurve[] intersectionResult = null;
                // The intersection runs through ExecuteInThread with the worker. Curves are kept
                // only when the result is Ok and non-null; any other outcome leaves ResultCurves
                // empty without raising an error.
                ExecuteInThread(worker, () =>
                {
                    var ssiFailureType = Surface.Intersection(surfacesF, surfacesG, Tolerance, out intersectionResult);
                    if (ssiFailureType == ssiFailureType.Ok && intersectionResult is not null)
                        ResultCurves.AddRange(intersectionResult);
                });
                sw.Stop();
                Serilog.Log.Debug("Intersection took {0}ms", sw.ElapsedMilliseconds);
            }
            catch (Exception ex)
            {
                // The exception is recorded so WorkComplete can count it, then rethrown so the
                // base class sees the failure.
                Exceptions?.Add(ex); throw;
            }
            finally
            {
                try
                {
                    // Stopping the animation may throw. The empty catch keeps such an error from
                    // replacing the exception being propagated from the try block.
                    StopContinuousAnimation(worker);
                }
                catch
                {
                }
            }
        }
        protected override void WorkComplete(Workspace environment)
        {
            try
            {
                foreach (var curve in ResultCurves)
                {
                    // Each curve is cast to Entity and given per-entity colour and line weight, so
                    // layer styling does not override the configured look.
                    var entity = (Entity)curve;
                    entity.LineWeightMethod = colorMethodType.byEntity;
                    entity.LineWeight = LineThickness;
                    entity.Color = LineColor;
                    entity.ColorMethod = colorMethodType.byEntity;

                    // Tags the entity as projected geometry so other code can recognise it through
                    // EntityData.
                    entity.EntityData = Constants.ProjectedGeometryID;
                    Command.Viewport.Entities.Add(entity);
                }
                Command.Viewport.Entities.Regen();
                Command.Viewport.Invalidate();
            }
            catch (Exception ex)
            {
                // Failures while adding entities are collected instead of thrown, so curves
                // already added stay in the viewport.
                Exceptions.Add(ex);
            }
            // One message reports the number of collected errors, covering both Work and
            // WorkComplete, and only when the base class's ShowMessageBoxOnFailure allows it.
            if (Exceptions.Count > 0 && ShowMessageBoxOnFailure)
            {
                XtraMessageBox.Show($"{Exceptions.Count} " + Resources.Resources.sErrorsOccuredMessage);
            }
        }
    }
}
