/*
 * Removes the project's current collision errors by tilting the tool: for each error it tries a
 * grid of joint offsets, cheapest first, and keeps the first one whose position-corrected
 * configuration no longer collides. Work runs worker threads, each with its own
 * ThreadedCollisionData, that pull errors from a shared queue and store solutions in m_Solutions,
 * a list sorted by path length and locked on itself. Zero-offset entries placed around each error
 * beforehand let GetDeltas interpolate offsets up and back down. CheckSolution re-tests each
 * solved error with interpolated offsets and queues what still collides. ApplySolutions writes the
 * offsets into move normals, and WorkComplete recomputes tangents.
 */
using devDept.Eyeshot.Control;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using MiteVex.LaserTools.CAM.CAMElements;
using MiteVex.LaserTools.CAM.Errors;
using MiteVex.LaserTools.CAM.Kinematics;
using MiteVex.LaserTools.CAM.Simulation;
using MiteVex.LaserTools.CAM.Util;
using MiteVex.LaserTools.Core.Geometry;
using MiteVex.LaserTools.Core.Util;
using Resources = MiteVex.LaserTools.Resources.Resources;
using System.Collections.Concurrent;
using System.Diagnostics;
using System.Linq;
using System;
using System.Collections.Generic;
using System.Threading;
using System.ComponentModel;
using System.Windows.Forms;

namespace MiteVex.LaserTools.CAM.Collision
{
    public class CollisionResolutionWorkUnit : AWorkUnitEx
    {
        /// <summary>
        /// Number of worker threads Work starts and of ThreadedCollisionData instances it creates;
        /// each thread reads the instance at its own index.
        /// </summary>
        private static int s_ThreadCount = 16;
        /// <summary>
        /// When true, DebugOut shows each start and tested configuration in a message box and
        /// stalls the calling worker until the box is closed.
        /// </summary>
        private static bool s_DebugOut = false;
        /// <summary>
        /// CheckSolution passes 1.5 times this value to CollisionError.FromCollisionInfos when it
        /// rebuilds errors from the points that still collide, so the default of 5 gives 7.5.
        /// </summary>
        public double CollisionCheckPathStepDistance { get; set; } = 5;
        public Dictionary<Joint, double> CollisionCheckJointParamDistances { get; set; }
        /// <summary>
        /// Weight per radian of tilt between the tool Z axis before and after an offset;
        /// ComputeCost only runs the extra forward kinematics when this is above 1e-4.
        /// </summary>
        public double ErrorAngleCost { get; set; }
        public Project Project { get; }
        /// <summary>
        /// Weight per radian of change for each joint. ComputeCost reads it for every joint in an
        /// option, so it needs an entry for each joint in ResolutionJointMaxDeltas; CheckSolution
        /// also uses its keys for its zero-offset boundary entries.
        /// </summary>
        public Dictionary<Joint, double> ResolutionJointCosts { get; set; }
        /// <summary>
        /// Largest offset in degrees searched for each joint. Its keys choose the joints that
        /// BuildOptionsGrid varies and the joints that AddZeroPoints sets to zero.
        /// </summary>
        public Dictionary<Joint, double> ResolutionJointMaxDeltas { get; set; }
        /// <summary>
        /// Grid step in degrees for each joint in ResolutionJointMaxDeltas. It must be positive, or
        /// the stepping loop in BuildOptionsGrid never reaches the maximum.
        /// </summary>
        public Dictionary<Joint, double> ResolutionJointSteps { get; set; }
        /// <summary>
        /// Distance along the path between a collision span and the zero-offset entry next to it,
        /// so corrections ramp in over this length.
        /// </summary>
        public double ResolutionSmoothingDistance { get; set; }
        /// <summary>
        /// When true, ApplySolutions splits linear moves at solution lengths, so that each solution
        /// falls on a move end where a normal is written.
        /// </summary>
        public bool AllowMoveSplit { get; set; } = true;

        /// <summary>
        /// One entry per thread. Configurations are applied to that entry's own machine, so threads
        /// never apply joint values to a shared machine.
        /// </summary>
        private ThreadedCollisionData[] m_CollDatas;
        /// <summary>
        /// Jobs whose move normals were rewritten. WorkComplete recomputes their tangents and
        /// refreshes the simulation only when this set is not empty.
        /// </summary>
        private HashSet<JobBase> m_TouchedJobs;
        /// <summary>
        /// Offsets keyed by path length, compared with a 0.01 tolerance. The sorted keys let
        /// GetDeltas find neighbouring entries, and every access from worker code locks on this
        /// list.
        /// </summary>
        private SortedList<double, CollisionResolution> m_Solutions;
        /// <summary>
        /// Names of the prismatic joints, passed to GetSolution by GetCorrectedConfig. Work fills
        /// this list before any thread starts.
        /// </summary>
        private List<string> m_PrismaticJoints;

