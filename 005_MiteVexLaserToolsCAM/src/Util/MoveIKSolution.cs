using MiteVex.LaserTools.CAM.CAMElements;
using MiteVex.LaserTools.CAM.Kinematics;
using MiteVex.LaserTools.Core.Geometry;
using System;
using System.Collections.Generic;
using System.Linq;

namespace MiteVex.LaserTools.CAM.Util
{
    /// <summary>
    /// Represents a possible configuration of the entity's parent at a point along its trajectory.
    /// </summary>
    public class MoveIKSolution
    {
        /// <summary>
        /// Kinematic configuration of the head chain
        /// </summary>
        public double[] HeadChainParams;
        /// <summary>
        /// Kinematic configuration of the table chain
        /// </summary>
        public double[] TableChainParams;

        /// <summary>
        /// The move segment this configuration belongs to
        /// </summary>
        public ACAMMove Entity;
        /// <summary>
        /// Flag if the configuration applies to the start of the segment
        /// </summary>
        public bool IsMoveStart;
        /// <summary>
        /// Relative position, on the move trajectory of the entity this configuration belongs to
        /// </summary>
        public double CurveParam;
        /// <summary>
        /// Configuration of a serial chain as a dictionary mapping each joint to its value  
        /// </summary>
        public Dictionary<Joint, double> JointConfiguration;

        /// <summary>
        /// Tool frame for the configuration expressed in the current workplane coordinate system.
        /// </summary>
        public Frame Target;

        /// <summary>
        /// Instantiate new empty config
        /// </summary>
        /// <param name="entity">The move segment this configuration belongs to</param>
        /// <param name="curveParam">Relative position, on the move trajectory of the entity this configuration belongs to</param>
        /// <param name="isStart">Flag if the configuration applies to the start of the segment</param>
        /// <param name="headChainConfig">Configuration of the head chain</param>
        /// <param name="tableChainConfig">Configuration of the table chain</param>          
        /// <param name="target">Tool frame for the configuration expressed in the current workplane coordinate system.</param>
        public MoveIKSolution(ACAMMove entity, double curveParam, bool isStart, double[] headChainConfig, double[] tableChainConfig, Frame target)
        {
            // Only the chain arrays are set here. JointConfiguration stays null, which CompareTo,
            // ToString and Lerp use to tell the two forms apart. The arrays are stored as given.
            Entity = entity;
            CurveParam = curveParam;
            IsMoveStart = isStart;

            HeadChainParams = headChainConfig;
            TableChainParams = tableChainConfig;

            Target = target;
        }

        /// <summary>
        /// Instantiate new empty config
        /// </summary>
        /// <param name="entity">The move segment this configuration belongs to</param>
        /// <param name="curveParam">Relative position, on the move trajectory of the entity this configuration belongs to</param>
        /// <param name="isStart">Flag if the configuration applies to the start of the segment</param>
        /// <param name="jointCfg">Configuration of the kinematic model</param>
        /// <param name="target">Tool frame for the configuration expressed in the current workplane coordinate system.</param>
        public MoveIKSolution(ACAMMove entity, double curveParam, bool isStart, Dictionary<Joint, double> jointCfg, Frame target)
        {
            // Only JointConfiguration is set here, and it is stored as given. HeadChainParams and
            // TableChainParams stay null.
            Entity = entity;
            CurveParam = curveParam;
            IsMoveStart = isStart;

            JointConfiguration = jointCfg;

            Target = target;
        }

