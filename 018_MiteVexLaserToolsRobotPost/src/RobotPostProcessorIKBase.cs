using System.Collections.Generic;
using MiteVex.LaserTools.CAM;
using MiteVex.LaserTools.CAM.CAMElements;
using MiteVex.LaserTools.CAM.Kinematics;
using MiteVex.LaserTools.CAM.Util;
using System;

namespace MiteVex.LaserTools.RobotPost
{
    // Base class for a robot post-processor that uses inverse kinematics to determine the robot's joint positions..
    public abstract class RobotPostProcessorIKBase : APostProcessor
    {
        // Used to solve IK problems.
        public IKSolverBase Solver
        {
            get;
            set;
        }

        // The robot's joint configuration before any moves are cut...
        public JointConfiguration InitialJointConfiguration
        {
            get;
            set;
        } = null;

        /// <summary>
        /// Solves all moves up front, then hands the finished solutions to DoProcess, so child
        /// classes only format output and never solve.
        /// </summary>
        public override void Process(CAMDefinition definition, string path)
        {
            // Both the solver and the starting joint configuration must be set before solving,
            // since every solution is built from them.
            if (Solver == null)
            {
                throw new InvalidOperationException("Set the post-processor's solver before calling Process().");
            }

            if (InitialJointConfiguration == null)
            {
                throw new InvalidOperationException("Set the post-processor's initial configuration before calling Process.");
            }

            // The machine's kinematic model is what the solver works against for every move.
            Machine robot = definition.Project.Machine;
            // A definition whose project has no machine cannot be solved, so it is rejected before
            // any moves are gathered.
            if (robot == null)
            {
                throw new ArgumentException("The machine attached to the given CAM definition is not a robot.");
            }
            
            // Get the list of moves from the definition.
            List<ACAMMove> moves = definition.GetElements<ACAMMove>(true, false);

            // Compute the IK solutions.
            Dictionary<ACAMMove, List<MoveIKSolution>> solutions = CAMDefinitionIKSolverUtil.BuildSolutions(
                Solver,
                robot.KinematicModel,
                InitialJointConfiguration,
                moves
                );

            // Let the children write the output file.
            DoProcess(definition, robot, solutions, path);
        }

        // Child post-processors can access the list of all IK solutions for all moves in the definition via this function.
        protected abstract void DoProcess(CAMDefinition definition, Machine robot, Dictionary<ACAMMove, List<MoveIKSolution>> solutions, string path);
    }
}