        public CollisionResolutionWorkUnit(Project prj) : base(prj.Viewport)
        {
            Project = prj;
        }

        /// <summary>
        /// Returns true when the configuration still collides. It converts cfg to the joints of the
        /// thread's machine and applies it there before checking.
        /// </summary>
        private bool CheckConfiguration(JointConfiguration cfg, ThreadedCollisionData tcd)
        {
            var config = ConvertConfig(cfg, tcd.Machine);
            config.Apply();
            return tcd.CheckForCollision();
        }

        /// <summary>
        /// Joint cost: for each joint, |offset − previous offset| × its weight, or |offset| ×
        /// weight when the joint has no previous offset. With offset 0.1 rad, previous 0.05 rad and
        /// weight 2, this adds 0.1. The optional tilt term is then added on top.
        /// </summary>
        private double ComputeCost(Dictionary<Joint, double> offset, Dictionary<Joint, double> prevOffset, Dictionary<Joint, double> costs, JointConfiguration cfg, Machine simMachine)
        {
            double cost = 0;
            foreach (var kvp in offset)
            {
                if (prevOffset.ContainsKey(kvp.Key))
                {
                    cost += Math.Abs(kvp.Value - prevOffset[kvp.Key]) * costs[kvp.Key];
                }
                else
                {
                    cost += Math.Abs(kvp.Value) * costs[kvp.Key];
                }
            }
            // The tilt is measured between cfg as given and cfg plus offset, not against
            // prevOffset.
            if (ErrorAngleCost > 1.0E-4)
            {
                // offset keys are joints of simMachine (BuildOptionsGrid builds them with
                // GetJoint), so they can index the converted configuration.
                var oldConfig = ConvertConfig(cfg, simMachine);
                var oldTCP = simMachine.ActiveController.GetGlobalTCP(oldConfig, false);
                foreach (var off in offset)
                {
                    oldConfig[off.Key] += off.Value;
                }
                var newtTCP = simMachine.ActiveController.GetGlobalTCP(oldConfig, false);
                // The dot product of the two unit Z axes is clamped to [-1, 1] so that rounding
                // cannot push it outside the range Acos accepts.
                var angle = Math.Acos(Math.Max(-1.0, Math.Min(1.0, oldTCP.Z * newtTCP.Z)));
                cost += angle * ErrorAngleCost;
            }
            return cost;
        }

        /// <summary>
        /// Rebuilds a configuration keyed by the target machine's joints, matched by name. Every
        /// joint name in config must exist in the target's JointDictionary, or the lookup throws.
        /// </summary>
        private JointConfiguration ConvertConfig(JointConfiguration config, Machine targetMachine)
        {
            var result = new JointConfiguration();
            foreach (var kvp in config.AsNameValueDictionary())
            {
                result[targetMachine.ActiveController.JointDictionary[kvp.Key]] = kvp.Value;
            }
            return result;
        }

        /// <summary>
        /// Posts the display to the UI context and polls every 100 ms until the message box is
        /// dismissed, so the worker thread waits on the user.
        /// </summary>
        private void DebugOut(JointConfiguration cfg, Dictionary<Joint, double> deltas, string msg)
        {
            if (s_DebugOut)
            {
                var msgDone = false;
                var outCfg = ConvertConfig(cfg, Project.Machine);
                var optMsg = string.Join(Environment.NewLine, deltas.Select(kvp => $"{kvp.Key.Name}: {kvp.Value / Math.PI * 180:F1}°"));
                Project.Viewport.UIContext.Post(_ => {
                    outCfg.Apply();
                    Project.Viewport.Entities.Regen(null);
                    Project.Viewport.Invalidate();
                    MessageBox.Show(msg + Environment.NewLine + optMsg);
                    msgDone = true;
                }, null);
                while (!msgDone)
                {
                    Thread.Sleep(100);
                }
            }
        }

