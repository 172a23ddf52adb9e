/*
 * Chamfers picked Brep edges in a background work unit. Each edge pick adds its index to a list,
 * keeps the picked Brep as the working Brep and stores a clone of it as the original. Changes to
 * the Radius, Tolerance and IsChainTolerance setters raise the Dirty flag. Apply restores a fresh
 * clone when an earlier result exists, then starts BrepChamferWorkUnit. That unit chamfers each
 * listed index in turn on the same Brep, inside a task polled every 100 ms for cancellation.
 * Completion stores the result, and the end handler clears the unit but keeps Dirty. Cancel steps
 * back from selecting, to a running unit, to restoring the original.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using devDept;
using devDept.Eyeshot;
using devDept.Eyeshot.Control;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using DevExpress.XtraEditors;
using MiteVex.LaserTools;
using MiteVex.LaserTools.Commands;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Commands;
using MiteVex.LaserTools.Core.Selection;
using MiteVex.LaserTools.Core.UI;
using MiteVex.LaserTools.Core.Util;
using MiteVex.LaserTools.Resources;
using MiteVex.LaserTools.UserControls.SideControls;

namespace MiteVex.LaserTools.Commands.Modification3D
{
    public class BrepChamfer : AGeometry3DCommand
    {
        /// <summary>
        /// Work unit currently running, or null. ClearWorkUnit detaches it and cancels it.
        /// </summary>
        private AWorkUnitEx m_WorkUnit;
        /// <summary>
        /// Clone taken at the most recent edge pick. Apply and OnCancel clone it again so that the
        /// chamfer restarts from the unmodified Brep.
        /// </summary>
        private Brep m_OriginalBrep;
        private Brep m_WorkingBrep;
        /// <summary>
        /// Set from the worker on completion. Because the worker modifies its input in place, this
        /// is the same instance as the working Brep at that moment.
        /// </summary>
        private Brep m_ResultBrep;
        /// <summary>
        /// Set once a work unit has started. OnCancel restores the original only when this flag is
        /// true.
        /// </summary>
        private bool m_WorkingBrepRun;
        private double m_Radius;
        private double m_Tolerance;
        private bool m_IsChainTolerance;
        /// <summary>
        /// Created fresh in OnStart and appended to by every edge pick. An index picked twice
        /// appears twice.
        /// </summary>
        private List<int> m_SelectedEdgeIndices;

        public BrepChamfer() : base(true, true, false, "Chamfer Brep Edges", typeof(BrepChamfer).FullName, null, string.Empty)
        {
            this.UIProvider = new CommandUIControl
            {
                ContextFormType = typeof(DefaultCommandContextForm),
                UseContextForm = true,
                SideControlType = typeof(SCBrepChamfer),
                UseCommandSideControl = true

            };
            this.SelectionSequence = new SelectionSequence(new List<ASelectionStep>
            {
                new AnyEntitySelection(SelectionModes.Multiple, selectionFilterType.Edge, Resources.Resources.sSelectEdges, 0),
            });
            // Attached once in the constructor, so a restarted command keeps a single
            // subscription.
            this.SelectionSequence.OnStepFinish += this.SelectionSequence_OnStepFinish;
            this.Dirty = new Flag(this);
            this.Working = new Flag(this);
        }
        public Flag Working { get; private set; }

        public Flag Dirty { get; private set; }

        public double Radius
        {
            get { return m_Radius; }
            set {
                // Only a real change raises Dirty, so assigning the current value leaves any
                // pending state alone.
                if (m_Radius != value)
                {
                    m_Radius = value;
                    this.Dirty.Value = true;
                }
            }
        }

        public double Tolerance
        {
            get { return m_Tolerance; }
            set {
                if (m_Tolerance != value)
                {
                    m_Tolerance = value;
                    this.Dirty.Value = true;
                }
            }
        }

        public bool IsChainTolerance
        {
            get { return m_IsChainTolerance; }
            set {
                if (m_IsChainTolerance != value)
                {
                    m_IsChainTolerance = value;
                    this.Dirty.Value = true;
                }
            }
        }

        public override CommandUIControl UIProvider
        {
            get;
            protected set;
        }

        public override void Add3DPoint(double x, double y, double z)
        {
        }

        public void Apply(bool final)
        {
            // A final apply with nothing changed since the last run does nothing, which keeps
            // accept from re-running an identical chamfer.
            if (final && !this.Dirty.Value)
            {
                return;
            }

            // Accepts a step that is still selecting, so its picks reach m_SelectedEdgeIndices
            // before the count check.
            if (this.SelectionSequence.State == InteractionStates.Selecting)
            {
                this.SelectionSequence.CurrentStep.Accept();
            }

            if (this.m_SelectedEdgeIndices.Count == 0)
                return;

            // After an earlier run, the chamfered result is taken off the viewport and a new clone
            // of the original becomes the working Brep. Each apply therefore chamfers the
            // unmodified Brep.
            if (m_ResultBrep is not null)
            {
                if (this.Viewport.Entities.Contains(m_ResultBrep))
                {
                    this.Viewport.Entities.Remove(m_ResultBrep);
                }
                m_WorkingBrep = (Brep)m_OriginalBrep.Clone();
                this.Viewport.Entities.Add(m_WorkingBrep);
            }
            this.StartWorkUnit();
        }

        private void StartWorkUnit()
        {
            // Cancels any unit still running and resets both flags before the new unit starts.
            this.ClearWorkUnit();
            this.m_WorkingBrepRun = true;
            this.m_WorkUnit = new BrepChamferWorkUnit(this)
            {
                SelectedBrep = this.m_WorkingBrep,
                SelectedEdgeIndicies = this.m_SelectedEdgeIndices,
                ChamferSize = Radius,
                ChainTolerance = Tolerance,
                ShowCancelButton = true
            };
            this.m_WorkUnit.ShowCancelButton = true;
            this.m_WorkUnit.OnWorkCompleted += this.M_WorkUnit_OnWorkCompleted;
            this.m_WorkUnit.OnWorkFailed += this.M_WorkUnit_OnWorkFailed;
            this.m_WorkUnit.OnWorkCancelled += this.M_WorkUnit_OnWorkCancelled;
            this.m_WorkUnit.OnWorkEnded += this.M_WorkUnit_OnWorkEnded;
            this.m_WorkUnit.StartAsync();
            // Working is raised after StartAsync, and ClearWorkUnit lowers it again.
            this.Working.Value = true;
        }

        private void Cleanup()
        {
            if (this.m_PreviewEntities != null)
            {
                foreach (Entity current in this.m_PreviewEntities)
                {
                    this.Viewport.Entities.Remove(current);
                }
                this.m_PreviewEntities.Clear();
            }
            this.Viewport.SelectionMgr.ClearSelection(false, true);
            this.Viewport.SelectionMgr.Mode = SelectionModes.None;
        }

        private void ClearWorkUnit()
        {
            if (this.m_WorkUnit != null)
            {
                this.m_WorkUnit.OnWorkCompleted -= this.M_WorkUnit_OnWorkCompleted;
                this.m_WorkUnit.OnWorkFailed -= this.M_WorkUnit_OnWorkFailed;
                this.m_WorkUnit.OnWorkCancelled -= this.M_WorkUnit_OnWorkCancelled;
                this.m_WorkUnit.OnWorkEnded -= this.M_WorkUnit_OnWorkEnded;
                // Handlers are detached before CancelAsync, so events from a cancelled unit never
                // reach this command.
                this.m_WorkUnit.CancelAsync();
                this.m_WorkUnit = null;
            }
            this.Working.Value = false;
            this.Dirty.Value = false;
        }

        private void M_WorkUnit_OnWorkCancelled(object sender, WorkUnitEventArgs e)
        {

        }

        private void M_WorkUnit_OnWorkCompleted(object sender, WorkCompletedEventArgs e)
        {
            var worker = (BrepChamferWorkUnit)sender;
            this.m_ResultBrep = worker.ResultBrep;
        }

        private void M_WorkUnit_OnWorkEnded(object sender, WorkUnitEventArgs e)
        {
            // ClearWorkUnit clears Dirty. Restoring the saved value keeps pending a parameter
            // change made while the unit ran.
            bool dirty = this.Dirty.Value;
            this.ClearWorkUnit();
            this.Dirty.Value = dirty;
        }

        private void M_WorkUnit_OnWorkFailed(object sender, WorkFailedEventArgs e)
        {
        }
        /// <summary>
        /// Every picked edge is read, and each call appends its indices. The original is
        /// re-cloned every time, so it reflects the Brep as it was at the last pick.
        /// </summary>
        private void SelectionSequence_OnStepFinish(object sender, SelectionStepEventArgs e)
        {
            if (this.SelectionSequence.CurrentStepIndex == 0)
            {
                if (e.Step.Selection.Count == 0)
                {
                    return;
                }
                for (int i = 0; i < e.Step.Selection.Count; i++)
                {
                    if (e.Step.Selection[i] is SelectedEdge edge && edge.Item is Brep)
                    {
                        this.m_SelectedEdgeIndices.Add(edge.Index);

                        var brep = (Brep)edge.Item;
                        this.m_OriginalBrep = (Brep)brep.Clone();
                        this.m_WorkingBrep = brep;
                    }
                }
                this.Dirty.Value = true;
            }
        }
        /// <summary>
        /// The first accept only closes a selecting step and vetoes, keeping the command open. A
        /// later accept runs a final apply when selection is complete, then cleans up.
        /// </summary>
        protected override void OnAccept(ref bool veto)
        {
            if (this.SelectionSequence[0].State == InteractionStates.Selecting)
            {
                this.SelectionSequence[0].Accept();
                veto = true;
                return;
            }
            if (this.SelectionSequence[0].State == InteractionStates.Complete)
            {
                this.Apply(true);
            }
            this.Cleanup();
        }

        protected override void OnCancel(ref bool veto)
        {
            // Cancel is staged. It first leaves selection, then stops a running unit, each time
            // vetoing so the command stays open. Only after that does it restore the Brep and
            // clean up.
            if (this.SelectionSequence[0].State == InteractionStates.Selecting)
            {
                this.SelectionSequence[0].Cancel();
                veto = true;
                return;
            }
            if (m_WorkUnit is not null)
            {
                this.ClearWorkUnit();
                veto = true;
                return;
            }
            if (m_OriginalBrep is not null && m_WorkingBrepRun)
            {
                // Both the result and the working Brep are removed before a fresh clone of the
                // original is added, so only the unchanged shape remains in the viewport.
                if (m_ResultBrep is not null && this.Viewport.Entities.Contains(m_ResultBrep))
                {
                    this.Viewport.Entities.Remove(m_ResultBrep);
                }
                if (m_WorkingBrep is not null && this.Viewport.Entities.Contains(m_WorkingBrep))
                {
                    this.Viewport.Entities.Remove(m_WorkingBrep);
                }
                m_WorkingBrep = (Brep)m_OriginalBrep.Clone();
                this.Viewport.Entities.Add(m_WorkingBrep);
            }
            this.Cleanup();
        }

        protected override void OnSelectionChanged(SelectionChangedEventArgs e)
        {
            
        }

        protected override void OnStart()
        {
            if (this.Viewport == null || !this.Viewport.Visible)
            {
                this.Cancel(false);
                return;
            }
            m_SelectedEdgeIndices = new List<int>();     
            this.SelectionSequence.Start();
        }
    }

    public class BrepChamferWorkUnit : ACommandWorkUnit
    {
        public BrepChamferWorkUnit(BrepChamfer cmd) : base(cmd)
        {
        }
        public List<int> SelectedEdgeIndicies { get; set; }
        public Brep SelectedBrep { get; set; }
        public Brep ResultBrep { get; set; }
        public double ChamferSize { get; set; }
        public double ChainTolerance { get; set; }
        /// <summary>
        /// Each listed edge is chamfered in turn on SelectedBrep, which is therefore modified in
        /// place. ResultBrep is reset for every edge, so it ends up holding the last edge's
        /// outcome.
        /// </summary>
        protected override void Work(BackgroundWorker worker, DoWorkEventArgs doWorkEventArgs)
        {
            try
            {
                this.UpdateProgress(0, 10, Resources.Resources.sWorkUnitWorking, worker, true);
                foreach (var edgeIndex in SelectedEdgeIndicies)
                {
                    if (worker.CancellationPending)
                        return;
                    try
                    {
                        this.ResultBrep = null;
                        var cancelSource = new CancellationTokenSource();
                        ssiFailureType res = ssiFailureType.Cancel;
                        // The chamfer runs through ExecuteInThread with the task's token. Any
                        // exception becomes Error, so the task itself does not fault.
                        Task<ssiFailureType> task = new Task<ssiFailureType>(() =>
                        {
                            this.ExecuteInThread(cancelSource.Token, () =>
                            {
                                try
                                {
                                    SelectedBrep.Rebuild();
                                    res = SelectedBrep.Chamfer(edgeIndex, ChamferSize, ChainTolerance);
                                }
                                catch
                                {
                                    res = ssiFailureType.Error;
                                }
                        }, 50
                            );
                        return res;
                        });
                        {
                            task.Start();
                            // Waits in 100 ms slices. Between waits it checks for cancellation and
                            // cancels the token when it finds one.
                            while (!task.Wait(100, cancelSource.Token))
                            {
                                if (this.Cancelled(worker, doWorkEventArgs))
                                {
                                    cancelSource.Cancel();
                                    break;
                                }
                            }

                            cancelSource.Dispose();
                            // A cancelled run returns before any result is set, leaving ResultBrep
                            // null.
                            if (this.Cancelled(worker, doWorkEventArgs))
                                return;

                            // Anything but Success, including the starting value Cancel and the
                            // Error set by the catch, shows the failure message.
                            if (res != ssiFailureType.Success)
                            {
                                XtraMessageBox.Show(Resources.Resources.sFilletChamferFailed);
                            }
                            else
                            {
                                // On success, the result is the same Brep instance that is already
                                // in the viewport.
                                ResultBrep = SelectedBrep;
                            }
                        }
                    }
                    catch (Exception e)
                    {
                        // An error on one edge is shown, and the loop continues with the next
                        // edge.
                        XtraMessageBox.Show(e.ToString());
                    }
                }
            }
            catch
            {
                throw;
            }
            finally
            {
                // Progress is set to 100 even when the loop returns early on cancellation.
                this.UpdateProgressTo100(Resources.Resources.sWorkUnitWorking, worker);
            }
        }

        protected override void WorkComplete(Workspace environment)
        {
            try
            {
                // Entities are regenerated so the in-place chamfer is redrawn. Any exception from
                // the regeneration is ignored.
                this.Command.Viewport.Entities.Regen();
            }
            catch (Exception)
            {
            }
        }
    }
}
