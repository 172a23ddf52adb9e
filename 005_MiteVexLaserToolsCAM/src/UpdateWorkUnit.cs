using MiteVex.LaserTools.CAM.Errors;
using MiteVex.LaserTools.CAM.Features;
using MiteVex.LaserTools.Core.Exceptions;
using MiteVex.LaserTools.Core.Features;
using MiteVex.LaserTools.CAM.Kinematics;
using MiteVex.LaserTools.Core.Util;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Linq;
using Serilog;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.CAM.CAMElements;
using MiteVex.LaserTools.CAM.States;
using MiteVex.LaserTools.CAM.Modificators;
using devDept.Eyeshot.Control;
using devDept.Geometry;
using System.Threading;

namespace MiteVex.LaserTools.CAM
{
    internal class CheckAxisLimitsWorkUnit : AWorkUnitEx
    {
        public CheckAxisLimitsWorkUnit(Project p) : base(p.Viewport)
        {
            Project = p;
        }

        public Project Project { get; }
        public AxisFlipLimitSettings AxisFlipLimits { get; set; }

        /// <summary>
        /// Earlier flip warnings and limit errors are removed first, so each run reports only the
        /// current moves.
        /// </summary>
        protected override void Work(BackgroundWorker worker, DoWorkEventArgs doWorkEventArgs)
        {
            var errors = Project.Doc.CurrentErrors;

            // Walks backwards so removing an entry does not skip the one after it.
            for (int i = errors.Count - 1; i >= 0; i--)
                if (errors[i] is AxisFlipWarning || errors[i] is AxisLimitError)
                    errors.RemoveAt(i);


            AxisFlipLimitSettings limits = AxisFlipLimits;

            var allMoves = Project.CAMDefinition.GetElements<ACAMMove>(true);

            // Start from the setup's initial joint configuration and track the solution across all moves.
            var config0 = new JointConfiguration(Project.ActiveCAMSetup.InitialJointConfig);
            JointConfiguration endConfig = null;
            AxisLimitError limitError = null;

            int j = -1;
            double totalLen = 0, lenSoFar = 0;
            UpdateProgress(0, allMoves.Count, "Updating axis limits", worker);
            foreach (var move in allMoves)
            {
                // totalLen is the path length up to the end of this move; lenSoFar still holds the
                // length at its start.
                j++; totalLen += move.MoveCurve.Length();
                try
                {
                    // Uses the cached solver result when one exists; otherwise the controller
                    // solves the end of the move, seeded from the previous configuration.
                    endConfig = Project.MoveSolutions.GetEndConfig(move).JointConfiguration;
                }
                catch
                {
                    endConfig = Project.Machine.ActiveController.GetSolution(move, 1, config0);
                }

                double chordLen = move.MoveCurve.Length();

                // Record excessive axis flips...
                foreach (var kvp in endConfig)
                {
                    if (kvp.Key.Type == JointType.Rotational)
                    {
                        // Get the axis threshold or default
                        var max = limits.RotaryAxisFlipLimit;
                        string axName = kvp.Key.Name;
                        if (limits.AxesFlipLimits.TryGetValue(axName, out double limit))
                            max = limit;

                        // Joint values are in radians, so the change is converted to degrees; a
                        // change of pi is 180 degrees.
                        double deltaDeg = (kvp.Value - config0[kvp.Key]) / Math.PI * 180.0;
                        // Flip rate is degrees per unit of path length, for example 90 degrees
                        // over a 2 mm move gives 45. A move of near zero length gives a signed
                        // infinity, and a zero change gives NaN, which never exceeds the limit.
                        var speedFlip = Math.Abs(chordLen) > 1e-5 ? deltaDeg / chordLen : double.PositiveInfinity * Math.Sign(deltaDeg);
                        if (Math.Abs(speedFlip) > max)
                        {
                            var err = new AxisFlipWarning(kvp.Key, deltaDeg, speedFlip, move) { JointConfig = endConfig };
                            errors.Add(err);
                        }
                    }
                }

                // Record axis limit violations
                if (!config0.IsValid() || !endConfig.IsValid())
                {
                    // Consecutive invalid moves are merged into one error, with both ends of each
                    // move recorded along with their path positions.
                    if (limitError == null)
                        limitError = new AxisLimitError();
                    limitError.Add(move, config0, j, 0, lenSoFar);
                    limitError.Add(move, endConfig, j, 1, totalLen);
                }
                else
                {
                    // The first valid move closes the current run of violations and records it.
                    if (limitError != null)
                        errors.Add(limitError);
                    limitError = null;
                }

                // continue from this move's end configuration
                config0 = endConfig;
                lenSoFar = totalLen;
                UpdateProgress(j + 1, allMoves.Count, "Updating axis limits", worker);
            }

            // Records a run of violations that lasts up to the last move.
            if (limitError != null)
                errors.Add(limitError);

            UpdateProgressTo100("Updating axis limits", worker);
        }
    }