        /// <summary>
        /// Builds the Cartesian product of the offsets for each joint in ResolutionJointMaxDeltas:
        /// 0, ±step, ±2·step, up to the maximum, converted to radians. For two joints with maximum
        /// 10° and step 5°, each joint gets 0, ±5 and ±10, which makes 25 options. The option equal
        /// to inputDeltas is dropped, and the rest are sorted by ComputeCost, cheapest first.
        /// </summary>
        private List<Dictionary<Joint, double>> BuildOptionsGrid(Dictionary<Joint, double> inputDeltas, CollisionInfo ci, Machine mch)
        {
            var result = new List<Dictionary<Joint, double>>();
            foreach (var kvp in ResolutionJointMaxDeltas)
            {
                var joint = GetJoint(kvp.Key, mch);
                double step = ResolutionJointSteps[kvp.Key];
                double delta = 0;
                var deltaJointOptions = new List<Dictionary<Joint, double>>();
                while (delta <= kvp.Value)
                {
                    double delRad = delta / 180 * Math.PI;
                    // The first joint starts the lists. Every later joint extends each existing
                    // combination with each of its own values.
                    if (result.Count == 0)
                    {
                        deltaJointOptions.Add(new Dictionary<Joint, double> { { joint, delRad } });
                        // Zero gets only one entry, so the grid holds no duplicate 0 / −0 options.
                        if (Math.Abs(delta) > 0.001)
                        {
                            deltaJointOptions.Add(new Dictionary<Joint, double> { { joint, -delRad } });
                        }
                    }
                    else
                    {
                        foreach (var oldDeltas in result)
                        {
                            var newDeltas = new Dictionary<Joint, double>(oldDeltas)
                            {
                                { joint, delRad }
                            };
                            deltaJointOptions.Add(newDeltas);
                            if (Math.Abs(delta) > 0.001)
                            {
                                newDeltas = new Dictionary<Joint, double>(oldDeltas)
                                {
                                    { joint, -delRad }
                                };
                                deltaJointOptions.Add(newDeltas);
                            }
                        }
                    }
                    delta += step;
                }
                // The grid so far is replaced by the expanded one, which multiplies the option
                // count by this joint's value count.
                result = deltaJointOptions;
            }
            // The weights are re-keyed to mch's joints so that ComputeCost can look them up with
            // the option keys.
            var convertedCosts = ConvertConfig(ResolutionJointCosts, mch);
            // Removes options that match inputDeltas within 0.001 on every joint they contain;
            // joints missing from inputDeltas are compared with zero. Those offsets are what the
            // caller is already using.
            result.RemoveAll(o =>
                o.All(p => (inputDeltas.ContainsKey(p.Key) ?
                    Math.Abs(inputDeltas[p.Key] - p.Value) : Math.Abs(p.Value)) < 0.001));
            result.Sort((a, b) => ComputeCost(a, inputDeltas, convertedCosts, ci.Config, mch).CompareTo(ComputeCost(b, inputDeltas, convertedCosts, ci.Config, mch)));
            return result;
        }

        /// <summary>
        /// Tries the options in cost order on the thread's machine. The first one whose corrected
        /// configuration is collision-free becomes a resolution at the collision's path length;
        /// when none passes, the result is null.
        /// </summary>
        private CollisionResolution? FindCollisionSolution(CollisionInfo ci, Dictionary<Joint, double> inputDeltas, ThreadedCollisionData collData)
        {
            if (s_DebugOut)
            {
                // The start configuration is only computed when debug output is on.
                var conf = GetCorrectedConfig(ci, inputDeltas, collData);
                DebugOut(conf, inputDeltas, "Start");
            }
            // The grid is keyed by Project.Machine joints; CheckConfiguration converts each tested
            // configuration to the thread's machine by joint name.
            var options = BuildOptionsGrid(inputDeltas, ci, Project.Machine);
            foreach (var d in options)
            {
                var optConfig = GetCorrectedConfig(ci, d, collData);
                DebugOut(optConfig, d, "Testing");
                if (!CheckConfiguration(optConfig, collData))
                {
                    return new CollisionResolution
                    {
                        Collision = ci,
                        LengthAlongPath = ci.LengthOnPath,
                        MoveIndex = ci.MoveIndex,
                        ResolutionDeltas = d
                    };
                }
            }
            return null;
        }

        private Joint GetJoint(Joint original, Machine targetMachine) => targetMachine.ActiveController.JointDictionary[original.Name];

