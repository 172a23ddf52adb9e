/*
 * Rotates the tool frames of a contiguous range of moves in one job by per-move hinge-joint angle
 * offsets, blending the offsets along path length between fixed control points. Assigning
 * StartMove, EndMove or MoveRange rebuilds the job's full move list, the range indices and the
 * control-point map. Compute then clones each range move, writes the adjusted local frames and a
 * MoveInfo into Result, and patches the moves just before and after the range so their normals
 * meet the range. BuildControlPointSolution asks the machine controller for a joint configuration
 * reaching a control point's adjusted frame. HingeJoints must be assigned before any control point
 * is created, because every JointValues array is sized from it.
 */
using DevExpress.Utils.Extensions;
using devDept.Geometry;
using devDept.Serialization;
using MiteVex.LaserTools.CAM.CAMElements;
using MiteVex.LaserTools.CAM.Features;
using MiteVex.LaserTools.CAM.Kinematics;
using MiteVex.LaserTools.CAM.Manipulators;
using MiteVex.LaserTools.CAM.Serialization;
using MiteVex.LaserTools.CAM.Settings;
using MiteVex.LaserTools.CAM.Simulation;
using MiteVex.LaserTools.CAM.States;
using MiteVex.LaserTools.Core.Geometry;
using MiteVex.LaserTools.Core.Serialization;
using MiteVex.LaserTools.Resources;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using System.Collections.Concurrent;
using Serilog;

namespace MiteVex.LaserTools.CAM.Modificators
{
    /// <summary>
    /// Offsets are in degrees and indexed like HingeJoints; Result receives one adjusted clone per
    /// original move, so nominal moves stay unchanged.
    /// </summary>
    public class NormalRotationModifier : ModificatorBase
    {
        /// <summary>
        /// Raised by the StartMove setter and also by the MoveRange setter.
        /// </summary>
        public event EventHandler StartMoveChanged;

        /// <summary>
        /// Raised by the EndMove setter and also by the MoveRange setter.
        /// </summary>
        public event EventHandler EndMoveChanged;

        /// <summary>
        /// Raised only by UpdateControlPointValues, carrying the changed control point.
        /// </summary>
        public event EventHandler<ControlPointEventArgs> ControlPointModified;

        /// <summary>
        /// Raised by AddControlPoint with the affected point and by RemoveControlPoint with a null
        /// point.
        /// </summary>
        public event EventHandler<ControlPointEventArgs> ControlPointsChanged;

        /// <summary>
        /// When false, ComputeAngles returns the start-side values (nearest preceding fixed point
        /// or the range start) instead of blending toward the end side.
        /// </summary>
        public bool InterpolateAngles { get; set; } = true;

        // Primitive members
        private List<ACAMMove> m_AllOpMoves; // operation range includes start and ending point
        /// <summary>
        /// Chooses how GetAdjustedGlobalFrame applies offsets: rotation about the frame's own X and
        /// Y, or rotation about each hinge joint's axis.
        /// </summary>
        private NormalRotationModifierMode m_ModificationMode;

        /// <summary>
        /// Slice of m_AllOpMoves from StartIndexInOp to EndIndexInOp inclusive, rebuilt by
        /// UpdateRange.
        /// </summary>
        private List<ACAMMove> m_Range;
        /// <summary>
        /// UpdateRange may swap m_Start and m_End so that the start always precedes the end in the
        /// job.
        /// </summary>
        private ACAMMove m_Start;
        private ACAMMove m_End;
        private bool m_LogAngleValues;

        /// <summary>
        /// Starts with no range. HingeJoints is not set here and must be assigned before a start,
        /// end or range is given, because control points are created then.
        /// </summary>
        public NormalRotationModifier(Project project, string name) : base(project, name)
        {
            // operate one move at the time
            m_End = null;
            m_Start = null;
            m_Range = new List<ACAMMove>();
            m_AllOpMoves = null;

            // Mapping of all points in range to ActualJointConfigurations
            ControlPoints = new Dictionary<ACAMMove, RotationModifierControlPoint>();

            // Machine structure
            Machine = Kinematics.Machine.BuildLightweightCopy(Project.Machine);

            m_ModificationMode = NormalRotationModifierMode.HingeJoints;
        }


        public NormalRotationModifier(XElement elmt, CAMOperationSerializationContext ctx, CAMDefinitionSerializationContext camDefData) : base(elmt, ctx, camDefData)
        {
            throw new NotImplementedException("Deserialization of NormalRotationModifier not implemented.");
        }

        public JobBase ParentJob { get; protected set; }