    /// <summary>
    /// Updates the toolpaths of a project's <see cref="CAMSetup"/> or of a single feature.
    /// </summary>
    internal class UpdateWorkUnit : AWorkUnitEx
    {
        /// <summary>
        /// Toolpath update of a whole setup; one of two entry points along with the single feature
        /// constructor below.
        /// </summary>
        public UpdateWorkUnit(Project project, CAMSetup target) : base(project.Viewport)
        {
            m_Project = project;
            UpdateTarget = target;
        }

        public UpdateWorkUnit(Project project, ACAMFeature target) : base(project.Viewport)
        {
            m_Project = project;
            UpdateTarget = target;
        }

        public object UpdateTarget { get; }


        protected override void Work(BackgroundWorker worker, DoWorkEventArgs doWorkEventArgs)
        {
            try
            {
                PreUpdate();

                // A feature target is given progress slot 1 of a total of 1.
                if (UpdateTarget is CAMSetup cs)
                    Update(cs);
                else if (UpdateTarget is ACAMFeature cf)
                    Update(cf, 1);


                PostUpdate();
            }
            catch
            {
                throw;
            }
            finally
            {
                // Drop the setup's suppressed groups, also when the update failed.
                try
                {
                    // Runs even after an exception, so suppressed groups do not survive a failed
                    // update.
                    var setup = UpdateTarget as CAMSetup ?? (UpdateTarget as ACAMFeature)?.GetAncestor<CAMSetup>();
                    setup?.EvictSuppressedGroups();
                }
                catch { /* guard rail - never mask the update's own result */ }

                // Each restore is wrapped on its own, so a failure in one cannot stop the next or
                // replace the original exception.
                try { m_Project.AutoSolve = m_AutoSolve; } catch { }

                try { m_Project.SuspendSimulationUpdate = false; } catch { }

                UpdateProgressTo100("Updating toolpoaths", worker);
            }
        }

        protected override void WorkComplete(Workspace environment)
        {

            // Each render data request goes into the queue as a job entry, so it runs as a
            // separate unit after this one.
            if (UpdateTarget is CAMSetup cs)
                m_Project.UpdateService.RequestRenderDataUpdate(cs);
            else if (UpdateTarget is ACAMFeature cf && cf.GetAncestor<CAMSetup>() is CAMSetup fs)
                m_Project.UpdateService.RequestRenderDataUpdate(fs);




            // The material deposition visualisation is not part of the jobs, so it is refreshed
            // separately from the fresh move data.
            if (m_Deposition != null)
            {
                try
                {
                    m_Deposition.UpdateEntities();

                    // Restore the animation's position on the deposition, or start at its first move.
                    if (m_Deposition.AllUsedMoves.Count > 0)
                    {
                        var animMove = m_Project.Animation?.ActiveMove;
                        double progress = m_Project.Animation != null ? m_Project.Animation.CurrentProgressOnMove : double.NaN;
                        if (animMove != null && !double.IsNaN(progress))
                            m_Deposition.SetProgress(animMove, progress);
                        else
                            m_Deposition.SetProgress(m_Deposition.AllUsedMoves[0], 0.0);
                    }
                }
                catch (Exception e)
                {
                    Serilog.Log.Warning(e, "Material deposition could not be updated after the tool path update.");
                }
                finally
                {
                    // The deposition is cleared on every path, so a later completion cannot
                    // refresh it again.
                    m_Deposition = null;
                }
            }

            m_Project.NotifyToolpathRecomputed();
        }