        /// <summary>
        /// After a solution has been stored, re-tests every collision point of the error with
        /// offsets interpolated from the stored solutions. The points that still collide are
        /// grouped into new errors, and Work queues them.
        /// </summary>
        private List<CollisionError> CheckSolution(CollisionError coll, ThreadedCollisionData collData)
        {
            var errors = new List<CollisionError>();
            List<CollisionResolution> solvedCollisions = null;
            lock (m_Solutions)
            {
                // Takes the stored solutions whose length lies in the error's section widened by 1
                // on each side.
                solvedCollisions = m_Solutions
                    .Where(s => s.Key >= (coll.Section.StartLengthOnPath - 1) && s.Key <= (coll.Section.EndLengthOnPath + 1))
                    .Select(kvp => kvp.Value)
                    .ToList();
            }
            // No nearby solution means there is nothing to re-test, so an empty list is returned.
            if (solvedCollisions == null || solvedCollisions.Count == 0)
            {
                return errors;
            }
            // Example: a section starting at 100 whose first nearby solution lies at 99.5 (more
            // than 99.1) gets a zero-offset entry at 99 put in front of the list.
            if (solvedCollisions.First().LengthAlongPath > coll.Section.StartLengthOnPath - 0.9)
            {
                var init = new Dictionary<Joint, double>();
                foreach (var kvp in ResolutionJointCosts)
                {
                    init.Add(kvp.Key, 0.0);
                }
                solvedCollisions.Insert(0, new CollisionResolution
                {
                    Collision = null,
                    MoveIndex = -1,
                    LengthAlongPath = coll.Section.StartLengthOnPath - 1,
                    ResolutionDeltas = init
                });
            }
            // Mirror of the start case: a zero-offset entry at the section end plus 1 is appended
            // unless a solution already lies within 0.1 of that point.
            if (solvedCollisions.Last().LengthAlongPath < coll.Section.EndLengthOnPath + 0.9)
            {
                var init = new Dictionary<Joint, double>();
                foreach (var kvp in ResolutionJointCosts)
                {
                    init.Add(kvp.Key, 0.0);
                }
                solvedCollisions.Add(new CollisionResolution()
                {
                    Collision = null,
                    MoveIndex = -1,
                    LengthAlongPath = coll.Section.EndLengthOnPath + 1,
                    ResolutionDeltas = init
                });
            }
            var subsetCollisions = new List<CollisionInfo>();
            foreach (var c in coll.CollisionInfos)
            {
                // Offsets for this point are interpolated from m_Solutions at the point's path
                // length.
                var optConfig = GetCorrectedConfig(c, solvedCollisions, collData);
                if (CheckConfiguration(optConfig, collData))
                {
                    subsetCollisions.Add(c);
                }
            }
            return CollisionError.FromCollisionInfos(subsetCollisions, 1.5 * CollisionCheckPathStepDistance);
        }

        /// <summary>
        /// Returns a configuration with the offsets' tool orientation but the tool tip held where
        /// the uncorrected configuration puts it. The original TCP position is recorded in the CAM
        /// definition frame, the offset configuration is applied, and its tool frame is moved back
        /// to that position. Inverse kinematics then solves for the result, seeded with the offset
        /// configuration. Without offsets, a copy of ci.Config is returned.
        /// </summary>
        private JointConfiguration GetCorrectedConfig(CollisionInfo ci, Dictionary<Joint, double> deltas, ThreadedCollisionData collData)
        {
            if (deltas == null || deltas.Count == 0)
            {
                return new JointConfiguration(ci.Config);
            }
            var convertedConfig = ConvertConfig(ci.Config, collData.Machine);
            // The configuration must be applied before its TCP is read.
            convertedConfig.Apply();
            var initTCP = collData.Machine.ActiveController.GetGlobalTCP(convertedConfig, false);
            // A null definition frame is treated as the identity, so positions are then global.
            var initPartFrame = (collData.DummyCAMDef.GlobalFrame ?? Frame.Identity).ToLocalFrame(initTCP);
            convertedConfig = ConvertConfig(ApplyDeltas(ci.Config, deltas), collData.Machine);
            // The offset configuration is applied here because ToolAttachment reads the frame from
            // the machine's current state.
            convertedConfig.Apply();
            var partFrame = collData.Machine.ToolAttachment.GetGlobalTCPFrame();
            var camDefFrame = collData.DummyCAMDef.GlobalFrame ?? Frame.Identity;
            partFrame = camDefFrame.ToLocalFrame(partFrame);
            // Only the origin is reset; the orientation that comes from the offsets stays as it
            // is.
            partFrame.MoveTo(initPartFrame.Root);
            partFrame = camDefFrame.ToGlobalFrame(partFrame);
            return collData.Machine.ActiveController.GetSolution(partFrame, camDefFrame, convertedConfig,
                    m_PrismaticJoints, false, true);
        }

        /// <summary>
        /// The offsets come from GetDeltas, interpolated at the collision point's own path length.
        /// </summary>
        private JointConfiguration GetCorrectedConfig(CollisionInfo ci, List<CollisionResolution> solutions, ThreadedCollisionData collData)
        {
            var deltas = GetDeltas(ci.LengthOnPath);
            return GetCorrectedConfig(ci, deltas, collData);
        }

