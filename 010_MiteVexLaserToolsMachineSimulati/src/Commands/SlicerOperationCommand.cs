/*
 * Drives the interactive creation or editing of a SlicerOperation: the user picks one solid body
 * of a Part, optionally a planar face of that part as the slice plane, and slices are recomputed
 * in the background. Body and plane picks set Operation.Part, BodyIndex and SlicePlaneFace, and
 * each change calls UpdateSlices. UpdateSlices cancels any running UpdateSlicesWorkUnit and starts
 * a new one with a fresh cancellation token. Preview builds one slice's paths on a delayed
 * buffered thread and posts them to the viewport's UI context. OnAccept stores the operation in
 * its setup, and both OnAccept and OnCancel restore body and toolpath visibility through Cleanup.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using DevExpress.Utils;
using devDept.Eyeshot;
using devDept.Eyeshot.Control;
using devDept.Eyeshot.Entities;
using static devDept.Eyeshot.Entities.Brep;
using devDept.Geometry;
using MiteVex.LaserTools.CAM;
using MiteVex.LaserTools.CAM.CAMElements;
using MiteVex.LaserTools.CAM.Commands;
using MiteVex.LaserTools.CAM.Features;
using MiteVex.LaserTools.CAM.Operations.Slicing;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Collections;
using MiteVex.LaserTools.Core.Commands;
using MiteVex.LaserTools.Core.Features;
using MiteVex.LaserTools.Core.Geometry;
using MiteVex.LaserTools.Core.Selection;
using MiteVex.LaserTools.Core.UI;
using MiteVex.LaserTools.Core.UI.CommandUI;
using MiteVex.LaserTools.Core.Util;
using MiteVex.LaserTools.Resources;

namespace MiteVex.LaserTools.MachineSimulation.Commands
{
    public class SlicerOperationCommand : ACAMCommand
    {
        public SlicerOperationCommand() :
            this(null)
        { }

        /// <summary>
        /// When camObject is a SlicerOperation, it becomes the operation to edit and its parent
        /// CAMSetup becomes the setup; OnStart later overwrites Setup with the project's active
        /// setup.
        /// </summary>
        public SlicerOperationCommand(object camObject) :
        base(camObject, typeof(SlicerOperationCommand).Name, typeof(SlicerOperationCommand).FullName, "Slicer")
        {
            Operation = camObject as SlicerOperation;
            Setup = (Operation as SlicerOperation)?.Parent as CAMSetup;
            UIProvider = new UserControlBaseUICommand()
            {
                Command = this,
                ContextFormType = typeof(DefaultCommandContextForm),
                UseContextForm = true,
                SideControlType = typeof(UserControls.SideControls.SCSlicerOperation),
                UseCommandSideControl = true
            };


            // Preview work uses DelayMS 100; finished, failed and aborted runs all post the same
            // UI update, while the start handler does nothing.
            m_UpdatePreviewThread = new BufferedThreadStart()
            {
                DelayMS = 100,
                ThreadName = "Slicer preview update"
            };
            m_UpdatePreviewThread.ThreadStarted += M_UpdatePreviewThread_ThreadStarted;
            m_UpdatePreviewThread.ThreadFinished += M_UpdatePreviewThread_ThreadFinished;
            m_UpdatePreviewThread.ThreadFailed += M_UpdatePreviewThread_ThreadFailed;
            m_UpdatePreviewThread.ThreadAborted += M_UpdatePreviewThread_ThreadAborted;



            m_CancelSource = new System.Threading.CancellationTokenSource();
            // Body selection takes one solid whose parent is a Part and is the only step in the
            // SelectionSequence; plane selection is started separately through
            // StartPlaneSelection.
            m_BodySelectionStep = new EntityByParentTypeSelection(typeof(Part), SelectionModes.SelectOne, SelectionFilterTypes.Solid, "Select body to slice");
            m_BodySelectionStep.OnAccept += M_BodySelectionStep_OnAccept;
            m_BodySelectionStep.OnStart += M_BodySelectionStep_OnStart;
            SelectionSequence = new SelectionSequence(m_BodySelectionStep);

            m_PlaneSelectionStep = new EntityByParentTypeSelection(typeof(Part), SelectionModes.SelectOne, SelectionFilterTypes.Face, Resources.Resources.sCAMSelectAlignmentFaces);
            m_PlaneSelectionStep.OnAccept += M_PlaneSelectionStep_OnAccept;
            m_PlaneSelectionStep.OnSelectionChanged += M_PlaneSelectionStep_OnSelectionChanged;
            m_PlaneSelectionStep.OnPreSelection += M_PlaneSelectionStep_OnPreSelection;


        }

        #region ACAMCommand impl
        public override CommandUIControl UIProvider { get; protected set; }
        #endregion

        #region 
        public ASelectionStep PlaneSelectionStep => m_PlaneSelectionStep;
        public SlicerOperation Operation { get; protected set; }
        public CAMSetup Setup { get; protected set; }
        #endregion

        #region ICommand impl
        public static LicenseModules LicenseModules
        {
            get
            {
                return LicenseModules.Mill;
            }
        }
        #endregion

        /// <summary>
        /// The entity chosen in the body step, or null when nothing is selected or the first item
        /// is not a SelectedItemBase holding an Entity.
        /// </summary>
        private Entity Body
        {
            get
            {
                return (m_BodySelectionStep.Selection.FirstOrDefault() as SelectedItemBase)?.Item as Entity;
            }
        }

        #region 
        /// <summary>
        /// Needs a chosen body and a Part on the operation. It ends body selection, stops any
        /// preview and cancels a running slice job, disposing its token source; the next
        /// UpdateSlices then creates a new one. The body is hidden before the face step starts.
        /// </summary>
        public void StartPlaneSelection()
        {
            if (Body is null || Operation.Part is null)
                return;

            m_BodySelectionStep?.Cancel();
            m_UpdatePreviewThread.Abort();
            if (m_WorkUnit != null)
            {
                m_CancelSource.Cancel();
                m_CancelSource.Dispose();
                m_CancelSource = null;
                m_WorkUnit = null;
            }
            SetBodyVisiblity(false);
            m_PlaneSelectionStep.Start();
        }

        /// <summary>
        /// Drops the slice plane: both selection steps end, the plane selection is emptied,
        /// SlicePlaneFace becomes null and slices are recomputed.
        /// </summary>
        public void ClearPlaneSelection()
        {
            m_BodySelectionStep?.Cancel();
            m_PlaneSelectionStep?.Cancel();
            m_UpdatePreviewThread.Abort();
            
            m_PlaneSelectionStep.Clear();
            Operation.SlicePlaneFace= null;
            UpdateSlices();
        }

        /// <summary>
        /// Points the buffered thread's work at this slice and starts it; the result reaches the
        /// viewport through the thread's finish, fail or abort handlers.
        /// </summary>
        public void Preview(SlicerOperationSlice slice,ISlicerFillStrategy activeStrategy = null)
        {
            m_UpdatePreviewThread.ThreadMain = () => UpdatePreviewThreadMain(slice,activeStrategy);
            m_UpdatePreviewThread.Start();
        }
        #endregion

        #region Private members
        private BufferedThreadStart m_UpdatePreviewThread;
        private List<Entity> m_SlicePreviewEntities;
        private System.Threading.CancellationTokenSource m_CancelSource;
        private UpdateSlicesWorkUnit m_WorkUnit; 
        private SlicerOperation m_OldOp;
        private bool m_JREVisible;
        private bool m_NewSetup;
        private ASelectionStep m_BodySelectionStep;
        private ASelectionStep m_PlaneSelectionStep;

        /// <summary>
        /// Runs on the preview thread. m_SlicePreviewEntities is nulled first, so a missing slice
        /// or part leaves null, and the posted UpdatePreviewEntities then only clears the preview.
        /// Paths are built at 0.002 in the operation's global plane frame, and each entity is
        /// regenerated at 0.001.
        /// </summary>
        private void UpdatePreviewThreadMain(SlicerOperationSlice slice, ISlicerFillStrategy activeStrategy=null)
        {            
            m_SlicePreviewEntities = null;
            if (slice is null || Operation.Part is null)
                return;

            Stopwatch sw = new Stopwatch();
            sw.Start();
            var globalFrame = Operation.BuildGlobalPlaneFrame();
            m_SlicePreviewEntities = slice.PreviewPaths(0.002, globalFrame );
            foreach (var ent in m_SlicePreviewEntities)
            {
                ent.Regen(0.001);
            }
            sw.Stop();
        }

        /// <summary>
        /// Runs on the UI thread. While the command is active, the body stays hidden and the old
        /// preview is replaced by ents, with nothing added for a null or empty list; once the
        /// command is inactive, the preview is only cleared.
        /// </summary>
        private void UpdatePreviewEntities(List<Entity> ents)
        {
            try
            {
                if (Active == true)
                {
                    SetBodyVisiblity(false);
                    ClearPreview();
                    if (ents == null || ents.Count == 0)
                        return;

                    AddPreviewEntities(ents, true);
                }
                else
                {
                    ClearPreview();
                }

            } catch
            {                
            }
        }


        private void M_UpdatePreviewThread_ThreadStarted(object sender, EventArgs e)
        {
            
        }

        private void M_UpdatePreviewThread_ThreadAborted(object sender, EventArgs e)
        {
            Viewport.UIContext.Post(d => UpdatePreviewEntities(m_SlicePreviewEntities), null);
        }

        private void M_UpdatePreviewThread_ThreadFailed(object sender, EventArgs e)
        {
            Viewport.UIContext.Post(d => UpdatePreviewEntities(m_SlicePreviewEntities), null);
        }

        private void M_UpdatePreviewThread_ThreadFinished(object sender, EventArgs e)
        {
            Viewport.UIContext.Post(d => UpdatePreviewEntities(m_SlicePreviewEntities), null);
        }

        public void UpdateSlices()
        {
            // A job that is still Idle (not started) will pick up the current Operation state when it runs,
            // so a second request is dropped rather than queued.
            if (m_WorkUnit != null && m_WorkUnit.State == WorkUnitState.Idle)
                return;


            if (Body is null)
                return;


            // Any pending preview is stopped, and a running job is cancelled and its token source
            // disposed before a new source is made for the next job.
            m_UpdatePreviewThread.Abort();

            if (m_WorkUnit != null)
            {
                m_CancelSource.Cancel();
                m_CancelSource.Dispose();
                m_CancelSource = null;
                m_WorkUnit = null;
            }

            m_CancelSource = new System.Threading.CancellationTokenSource();
            // The operation's features are cleared before the new job starts, so slices from an
            // earlier body or plane are not kept while it runs.
            Operation.Features.Clear();

            var workUnit = new UpdateSlicesWorkUnit(Viewport, Operation, m_CancelSource.Token);
            var cancelSource = m_CancelSource;
            m_WorkUnit = workUnit;
            // OnWorkEnded clears the job and token source only while they still belong to this job;
            // a newer UpdateSlices or StartPlaneSelection may already have replaced or disposed them.
            m_WorkUnit.OnWorkEnded += (s, e) =>
             {
                 if (m_WorkUnit == workUnit)
                     m_WorkUnit = null;
                 if (m_CancelSource == cancelSource)
                 {
                     m_CancelSource?.Dispose();
                     m_CancelSource = null;
                 }
             };
            m_WorkUnit.StartAsync();
        }

        private void SetBodyVisiblity(bool v)
        {
            var body = Body;
            if (body is not null)
                body.Visible = v;
        }

        /// <summary>
        /// m_OldOp keeps the operation passed in, or null. With none, a new operation is created
        /// and the default parameter file is read from the CAM defaults folder, with read errors
        /// ignored. Otherwise a new SlicerOperation is built from m_OldOp and edited in its place,
        /// and OnAccept puts it into m_OldOp's parent.
        /// </summary>
        protected void InitializeOperation()
        {
            m_OldOp = Operation;
            if (Operation is null)
            {
                Operation = new SlicerOperation("Slicer", Project);
                try
                {
                    Operation.ReadDefaultParametersFile(CamDefaultsHelper.GetDefaultsFolder());
                } catch { }
            }
            else
            {
                Operation = new SlicerOperation(m_OldOp);
            }

            Operation.CommandTypeName = typeof(SlicerOperationCommand).FullName;
        }

        /// <summary>
        /// Saves and hides the toolpath visibility, then takes the active CAM setup or creates one,
        /// flagged by m_NewSetup so that OnAccept adds it to the project. If the operation already
        /// names a body by index, that entity is preselected; otherwise the selection sequence
        /// starts.
        /// </summary>
        protected override void OnStart()
        {
            base.OnStart();
            m_PlaneSelectionStep.Viewport = Viewport;
            m_JREVisible = Project.RenderManager.ShowToolpath;
            Project.RenderManager.ShowToolpath = false;
            Setup = Project.ActiveCAMSetup;
            if (Setup is null)
            {
                Setup = new CAMSetup(Resources.Resources.sCAMSetup, Project);
                m_NewSetup = true;
            }
            InitializeOperation();
            if (Operation.BodyIndex >= 0 && Operation.Part is not null)
            {
                m_BodySelectionStep.Selection.Add(new SelectedItem(Operation.Part.GetReferenceStack(), Operation.Part.Entities.OwnedEntities[Operation.BodyIndex]));
            }
            else
            {
                SelectionSequence.Start();
            }
        }

        /// <summary>
        /// Accepting is vetoed while the body pick is still in progress. Slice solid regions are
        /// cleared before the operation is stored; an edited operation replaces m_OldOp in its
        /// parent's features, while a new one is added to Setup.
        /// </summary>
        protected override void OnAccept(ref bool veto)
        {
            base.OnAccept(ref veto);
            if (veto)
                return;

            if (m_BodySelectionStep.State == InteractionStates.InProgress)
            {
                veto = true;
                return;
            }

            Cleanup();

            foreach( var slice in Operation.Features.OfType<SlicerOperationSlice>() )
            {
                slice.SolidRegions?.Clear();
            }


            if (m_NewSetup)
            {
                Project.CAMSetups.Add(Setup);
            }
            if (m_OldOp is not null)
            {
                m_OldOp.Parent.Features.Replace(m_OldOp, Operation);
            }
            else
            {
                Setup.Features.Add(Operation);
            }
        }

        /// <summary>
        /// While the body pick is in progress, cancelling only ends that step and vetoes, so a
        /// second cancel is needed to leave the command and run Cleanup.
        /// </summary>
        protected override void OnCancel(ref bool veto)
        {
            base.OnCancel(ref veto);
            if (veto)
                return;
            if (m_BodySelectionStep.State == InteractionStates.InProgress)
            {
                m_BodySelectionStep.Cancel();
                veto = true;
                return;
            }
            Cleanup();
        

        }

        /// <summary>
        /// Signals cancellation to any running slice job and forgets it, shows the body again and
        /// restores the toolpath visibility saved in OnStart.
        /// </summary>
        private void Cleanup()
        {
            m_CancelSource?.Cancel();
            m_WorkUnit = null;
            SetBodyVisiblity(true);

            try
            {
                if (Project?.RenderManager is not null)
                {
                    Project.RenderManager.ShowToolpath = m_JREVisible;
                }
            } catch 
            {
                throw;
            }
        }

        private void M_BodySelectionStep_OnStart(object sender, EventArgs e)
        {
            SetBodyVisiblity(true);
        }

        /// <summary>
        /// Turns the picked item into Operation.Part and the body's index among the part's owned
        /// entities; an empty selection resets them to null and -1. Slices are then recomputed,
        /// which returns early when no body is chosen.
        /// </summary>
        private void M_BodySelectionStep_OnAccept(object sender, EventArgs e)
        {
            var item = m_BodySelectionStep.Selection.FirstOrDefault();
            if (item is null)
            {
                Operation.Part = null;
                Operation.BodyIndex = -1;
            }
            else
            {
                var part = Project.Doc.GetFeatureForSelectedItem(item) as Part;
                Operation.Part = part;
                Operation.BodyIndex = part.Entities.OwnedEntities.IndexOf(item.Item as Entity);
            }
            SetBodyVisiblity(false);
            this.UpdateSlices();
        }

        private void M_PlaneSelectionStep_OnAccept(object sender, EventArgs e)
        {
            
        }

        private void M_PlaneSelectionStep_OnSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            Operation.SlicePlaneFace = m_PlaneSelectionStep.Selection.FirstOrDefault() as SelectedFace;
            UpdateSlices();
        }

        /// <summary>
        /// Filters candidates before they are selected: only faces owned by the operation's part
        /// whose surface is planar at tolerance 0.01 remain. Iterating backwards keeps indices
        /// valid after RemoveAt: removing item 2 of three leaves items 0 and 1 where the loop still
        /// expects them.
        /// </summary>
        private void M_PlaneSelectionStep_OnPreSelection(object sender, SelectionChangedEventArgs e)
        {
            for (int i = e.AddedItems.Count - 1; i >= 0; i--)
            {
                if (!Operation.Part.Entities.OwnedEntities.Contains(e.AddedItems[i].Item))
                {
                    e.AddedItems.RemoveAt(i);
                }
                else
                {
                    Face face = (e.AddedItems[i] as SelectedFace)?.GetFace();
                    if (face is null || !face.Surface.IsPlanar(0.01, out Plane pl))
                        e.AddedItems.RemoveAt(i);
                }
            }
        }
        #endregion
    }

    /// <summary>
    /// Background job that runs Operation.UpdateSlices with the cancellation token captured when
    /// the command created it; the command cancels it only through that token's source.
    /// </summary>
    internal class UpdateSlicesWorkUnit : AWorkUnitEx
    {
        private System.Threading.CancellationToken m_CancelToken;
        public UpdateSlicesWorkUnit(DocumentModel viewport, SlicerOperation op, System.Threading.CancellationToken cancelToken) : base(viewport)
        {
            Operation = op;
            m_CancelToken = cancelToken;
        }

        public SlicerOperation Operation { get; }

        /// <summary>
        /// Failures to start or stop the animation are ignored. The global frame is copied from the
        /// project's CAM definition before slicing, and a false result from ExecuteInThread marks
        /// the work as cancelled. Exceptions are swallowed when no body is chosen (BodyIndex below
        /// 0 or no Part) and rethrown otherwise.
        /// </summary>
        protected override void Work(System.ComponentModel.BackgroundWorker worker, System.ComponentModel.DoWorkEventArgs doWorkEventArgs)
        {
            System.Diagnostics.Stopwatch sw = new System.Diagnostics.Stopwatch();
            try
            {
                sw.Start();
                try
                {
                    StartContinuousAnimation("Updating slices", worker);
                }
                catch
                {
                }
                Operation.GlobalFrame = Operation.Project.CAMDefinition.GlobalFrame;
                if (!ExecuteInThread(m_CancelToken, () => Operation.UpdateSlices(), 50))
                    doWorkEventArgs.Cancel = true;

                try
                {
                    StopContinuousAnimation(worker);
                }
                catch
                {
                }
            }
            catch
            {
                if (Operation.BodyIndex < 0 || Operation.Part is null)
                    return;

                throw;
            }
            finally { sw.Stop(); }
        }
    }
}
