using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Threading;
using MiteVex.LaserTools.CAM.CAMElements;
using MiteVex.LaserTools.CAM.Kinematics;
using MiteVex.LaserTools.CAM.MachineControl;
using MiteVex.LaserTools.CAM.States;

namespace MiteVex.LaserTools.CAM.Simulation
{
    /// <summary>
    /// Maintains a data structure used to store IK solutions along a motion. It runs a background task to explode it
    /// and store the calculated joint values. It also offers an event for GUI updates when new solutions are available.
    /// </summary>
    public class SolutionCollection : IDisposable
    {
        private const int AbortWaitMS = 5000;

        private Thread                                      m_BGThread;
        private CAMDefinition                               m_CAMDef;
        private Dictionary<ACAMNode, CAMNodeSolution>       m_NodeToSolutions;
        private Dictionary<ACAMNode, CAMNodeSolution>       m_NodeToStartSolutions;
        private ProjectController                           m_Controller;
        private List<string>                                m_Errors;
        private bool                                        m_Disposed;

        public SolutionCollection()
        {
            m_Controller = null;
            m_NodeToSolutions = new Dictionary<ACAMNode, CAMNodeSolution>();
            m_NodeToStartSolutions = new Dictionary<ACAMNode, CAMNodeSolution>();
            m_Errors = new List<string>();
            m_BGThread = null;
            NodeList = new List<ACAMNode>();
        }

        /// <summary>
        /// Synchronization context used to post the completion and cancellation events.
        /// </summary>
        public SynchronizationContext EventContext { get; set; }

        /// <summary>Iterable node list containing all moves in the CAM def.</summary>
        public List<ACAMNode> NodeList { get; private set; }

        /// <summary>Number of solved nodes, accessible to the BG and main thread when operation is stopped.</summary>
        public int SolvedNodes { get; private set; }
        /// <summary>Total number of nodes in the node list.</summary>
        public int TotalNodes { get; private set; }
        /// <summary>State of the solver, accessible to the BG and main thread when operation is stopped.</summary>
        public SolverState State { get; private set; }

        /// <summary>Percentage of solved moves, accessible to the BG and main thread when operation is stopped.</summary>
        public int SolutionPercentage { get; private set; }

        /// <summary>
        /// Event to notify UI of node list changes.
        /// </summary>
        public event EventHandler NodesChanged;
        /// <summary>
        /// Event is fired after a move has been solved, to notify the UI.
        /// </summary>
        public event EventHandler<SolverProgressEventArgs> ProgressChanged;
        /// <summary>
        /// Event is fired if the user cancels an ongoing solver operation.
        /// </summary>
        public event EventHandler SolutionCancelled;
        /// <summary>
        /// Event is fired if the solver ran to completion.
        /// </summary>
        public event EventHandler SolutionComplete;

        /// <summary>
        /// Stops the background thread if running.
        /// </summary>
        public void CancelSolver()
        {
            // A local copy is taken because the solver thread clears m_BGThread in its finally
            // block while this method runs.
            Thread threadSnapshot = m_BGThread;
            if (threadSnapshot == null)
                return;

            // Abort raises ThreadAbortException in the solver, whose handler posts
            // SolutionCancelled.
            threadSnapshot.Abort();
            // The solver thread cannot join itself, so the wait is skipped when called from that
            // thread.
            if (threadSnapshot != Thread.CurrentThread && !threadSnapshot.Join(AbortWaitMS))
            {
                Serilog.Log.Warning($"Solver thread did not end within {AbortWaitMS} ms after being aborted.");
            }
            m_BGThread = null;
        }

        /// <summary>
        /// Calls Dispose for this and all solutions
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Returns the calculated end config for the given move.
        /// </summary>
        /// <param name="node">Move to retrieve the solution for.</param>
        /// <returns>Calculated solution to this move.</returns>
        /// <exception cref="ArgumentException">Thrown if the given move does not exist in the solution collection</exception>
        public CAMNodeSolution GetEndConfig(ACAMNode node)
        {
            if (!m_NodeToSolutions.TryGetValue(node, out var solution))
                throw new ArgumentException("Given move is not contained in solution collection.");
            return solution;
        }

        /// <summary>
        /// Returns the calculated start config of the first node.
        /// </summary>
        /// <returns>Calculated solution to the first node.</returns>
        /// <exception cref="ArgumentException">Thrown if the first node does not exist in the solution collection</exception>
        public CAMNodeSolution GetStartConfig()
        {
            // Throws InvalidOperationException rather than ArgumentException when NodeList is
            // empty.
            return GetStartConfig(NodeList.First());
        }