        /// <summary>
        /// Finds the first stored entry at or beyond lengthAlongPath. Past the last entry it
        /// returns null; before or at the first entry it returns the first entry's offsets;
        /// otherwise it blends linearly between the previous and next entries. Example: prev at 100
        /// with 0, next at 110 with 0.2 rad, and length 105 give progress 0.5 and 0.1 rad. Every
        /// joint in prev must also be in next.
        /// </summary>
        private Dictionary<Joint, double> GetDeltas(double lengthAlongPath)
        {
            lock (m_Solutions)
            {
                int idx = -1;
                // Keys are copied on each call to search them. The lock is held so that no thread
                // can add an entry meanwhile.
                idx = m_Solutions.Keys.ToList().FindIndex(l => l >= lengthAlongPath);
                if (idx < 0) return null;
                Dictionary<Joint, double> currentDeltas = null;
                if (idx == 0)
                {
                    currentDeltas = m_Solutions.First().Value.ResolutionDeltas;
                }
                else
                {
                    var next = m_Solutions.ElementAt(idx).Value;
                    var prev = m_Solutions.ElementAt(idx - 1).Value;
                    var progressToNext = (lengthAlongPath - prev.LengthAlongPath) / (next.LengthAlongPath - prev.LengthAlongPath);
                    currentDeltas = new Dictionary<Joint, double>();
                    foreach (var kvp in prev.ResolutionDeltas)
                    {
                        currentDeltas.Add(kvp.Key, kvp.Value * (1.0 - progressToNext) + next.ResolutionDeltas[kvp.Key] * progressToNext);
                    }
                }
                return currentDeltas;
            }
        }

        /// <summary>
        /// Returns a copy of cfg with each offset added to its joint; cfg itself stays unchanged.
        /// </summary>
        private JointConfiguration ApplyDeltas(JointConfiguration cfg, Dictionary<Joint, double> deltas)
        {
            var result = new JointConfiguration(cfg);
            foreach (var kvp in deltas)
            {
                result[kvp.Key] += kvp.Value;
            }
            return result;
        }

        protected override void Work(System.ComponentModel.BackgroundWorker worker, System.ComponentModel.DoWorkEventArgs doWorkEventArgs)
        {
            Stopwatch watch = new Stopwatch();
            watch.Start();
            m_TouchedJobs = new HashSet<JobBase>();
            // Without collision errors nothing is set up, and WorkComplete sees only the empty
            // touched-job set.
            var allErrors = Project.Doc.CurrentErrors.OfType<CollisionError>().ToList();
            if (allErrors.Count == 0)
            {
                return;
            }
            m_CollDatas = new ThreadedCollisionData[s_ThreadCount];
            for (int i = 0; i < s_ThreadCount; i++)
            {
                m_CollDatas[i] = new ThreadedCollisionData(Project);
            }
            // The list must exist before AddZeroPoints fills it and before the threads read it.
            m_Solutions = new SortedList<double, CollisionResolution>(new DoubleComparer(0.01));

            // AddZeroPoints also sorts allErrors by section start, so the queue built below hands
            // out errors in path order.
            AddZeroPoints(allErrors);

            ConcurrentBag<CollisionError> remainingErrors = new ConcurrentBag<CollisionError>();
            ConcurrentBag<CollisionError> solvedErrors = new ConcurrentBag<CollisionError>();
            ConcurrentDictionary<CollisionInfo, Dictionary<Joint, double>> surroundingSolutions = new ConcurrentDictionary<CollisionInfo, Dictionary<Joint, double>>();
            var threads = new Thread[s_ThreadCount];
            int current = 0;
            int collisionCount = allErrors.Count;
            // Filled before the threads start, because GetCorrectedConfig reads it from every
            // thread.
            m_PrismaticJoints = new List<string>();
            foreach (var kvp in Project.Machine.ActiveController.JointDictionary)
            {
                if (kvp.Value.Type == JointType.Prismatic)
                {
                    m_PrismaticJoints.Add(kvp.Key);
                }
            }
            ConcurrentQueue<CollisionError> toDo = new ConcurrentQueue<CollisionError>(allErrors);
            for (int i = 0; i < s_ThreadCount; i++)
            {
                threads[i] = new Thread(new ParameterizedThreadStart((obj) =>
                {
                    int threadIdx = (int)obj;
                    var collData = m_CollDatas[threadIdx];
                    // Each thread takes errors until the queue is empty, so errors added by
                    // CheckSolution are taken by whichever thread dequeues next.
                    while (toDo.TryDequeue(out var coll))
                    {
                        if (Cancelled(worker, doWorkEventArgs))
                        {
                            break;
                        }
                        CollisionResolution? solution = null;
                        try
                        {
                            // The offsets already interpolated at the error's centre act as the
                            // baseline: the grid skips them and measures costs relative to them.
                            // An exception leaves solution null, so the error counts as unsolved.
                            solution = FindCollisionSolution(coll.CenterCollision, GetDeltas(coll.CenterCollision.LengthOnPath), collData);
                        }
                        catch { }
                        if (solution != null && solution!=null)
                        {
                            solvedErrors.Add(coll);
                            // m_Solutions is shared by all threads, so every add happens under its
                            // lock.
                            lock (m_Solutions)
                            {
                                m_Solutions.Add(solution.Value.LengthAlongPath, solution.Value);
                            }
                            var additionalErrors = CheckSolution(coll, collData);
                            // New errors raise the progress total, so the progress fraction stays
                            // below 1 while queued work remains.
                            collisionCount += additionalErrors.Count;
                            foreach (var e in additionalErrors)
                            {
                                toDo.Enqueue(e);
                            }
                        }
                        else
                        {
                            remainingErrors.Add(coll);
                        }
                        UpdateProgressAndCheckCancelled(++current, collisionCount, Resources.Resources.sResolveCollisions, worker, doWorkEventArgs);
                    }
                }));
                threads[i].Start(i);
            }
            // Wait for all threads to complete
            foreach (var thread in threads)
            {
                // All threads must finish before the move path is changed.
                thread.Join();
            }
            // After cancellation, return before any move is modified.
            if (Cancelled(worker, doWorkEventArgs))
            {
                return;
            }
            var solutionPoints = m_Solutions.Select(kvp => new Point3D(kvp.Key, kvp.Value.ResolutionDeltas.First().Value, 0));
            var points = solutionPoints.ToArray();
            var lines = new List<Line>();
            for (int i = 1; i < points.Length; i++)
            {
                lines.Add(new Line(points[i - 1], points[i]));
            }
            CompositeCurve comp = new CompositeCurve(lines);
            // Cleared just before ApplySolutions, which records every job whose moves it changes.
            m_TouchedJobs = new HashSet<JobBase>();
            ApplySolutions(worker, doWorkEventArgs);
            UpdateProgressTo100(Resources.Resources.sApplyCollisionSolutions, worker);
            watch.Stop();
        }


