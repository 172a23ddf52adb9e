/*
 * Splits one picked Brep or Mesh by a plane, running the split as a background work unit whose two
 * result arrays are either previewed or committed. The plane starts as the active viewport's
 * origin-symbol frame and can be changed through SplitPlane or the workplane actions. ExecuteSplit
 * starts a non-final unit: when it completes, the two halves are shown as a preview and the target
 * is hidden. OnAccept commits the cached halves if RequiresUpdate is false; otherwise it starts a
 * final unit, which applies its result when it completes. Only one unit runs at a time, because
 * starting a new one detaches and cancels the previous one.
 */
using DevExpress.XtraEditors;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Geometry;
using MiteVex.LaserTools.Core.Commands;
using MiteVex.LaserTools.Core.Selection;
using MiteVex.LaserTools.Core.UI;
using MiteVex.LaserTools.Core.UI.CommandUI;
using MiteVex.LaserTools.UserControls.SideControls;
using devDept;
using devDept.Eyeshot;
using devDept.Eyeshot.Control;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using MiteVex.LaserTools.AppCore;
using MiteVex.LaserTools.Core.Actions;

namespace MiteVex.LaserTools.Commands.Modification3D
{
    public class SplitByPlane : AGeometry3DCommand
    {
        /// <summary>
        /// The running split unit, or null when no split is in progress.
        /// </summary>
        private SplitByPlaneWorkUnit m_WorkUnit;
        private Plane m_Plane;
        /// <summary>
        /// The Brep or Mesh picked in the selection step. It is null until a pick happens, and
        /// every split or apply step checks for that.
        /// </summary>
        private Entity m_TargetEntity;
        private TransformWorkplaneAction m_TransformPlaneAction;
        /// <summary>
        /// Both workplane actions are created in OnStart, so the methods that use them require
        /// OnStart to have run.
        /// </summary>
        private CreateWorkplaneAction m_SelectPlaneAction;

        public SplitByPlane(bool tr) : base(true, true, false, typeof(SplitByPlane).Name, 
            typeof(SplitByPlane).FullName, typeof(SplitByPlane).Name, string.Empty)
        {
            UIProvider = new UserControlBaseUICommand() { Command = this, 
                SideControlType = typeof(UserControlSideSplitByPlane), UseCommandSideControl = true};

            SelectionSequence = new SelectionSequence(new List<ASelectionStep>()
            {
                new EntityByTypeSelection(new List<Type>()
                {
                    typeof(Brep), typeof(Mesh)
                }, SelectionModes.Pick, selectionFilterType.Entity, MiteVex.LaserTools.Resources.Resources.sSelectMeshOrBrep)
            });

            SelectionSequence.OnCancel += SelectionSequence_OnCancel;
            SelectionSequence.OnStepFinish += SelectionSequence_OnStepFinish;
            SelectionSequence.OnSequenceFinish += SelectionSequence_OnSequenceFinish;

            Tolerance = LaserToolsApp.Instance.Settings.ModelingTolerance;
            // Starts as true so that accepting before any split has completed runs a final split.
            // Only a completed work unit sets it to false.
            RequiresUpdate = true;
        }

        public bool RequiresUpdate { get; set; }

        /// <summary>
        /// The two halves from the last completed unit. They remain set after a preview so that
        /// OnAccept can commit them without splitting again.
        /// </summary>
        public Entity[] ResultEntitiesL { get; set; }

        public Entity[] ResultEntitiesR { get; set; }

        public int SplitObjectFilter { get; set; }

        /// <summary>
        /// The setter rejects null and also moves the viewport's origin triad to the new plane, so
        /// it needs a viewport.
        /// </summary>
        public Plane SplitPlane
        {
            get => m_Plane;
            set
            {
                if (value == null)
                    throw new ArgumentNullException(nameof(value));

                m_Plane = value;

                // Move the triad
                var frame = new Frame(m_Plane.Origin, m_Plane.AxisX, m_Plane.AxisY);
                Viewport.ActiveViewport.OriginSymbol.Transformation = frame.GetTransform();

                // refresh the Workspace
                Viewport.Entities.Regen();
                Viewport.Invalidate();
            }
        }