        /// <summary>
        /// Returns the calculated start config for the given move.
        /// </summary>
        /// <param name="node">Move to retrieve the solution for.</param>
        /// <returns>Calculated solution to this move.</returns>
        public CAMNodeSolution GetStartConfig(ACAMNode node)
        {
            // Falls back to the end solution for nodes without a start entry, which can throw if
            // the node was never solved.
            if (m_NodeToStartSolutions.TryGetValue(node, out var solution))
                return solution;
            return GetEndConfig(node);
        }

        /// <summary>
        /// Returns true if this node has a start config.
        /// </summary>
        /// <param name="node">Move to retrieve the solution for.</param>
        /// <returns>True if this node has a start config</returns>
        public bool HasStartConfig(ACAMNode node)
        {
            return m_NodeToStartSolutions.ContainsKey(node);
        }

        // Called by the CAM Def, sets moves whose solutions will be calculated.
        // It stops any ongoing operation and then restarts with the new list.
        internal void SetMoves(CAMDefinition camDef, ProjectController controller)
        {
            // The running solver reads NodeList and m_CAMDef, so it must be stopped before they
            // are replaced.
            CancelSolver();

            m_CAMDef = camDef;
            m_Controller = controller;

            // Create node list for selection controls
            NodeList = m_CAMDef.GetElements<ACAMNode>(true, false);
            TotalNodes = NodeList.Count;
            // Fires on the caller's thread, before solving starts.
            NodesChanged?.Invoke(this, null);

            // No thread is started without nodes or a controller, so State keeps its previous
            // value.
            if (TotalNodes > 0 && controller != null)
                StartSolver();
        }

        // Solver Thread main loop, retrieves configs and fires events.
        private void BackgroundThreadMain()
        {
            Stopwatch sw = new Stopwatch();
            sw.Start();
            try
            {
                SolvedNodes = 0;
                SolutionPercentage = 0;

                // These dictionaries are filled without locking while the UI may read them;
                // lookups during a run can miss nodes.
                m_NodeToSolutions.Clear();
                m_NodeToStartSolutions.Clear();
                m_Errors.Clear();

                Project project = m_CAMDef.Project;
                StateManager stateManager = new StateManager();
                stateManager.Initialise();
                _ = stateManager.InitialState;

                // Seed configuration for the first move when no job node comes before it.
                JointConfiguration lastTmpConfig = m_CAMDef.Project.Controller.GetCurrentConfiguration();
                CAMNodeSolution lastConfig = null;

                for (int i = 0; i < NodeList.Count; ++i)
                {
                    ACAMNode node = NodeList[i];
                    try
                    {
                        if (node is JobBase job)
                        {
                            // Jobs reset their configuration to the initial job configuration.
                            // Because the last joint config carries over between jobs we need to find the matching job container
                            // so we can set the correct initial configuration.
                            CAMSetup cs = project.Features.OfType<CAMSetup>().FirstOrDefault(s => s.Job == job);
                            // Throws if no CAMSetup owns this job; the exception is caught per
                            // node and recorded as an error.
                            lastTmpConfig = new JointConfiguration(cs.InitialJointConfig);
                            lastConfig = null;
                        }

                        if (node is ACAMMove move)
                        {
                            // Solve the move from the curve start to the curve end, chaining the previous solution.
                            var bounds = move.MoveCurve.Domain;
                            // For a curve with a decreasing domain, the start is t1 and the end is
                            // t0.
                            var startParam = bounds.IsIncreasing ? bounds.t0 : bounds.t1;
                            var endParam = bounds.IsIncreasing ? bounds.t1 : bounds.t0;

                            // Only the first move of each job is solved at its start; each later move
                            // starts from the previous move's end solution, so the joint path stays
                            // continuous.
                            if (lastConfig == null)
                            {
                                JointConfiguration jcfg0 = m_Controller.GetSolution(move, 0, lastTmpConfig);
                                lastConfig = new CAMNodeSolution(move, startParam, true, jcfg0, move.GlobalStartFrame);
                            }
                            // The same solution object is shared as one move's end and the next
                            // move's start.
                            m_NodeToStartSolutions.Add(move, lastConfig);

                            lastTmpConfig = m_Controller.GetSolution(move, 1, lastConfig.JointConfiguration);
                            var sol = new CAMNodeSolution(move, endParam, false, lastTmpConfig, move.GlobalEndFrame);
                            m_NodeToSolutions.Add(move, sol);
                            lastConfig = sol;
                        }
                        else
                        {
                            // Non-move nodes: reuse the last solution as start and end snapshot.
                            if (lastConfig == null)
                            {
                                // Before any move there is no target frame, so Target stays null.
                                m_NodeToStartSolutions.Add(node, new CAMNodeSolution(node, 0, true, lastTmpConfig, null));
                                m_NodeToSolutions.Add(node, new CAMNodeSolution(node, 1, false, lastTmpConfig, null));
                            }
                            else
                            {
                                m_NodeToStartSolutions.Add(node, new CAMNodeSolution(node, 0, true, lastConfig.JointConfiguration, lastConfig.Target));
                                m_NodeToSolutions.Add(node, new CAMNodeSolution(node, 1, false, lastConfig.JointConfiguration, lastConfig.Target));
                            }
                        }

                        stateManager.Add(node);
                    }
                    catch (ThreadAbortException)
                    {
                        // Rethrown so that a cancel is not recorded as a per-node error and the
                        // outer handler can mark the run cancelled.
                        throw;
                    }
                    catch (Exception e)
                    {
                        // A failing node is logged and skipped; solving goes on with the last good
                        // configuration.
                        m_Errors.Add($"Failed to solve node {i + 1}: {e.Message}");
                    }
                    SolvedNodes++;
                    // Integer percent, e.g. 7 of 9 nodes gives 77. TotalNodes is at least 1 here
                    // because the solver only starts with nodes.
                    SolutionPercentage = SolvedNodes * 100 / TotalNodes;
                    // Raised directly on the solver thread, not through EventContext, so handlers
                    // must marshal to the UI themselves. lastConfig may be null before the first
                    // move.
                    ProgressChanged?.Invoke(this, new SolverProgressEventArgs(SolvedNodes, lastConfig));
                }

                m_CAMDef.Project.RenderManager.UpdateStateHighlights();

                SolutionPercentage = 100;
                State = SolverState.Completed;

                // Dispatch completion event to main thread
                TryInvoke(() => SolutionComplete?.Invoke(this, EventArgs.Empty));
            }
            catch (ThreadAbortException)
            {
                // State is only changed when this thread is still the current solver, so a
                // replaced run cannot overwrite a newer run's state.
                if (m_BGThread == Thread.CurrentThread)
                {
                    State = SolverState.Cancelled;
                }
                TryInvoke(() => SolutionCancelled?.Invoke(this, EventArgs.Empty));
            }
            catch (Exception e)
            {
                if (m_BGThread == Thread.CurrentThread)
                {
                    State = SolverState.Error;
                }
                // The null check covers a Dispose that happened while the thread was ending.
                m_Errors?.Add("Unexpected exception in solver: " + e.Message);
            }
            finally
            {
                // Do not overwrite the thread if it's the new one, just reset the completed thread's instance.
                if (m_BGThread == Thread.CurrentThread)
                {
                    m_BGThread = null;
                }
                sw.Stop();
                Serilog.Log.Debug($"Solution took {sw.ElapsedMilliseconds} ms");
            }
        }

