using devDept.Geometry;
using MiteVex.LaserTools.CAM.CAMElements;
using MiteVex.LaserTools.CAM.Kinematics;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Geometry;
using System;
using System.Collections.Generic;

namespace MiteVex.LaserTools.CAM.Util
{
    /// <summary>
    /// Contains methods for converting a CAMDefinition into MoveIKSolutions with a configured Joints for some IKSolverBase
    /// </summary>
    public static partial class CAMDefinitionIKSolverUtil
    {

        /// <summary>
        /// Create solutions for CAM def <paramref name="camDef"/> for CAMSolver moves using IKSolverBase <paramref name="solver"/>.
        /// </summary>
        /// <param name="solver">Solver instance</param>
        /// <param name="model">The configurable kinematics model used for solving kinematics</param>
        /// <param name="initialConfiguration">Initial configuration of the kinematics model. The joints of the kinematics in <paramref name="model"/>
        /// not in this dictionary are initialized at the lower limit</param>
        /// <param name="camDef">The CAM definition</param>
        /// <returns>A dictionary of entities and their configurations (one or two)</returns>
        public static Dictionary<ACAMMove, List<MoveIKSolution>> BuildSolutions(IKSolverBase solver, KinematicModel model, Dictionary<Joint, double> initialConfiguration,
            CAMDefinition camDef)
        {
            // A null definition is rejected before any solving starts.
            if (camDef == null)
            {
                throw new ArgumentNullException();
            }

            // Recursive, so moves nested at any depth are solved in this one call.
            var moves = camDef.GetElements<ACAMMove>(recursive: true);

            return BuildSolutions(solver, model, initialConfiguration, moves);
        }

        /// <summary>
        /// Trace IK configurations for link chain <paramref name="root"/> to <paramref name="tip"/> baed on <paramref name="lastTipFrame"/> 
        /// parameters for move <paramref name="move"/>. Assumes serial chain.
        /// </summary>
        /// <param name="solver">Used solver instance</param>
        /// <param name="lastTipFrame">Frame of the current tip of the kinematics.</param>
        /// <param name="root">The root of the kinematic chain</param>
        /// <param name="tip">The last link in the chain</param>
        /// <param name="workplane">Workplane frame</param>
        /// <param name="move">Target position</param>
        /// <returns>A list of configs which can be seen as southpole parameters for angular coordinates or XYZ for cartesian.</returns>
        public static List<MoveIKSolution> BuildSolutions(IKSolverBase solver, Frame lastTipFrame, Joint root,
            Joint tip, Frame workplane, ACAMMove move)
        {
            // End-point configurations must exist before the gaps between them can be filled.
            var endPointConfigs = BuildEndPointSolutions(solver, lastTipFrame, root, tip, workplane, move);

            FillIntermediateSteps(solver, root, tip, endPointConfigs);

            return endPointConfigs;
        }

        /// <summary>
        /// Add interpolated values to the list of solutions
        /// </summary>
        /// <param name="solver">Used solver instance</param>
        /// <param name="robotRoot">The root of the kinematic chain</param>
        /// <param name="tip">The last link in the chain</param>
        /// <param name="configs">The list of solutions holding the initial solutions</param>
        public static void FillIntermediateSteps(IKSolverBase solver, Joint robotRoot, Joint tip, List<MoveIKSolution> configs)
        {
            // Index 0 has no predecessor, so the loop starts at 1. The list may grow while the
            // loop runs.
            for (int i = 1; i < configs.Count; i++)
            {
                if (InsertIntermediateConfig(solver, robotRoot, tip, configs, i))
                {
                    // After an insertion the same index is visited again, so the newly inserted
                    // config is itself checked. The loop ends only once no call inserts at the
                    // current index.
                    i--;
                }
            }
        }

        private static bool CheckSolution(Frame currentTip, Frame target, SolutionMode mode,
            double distTol, double cosTol)
        {
            // Position is checked in every mode. distTol is the straight-line distance between the
            // frame origins.
            if (currentTip.Root.DistanceTo(target.Root) > distTol)
            {
                return false;
            }

            // Relies on the enum order Position < PositionAndNormal <
            // PositionNormalAndTangent, with each higher mode adding one axis check. cosTol is
            // compared with a dot product, so for unit axes it acts as the cosine of the largest
            // allowed angle, e.g. 0.9998 allows about 1.15 degrees.
            if (mode > SolutionMode.Position)
            {
                if (Vector3D.Dot(currentTip.Z, target.Z) < cosTol)
                {
                    return false;
                }

                if (mode > SolutionMode.PositionAndNormal)
                {
                    if (Vector3D.Dot(currentTip.X, target.X) < cosTol)
                    {
                        return false;
                    }
                }
            }

            return true;
        }

        private static Frame BuildTargetFrame(ACAMMove move, bool start, SolutionMode mode)
        {
            // The tool Z axis is built opposite the move normal. In tangent mode the frame uses
            // the negated X and the unchanged Y of the move frame. Any other mode, including
            // Position, gives a frame from position alone.
            if (start)
            {
                switch (mode)
                {
                    case SolutionMode.PositionAndNormal:
                        return new Frame(move.LocalStart, move.LocalStartNormal * -1);
                    case SolutionMode.PositionNormalAndTangent:
                        return new Frame(move.LocalStart, move.LocalStartFrame.X * -1, move.LocalStartFrame.Y);
                    default:
                        return new Frame(move.LocalStart);
                }
            }
            else
            {
                switch (mode)
                {
                    case SolutionMode.PositionAndNormal:
                        return new Frame(move.LocalEnd, move.LocalEndNormal * -1);
                    case SolutionMode.PositionNormalAndTangent:
                        return new Frame(move.LocalEnd, move.LocalEndFrame.X * -1, move.LocalEndFrame.Y);
                    default:
                        return new Frame(move.LocalEnd);
                }
            }
        }
    }
}