        private void PreUpdate()
        {
            m_Stopwatch = new Stopwatch();

            // Remember the project's own setting: solving is cancelled while the update runs
            // and must only be restored once the update has really finished.
            m_AutoSolve = m_Project.AutoSolve;

            // 1. Cancel any background IK solving - the moves are torn down and rebuilt, so solve results pointing to the old 
            // moves are cleared and moves get new solutions.
            m_Stopwatch.Start();
            // Solving must stop before the moves are rebuilt; otherwise results could attach to
            // moves that no longer exist.
            m_Project.MoveSolutions.CancelSolver();
            m_Project.AutoSolve = false;

            // 2. Suspend simulation updating while the update runs
            m_Project.SuspendSimulationUpdate = true;

            // 3. Setup up initial progress data
            if (UpdateTarget is CAMSetup s)
                m_TotalCount = s.Features.OfType<ACAMFeature>().Count();
            else
                m_TotalCount = 1;

            // The progress scale is 100 units per feature, matching the 100 times index ranges
            // used for each feature.
            UpdateProgress(0, m_TotalCount * 100, "Updating toolpaths", m_Worker, true);

            Cycle.s_InstCount = 0;

            // 4. Initialise the StateManager
            m_Project.StateManager.Initialise();


            // 5. Setup the origin for the machining process.
            var origin = m_Project.StateManager.InitialState;
            m_Project.UpdateOrigin(origin);
        }

        private void PostUpdate()
        {
            var sw1 = new Stopwatch(); var sw2 = new Stopwatch(); var sw3 = new Stopwatch();

            // This is null only when a feature has no setup; the job and modificator steps below
            // are then skipped.
            var cs = UpdateTarget as CAMSetup ?? (UpdateTarget as ACAMFeature)?.GetAncestor<CAMSetup>();

            sw1.Start();
            // Connection moves are rebuilt only after the suppressed groups are dropped, so they
            // link just the remaining groups.
            cs?.EvictSuppressedGroups();
            cs?.UpdateConnectionMoves();
            sw1.Stop();

            sw2.Start();

            // 10. Update the move tangents of the job's groups; this is independent of whether
            // the whole setup or just a feature within it was updated
            Vector3D lastTangent = null;
            // Each job starts from the end tangent of the previous one, so tangents continue
            // across job borders.
            if (cs != null)
            foreach (var job in cs.Job)
            {
                job.ComputeMoveTangents(lastTangent);
                lastTangent = job.GetElements<ACAMMove>(true)?.LastOrDefault()?.GlobalEndTangent;
            }

            sw2.Stop();

            sw3.Start();

            // 11. Run modificators.
            var mods = cs?.Features.OfType<ModificatorBase>().ToList() ?? new List<ModificatorBase>();

            // 11a: Mark technology and micro joint modificators dirty
            foreach (var tm in mods.OfType<TechnologyModificator>())
                tm.Dirty.Value = true;

            foreach (var mjm in mods.OfType<MicroJointModificator>())
                mjm.Dirty.Value = true;

            // 11b: Update the modificators in their feature order
            for (int i = 0; i < mods.Count; i++)
                Update(mods[i], i);

            sw3.Stop();

            if (m_Stopwatch != null)
            {
                m_Stopwatch.Stop();

                int count = 0;
                try { count = cs?.Job.GetElements<ACAMMove>(true).Count ?? 0; } catch { }

                Log.Information("Toolpath update for {Target} took {Total:F0} ms - operations (Compute) {Compute:F0} ms, connections {Connections:F0} ms, tangents {Tangents:F0} ms, modificators {Mods:F0} ms, {Moves} move(s) in the job.",
                    UpdateTarget.ToString(), 
                    m_Stopwatch.Elapsed.TotalMilliseconds,
                    m_Stopwatch.Elapsed.TotalMilliseconds - (sw1.Elapsed.TotalMilliseconds + sw2.Elapsed.TotalMilliseconds + sw3.Elapsed.TotalMilliseconds),
                    sw1.Elapsed.TotalMilliseconds,
                    sw2.Elapsed.TotalMilliseconds,
                    sw3.Elapsed.TotalMilliseconds,
                    count);
            }

            // 12. Remove all jobs that do not belong to any setup from the project
            var setups = m_Project.CAMSetups.ToList();
            var allJobs = m_Project.CAMDefinition.GetElements<JobBase>(false);
            for (int i = allJobs.Count - 1; i >= 0; i--)
                if (!setups.Any(s => s.Job == allJobs[i]))
                    m_Project.CAMDefinition.Remove(allJobs[i]);


            // 13. Rebuild the material deposition visualisation from the updated toolpaths.
            // Only rebuild when no further toolpath updates are queued, so that back-to-back
            // updates rebuild the deposition only once after the final update.
            var md = m_Project.UpdateService.HasPendingToolpathUpdates
                ? null
                : m_Project.Features.OfType<MaterialDeposition>().FirstOrDefault(m => m.Profile != null && m.CAMElement != null && !m.Disposed);
            if (md != null)
            {
                
                m_Deposition = md;
                UpdateProgress(0, 100, "Updating material deposition", m_Worker, true);
                try
                {
                    md.Compute(false);
                }
                catch (Exception e)
                {
                    Log.Warning(e, "Material deposition could not be rebuilt after the tool path update.");
                    m_Deposition = null;
                }
            }

            UpdateProgressTo100("Updating toolpaths", m_Worker);
        }

