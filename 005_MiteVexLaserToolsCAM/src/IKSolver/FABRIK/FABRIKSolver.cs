/*
 * Solves inverse kinematics by FABRIK for a chain of rotary joints. Initialise turns the input
 * joints into a virtual chain and wraps it in a FABRIKChain; the base solver then calls
 * OnStartSolve, repeated Iterate calls and OnEndSolve. Each iteration first tests the end effector
 * against the target. If the target is not yet met, it runs a backward pass towards the target,
 * then a forward pass from the root, writes the chain back to its joints and rebuilds
 * CurrentSolution. Solving also stops once the chain barely moves, and OnEndSolve records the
 * joint parameters with the remaining position and axis errors.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Resources;
using devDept.Eyeshot.Translators;
using devDept.Geometry;
using MiteVex.LaserTools.CAM.Kinematics;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Geometry;
using MiteVex.LaserTools.CAM.Properties;

namespace MiteVex.LaserTools.CAM.IKSolver.FABRIK
{
    public class FABRIKSolver : IKSolverBase
    {

        private List<Joint> m_InputJoints;

        private FABRIKChain m_Chain;

        /// <summary>
        /// True only when a renderer is attached and the debug level is Step; only then do the two
        /// passes get the renderer to draw their intermediate steps, otherwise they receive null.
        /// </summary>
        private bool RenderDebugSteps => DbgRenderer != null && DebugLevel== SolverDebugLevel.Step;

        public override bool SupportsRotaryJoints => true;
        public override bool SupportsPrismaticJoints => false;
        public override int IterationFactor => 1;

        /// <summary>
        /// Errors from the previous CheckSolution call, fed into the next one; OnStartSolve resets
        /// them to positive infinity so the first check has no earlier result to compare against.
        /// </summary>
        private double m_LastDistFromTarget;
        private double m_LastAngleFromNormal;
        private double m_LastAngleFromTangent;

        /// <summary>
        /// Only SolutionMode is carried over; the clone has no chain, joints or target and must be
        /// initialised before solving.
        /// </summary>
        public override IKSolverBase Clone()
        {
            return new FABRIKSolver { SolutionMode = SolutionMode };
        }

        public override void Initialise(IEnumerable<Joint> joints, Frame target)
        {
            if(joints == null || target ==null)
            {
                throw new ArgumentNullException();
            }

            InputJoints = joints.ToList().AsReadOnly();
            var vj = BuildVirtualChain(InputJoints);
            VirtualChainRoot = vj[0];
            m_Chain = new FABRIKChain(VirtualChainRoot);
            Target = target.Copy();

            // Holds the virtual chain's joints, not the caller's list; CurrentSolution, debug
            // drawing and the recorded solution all read these.
            m_InputJoints = vj.ToList();
        }

        protected override void OnStartSolve()
        {
            if(InputJoints == null)
            {
                throw new InvalidOperationException("Initialise the solver first.");
            }

            m_LastAngleFromNormal = double.PositiveInfinity;
            m_LastAngleFromTangent = double.PositiveInfinity;
            m_LastDistFromTarget = double.PositiveInfinity;


            CurrentSolution = BuildCurrentSolution(m_InputJoints);
        }

        protected override void Iterate()
        {
            // Taken before this iteration's passes so ComputeDifference can measure how far the
            // passes moved the chain.
            var initalChain = new FABRIKChain(m_Chain);
            if (CheckSolution())
            {
                SolutionReached = true;
                return;
            }

            m_Chain.SolveBackwards(Target, SolutionMode, RenderDebugSteps ? DbgRenderer : null);

            
            // Any debug level other than Off draws the chain after the backward pass and waits for
            // a key press, reporting how far the first joint frame lies from the first virtual
            // joint's global origin.
            if(DbgRenderer != null && DebugLevel != SolverDebugLevel.Off) {
                // Draw kinematic chain next...
                var joints = m_Chain.GetJointFrames();
                DbgRenderer.DrawKinematicChain(m_InputJoints, joints, true, true);

                var dist = joints[0].Root.DistanceTo(m_InputJoints[0].GlobalFrame.Root);
                App.AskForKeyPress($"After backwards iteration, distance from root = {dist:F8}");
            
            }

            m_Chain.SolveForwards(RenderDebugSteps ? DbgRenderer : null);
            // Must come before BuildCurrentSolution, which reads the joints rather than the chain.
            m_Chain.WriteBackToSource();

            var diff = m_Chain.ComputeDifference(initalChain);

            CurrentSolution = BuildCurrentSolution(m_InputJoints);

            // The average change per joint below 1e-4 counts as converged, e.g. 6 joints with a
            // total difference of 0.0005 give about 0.000083 and end the solve.
            if (diff / m_Chain.Count < 1e-4)
            {
                SolutionReached = true;
            }
        }

        protected override void OnEndSolve(TimeSpan time, int iterations)
        {
            var endFrame = m_Chain.EndEffector.CurrentFrame;
            var distFromTarget = endFrame.Root.DistanceTo(Target.Root);
            // The Z-axis angle is stored as the tangent error and the X-axis angle as the normal
            // error.
            var angleFromTangent = Vector3D.AngleBetween(endFrame.Z, Target.Z);
            var angleFromNormal = Vector3D.AngleBetween(endFrame.X, Target.X);

            m_Solutions.Add(new IKSolution(
                m_InputJoints.Select(j => j.Param).ToArray(),
                distFromTarget,
                angleFromTangent,
                angleFromNormal,
                time,
                iterations
                ));
        }

        private bool CheckSolution()
        {
            var endFrame = m_Chain.EndEffector.CurrentFrame;
             var solutionfound = CheckSolution(endFrame, m_LastDistFromTarget, m_LastAngleFromNormal, m_LastAngleFromTangent,
                 out var distFromTarget, 
                 out var angleFromNormal,
                 out var angleFromTangent);

            m_LastDistFromTarget = distFromTarget;
            m_LastAngleFromNormal = angleFromNormal;
            m_LastAngleFromTangent = angleFromTangent;

            return solutionfound;
        }
    }
}