        /// <summary>
        /// The value is dereferenced for its ParentJob, so it must not be null.
        /// </summary>
        public ACAMMove StartMove // Must be the first Move in the range
        {
            get => m_Start;
            set
            {
                m_Start = value;
                // ParentJob is set before UpdateOpMoves, which throws without it; UpdateOpMoves
                // runs before UpdateRange because UpdateRange reads m_AllOpMoves and
                // StartIndexInOp.
                ParentJob = m_Start.ParentJob;
                UpdateOpMoves();
                UpdateRange();
                StartMoveChanged?.Invoke(this, EventArgs.Empty);
            }
        }


        /// <summary>
        /// ParentJob is not updated here; UpdateRange throws if the end move is not in the start
        /// move's job.
        /// </summary>
        public ACAMMove EndMove // Must be the last Move in the range
        {
            get => m_End;
            set
            {
                m_End = value;
                UpdateOpMoves();
                UpdateRange();
                EndMoveChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Its length sizes every control point's JointValues; offset index i belongs to
        /// HingeJoints[i] in BuildCalculationSolution and GetAdjustedGlobalFrame.
        /// </summary>
        public Joint[] HingeJoints { get; set; }

        public NormalRotationModifierMode ModificationMode
        {
            get => m_ModificationMode;
            // Only stores the mode; nothing is recomputed until the next Compute or frame request.
            set
            {
                if (m_ModificationMode != value)
                {
                    m_ModificationMode = value;
                }
            }
        }

        /// <summary>
        /// Index of the start move in the job's move list, or -1 when no start is set.
        /// </summary>
        public int StartIndexInOp { get; private set; }

        /// <summary>
        /// Index of the end move in the job's move list; UpdateRange resets it to -1 when start or
        /// end is missing.
        /// </summary>
        public int EndIndexInOp { get; private set; }

        /// <summary>
        /// Unlike the StartMove and EndMove setters, this does not call UpdateRange, so there is no
        /// swap and no job check. The list object is stored as given, so a later UpdateRange clears
        /// the caller's list.
        /// </summary>
        public List<ACAMMove> MoveRange
        {
            get => m_Range;
            set
            {
                m_Range = value;
                if (m_Range != null && m_Range.Count > 0)
                {
                    m_Start = m_Range.First();
                    m_End = m_Range.Last();
                    ParentJob = m_Start.ParentJob;
                    // The same sum UpdateRange computes; it is the default end position for
                    // interpolation in ComputeAngles.
                    RangeLength = m_Range.Sum(mb => mb.MoveCurve.Length());
                }
                else
                {
                    m_Start = null;
                    m_End = null;
                    RangeLength = 0;
                }

                // Recomputes the start and end indices from the new first and last moves and adds
                // any missing control points.
                UpdateOpMoves();
                StartMoveChanged?.Invoke(this, EventArgs.Empty);
                EndMoveChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public double RangeLength { get; private set; }

        /// <summary>
        /// Every range move gets an entry, and start and end get EditAngles entries. Compute and
        /// ComputeAngles index it directly, so a move without an entry throws KeyNotFoundException
        /// there.
        /// </summary>
        public Dictionary<ACAMMove, RotationModifierControlPoint> ControlPoints { get; }

        public Machine Machine { get; }

        /// <summary>
        /// Turns a move into an interpolated point holding its current blended offsets. Requires
        /// ParentJob, which a start move sets.
        /// </summary>
        public void AddControlPoint(ACAMMove mb)
        {
            if (!ParentJob.GetElements<ACAMMove>(true, false).Contains(mb))
            {
                throw new ArgumentException("Control point must be in the same job as Start and End");
            }

            if (ControlPoints.ContainsKey(mb))
            {
                // An existing point, even an edited one, is switched to Interpolate, so the next
                // line stores the value blended from its neighbours instead of its old edited
                // values.
                ControlPoints[mb].Mode = RotationModifierControlPoint.ControlPointMode.Interpolate;
                ControlPoints[mb].JointValues = ComputeAngles(mb);
            }
            else
            {
                // A new point keeps its constructor's default mode; its values are filled by
                // ComputeAngles immediately after.
                ControlPoints.Add(mb, new RotationModifierControlPoint(mb, new double[HingeJoints.Length], false));
                ControlPoints[mb].JointValues = ComputeAngles(mb);
            }

            ControlPointsChanged?.Invoke(this, new ControlPointEventArgs(ControlPoints[mb]));
        }

        /// <summary>
        /// Clears Result and refills it. Moves are processed in range order because each move's
        /// start frame and normal are copied from the previous move's end.
        /// </summary>
        public override void Compute()
        {
            Result.Clear();

            // These carry the previous move's end normal, end frame and NC joint solution into the
            // next iteration.
            var prevEndNormal = (Vector3D)null;
            var prevEndFrame = (Frame)null;
            var previousConfig = (Dictionary<string, double>)null;
            m_LogAngleValues = true;
            // Forces the first move of the range to carry joint angles in non-robot mode, whatever
            // its control point mode.
            var isFirstMove = true;
            // Compute rotations in range
            for (var i = 0; i < MoveRange.Count; i++)
            {
                var move = MoveRange[i];
                //Clone such that nominal moves are not changed.
                var adjMove = move.Clone() as ACAMMove;
                // The end frame with offsets applied, converted into the move's own local frame
                // for the clone.
                var globEnd = ComputeGlobalFrame(move, true);
                // Write local global frames.
                var localEnd = move.GlobalFrame.ToLocalFrame(globEnd);
                adjMove.LocalEndFrame = localEnd;
                adjMove.LocalEndNormal = localEnd.Z.Copy();

                // Start will be overwritten if exists, else this sets first move
                if (i == 0)
                {
                    // Only the first move computes its own start frame; later moves inherit the
                    // previous end so the path has no jump between moves.
                    var globStart = ComputeGlobalFrame(move, false);
                    var localStart = move.GlobalFrame.ToLocalFrame(globStart);
                    adjMove.LocalStartFrame = localStart.Copy();
                    adjMove.LocalStartNormal = localStart.Z.Copy();
                }
                else
                {
                    // The previous move's local end values are copied unchanged into this move's
                    // local start.
                    adjMove.LocalStartNormal = prevEndNormal.Copy();
                    adjMove.LocalStartFrame = prevEndFrame.Copy();
                }

                if (!RobotMode)
                {
                    // Building config for point
                    var solution = BuildCalculationSolution(move);

                    // Copy calculated positions onto the start and the end
                    if (isFirstMove || ControlPoints[move].Mode == RotationModifierControlPoint.ControlPointMode.EditAngles
                        || ControlPoints[move].Mode == RotationModifierControlPoint.ControlPointMode.FreezeOriginalAngles)
                    {
                        // A move carries angles when it is first or has a fixed control point. On
                        // the first move previousConfig is null, so StartConfig falls back to this
                        // move's own solution and equals EndConfig.
                        adjMove.Info = new MoveInfo()
                        {
                            StartConfig = previousConfig ?? solution,
                            EndConfig = solution,
                            StartNormal = adjMove.LocalStartNormal.Copy(),
                            EndNormal = adjMove.LocalEndNormal.Copy(),
                            LeadingInfo = LeadingInfo.Angles
                        };
                    }
                    else
                    {
                        // Only normal printed, as start of this move is end of previous
                        adjMove.Info = new MoveInfo()
                        {
                            LeadingInfo = LeadingInfo.Normal,
                            StartNormal = adjMove.LocalStartNormal.Copy(),
                            EndNormal = adjMove.LocalEndNormal.Copy()
                        };
                    }                    
                    // Updated for every move in non-robot mode, including normal-only ones, so the
                    // next angle-carrying move starts from this move's solution.
                    previousConfig = solution;
                    isFirstMove = false;
                }
                else
                {
                    // Only normal printed, as config withing the move changes from start to end, not the entire move
                    // Its required to compute the Normal from the machine kinematics later. This is ok, as this can be done on 
                    // the same machine the CAM needs to simulate
                    // Assumes LinearInterpolation between Start and End Configs
                    adjMove.Info = new MoveInfo()
                    {
                        LeadingInfo = LeadingInfo.Normal,
                        StartNormal = adjMove.LocalStartNormal.Copy(),
                        EndNormal = adjMove.LocalEndNormal.Copy()
                    };
                }                

                // One original move maps to one adjusted clone.
                Result.Add(new[] { move }, new[] { adjMove });
                // Stored in the clone's local frame; after the loop this is the last range move's
                // end normal.
                prevEndNormal = adjMove.LocalEndNormal;
                prevEndFrame = adjMove.LocalEndFrame;
            }

            // Set the start normal of the next move if it exists
            if (EndIndexInOp < m_AllOpMoves.Count - 1)
            {
                // The move after the range gets a start normal equal to the range's last end
                // normal, taken to global through the last range move's frame and back into the
                // next move's frame.
                var next = m_AllOpMoves[EndIndexInOp + 1].Clone() as ACAMMove;
                var nextStart = m_AllOpMoves[EndIndexInOp + 1].GlobalFrame.ToLocalVector(
                    m_AllOpMoves[EndIndexInOp].GlobalFrame.ToGlobalVector(prevEndNormal.Copy()));
                next.LocalStartNormal = nextStart.Copy();
                // Only the normal is carried over; the start frame is cleared.
                next.LocalStartFrame = null;

                next.Info = new MoveInfo()
                {
                    LeadingInfo = LeadingInfo.Normal,
                    StartNormal = next.LocalStartNormal.Copy(),
                    EndNormal = next.LocalEndNormal.Copy()
                };
                // This reads the stored Info of the original last range move, not the clone built
                // above.
                if (m_AllOpMoves[EndIndexInOp].Info.LeadingInfo == LeadingInfo.Angles)
                {
                    next.Info.LeadingInfo = m_AllOpMoves[EndIndexInOp].Info.LeadingInfo;
                    // The end config is the project's stored end solution for the next move,
                    // limited to the A, B and C axes and converted from radians to degrees;
                    // StartConfig is the last loop solution, which stays null in robot mode.
                    next.Info.EndConfig = Project.MoveSolutions.GetEndConfig(m_AllOpMoves[EndIndexInOp + 1]).JointConfiguration
                        .Where(jc => jc.Key.NCAxisName == "A" || jc.Key.NCAxisName == "B" || jc.Key.NCAxisName == "C").ToDictionary(jc => jc.Key.NCAxisName, jc => Utility.RadToDeg(jc.Value));
                    next.Info.StartConfig = previousConfig;
                }

                Result.Add(new[] { m_AllOpMoves[EndIndexInOp + 1] }, new[] { next });
            }

            // Set the end normal of previous move if exists
            if (StartIndexInOp > 0)
            {
                // The move before the range is patched so its end normal matches the start normal
                // of the range's first adjusted move.
                var prev = m_AllOpMoves[StartIndexInOp - 1].Clone() as ACAMMove;
                // Reads the first entry of Result; the loop added the first range move's clone
                // before any other.
                var prevEnd = Result.Values.First().First() as ACAMMove;
                // The global start normal is expressed in the previous move's local frame.
                prev.LocalEndNormal = m_AllOpMoves[StartIndexInOp - 1].GlobalFrame.ToLocalVector(prevEnd.GlobalStartNormal.Copy());
                prev.LocalStartFrame = null;
                prev.LocalEndFrame = null;
                prev.Info = new MoveInfo()
                {
                    LeadingInfo = LeadingInfo.Normal,
                    StartNormal = prev.LocalStartNormal.Copy(),
                    EndNormal = prev.LocalEndNormal.Copy()
                };
                // In non-robot mode the first range move always carries angles, so this branch
                // runs whenever RobotMode is false and the range is not empty.
                if (prevEnd.Info.LeadingInfo == LeadingInfo.Angles)
                {
                    prev.Info.LeadingInfo = prevEnd.Info.LeadingInfo;
                    // For the first range move StartConfig and EndConfig are the same solution, so
                    // either one gives the configuration where the previous move must end.
                    prev.Info.EndConfig = prevEnd.Info.EndConfig;
                    // The start config is the project's stored start solution for the previous
                    // move, limited to the A, B and C axes and given in degrees.
                    prev.Info.StartConfig = Project.MoveSolutions.
                        GetStartConfig(m_AllOpMoves[StartIndexInOp - 1]).JointConfiguration
                       .Where(jc => jc.Key.NCAxisName == "A" || jc.Key.NCAxisName == "B" || jc.Key.NCAxisName == "C").ToDictionary(jc => jc.Key.NCAxisName, jc => Utility.RadToDeg(jc.Value));
                }

                Result.Add(new[] { m_AllOpMoves[StartIndexInOp - 1] }, new[] { prev });
            }
            m_LogAngleValues = false;
        }

        /// <summary>
        /// Builds NC axis commands in degrees: the stored joint value in radians plus the offset
        /// converted to radians. For example, 0.5 rad with a 10° offset gives RadToDeg(0.5 +
        /// 0.1745) ≈ 38.65.
        /// </summary>
        private Dictionary<string, double> BuildCalculationSolution(ACAMMove mb)
        {
            var currentJointConfig = new JointConfiguration(GetMoveSolution(mb).JointConfiguration);
            var hingeAngsToSet = ComputeAngles(mb);
            var idx = 0;
            var mtpAxes = new Dictionary<string, double>();
            foreach (var hingeJoint in HingeJoints)
            {
                // The offset index is the first hinge joint with the same NC axis name, so hinge
                // joints sharing an axis name read the same offset and write the same key.
                idx = HingeJoints.IndexOf(hj => hj.NCAxisName == hingeJoint.NCAxisName);
                var MTPAxisCmd = Utility.RadToDeg(currentJointConfig[hingeJoint.Name] + Utility.DegToRad(hingeAngsToSet[idx]));
                mtpAxes[hingeJoint.NCAxisName] = MTPAxisCmd;
            }

            return mtpAxes;
        }

        /// <summary>
        /// Returns degree offsets per hinge joint. An EditAngles point returns its stored array
        /// itself, not a copy. A FreezeOriginalAngles point returns zeros. Null is returned when
        /// there is no job move list. Any other mode is interpolated by path length.
        /// </summary>
        public double[] ComputeAngles(ACAMMove mb)
        {
            if (ControlPoints[mb].Mode == RotationModifierControlPoint.ControlPointMode.EditAngles)
            {
                return ControlPoints[mb].JointValues;
            }

            if (ControlPoints[mb].Mode == RotationModifierControlPoint.ControlPointMode.FreezeOriginalAngles)
            {
                return new double[ControlPoints[mb].JointValues.Length];
            }

            if (m_AllOpMoves == null)
            {
                return null;
            }

            // A move's position is the path length from the range start through the end of that
            // move.
            var mbIndex = m_AllOpMoves.IndexOf(mb);
            var lengthInRange = GetLengthInRange(mbIndex);

            // Defaults come from the range start and end points; they are copied so the blending
            // below cannot touch those points' arrays.
            var startValues = new double[ControlPoints[m_Start].JointValues.Length];
            var endValues = new double[ControlPoints[m_End].JointValues.Length];

            // Copy default values
            Array.Copy(ControlPoints[m_Start].JointValues, startValues, ControlPoints[m_Start].JointValues.Length);
            Array.Copy(ControlPoints[m_End].JointValues, endValues, ControlPoints[m_End].JointValues.Length);

            // Reset start and first lengths to move start.
            var startLength = 0d;
            // Example: range lengths 10, 20 and 30 give endLength 60; the middle move sits at 30,
            // so the ratio is 30/60 = 0.5 and it gets half of each side.
            var endLength = RangeLength;
            // Searches backward for the nearest fixed point strictly between the range start and
            // the move. Interpolate points are skipped, and the first match stops the search.
            for (var i = mbIndex - 1; i > StartIndexInOp; i--)
            {
                var move = m_AllOpMoves[i];
                // If there exists a control point proceeding "mb", deactivate interpolation by setting start angles to control point
                if (ControlPoints.TryGetValue(move, out var cp))
                {
                    if (cp.Mode == RotationModifierControlPoint.ControlPointMode.EditAngles)
                    {
                        startValues = cp.JointValues;
                        startLength = GetLengthInRange(i);
                        break;
                    }

                    if (cp.Mode == RotationModifierControlPoint.ControlPointMode.FreezeOriginalAngles)
                    {
                        // A frozen neighbour anchors the blend at zero offset from its position.
                        startValues = new double[ControlPoints[move].JointValues.Length];
                        startLength = GetLengthInRange(i);
                        break;
                    }
                }
            }

            // If there exists a control point following "mb", deactivate interpolation by setting end angles to control point
            for (var i = mbIndex + 1; i < EndIndexInOp; i++)
            {
                var move = m_AllOpMoves[i];
                if (ControlPoints.TryGetValue(move, out var cp))
                {
                    if (cp.Mode == RotationModifierControlPoint.ControlPointMode.EditAngles)
                    {
                        endValues = cp.JointValues;
                        endLength = GetLengthInRange(i);
                        break;
                    }

                    if (cp.Mode == RotationModifierControlPoint.ControlPointMode.FreezeOriginalAngles)
                    {
                        endValues = new double[ControlPoints[move].JointValues.Length];
                        endLength = GetLengthInRange(i);
                        break;
                    }
                }
            }

            //Make graph of ratio to start;
            if (InterpolateAngles)
            {
                // The ratio is 0 at the start anchor and 1 at the end anchor. All arrays share
                // HingeJoints.Length, so sizing from the start point fits both sides.
                var ratio = (lengthInRange - startLength) / (endLength - startLength);
                var ratioIn = 1 - ratio;
                var finalValues = new double[ControlPoints[m_Start].JointValues.Length];
                for (var i = 0; i < finalValues.Length; i++)
                {
                    finalValues[i] = startValues[i] * ratioIn + endValues[i] * ratio;
                }

                return finalValues;
            }

            // Without interpolation, the move takes the start anchor's values unchanged.
            return startValues;
        }

        /// <summary>
        /// The start frame is adjusted only when the point has EditStartFrame set and useEndFrame
        /// is false; otherwise the end frame is used.
        /// </summary>
        public Frame ComputeGlobalFrame(ACAMMove move, bool useEndFrame = false)
        {
            var cp = ControlPoints[move];
            return GetAdjustedGlobalFrame(cp, cp.EditStartFrame && !useEndFrame, ComputeAngles(move));
        }

        public bool ContainsControlPoint(ACAMMove mb)
        {
            return ControlPoints.ContainsKey(mb);
        }

        public override XElement ConvertToXElement(FeatureSerializationContext ctx)
        {
            throw new NotImplementedException("Serialization of NormalRotationModifier not implemented.");
        }

        /// <summary>
        /// Does nothing for an unknown move. A removed range move has no entry until the next
        /// start, end or range change re-adds a default one.
        /// </summary>
        public void RemoveControlPoint(ACAMMove move)
        {
            if (ControlPoints.ContainsKey(move))
            {
                ControlPoints.Remove(move);
                ControlPointsChanged?.Invoke(this, new ControlPointEventArgs(null));
            }
        }

        /// <summary>
        /// Replaces the array reference without changing the mode. The values are read for
        /// EditAngles points and as the range start or end defaults in ComputeAngles.
        /// </summary>
        public void UpdateControlPointValues(ACAMMove mb, double[] newValues)
        {
            if (!ControlPoints.ContainsKey(mb))
            {
                throw new InvalidOperationException("ControlPoint does not exist.");
            }

            ControlPoints[mb].JointValues = newValues;
            ControlPointModified?.Invoke(this, new ControlPointEventArgs(ControlPoints[mb]));
        }

        /// <summary>
        /// Inclusive sum from the range start through moveIndex; an index below StartIndexInOp
        /// gives 0.
        /// </summary>
        private double GetLengthInRange(int moveIndex)
        {
            var distance = 0d;
            for (var i = StartIndexInOp; i <= moveIndex; i++)
            {
                distance += m_AllOpMoves[i].MoveCurve.Length();
            }

            return distance;
        }


        /// <summary>
        /// Rebuilds the job move list and indices. Both indices come from IndexOf and are -1 for a
        /// move that is not in the list.
        /// </summary>
        private void UpdateOpMoves()
        {
            m_AllOpMoves = null;
            StartIndexInOp = -1;
            if (m_Start == null)
            {
                return;
            }

            if (ParentJob == null)
            {
                throw new Exception("Start move must be contained in a job.");
            }

            m_AllOpMoves = ParentJob.GetElements<ACAMMove>(true, false);
            StartIndexInOp = m_AllOpMoves.IndexOf(m_Start);

            if (m_End != null)
            {
                EndIndexInOp = m_AllOpMoves.IndexOf(m_End);
            }

            // Runs after the indices are set so the current start, end and range moves get
            // entries.
            UpdateControlPoints();
        }

        /// <summary>
        /// Recomputes the inclusive slice and its length. It relies on UpdateOpMoves having already
        /// filled m_AllOpMoves and StartIndexInOp.
        /// </summary>
        private void UpdateRange()
        {
            m_Range.Clear();
            EndIndexInOp = -1;
            RangeLength = 0;
            if (m_Start == null || m_End == null)
            {
                return;
            }

            if (!ParentJob.GetElements<ACAMMove>(true, false).Contains(m_End))
            {
                throw new Exception("Start and End must be in the same parent job.");
            }

            var endIndex = m_AllOpMoves.IndexOf(m_End);

            // Example: a start at index 7 and an end at index 3 become StartIndexInOp 3 and
            // EndIndexInOp 7, and the two moves are exchanged, so StartMove then returns the
            // former end.
            if (endIndex < StartIndexInOp)
            {
                // Swap
                var tmp = m_End;
                EndIndexInOp = StartIndexInOp;
                StartIndexInOp = endIndex;
                m_End = m_Start;
                m_Start = tmp;
            }
            else
            {
                EndIndexInOp = endIndex;
            }

            // With indices 3 and 7 the count is 7 - 3 + 1 = 5 moves.
            m_Range = m_AllOpMoves.GetRange(StartIndexInOp, (EndIndexInOp - StartIndexInOp) + 1);
            RangeLength = m_Range.Sum(mb => mb.MoveCurve.Length());
            
            // Runs after any swap, so the final start and end get EditAngles points.
            UpdateControlPoints();
        }

        /// <summary>
        /// Add control points where needed, but do not remove any else we loose data if range is altered
        /// </summary>
        protected void UpdateControlPoints()
        {
            // New start and end points use zero EditAngles offsets, meaning no rotation. An
            // existing entry keeps its mode, so an interpolated inner move stays Interpolate when
            // it becomes the start.
            if (m_Start != null && !ControlPoints.ContainsKey(m_Start))
            {
                ControlPoints.Add(m_Start,
                    new RotationModifierControlPoint(m_Start, new double[HingeJoints.Length],
                        true)
                    { Mode = RotationModifierControlPoint.ControlPointMode.EditAngles });
            }

            if (m_End != null && !ControlPoints.ContainsKey(m_End))
            {
                ControlPoints.Add(m_End, new RotationModifierControlPoint(m_End, new double[HingeJoints.Length], false)
                { Mode = RotationModifierControlPoint.ControlPointMode.EditAngles });
            }

            foreach (var mb in m_Range)
            {
                if (!ControlPoints.ContainsKey(mb))
                {
                    ControlPoints.Add(mb, new RotationModifierControlPoint(mb, new double[HingeJoints.Length], false));
                }
            }
        }

        /// <summary>
        /// Returns the project's stored start solution when the point edits its start frame,
        /// otherwise the end solution, and null for a move without a control point.
        /// </summary>
        public CAMNodeSolution GetMoveSolution(ACAMMove move)
        {
            CAMNodeSolution moveSolution = null;
            if (ControlPoints.TryGetValue(move, out var cp))
            {
                if (cp.EditStartFrame)
                {
                    moveSolution =
                    Project.MoveSolutions.GetStartConfig(move);
                }
                else
                {
                    moveSolution =
                        Project.MoveSolutions.GetEndConfig(move);
                }
            }

            return moveSolution;
        }

        /// <summary>
        /// Switches Compute to the normal-only path. BuildControlPointSolution overwrites it on
        /// every call.
        /// </summary>
        public bool RobotMode { get; set; } = false;

        /// <summary>
        /// Adds the point's offsets to the stored joint values, clamped to joint limits, then
        /// solves for the adjusted start-side frame with chosen joints held passive.
        /// </summary>
        public JointConfiguration BuildControlPointSolution(ACAMMove move, List<JointManipulator> manipulators, bool robotMode = false, JointManipulator activeJointManipulator = null)
        {
            // Side effect: the robotMode argument also decides how the next Compute writes its
            // MoveInfo.
            RobotMode = robotMode;
            // Slightly outdated, assumes only hinge joints on machine, no linear joints above part attach point.
            var reqMTPParts = Project.Machine.PartAttachPoint;
            var originalConfig = new JointConfiguration(GetMoveSolution(move).JointConfiguration);

            // Create new cfg object, else Dictionary by reference overrides original
            var manipulatedConfig = new JointConfiguration(originalConfig);
            // Each manipulator reads the offset at its JointAxisIndex.
            var controlPointAngles = ComputeAngles(move);
            if (manipulators != null)
            {
                if (manipulators.Count > 0)
                {
                    foreach (var manipulator in manipulators)
                    {
                        // Example: 1.0 rad plus 30° (0.5236 rad) with MaxParam 1.4 is clamped to
                        // 1.4.
                        var newJointValue =
                            Math.Max(manipulator.Joint.MinParam,
                                Math.Min(manipulatedConfig[manipulator.Joint] + Utility.DegToRad(controlPointAngles[manipulator.JointAxisIndex]),
                                    manipulator.Joint.MaxParam));
                        // Get the start config, add the control point angles and limit it to the range of angles in the joint. Apply to the joint configuration
                        manipulatedConfig[manipulator.Joint] = newJointValue;
                    }
                }
            }

            // These joint names are passed as passive axes to the controller's solver.
            List<string> passiveAxes = null;
            if (robotMode)
            {
                // In robot mode every prismatic and hinge joint starts as passive, except the
                // actively manipulated joint.
                var activeJoints = Project.Machine.KinematicModel.Joints.Where(j => j.Type == Kinematics.JointType.Prismatic || j.Type == Kinematics.JointType.Hinge).ToList();
                if (activeJointManipulator != null)
                {
                    activeJoints.Remove(activeJointManipulator.Joint);
                    bool isPrecedentJoint = false;
                    if (Project.Machine.IsToolAttachChainJoint(activeJointManipulator.Joint))
                    {
                        isPrecedentJoint = true;
                    }
                    else if (Project.Machine.IsPartAttachChainJoint(activeJointManipulator.Joint))
                    {
                        isPrecedentJoint = true;
                    }

                    // For an active joint in the tool or part attach chain, only joints that are
                    // its ancestors or descendants remain passive.
                    if(isPrecedentJoint)
                    {
                        // Remove hierarchically lower joints.
                        activeJoints.RemoveAll(j => !activeJointManipulator.Joint.RecursiveParents<Joint>().Contains(j) && !j.RecursiveParents<Joint>().Contains(activeJointManipulator.Joint));
                    }
                }
                passiveAxes = activeJoints.Select(j => j.Name).ToList(); // iterate the mfg hierarchy above attach point.
            }
            else
            {
                // Outside robot mode only prismatic joints are passive.
                passiveAxes = Project.Machine.KinematicModel.Joints
                    .Where(j => j.Type == Kinematics.JointType.Prismatic).Select(j => j.Name).ToList();
            }

            // Without a part attach point, an identity frame is used for the part.
            var part = reqMTPParts != null
                ? Project.Machine.ActiveController.GetGlobalFrame(manipulatedConfig, reqMTPParts)
                : new Frame();

            var newConfig = Project.Machine.ActiveController.GetSolution(
                ComputeGlobalFrame(move, false),
                part,
                manipulatedConfig, passiveAxes);

            // The first solution is applied, and the part frame is recomputed from it, so the
            // second solve starts from a consistent part position.
            newConfig.Apply();

            part = reqMTPParts != null
                ? Project.Machine.ActiveController.GetGlobalFrame(newConfig, reqMTPParts)
                : new Frame();

            var global = ComputeGlobalFrame(move, false);
            newConfig = Project.Machine.ActiveController.GetSolution(global,
                part,
                newConfig,
                passiveAxes);

            return newConfig;
        }

        /// <summary>
        /// Builds a copy of the origin active in the move's state; its additional transform is
        /// replaced by a frame built from that transform's Root before the controller computes the
        /// global origin frame for cfg.
        /// </summary>
        public Frame GetOriginFrame(Dictionary<Joint, double> cfg, ACAMMove move)
        {
            var moveState = Project.StateManager.GetState(move);
            var originFeature = new Origin(Project.Origins[moveState.ActiveOrigin]);
            if(originFeature.AdditionalTransform != null)
            {
                originFeature.AdditionalTransform = new Frame(originFeature.AdditionalTransform.Root);
            }
            return Project.Machine.ActiveController.GetGlobalOriginFrame(cfg, originFeature);
        }

        /// <summary>
        /// If not defined in the PartAttachPoint of the machine, this function will not work as expected
        /// </summary>
        private Frame GetAdjustedGlobalFrame(RotationModifierControlPoint controlPoint, bool adjustStart, double[] values)
        {
            // Frame unchanged for identity values.
            if (values == null || values.All(v => v == 0))
            {
                return !adjustStart ? controlPoint.Move.GlobalEndFrame : controlPoint.Move.GlobalStartFrame;
            }

            // Frame needs to be adjusted.
            if (ModificationMode == NormalRotationModifierMode.TangentBitangent)
            {
                // TangentBitangent uses only values[0] about X, then values[1] about Y, both
                // converted from degrees; any further offsets are ignored.
                var globalFrame = adjustStart ? controlPoint.Move.GlobalStartFrame.Copy() : controlPoint.Move.GlobalEndFrame.Copy();
                globalFrame.RotateAroundX(values[0] / 180 * Math.PI);
                globalFrame.RotateAroundY(values[1] / 180 * Math.PI);

                return globalFrame;
            }
            else
            {
                // The stored solution is converted to the lightweight machine's controller and
                // applied so that each joint's definition frame reflects that pose.
                var solution = new JointConfiguration(JointConfiguration.ConvertedCopy(GetMoveSolution(controlPoint.Move).JointConfiguration, Machine.ActiveController));
                solution.Apply();

                var frame = (adjustStart ? controlPoint.Move.LocalStartFrame.Copy() : controlPoint.Move.LocalEndFrame.Copy()).Copy();


                // The frame turns about each hinge joint's axis, expressed in the move's local
                // frame, in HingeJoints order; the axis is inverted for joints in the part attach
                // chain.
                for (int i = 0; i < HingeJoints.Length; i++)
                {
                    var alignJoint = Machine.ActiveController.JointDictionary[HingeJoints[i].Name];
                    var rotationAxis = controlPoint.Move.GlobalFrame.ToLocalVector(alignJoint.DefinitionFrame.Z.Copy());
                    if (Machine.IsPartAttachChainJoint(alignJoint))
                    {
                        rotationAxis.Invert();
                    }

                    frame.RotateAround(rotationAxis, Utility.DegToRad(values[i]));
                }

                // The rotated local frame is returned in global coordinates.
                frame = (controlPoint.Move.GlobalFrame.ToGlobalFrame(frame));

                return frame;
            }
        }

        public override void Rollback()
        {
            throw new NotImplementedException();
        }

    }
}
