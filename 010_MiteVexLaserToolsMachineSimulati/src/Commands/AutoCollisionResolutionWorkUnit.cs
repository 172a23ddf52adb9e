/*
 * Removes collision errors found in the current simulation by offsetting machine joints and
 * writing the resulting tool axes back into the tool path. Work spreads the collision errors over
 * a fixed set of threads, each with its own ThreadedCollisionData. On it, FindCollisionSolution
 * tries joint offsets from a cost-sorted grid until one pose is collision-free. Each solved offset
 * is stored in a sorted list at the error's position along the whole path, and offsets that land
 * on the same position are merged. After all threads join, ApplyDeltas optionally splits linear
 * moves, blends nearby offsets with GetSmoothedResolution and replaces move start and end normals,
 * and WorkComplete re-simulates if any job was changed.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using devDept.Eyeshot;
using devDept.Eyeshot.Control;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using MiteVex.LaserTools.CAM;
using MiteVex.LaserTools.CAM.CAMElements;
using MiteVex.LaserTools.CAM.Collision;
using MiteVex.LaserTools.CAM.Errors;
using MiteVex.LaserTools.CAM.Features;
using MiteVex.LaserTools.CAM.Kinematics;
using MiteVex.LaserTools.CAM.Util;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Geometry;
using MiteVex.LaserTools.Core.Util;
using MiteVex.LaserTools.Resources;

namespace MiteVex.LaserTools.MachineSimulation.Commands
{
    /// <summary>
    /// Work receives the BackgroundWorker used for progress and cancellation and does both the
    /// search and the path edits; WorkComplete runs afterwards and acts only on the jobs Work
    /// recorded.
    /// </summary>
    internal class AutoCollisionResolutionWorkUnit : AWorkUnitEx
    {
        /// <summary>
        /// Number of worker threads, and of per-thread collision data sets; each thread gets its
        /// own index, so no two threads apply configurations to the same collision machine.
        /// </summary>
        private static int s_ThreadCount = 16;
        /// <summary>
        /// One entry per thread, indexed by the thread's start argument; created in Work only after
        /// the early exit for a project without collision errors.
        /// </summary>
        private ThreadedCollisionData[] m_CollDatas;
        /// <summary>
        /// Jobs whose moves received new start or end normals in ApplyDeltas; WorkComplete
        /// re-simulates when this is non-empty. It is only written after all search threads have
        /// joined.
        /// </summary>
        private HashSet<JobBase> m_TouchedJobs;

        public double CollisionCheckPathStepDistance { get; set; } = 5;

        /// <summary>
        /// When true, linear moves are cut at resolution positions and near the smoothing-window
        /// edges, so blended offsets are applied at move endpoints, where normals are set.
        /// </summary>
        public bool AllowMoveSplit { get; set; } = true;

        public AutoCollisionResolutionWorkUnit(Project prj) : base(prj.Viewport)
        {
            Project = prj;
        }

        public Dictionary<Joint, double> CollisionCheckJointParamDistances { get; set; }

        /// <summary>
        /// Weight of the tool-axis angle change in ComputeCost; values at or below 0.0001 skip that
        /// term and its two TCP evaluations per option.
        /// </summary>
        public double ErrorAngleCost { get; set; }

        public Project Project { get; }

        /// <summary>
        /// Cost per joint for the size of its offset; must contain every joint listed in
        /// ResolutionJointMaxDeltas, since ComputeCost looks each one up.
        /// </summary>
        public Dictionary<Joint, double> ResolutionJointCosts { get; set; }

        /// <summary>
        /// Largest offset tried per joint, in degrees; BuildOptionsGrid searches from zero up to
        /// this value in both directions.
        /// </summary>
        public Dictionary<Joint, double> ResolutionJointMaxDeltas { get; set; }

        /// <summary>
        /// Step in degrees between tried offsets for each joint; needs an entry for every key of
        /// ResolutionJointMaxDeltas.
        /// </summary>
        public Dictionary<Joint, double> ResolutionJointSteps { get; set; }

        /// <summary>
        /// Half-width, in path length, of the window over which neighbouring resolutions are
        /// blended and around which moves are split.
        /// </summary>
        public double ResolutionSmoothingDistance { get; set; }

        /// <summary>
        /// Adds each joint offset to the configuration in place; joints absent from deltas keep
        /// their values.
        /// </summary>
        private void ApplyDeltas(JointConfiguration cfg, Dictionary<Joint, double> deltas)
        {
            foreach (var d in deltas)
            {
                cfg[d.Key] += d.Value;
            }
        }

        /// <summary>
        /// Returns the joint configuration at a fractional progress along a move. Pieces created by
        /// splitting have entries in splitSources and are solved using the original move's start
        /// configuration as the seed. Other moves use the stored start or end configuration near
        /// the ends and are otherwise solved with their own start configuration as seed.
        /// </summary>
        private JointConfiguration GetConfiguration(ACAMMove m, double progressOnMove, 
            Dictionary<ACAMMove, ACAMMove> splitSources)
        {
            if (splitSources.ContainsKey(m))
            {
                var src = splitSources[m];
                var cfg = Project.MoveSolutions.GetStartConfig(src);
                return Project.Controller.GetSolution(m, progressOnMove, cfg.JointConfiguration, true);
            }
            else
            {
                //Do not apply rounding here, small deviations in angles can result in LARGE 
                //changes of TCP position
                if (progressOnMove < 0.001)
                {
                    // Progress below 0.001 counts as the start, and above 0.999 as the end, so the
                    // stored solution is returned as it is instead of being solved again.
                    return Project.MoveSolutions.GetStartConfig(m).JointConfiguration;
                }
                else if(progressOnMove > 0.999)
                {
                    return Project.MoveSolutions.GetEndConfig(m).JointConfiguration;
                }
                return Project.Controller.GetSolution(m, progressOnMove, 
                    Project.MoveSolutions.GetStartConfig(m).JointConfiguration, true);
            }
        }

        /// <summary>
        /// Writes the collision resolutions into the tool path. It optionally splits linear moves
        /// at extra path lengths, then walks every move in order. Where the smoothed offset at a
        /// move boundary is non-zero, it replaces that boundary's normal with the tool axis of the
        /// offset configuration, expressed in the move's part frame. allMoves and both length lists
        /// are changed in place.
        /// </summary>
        private void ApplyDeltas(
            List<ACAMMove> allMoves, List<double> moveLengths, List<double> lengthSums,
            SortedList<double, CollisionResolution> resolutions,
            BackgroundWorker worker, DoWorkEventArgs doWorkEventArgs)
        {
            double startL = 0;
            double endL = 0;

            //If previous move ends on linear, next one is linear, split
            Dictionary<ACAMMove, ACAMMove> splitSources = new Dictionary<ACAMMove, ACAMMove>();
            if (AllowMoveSplit)
            {
                // Split candidates start from the resolution keys, which come out of the sorted
                // list in ascending order.
                var allSplitLengths = resolutions.Select(kvp => kvp.Key).ToList();

                // Walking back from the end means insertions at i leave the pairs below i, still
                // to be visited, in place. Example with smoothing 10: keys 0 and 50 differ by more
                // than 20, so 10 and 40 are inserted, giving 0, 10, 40, 50; keys 0 and 15 get only
                // 7.5.
                for (int i = allSplitLengths.Count - 1; i > 0; i--)
                {
                    var prevKey = allSplitLengths[i - 1];
                    var key = allSplitLengths[i];
                    var diff = key - prevKey;
                    if (diff > ResolutionSmoothingDistance * 2)
                    {
                        allSplitLengths.Insert(i, key - ResolutionSmoothingDistance);
                        // Inserting at the same index twice puts prevKey + S before key - S, so
                        // the list stays ascending.
                        allSplitLengths.Insert(i, prevKey + ResolutionSmoothingDistance);
                    }
                    else if (diff > ResolutionSmoothingDistance)
                    {
                        allSplitLengths.Insert(i, (key + prevKey) * 0.5);
                    }
                }

                // Moves are visited from the back, so replacing one move by several pieces does
                // not shift the indices of moves still to visit.
                for (var moveIdx = allMoves.Count - 1; moveIdx >= 0; moveIdx--)
                {
                    var m = allMoves[moveIdx];

                    if (m is LinearMove lm)
                    {
                        // startL and endL are the move's span along the whole path, taken from the
                        // cumulative sums.
                        startL = moveIdx > 0 ? lengthSums[moveIdx - 1] : 0;
                        endL = lengthSums[moveIdx];

                        // Cuts within 0.01 of either end of the move are dropped, so no piece
                        // comes out near zero length.
                        var splitLengths = allSplitLengths.Where(l => l >= startL + 0.01 && l <= endL - 0.01).ToList();

                        if (splitLengths.Count > 0)
                        {
                            // SplitMoveAt takes lengths measured from the move's own start.
                            var localSplitLengths = splitLengths.Select(l => l - startL).ToList();
                            var newMoves = ToolPathUtil.SplitMoveAt(lm, localSplitLengths);
                            var newLengths = newMoves.Select(s => s.MoveCurve.Length()).ToList();
                            var newLengthSums = new List<double>();
                            var sum = 0.0;
                            foreach (var l in newLengths)
                            {
                                sum += l;
                                // The pieces' cumulative sums continue from startL, so lengthSums
                                // stays cumulative across the replaced range.
                                newLengthSums.Add(startL + sum);
                            }

                            // The move is replaced in its parent and, at the same index, in all
                            // three parallel lists, so allMoves, moveLengths and lengthSums stay
                            // aligned.
                            m.Parent.Replace(m, newMoves);
                            allMoves.RemoveAt(moveIdx);
                            allMoves.InsertRange(moveIdx, newMoves);

                            moveLengths.RemoveAt(moveIdx);
                            moveLengths.InsertRange(moveIdx, newLengths);

                            lengthSums.RemoveAt(moveIdx);
                            lengthSums.InsertRange(moveIdx, newLengthSums);

                            foreach (var nm in newMoves)
                            {
                                // Each piece remembers the original move, so GetConfiguration can
                                // seed its solution from that move's start configuration.
                                splitSources.Add(nm, lm);
                            }
                        }
                    }
                }

            }
            
            // Second pass: each boundary is handled once, as the end of one move and the start of
            // the next.
            startL = 0;
            endL = 0;
            for (var moveIdx = 0; moveIdx < allMoves.Count; moveIdx++)
            {
                if (Cancelled(worker, doWorkEventArgs))
                {
                    return;
                }
                UpdateProgress(moveIdx, allMoves.Count, Resources.Resources.sApplyCollisionSolutions, 
                    worker, false);

                startL = endL;
                endL = lengthSums[moveIdx];
                // Only the very first move has its start handled here; every later start is set
                // together with the end of the move before it.
                if (moveIdx == 0)
                {
                    var offsetStart = GetSmoothedResolution(startL, resolutions);
                    // An offset counts only if some joint moves by more than 0.001 rad; otherwise
                    // the move keeps its normal and its job is not marked.
                    if (offsetStart.Any(kvp => Math.Abs(kvp.Value) > 0.001))
                    {
                        var cfgStart = GetConfiguration(allMoves[moveIdx], 0, splitSources);
                        // The move's frame relative to its definition frame is re-attached to the
                        // part frame of the offset configuration, so the new normal is expressed
                        // where the move sits on the part.
                        var localFrameStart = allMoves[moveIdx].ParentDefinition.GlobalFrame
                            .ToLocalFrame(allMoves[moveIdx].GlobalFrame);

                        ApplyDeltas(cfgStart, offsetStart);

                        var globalStartFrame = 
                            Project.Machine.ActiveController.GetGlobalPartAttachFrame(cfgStart).
                            ToGlobalFrame(localFrameStart);

                        var tcp = Project.Machine.ActiveController.GetGlobalTCP(cfgStart);

                        allMoves[moveIdx].LocalStartNormal = globalStartFrame.ToLocalVector(tcp.Z);
                        allMoves[moveIdx].LocalStartFrame = null;

                        m_TouchedJobs.Add(allMoves[moveIdx].ParentJob);
                    }
                }

                var offsetEnd = GetSmoothedResolution(endL, resolutions);
                if (offsetEnd.Any(kvp => Math.Abs(kvp.Value) > 0.001))
                {
                    // The end configuration is taken before any offset, at progress 1, and the
                    // smoothed offset at endL is then added to it.
                    var cfgEnd = GetConfiguration(allMoves[moveIdx], 1, splitSources);
                    var localFrameEnd = allMoves[moveIdx].ParentDefinition.GlobalFrame
                        .ToLocalFrame(allMoves[moveIdx].GlobalFrame);

                    ApplyDeltas(cfgEnd, offsetEnd);

                    var attachFrameEnd =
                        Project.Machine.ActiveController.GetGlobalPartAttachFrame(cfgEnd);
                    var globalEndFrame = attachFrameEnd.ToGlobalFrame(localFrameEnd);

                    var tcpEnd = Project.Machine.ActiveController.GetGlobalTCP(cfgEnd);

                    allMoves[moveIdx].LocalEndNormal = globalEndFrame.ToLocalVector(tcpEnd.Z);
                    allMoves[moveIdx].LocalEndFrame = null;

                    m_TouchedJobs.Add(allMoves[moveIdx].ParentJob);

                    // The next move's start gets the same tool axis, taken from the same attach
                    // frame but expressed in that move's own local frame, so both sides of the
                    // boundary agree.
                    if (moveIdx < allMoves.Count - 1)
                    {
                        var nextLocalFrame = allMoves[moveIdx + 1].ParentDefinition.GlobalFrame
                            .ToLocalFrame(allMoves[moveIdx + 1].GlobalFrame);

                        var nextGlobalFrame = 
                            attachFrameEnd.ToGlobalFrame(nextLocalFrame);

                        allMoves[moveIdx + 1].LocalStartNormal = 
                            nextGlobalFrame.ToLocalVector(tcpEnd.Z);
                        allMoves[moveIdx + 1].LocalStartFrame = null;

                        m_TouchedJobs.Add(allMoves[moveIdx + 1].ParentJob);
                    }
                }
            }
        }

        /// <summary>
        /// Merges two resolutions that landed on the same path position. For each joint it keeps
        /// the delta with the larger magnitude, and joints present in only one resolution are
        /// copied. Example: A holds {J1: 0.1} and B holds {J1: -0.2, J2: 0.05}, giving {J1: -0.2,
        /// J2: 0.05}. A tie keeps resA's value.
        /// </summary>
        private CollisionResolution BuildMaxResolution(CollisionResolution resA, CollisionResolution resB, 
            double lengthAlongPath)
        {
            var result = new Dictionary<Joint, double>();
            foreach (var kvp in resA.ResolutionDeltas)
            {
                double aB;
                if(resB.ResolutionDeltas.TryGetValue(kvp.Key, out aB) && 
                    Math.Abs(aB) > Math.Abs(kvp.Value))
                {
                    result[kvp.Key] = aB;
                }
                else
                {
                    result[kvp.Key] = kvp.Value;
                }
            }
            foreach (var kvp in resB.ResolutionDeltas)
            {
                if(!result.ContainsKey(kvp.Key))
                {
                    result.Add(kvp.Key, kvp.Value);
                }
            }

            return new CollisionResolution()
            {
                Collision = null, //Possibly missing here, but not needed
                LengthAlongPath = lengthAlongPath,
                MoveIndex = Math.Min(resA.MoveIndex, resB.MoveIndex),
                ResolutionDeltas = result,
            };
        }

        /// <summary>
        /// Puts this thread's collision machine in the pose cfg and returns its collision check;
        /// FindCollisionSolution treats false as collision-free. The machine stays in that pose
        /// afterwards.
        /// </summary>
        private bool CheckConfiguration(JointConfiguration cfg, ThreadedCollisionData collData)
        {
            var cfgToCheck = ConvertConfig(cfg, collData.Machine);
            cfgToCheck.Apply();
            return collData.CheckForCollision();
        }

        /// <summary>
        /// Scores a candidate offset as the sum of each joint's absolute offset times its cost.
        /// When ErrorAngleCost is set, it also adds the angle in radians between the tool Z axis
        /// before and after the offset, times ErrorAngleCost. Example: 0.1 rad on a joint of cost 2
        /// gives 0.2, and a 0.05 rad axis change with ErrorAngleCost 10 adds 0.5, for a total of
        /// 0.7.
        /// </summary>
        private double ComputeCost(Dictionary<Joint, double> offset, 
            Dictionary<Joint, double> costs, JointConfiguration cfg, Machine simMachine)
        {
            var result = 0.0;
            foreach (var kvp in offset)
            {
                // costs must hold every joint in offset, otherwise the dictionary lookup throws.
                result += Math.Abs(kvp.Value) * costs[kvp.Key];
            }

            if (ErrorAngleCost > 0.0001)
            {
                //Check how much the tool axis changes
                var origCfg = ConvertConfig(cfg, simMachine);

                // origCfg is a fresh configuration, so adding the offset below leaves cfg
                // untouched.
                var origTCP = simMachine.ActiveController.GetGlobalTCP(origCfg);

                foreach (var kvp in offset)
                {
                    origCfg[kvp.Key] += kvp.Value;
                }
                var updatedTCP = simMachine.ActiveController.GetGlobalTCP(origCfg);

                // The dot product is clamped to [-1, 1] because rounding can push it slightly past
                // 1, where Acos returns NaN.
                var dAngle = Math.Acos(Math.Max(-1, Math.Min(1, origTCP.Z * updatedTCP.Z)));
                result += dAngle * ErrorAngleCost;
            }

            return result;
        }

        /// <summary>
        /// Creates a new configuration for the target machine from the same values as the config passed in.
        /// Joints are matched by name.
        /// </summary>
        private JointConfiguration ConvertConfig(JointConfiguration config, Machine targetMachine)
        {
            var cfg = new JointConfiguration();
            foreach (var kvp in config.AsNameValueDictionary())
            {
                // Every joint name in config must exist on the target machine's active controller.
                var targetJoint = targetMachine.ActiveController.JointDictionary[kvp.Key];
                cfg[targetJoint] = kvp.Value; 
            }
            return cfg;
        }

        /// <summary>
        /// Builds every combination of joint offsets to try, in radians and keyed by the collision
        /// machine's joints, ordered from cheapest to most expensive.
        /// </summary>
        private List<Dictionary<Joint, double>> BuildOptionsGrid(CollisionError ci, 
            ThreadedCollisionData collData)
        {
            //Construct the grid points, first value big steps, then smaller ones etc
            var optionsGrid = new List<Dictionary<Joint, double>>();
            // Each joint multiplies the grid: for the values 0, step, 2·step up to the max delta,
            // every existing option is copied with this joint set to +value and to -value.
            // newOptionsGrid starts as a copy of the old grid, so options without this joint are
            // kept as well. Example: max 10 with step 5 gives 0, ±5, ±10 degrees, five options for
            // the first joint.
            foreach (var kvp in ResolutionJointMaxDeltas)
            {
                //The resolution deltas are defined using joints on the project machine.
                //We need to use joints on the collision machine to make this work
                var resolutionJoint = GetJoint(kvp.Key, collData.Machine);
                var resJointSteps = ResolutionJointSteps[kvp.Key];
                double val = 0;
                var newOptionsGrid = new List<Dictionary<Joint, double>>(optionsGrid);
                while (val <= kvp.Value)
                {
                    //Convert from deg to rad here
                    var rad = val / 180 * Math.PI;
                    if (optionsGrid.Count == 0)
                    {
                        newOptionsGrid.Add(new Dictionary<Joint, double>
                            { { resolutionJoint, rad } });
                        // Zero has no separate negative, so it is added only once.
                        if (Math.Abs(val) > 0.001)
                        {
                            newOptionsGrid.Add(new Dictionary<Joint, double>
                                { { resolutionJoint, -rad } });
                        }
                    }
                    else
                    {
                        foreach (var d in optionsGrid)
                        {
                            var newD = new Dictionary<Joint, double>(d);
                            newD[resolutionJoint] = rad;
                            newOptionsGrid.Add(newD);

                            if (Math.Abs(val) > 0.001)
                            {
                                newD = new Dictionary<Joint, double>(d);
                                newD[resolutionJoint] = -rad;
                                newOptionsGrid.Add(newD);
                            }
                        }
                    }
                    val += resJointSteps;
                }
                optionsGrid = newOptionsGrid;
            }

            // Costs are keyed by project machine joints and are moved to the collision machine's
            // joints so they match the option keys.
            var convertedCosts = (Dictionary<Joint, double>)ConvertConfig((JointConfiguration)ResolutionJointCosts,
                collData.Machine);
            // Options with every offset under 0.001 rad stand for the unchanged pose and are
            // removed.
            optionsGrid.RemoveAll(o => o.All(p => Math.Abs(p.Value) < 0.001));
            // Sorting by cost makes FindCollisionSolution return the cheapest collision-free
            // offset it finds.
            optionsGrid.Sort((a, b) => 
                ComputeCost(a, convertedCosts, ci.JointConfig, collData.Machine).
                    CompareTo(ComputeCost(b, convertedCosts, ci.JointConfig, collData.Machine)));

            return optionsGrid;
        }

        /// <summary>
        /// Tries the options in cost order and returns the first offset, keyed by project machine
        /// joints, whose re-solved pose does not collide; returns null when none does. For each
        /// option, the tool orientation comes from the offset pose, the TCP position is put back at
        /// the original point, and the controller solves the joints for that frame.
        /// </summary>
        private Dictionary<Joint, double> FindCollisionSolution(CollisionError ci, 
            ThreadedCollisionData collData)
        {
            var baseConfig = ConvertConfig(ci.JointConfig, collData.Machine);
            baseConfig.Apply(); //Set the machine to the original problem position
            
            var globalToolFrame = collData.DummyCAMDef.GlobalFrame;
            var globalTCP = collData.Machine.ActiveController.GetGlobalTCP(baseConfig);

            // The original TCP relative to the definition frame; its origin is reused below, so
            // that only the orientation changes.
            var localTCPOrigToGlobalToolFrame = globalToolFrame.ToLocalFrame(globalTCP);

            var optionsGrid = BuildOptionsGrid(ci, collData);

            // Names of all revolute joints on the project machine, passed to the solver with each
            // target frame.
            var revoluteJoints = new List<string>();
            foreach (var kvp in Project.Machine.ActiveController.JointDictionary)
            {
                if (kvp.Value.Type == JointType.Revolute)
                {
                    revoluteJoints.Add(kvp.Key);
                }
            }

            foreach (var offset in optionsGrid)
            {
                // Each option starts from a fresh copy of the original configuration, so offsets
                // from earlier options do not pile up.
                var testConfig = ConvertConfig(ci.JointConfig, collData.Machine);
                foreach (var kvp in offset)
                {
                    testConfig[kvp.Key] += kvp.Value;
                }
                testConfig.Apply();

                var localTCPNewToAttach = collData.Machine.ToolAttachment.GetGlobalTCPFrame();
                // Falls back to identity when the definition has no frame.
                var globalTCPNew = collData.DummyCAMDef.GlobalFrame ?? Frame.Identity;
                localTCPNewToAttach = globalTCPNew.ToLocalFrame(localTCPNewToAttach);

                // The offset pose's frame keeps its orientation, but its origin is moved back to
                // the original TCP point.
                localTCPNewToAttach.MoveTo(localTCPOrigToGlobalToolFrame.Root);

                localTCPNewToAttach = globalTCPNew.ToGlobalFrame(localTCPNewToAttach);

                var state = Project.StateManager.GetState(ci.Move, true);

                var newCfg = Project.Controller.GetSolution(
                    localTCPNewToAttach, globalTCPNew, state, testConfig, revoluteJoints, false);

                // The check uses the re-solved configuration, but the value returned is the
                // option's offset, not that configuration.
                if (!CheckConfiguration(newCfg, collData))
                {
                    //Convert to this format, since we want to return offsets, not solutions
                    return (Dictionary<Joint, double>)ConvertConfig((JointConfiguration)offset, Project.Machine);
                }
            }
            // No option in the grid avoided the collision, so the caller leaves this error in
            // place.
            return null;
        }

        /// <summary>
        /// Maps a joint to the joint of the same name on another machine.
        /// </summary>
        private Joint GetJoint(Joint original, Machine targetMachine)
        {
            return targetMachine.ActiveController.JointDictionary[original.Name];
        }
        
        /// <summary>
        /// Blends all resolutions whose path position lies strictly within
        /// ResolutionSmoothingDistance S of l, weighting each by 1 - |distance|/S and dividing by
        /// the total weight. Example with S 10 and l 5: resolutions at 0 and 12 get weights 0.5 and
        /// 0.3, so a joint with deltas 0.2 and 0.1 gets (0.1 + 0.03)/0.8 = 0.1625. A single
        /// resolution in range is returned at full size anywhere in its window; outside every
        /// window the result is empty.
        /// </summary>
        private Dictionary<Joint, double> GetSmoothedResolution(double l, 
            SortedList<double, CollisionResolution> resolutions)
        {
            Dictionary<Joint, double> result = new Dictionary<Joint, double>();
            var firstValRelEnum = resolutions.Where(kvp => kvp.Key > l - ResolutionSmoothingDistance &&
                kvp.Key < l + ResolutionSmoothingDistance);
            if (firstValRelEnum.Count() == 0)
            {
                return result;
            }
            
            List<Joint> allJoints;
            {
                var firstValRel = firstValRelEnum.First();
                allJoints = firstValRel.Value.ResolutionDeltas.Keys.ToList();

                foreach (var kvp in firstValRelEnum)
                {
                    foreach (var j in kvp.Value.ResolutionDeltas.Keys)
                    {
                        if (!allJoints.Contains(j))
                        {
                            allJoints.Add(j);
                        }
                    }
                }

                // A joint missing from some resolutions counts as a zero delta there, while those
                // resolutions still add their weight to the total.
                foreach (var j in allJoints)
                {
                    result.Add(j, 0);
                }
            }

            var totalRel = 0.0;
            foreach (var kvp in firstValRelEnum)
            {
                var diff = kvp.Key - l;
                var rel = 1 - Math.Abs(diff / ResolutionSmoothingDistance);
                totalRel += rel;
                foreach (var j in kvp.Value.ResolutionDeltas)
                {
                    result[j.Key] += rel * j.Value;
                }
            }

            // totalRel is above zero here, since every key strictly inside the window has a
            // positive weight.
            var invTotalRel = 1 / totalRel;
            foreach (var j in result.Keys.ToList())
            {
                result[j] = result[j] * invTotalRel;
            }
            return result;
        }

        protected override void Work(BackgroundWorker worker, DoWorkEventArgs doWorkEventArgs)
        {
            // Reset first, so WorkComplete sees an empty set when there are no collision errors.
            m_TouchedJobs = new HashSet<JobBase>();

            var currentCollisionErrors = Project.Doc.CurrentErrors.OfType<CollisionError>().ToList();
            if (currentCollisionErrors.Count == 0)
            {
                return;
            }

            //Create threaded data
            m_CollDatas = new ThreadedCollisionData[s_ThreadCount];
            for (int i = 0; i < s_ThreadCount; i++)
            {
                m_CollDatas[i] = new ThreadedCollisionData(Project);
            }

            //Get all moves and lengths along the path:
            var allMoves = Project.CAMDefinition.GetElements<ACAMMove>();
            var moveLengths = new List<double>();
            var lengthSums = new List<double>();
            // lengthSums[i] is the path length at the end of move i; a move starts at
            // lengthSums[i-1], or at 0 for the first move.
            var curLength = 0.0;
            foreach (var m in allMoves)
            {
                var curMoveLength = m.MoveCurve.Length();
                curLength += curMoveLength;
                moveLengths.Add(curMoveLength);
                lengthSums.Add(curLength);
            }

            //Run through all moves and figure out the required offsets for each possiton
            var resolutionsAlongPath = new SortedList<double, CollisionResolution>(new DoubleComparer(0.01));
            // Errors are shared through a concurrent queue, so each one is taken by exactly one
            // thread.
            ConcurrentQueue<CollisionError> toDo = new ConcurrentQueue<CollisionError>(currentCollisionErrors);
            Thread[] allThreads = new Thread[s_ThreadCount];
            int current = 0;
            int collisionCount = currentCollisionErrors.Count;
            for (int i = 0; i < s_ThreadCount; i++)
            {
                // Each thread dequeues errors until the queue is empty or the work is cancelled.
                allThreads[i] = new Thread((obj) =>
                {
                    int objIdx = (int)obj;
                    var colData = m_CollDatas[objIdx];
                    while (true)
                    {
                        if(!toDo.TryDequeue(out var err))
                        {
                            break;
                        }
                        if (Cancelled(worker, doWorkEventArgs))
                        {
                            break;
                        }
                        Dictionary<Joint, double> solution = null;
                        // An exception in the search leaves solution null, so that error is kept,
                        // just like one without a solution.
                        try
                        {
                            solution = FindCollisionSolution(err, colData);
                        }
                        catch { }
                        if (solution != null)
                        {
                            // The lock guards the document's error list, the sorted list and the
                            // project machine used below.
                            lock (resolutionsAlongPath)
                            {
                                Project.Doc.CurrentErrors.Remove(err);
                                var moveIdx = allMoves.IndexOf(err.Move);
                                var valBase = moveIdx > 0 ? lengthSums[moveIdx - 1] : 0;

                                //Find closest point on path to the error, as we are adjusting tool path
                                var p = Project.Machine.ActiveController.GetGlobalTCP(err.JointConfig).Root;
                                // The TCP point is taken into the move's local frame and matched
                                // to a curve parameter, and the curve length up to that parameter
                                // is added to the move's start length.
                                err.Move.MoveCurve.ClosestPointTo(err.Move.GlobalFrame.ToLocalPoint(p), out var t);
                                err.Move.MoveCurve.GetLengthFromParam(t, out var l);
                                valBase += l;

                                var cr = new CollisionResolution
                                {
                                    Collision = err,
                                    LengthAlongPath = valBase,
                                    MoveIndex = moveIdx,
                                    ResolutionDeltas = solution,
                                };

                                if (resolutionsAlongPath.TryGetValue(valBase, out var other))
                                {
                                    resolutionsAlongPath[valBase] = BuildMaxResolution(other, cr, valBase);
                                }
                                else
                                {
                                    resolutionsAlongPath.Add(valBase, cr);
                                }
                            }
                        }

                        // Interlocked gives each finished error its own count, so progress adds up
                        // correctly across threads.
                        UpdateProgressAndCheckCancelled(Interlocked.Increment(ref current), 
                            collisionCount, Resources.Resources.sResolveCollisions, 
                            worker, doWorkEventArgs, false);
                    }
                });
                allThreads[i].Start(i);
            }
            // All searches must finish before ApplyDeltas reads the resolutions.
            foreach (var t in allThreads)
            {
                t.Join();
            }

            m_TouchedJobs.Clear();
            // ApplyDeltas may replace moves in allMoves and rewrite both length lists in place,
            // and it fills m_TouchedJobs.
            ApplyDeltas(allMoves, moveLengths, lengthSums, 
                resolutionsAlongPath, worker, doWorkEventArgs);

            if(Cancelled(worker, doWorkEventArgs))
            {
                return;
            }
            UpdateProgressTo100(Resources.Resources.sApplyCollisionSolutions, worker);
        }

        /// <summary>
        /// Runs after Work; re-simulation is requested only when some move's normals were
        /// rewritten.
        /// </summary>
        protected override void WorkComplete(Workspace environment)
        {
            base.WorkComplete(environment);

            if(m_TouchedJobs.Count > 0)
            {
                //Touched jobs implies we need to re-simulate
                Project.UpdateSimulation();
            }
        }
    }
}