        /// <summary>
        /// Adds zero-offset entries around the collision spans so that interpolated offsets fall
        /// back to zero away from them. With ResolutionSmoothingDistance 10, an error ending at 100
        /// followed by one starting at 150 (gap 50 &gt; 20) gets entries at 110 and 140; one
        /// starting at 115 instead (gap 15) gets a single entry at 107.5. The caller's list is
        /// sorted in place.
        /// </summary>
        private void AddZeroPoints(List<CollisionError> collisions)
        {
            if (collisions.Count == 0)
            {
                return;
            }
            // One zero dictionary, keyed by ResolutionJointMaxDeltas joints, is shared by every
            // entry added here.
            var deltas = new Dictionary<Joint, double>();
            foreach (var kvp in ResolutionJointMaxDeltas)
            {
                deltas.Add(kvp.Key, 0.0);
            }
            collisions.Sort((a, b) => a.Section.StartLengthOnPath.CompareTo(b.Section.StartLengthOnPath));
            var start = collisions[0].Section.StartLengthOnPath;
            double end = 0;
            m_Solutions.Add(start - ResolutionSmoothingDistance,
                new CollisionResolution()
                {
                    Collision = null,
                    LengthAlongPath = start - ResolutionSmoothingDistance,
                    MoveIndex = -1,
                    ResolutionDeltas = deltas
                });
            for (int i = 1; i < collisions.Count; i++)
            {
                end = collisions[i - 1].Section.EndLengthOnPath;
                start = collisions[i].Section.StartLengthOnPath;
                if (start - end > 2.0 * ResolutionSmoothingDistance)
                {
                    m_Solutions.Add(end + ResolutionSmoothingDistance,
                        new CollisionResolution()
                        {
                            LengthAlongPath = end + ResolutionSmoothingDistance,
                            MoveIndex = -1,
                            Collision = null,
                            ResolutionDeltas = deltas
                        });
                    m_Solutions.Add(start - ResolutionSmoothingDistance,
                        new CollisionResolution()
                        {
                            LengthAlongPath = start - ResolutionSmoothingDistance,
                            MoveIndex = -1,
                            Collision = null,
                            ResolutionDeltas = deltas
                        });
                }
                else
                {
                    m_Solutions.Add((end + start) * 0.5,
                        new CollisionResolution()
                        {
                            LengthAlongPath = (end + start) * 0.5,
                            MoveIndex = -1,
                            Collision = null,
                            ResolutionDeltas = deltas
                        });
                }
            }
            end = collisions.Last().Section.EndLengthOnPath;
            m_Solutions.Add(end + ResolutionSmoothingDistance,
                new CollisionResolution()
                {
                    LengthAlongPath = end + ResolutionSmoothingDistance,
                    MoveIndex = -1,
                    Collision = null,
                    ResolutionDeltas = deltas
                });
        }