        /// <summary>
        /// Compare to each other, using given tolerance
        /// </summary>
        /// <param name="other">Other instance</param>
        /// <param name="tol">Compare tolerance, currently a simple |a-b| comparison on each configuration value</param>
        /// <returns>True if same, false if not</returns>
        public bool CompareTo(MoveIKSolution other, double tol)
        {
            // The dictionary form wins when both sides have it, and the chain arrays are not
            // looked at. If only one side has a dictionary, the check further down returns false.
            if (JointConfiguration != null)
            {
                if (other.JointConfiguration != null)
                {
                    foreach (var kvp in JointConfiguration)
                    {
                        // Only the joints of this instance are iterated, so a joint present solely
                        // in other does not change the result.
                        if (!other.JointConfiguration.ContainsKey(kvp.Key))
                        {
                            return false;
                        }

                        // NaN marks a joint without a valid value. Two NaNs count as equal, and
                        // NaN against a number never does. Without this check, Math.Abs with a NaN
                        // operand is never greater than tol and would pass as a match.
                        bool nanA = double.IsNaN(kvp.Value),
                            nanB = double.IsNaN(other.JointConfiguration[kvp.Key]);

                        if (nanA != nanB)
                        {
                            return false;
                        }

                        if (!nanA && Math.Abs(other.JointConfiguration[kvp.Key] - kvp.Value) > tol)
                        {
                            return false;
                        }
                    }

                    // they are the same
                    return true;
                }
            }
            // Reached when at least one side has no dictionary. Both must lack one to go on to the
            // chain arrays.
            if ((JointConfiguration == null) != (other.JointConfiguration == null))
            {
                return false;
            }

            // Null arrays must match on both sides, and two nulls count as equal.
            if ((HeadChainParams == null) != (other.HeadChainParams == null))
            {
                return false;
            }

            if ((TableChainParams == null) != (other.TableChainParams == null))
            {
                return false;
            }

            if (TableChainParams != null)
            {
                if (TableChainParams.Length != other.TableChainParams.Length)
                {
                    return false;
                }
            }

            if (HeadChainParams != null)
            {
                if (HeadChainParams.Length != other.HeadChainParams.Length)
                {
                    return false;
                }

                // The tolerance is inclusive: a difference equal to tol still matches.
                for (int i = 0; i < HeadChainParams.Length; i++)
                {
                    if (Math.Abs(HeadChainParams[i] - other.HeadChainParams[i]) > tol)
                    {
                        return false;
                    }
                }
            }

            if (TableChainParams != null)
            {
                if (TableChainParams.Length != other.TableChainParams.Length)
                {
                    return false;
                }

                for (int i = 0; i < TableChainParams.Length; i++)
                {
                    if (Math.Abs(TableChainParams[i] - other.TableChainParams[i]) > tol)
                    {
                        return false;
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// Create string representation.
        /// </summary>
        /// <returns>The config</returns>
        public override string ToString()
        {
            // Values use "F3" in the current culture, e.g. 1.23456 prints as 1.235, with a
            // locale-dependent decimal separator.
            if (JointConfiguration != null)
            {
                return String.Join("; ",
                    JointConfiguration.Select(kvp => kvp.Key.Name + " = " + kvp.Value.ToString("F3")).ToArray());
            }
            else
            {
                // A null array prints as "[]", the same as an empty one.
                string headStrings = HeadChainParams == null ? "[]" : "[" +
                    String.Join("; ", HeadChainParams.Select(p => p.ToString("F3")).ToArray()) + "]";
                string tableStrings = TableChainParams == null ? "[]" : "[" +
                    String.Join("; ", TableChainParams.Select(p => p.ToString("F3")).ToArray()) + "]";

                return headStrings + " / " + tableStrings;
            }
           
        }

        /// <summary>
        /// Create an interpolation of a and b
        /// </summary>
        /// <param name="a">First config</param>
        /// <param name="b">Second config</param>
        /// <param name="lerpF">Linear interpolation factor between a and b.</param>
        /// <returns>The new, interpolated config, or null if either config has no joint configuration.</returns>
        public static MoveIKSolution Lerp(MoveIKSolution a, MoveIKSolution b, double lerpF)
        {
            // Only the dictionary form is interpolated. If either side has only chain arrays, the
            // result is null.
            if (a.JointConfiguration != null && b.JointConfiguration != null)
            {
                Dictionary<Joint, double> args = new Dictionary<Joint, double>();

                // Takes the union of both key sets, with a's order first. A joint missing on one
                // side gets NaN below.
                var joints = a.JointConfiguration.Keys.ToList();
                foreach(var k in b.JointConfiguration.Keys)
                {
                    if (!joints.Contains(k))
                    {
                        joints.Add(k);
                    }    
                }

                foreach(var j in joints)
                {
                    double aValue;
                    if (!a.JointConfiguration.TryGetValue(j, out aValue))
                    {
                        aValue = double.NaN;
                    }

                    double bValue;
                    if (!b.JointConfiguration.TryGetValue(j, out bValue))
                    {
                        bValue = double.NaN;
                    }

                    if (double.IsNaN(aValue) || double.IsNaN(bValue))
                    {
                        // If a or b are not in valid range, the lerp is nan as well
                        args.Add(j, double.NaN);
                    }
                    else
                    {
                        // Linear blend with no clamping: a=10, b=20, lerpF=0.25 gives 12.5. A
                        // lerpF outside [0,1] extrapolates.
                        args.Add(j, aValue * (1d - lerpF) + bValue * lerpF);
                    }
                }

                // The result belongs to b's move, has no curve position (NaN), is not a move start
                // and carries no target frame.
                return new MoveIKSolution(b.Entity, double.NaN, false, args, null);
            }

            return null;
        }
    }
}