        public double Tolerance { get; set; }

        public override CommandUIControl UIProvider { get; protected set; }

        public override void Add3DPoint(double x, double y, double z)
        {
        }

        /// <summary>
        /// Does nothing until a target has been picked. Otherwise it runs a preview split against
        /// the current SplitPlane.
        /// </summary>
        public void ExecuteSplit()
        {
            if (m_TargetEntity != null)
            {
                StartWorkUnit(false);
            }
        }

        /// <summary>
        /// Only changes how the transform action shows the plane; it does not start a new split.
        /// </summary>
        public void SetClipPreview(bool clip)
        {
            m_TransformPlaneAction.ClipAtPlane = clip;
        }

        public void StartDynamicPlaneSelection()
        {
            Viewport.SelectionMgr.ClearSelection(true, true);

            m_SelectPlaneAction.Start();
        }

        public void StartPlaneTransform()
        {
            Viewport.SelectionMgr.ClearSelection(true, true);

            m_TransformPlaneAction.Start();
        }

        /// <summary>
        /// Swaps the original entity for both halves. A null half-array is skipped, so a split that
        /// yields only one side still removes the original.
        /// </summary>
        private void ApplyResult()
        {
            if (m_TargetEntity != null)
                Viewport.Entities.Remove(m_TargetEntity);

            if (ResultEntitiesL != null)
                Viewport.Entities.AddRange(ResultEntitiesL);
            if (ResultEntitiesR != null)
                Viewport.Entities.AddRange(ResultEntitiesR);
        }

        /// <summary>
        /// Cancels the transform action and removes any preview entities from the viewport.
        /// </summary>
        private void Cleanup()
        {
            m_TransformPlaneAction.Cancel();

            if (m_PreviewEntities != null)
            {
                foreach (var entity in m_PreviewEntities)
                {
                    Viewport.Entities.Remove(entity);
                }

                m_PreviewEntities.Clear();
            }
        }

        /// <summary>
        /// Handlers are detached before CancelAsync, so any event the old unit raises afterwards no
        /// longer reaches this command.
        /// </summary>
        private void ClearWorkUnit()
        {
            if (m_WorkUnit != null)
            {
                m_WorkUnit.OnWorkCompleted -= M_WorkUnit_OnWorkCompleted;
                m_WorkUnit.OnWorkFailed -= M_WorkUnit_OnWorkFailed;
                m_WorkUnit.OnWorkCancelled -= M_WorkUnit_OnWorkCancelled;

                m_WorkUnit.CancelAsync();
                m_WorkUnit = null;
            }
        }

        private void M_WorkUnit_OnWorkCancelled(object sender, WorkUnitEventArgs e)
        {
            ResetPreview();
            ClearWorkUnit();

            Viewport.Entities.Regen();
            Viewport.Invalidate();
        }

        /// <summary>
        /// The previous preview is cleared first, so only the halves from this unit are shown or
        /// applied.
        /// </summary>
        private void M_WorkUnit_OnWorkCompleted(object sender, WorkCompletedEventArgs e)
        {
            ResetPreview();
            ResultEntitiesL = m_WorkUnit.ResultEntitiesL;
            ResultEntitiesR = m_WorkUnit.ResultEntitiesR;

            RequiresUpdate = false;

            if (m_WorkUnit.IsFinal)
            {
                ApplyResult();
            }
            else
            {
                UpdatePreview();
            }

            // The results have been copied by this point; they must be read before this call,
            // which sets m_WorkUnit to null.
            ClearWorkUnit();

            Viewport.Entities.Regen();
            Viewport.Invalidate();
        }

        private void M_WorkUnit_OnWorkFailed(object sender, WorkFailedEventArgs e)
        {
            ResetPreview();
            ClearWorkUnit();

            Viewport.Entities.Regen();
            Viewport.Invalidate();
        }