        // Starts the solver thread, stopping an existing one first.
        private void StartSolver()
        {
            // Only one solver thread runs at a time.
            if (m_BGThread != null)
                CancelSolver();

            // Reset here so readers see a fresh state before the thread begins.
            SolvedNodes = 0;
            State = SolverState.Running;
            m_BGThread = new Thread(BackgroundThreadMain);
            m_BGThread.Name = "LaserTools solver";
            m_BGThread.Start();
        }

        // If we have a custom SynchronizationContext, the action is posted to it,
        // otherwise it is invoked directly.
        private void TryInvoke(Action act)
        {
            // Post is asynchronous, so the completion handlers run after the solver thread has
            // moved on.
            if (EventContext != null)
                EventContext.Post(d => act.Invoke(), null);
            else
                act.Invoke();
        }

        protected virtual void Dispose(bool disposing)
        {
            if (!m_Disposed)
            {
                if (disposing)
                {
                    CancelSolver();
                    m_NodeToSolutions?.Clear();
                    m_NodeToStartSolutions?.Clear();
                    NodeList?.Clear();

                    // CancelSolver above already clears m_BGThread, so this block only runs if a
                    // new thread was set in between.
                    if (m_BGThread != null)
                    {
                        // Emergency shutdown of thread, just call Abort and move on
                        try
                        {
                            m_BGThread.Abort();
                        }
                        catch { }
                        m_BGThread = null;
                    }

                    m_Errors?.Clear();
                }

                // Release references
                m_NodeToSolutions = null;
                m_NodeToStartSolutions = null;
                m_CAMDef = null;
                m_Controller = null;
                m_Errors = null;
                EventContext = null;
                NodeList = null;
                NodesChanged = null;
                ProgressChanged = null;
                SolutionCancelled = null;
                SolutionComplete = null;

                m_Disposed = true;
            }
        }
    }
}