        private void Update(CAMSetup setup)
        {
            // The job is emptied and every feature is then parented to it again, which marks each
            // one dirty and recomputes it.
            setup.Job.Clear();

            var features = setup.Features.OfType<ACAMFeature>().ToList();

            // The job is registered before its groups, so their states come after the job's state.
            m_Project.StateManager.Add(setup.Job);

            if (setup.Job != null)
                setup.Job.Name = setup.Name;
            else
                Serilog.Log.Warning("Setup job has not been assigned.");

            // Update all features with their index; modificators are updated separately
            for (int i = 0; i < features.Count; i++)
                if (!(features[i] is ModificatorBase))
                    Update(features[i], i);
        }

        private void Update(ACAMFeature acf, int progressCount)
        {
            // After cancellation the remaining features are skipped and keep their old toolpaths.
            if (m_Worker != null && m_Worker.CancellationPending)
            {
                return;
            }

            // 1. Make sure the feature has a CAMGroup that is attached to the CAMSetup
            var setup = acf.GetAncestor<CAMSetup>();
            if (setup == null)
            {
                return;
            } 

            if (acf.Active)
            {
                // computed is only set once the computation has completed
                bool computed = false;

                // report the feature's own progress 
                var reported = new ReportedProgress();
                Action<double, string> reporter = reported.Set;
                acf.ComputeProgressChanged += reporter;

                bool success;
                try
                {
                    success = ExecuteInThread(m_Worker,
                        // work
                        () =>
                        {
                            try
                            {
                                bool dirty = acf.Dirty;
                                // A group that was moved to another job, or was emptied by a
                                // clear, forces a recompute even when the feature is not dirty.
                                if (acf.CAMGroup.Parent != setup.Job)
                                {
                                    acf.SetParent(setup.Job);
                                    dirty = true;
                                }

                                if (dirty)
                                    acf.Compute();

                                computed = true;

                            }
                            catch (ThreadAbortException ta)
                            {
                                acf.Status.Status = FeatureStatusEnum.Warning;
                                acf.Status.Message = "Computation aborted";
                                acf.Status.Exception = ta;
                            }
                            catch (DefinitionException de)
                            {
                                acf.Status.Exception = de;
                                acf.Status.Status = FeatureStatusEnum.InputError;
                                acf.Status.Message = de.Message;
                                // A failed feature contributes no moves instead of keeping
                                // toolpaths that are out of date.
                                acf.CAMGroup.Clear();
                            }
                            catch (Exception e)
                            {
                                Serilog.Log.Warning(e, acf.Name + ": Operation could not be computed.");
                                acf.Status.Exception = e;
                                acf.Status.Status = FeatureStatusEnum.Error;
                                acf.Status.Message = e.Message;
                                acf.CAMGroup.Clear();
                            }
                        },
                        100,
                        // progress
                        (p) =>
                        {
                            // Prefer the finer progress the operation reported during its computation,  
                            // falling back to the coarse per feature progress.
                            if (reported.TryGet(out double fraction, out string text))
                            {
                                // The feature's reported fraction is shown on a scale of its own
                                // from 0 to 100, not against the total for the setup.
                                UpdateProgress((int)(100 * fraction), 100, string.IsNullOrEmpty(text) ? $"Updating {acf.Name}..." : $"{acf.Name}: {text}", m_Worker);
                            }
                            else
                            {
                                UpdateProgress(p, m_TotalCount * 100, $"Updating {acf.Name}...", m_Worker);
                            }
                        },
                        100 * progressCount, 100 * progressCount + 100);
                }
                finally
                {
                    acf.ComputeProgressChanged -= reporter;
                }

                // If the worker managed to work without error and the feature computes we will reset its status.
                if (success && computed)
                {
                    // Only an error or warning left over from earlier is cleared; an input-error status
                    // is kept.
                    if (acf.Status.Status == FeatureStatusEnum.Error || acf.Status.Status == FeatureStatusEnum.Warning)
                    {
                        acf.Status.Message = string.Empty;
                        acf.Status.Exception = null;
                        acf.Status.Status = FeatureStatusEnum.OK;
                    }
                }

                var sw = new Stopwatch(); sw.Start();
                if (!acf.OutputSuppressed)
                {
                    // Register the feature's group in the state manager
                    State state = m_Project.StateManager.Add(acf.CAMGroup);

                    // Then register all of the group's elements
                    foreach (var e in acf.CAMGroup.GetElements<ACAMNode>(true))
                        state = m_Project.StateManager.Add(e);

                    // Then, update all coordinate transforms.
                    if (state != null)
                        m_Project.UpdateOrigin(state);
                }
                sw.Stop();
            }
            else // Remove the feature's group from the job
                if (setup.Job.Contains(acf.CAMGroup))
                    setup.Job.Remove(acf.CAMGroup);

            UpdateProgress(progressCount, m_TotalCount, "Updating toolpaths", m_Worker);
        }

        #region Progress Reporting

        /// <summary>
        /// Carries the latest progress an operation reported while its computation is
        /// running - the operation reports from a background thread, hence the thread safety.
        /// </summary>
        private sealed class ReportedProgress
        {
            private readonly object m_Sync = new object();
            private bool m_Has;
            private double m_Fraction;
            private string m_Text;

            public void Set(double fraction, string text)
            {
                lock (m_Sync)
                {
                    m_Has = true;
                    // Fractions are clamped to the range 0 to 1, so 1.3 is stored as 1 and -0.2 as
                    // 0.
                    m_Fraction = Math.Max(0.0, Math.Min(1.0, fraction));
                    m_Text = text;
                }
            }

            public bool TryGet(out double fraction, out string text)
            {
                lock (m_Sync)
                {
                    fraction = m_Fraction;
                    text = m_Text;
                    return m_Has;
                }
            }
        }

        private Stopwatch m_Stopwatch;
        private Project m_Project;
        private bool m_AutoSolve;
        private int m_TotalCount;
        private MaterialDeposition m_Deposition;
        #endregion
    }
}