        /// <summary>
        /// Shows the target again, because a preview had hidden it.
        /// </summary>
        private void ResetPreview()
        {
            ClearPreview();

            if (m_TargetEntity != null)
                m_TargetEntity.Visible = true;
        }

        private void SelectionSequence_OnCancel(object sender, SelectionStepEventArgs e)
        {
        }

        private void SelectionSequence_OnSequenceFinish(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The step filter already allows only Brep and Mesh; this re-checks the first selected
        /// item before storing it as the target.
        /// </summary>
        private void SelectionSequence_OnStepFinish(object sender, SelectionStepEventArgs e)
        {
            if (e.Step.Selection[0].Item is Brep || e.Step.Selection[0].Item is Mesh)
            {
                m_TargetEntity = e.Step.Selection[0].Item as Entity;
            }
        }

        /// <summary>
        /// Any unit still running is detached and cancelled before the new one starts. The new unit
        /// reads SplitPlane at this moment, so later plane changes do not affect it.
        /// </summary>
        private void StartWorkUnit(bool isFinal)
        {
            ClearWorkUnit();
            m_WorkUnit = new SplitByPlaneWorkUnit(this)
            {
                InputEntity = m_TargetEntity,
                IsFinal = isFinal,
                SplitPlane = SplitPlane
            };

            m_WorkUnit.OnWorkCompleted += M_WorkUnit_OnWorkCompleted;
            m_WorkUnit.OnWorkFailed += M_WorkUnit_OnWorkFailed;
            m_WorkUnit.OnWorkCancelled += M_WorkUnit_OnWorkCancelled;

            m_WorkUnit.StartAsync();
        }

        /// <summary>
        /// Hides the target so that only the two halves show while the preview is up.
        /// </summary>
        private void UpdatePreview()
        {
            if (ResultEntitiesL != null)
                AddPreviewEntities(ResultEntitiesL);

            if (ResultEntitiesR != null)
                AddPreviewEntities(ResultEntitiesR);

            if (m_TargetEntity != null)
                m_TargetEntity.Visible = false;
        }

        #region Base Class Overrides

        protected override void OnAccept(ref bool veto)
        {
            if (m_TargetEntity != null)
            {
                // With a pending update, the final split runs in the background and ApplyResult
                // runs later in its completion handler, after the Cleanup below. Otherwise the
                // cached halves from the preview are committed right away.
                if (RequiresUpdate)
                {
                    StartWorkUnit(true);
                }
                else
                {
                    ApplyResult();
                }
            }

            Cleanup();

            Viewport.Entities.Regen();
            Viewport.Invalidate();
        }

        protected override void OnCancel(ref bool veto)
        {
            // Restores the target, removes any result entities from the viewport, and cancels a
            // running unit, in that order.
            SelectionSequence.Cancel();

            if (m_TargetEntity != null)
                m_TargetEntity.Visible = true;

            // remove any result entities
            if (ResultEntitiesL != null)
            {
                foreach (var entity in ResultEntitiesL)
                {
                    Viewport.Entities.Remove(entity);
                }
            }

            if (ResultEntitiesR != null)
            {
                foreach (var entity in ResultEntitiesR)
                {
                    Viewport.Entities.Remove(entity);
                }
            }

            ClearWorkUnit();

            Cleanup();
        }

        protected override void OnStart()
        {
            // Falls back to a default Frame when the origin symbol has no transformation, so
            // m_Plane is always set once the command starts.
            var frame = Viewport.ActiveViewport.OriginSymbol.Transformation != null
                ? new Frame(Viewport.ActiveViewport.OriginSymbol.Transformation)
                : new Frame();
            m_Plane = new Plane(frame.Root, frame.X, frame.Y);

            m_TransformPlaneAction = new TransformWorkplaneAction(Viewport);
            m_SelectPlaneAction = new CreateWorkplaneAction(Viewport); 

            SelectionSequence.Start();
        }

        #endregion
    }
}