        /// <summary>
        /// Collects the moves in path order along with their cumulative end lengths, optionally
        /// splits linear moves at the solution lengths, and then writes corrected normals wherever
        /// interpolated offsets are non-zero. For each move end it sets that move's end normal and
        /// the next move's start normal from the same corrected configuration.
        /// </summary>
        private void ApplySolutions(BackgroundWorker worker, DoWorkEventArgs doWorkEventArgs)
        {
            var moves = Project.CAMDefinition.GetElements<ACAMMove>(true, false);
            List<double> moveLengths = new List<double>(); // length of the move itself
            List<double> moveLengthsAlongPath = new List<double>(); // distance along the path at which the move ends
            double acc = 0;
            foreach (var move in moves)
            {
                var newL = move.MoveCurve.Length();
                acc += newL;
                moveLengths.Add(newL);
                moveLengthsAlongPath.Add(acc);
            }
            HashSet<ACAMMove> affectedMoves = new HashSet<ACAMMove>();
            double startL = 0;
            double endL = 0;

            Dictionary<ACAMMove, ACAMMove> splitSources = new Dictionary<ACAMMove, ACAMMove>();
            if (AllowMoveSplit)
            {
                var subSplits = m_Solutions.Keys.ToList();
                // Walking backwards means that replacing move i with several moves never shifts
                // the indices of moves still to be processed.
                for (int i = moves.Count - 1; i >= 0; i--)
                {
                    var move = moves[i];
                    startL = i > 0 ? moveLengthsAlongPath[i - 1] : 0.0;
                    endL = moveLengthsAlongPath[i];
                    if (move is LinearMove linMove)
                    {
                        // Only lengths at least 0.1 inside the move are used. For a move from 100
                        // to 130, solutions at 110 and 129.95 give one split at local length 10.
                        var splitLengths = subSplits.Where(l => l >= startL + 0.1 && l <= endL - 0.1).ToList();
                        if (splitLengths.Count > 0)
                        {
                            var localSplitLengths = splitLengths.Select(l => l - startL).ToList();
                            var newMoves = ToolPathUtil.SplitMoveAt(linMove, localSplitLengths);
                            var newMovesLen = newMoves.Select(s => s.MoveCurve.Length()).ToList();
                            var newMovesFinalLength = new List<double>();
                            double acc2 = 0;
                            foreach (var l in newMovesLen)
                            {
                                acc2 += l;
                                newMovesFinalLength.Add(startL + acc2);
                            }
                            linMove.Parent.Replace(linMove, newMoves);
                            moves.RemoveAt(i);
                            moves.InsertRange(i, newMoves);
                            moveLengths.RemoveAt(i);
                            moveLengths.InsertRange(i, newMovesLen);
                            moveLengthsAlongPath.RemoveAt(i);
                            // The three lists are kept aligned with moves so that later indices
                            // still pair a move with its own lengths.
                            moveLengthsAlongPath.InsertRange(i, newMovesFinalLength);
                            foreach (var s in newMoves)
                            {
                                // The new moves are mapped to the move they came from, so
                                // GetConfiguration can look up configurations through that move.
                                splitSources.Add(s, linMove);
                            }
                        }
                    }
                }
            }
            startL = 0;
            endL = 0;          
            Dictionary<Joint, double> lastDeltas = null;
            // Offsets at path length 0 decide whether the first move's start normal must change.
            var deltas = GetDeltas(0);
            if (deltas != null)
            {
                // Offsets within 0.001 of zero on every joint leave the move's existing normals
                // untouched.
                if (deltas.Any(kvp => Math.Abs(kvp.Value) > 0.001))
                {
                    JointConfiguration currC = GetConfiguration(moves[0], 0.0, splitSources);
                    var locNormalFrame = moves[0].ParentDefinition.GlobalFrame.ToLocalFrame(moves[0].GlobalFrame);
                    currC = ApplyDeltas(currC, deltas);
                    var partFrame =
                        Project.Machine.ActiveController.GetGlobalPartAttachFrame(currC).ToGlobalFrame(locNormalFrame);
                    var normalFrame =
                        Project.Machine.ActiveController.GetGlobalTCP(currC, false);
                    // The corrected tool Z axis is stored in the move's own local frame. The local
                    // frame is cleared and the leading info is set to Normal.
                    moves[0].LocalStartNormal = partFrame.ToLocalVector(normalFrame.Z);
                    moves[0].LocalStartFrame = null;
                    moves[0].Info.LeadingInfo = LeadingInfo.Normal;
                    moves[0].Info.StartNormal = moves[0].LocalStartNormal;
                    m_TouchedJobs.Add(moves[0].ParentJob);
                }
            }
            for (int i = 0; i < moves.Count; i++)
            {
                if (Cancelled(worker, doWorkEventArgs))
                {
                    return;
                }
                UpdateProgress(i, moves.Count, Resources.Resources.sApplyCollisionSolutions, worker);
                startL = endL;
                endL = moveLengthsAlongPath[i];
                lastDeltas = deltas;
                // Offsets are taken at the end length of move i, which after splitting usually
                // coincides with a solution entry.
                deltas = GetDeltas(endL);
                if (deltas != null)
                {
                    if (deltas.Any(kvp => Math.Abs(kvp.Value) > 0.001))
                    {
                        JointConfiguration currCEnd = GetConfiguration(moves[i], 1.0, splitSources);
                        var locNormalFrameEnd = moves[i].ParentDefinition.GlobalFrame.ToLocalFrame(moves[i].GlobalFrame);
                        currCEnd = ApplyDeltas(currCEnd, deltas);
                        var partFrameEnd =
                            Project.Machine.ActiveController.GetGlobalPartAttachFrame(currCEnd);
                        var normalFrameEnd =
                            partFrameEnd.ToGlobalFrame(locNormalFrameEnd);
                        var normalFrameEndMachine =
                            Project.Machine.ActiveController.GetGlobalTCP(currCEnd, false);
                        // The end normal is the corrected machine tool axis expressed in the
                        // move's frame as placed by the corrected part attachment.
                        moves[i].LocalEndNormal = normalFrameEnd.ToLocalVector(normalFrameEndMachine.Z);
                        moves[i].LocalEndFrame = null;
                        moves[i].Info.LeadingInfo = LeadingInfo.Normal;
                        moves[i].Info.EndNormal = moves[i].LocalEndNormal;
                        m_TouchedJobs.Add(moves[i].ParentJob);
                        if (i < (moves.Count - 1))
                        {
                            // The next move's start normal uses the same tool axis, expressed in
                            // that move's own frame, so both moves meet with one orientation.
                            var locNormalFrameNextStart = moves[i + 1].ParentDefinition.GlobalFrame.ToLocalFrame(moves[i + 1].GlobalFrame);
                            var normalFrameNexStart = partFrameEnd.ToGlobalFrame(locNormalFrameNextStart);
                            moves[i + 1].LocalStartNormal = normalFrameNexStart.ToLocalVector(normalFrameEndMachine.Z);
                            moves[i + 1].LocalStartFrame = null;
                            moves[i + 1].Info.LeadingInfo = LeadingInfo.Normal;
                            moves[i + 1].Info.StartNormal = moves[i + 1].LocalStartNormal;
                            m_TouchedJobs.Add(moves[i + 1].ParentJob);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Returns the joint configuration at a fraction of a move. A split move is solved at that
        /// fraction, seeded with the start configuration of the move it came from. Other moves use
        /// the stored start or end configuration near 0 or 1, and are otherwise solved seeded with
        /// their own start configuration.
        /// </summary>
        private JointConfiguration GetConfiguration(ACAMMove m, double progressOnMove, Dictionary<ACAMMove, ACAMMove> splitSources)
        {
            if (splitSources.TryGetValue(m, out var source))
            {
                var startConfig = Project.MoveSolutions.GetStartConfig(source);
                return Project.Machine.ActiveController.GetSolution(m, progressOnMove, startConfig.JointConfiguration, true);
            }
            else if (progressOnMove < 0.001)
            {
                return Project.MoveSolutions.GetStartConfig(m).JointConfiguration;
            }
            else if (progressOnMove > 0.999)
            {
                return Project.MoveSolutions.GetEndConfig(m).JointConfiguration;
            }
            return Project.Machine.ActiveController.GetSolution(m, progressOnMove, Project.MoveSolutions.GetStartConfig(m).JointConfiguration, true);
        }

        protected override void WorkComplete(Workspace environment)
        {
            base.WorkComplete(environment);
            // The full move list is used to find the move before each group.
            var moves = Project.CAMDefinition.GetElements<ACAMMove>(true, false).ToList();
            foreach (var jb in m_TouchedJobs)
            {
                foreach (CAMGroup group in jb)
                {
                    // Groups with no moves are skipped.
                    var firstMove = group.GetElements<ACAMMove>(true, false).FirstOrDefault();
                    if (firstMove != null)
                    {
                        Vector3D lastTangent = null;
                        var idx = moves.IndexOf(firstMove);
                        if (idx > 0)
                        {
                            // The group's first move is given the global end tangent of the move
                            // before it; a group that starts the path gets null.
                            lastTangent = moves[idx - 1].GlobalEndTangent;
                        }
                        group.ComputeMoveTangents(lastTangent);
                    }
                }
            }
            // The simulation is refreshed only when some move was changed.
            if (m_TouchedJobs.Count > 0)
            {
                Project.UpdateSimulation();
            }
        }
    }
}
