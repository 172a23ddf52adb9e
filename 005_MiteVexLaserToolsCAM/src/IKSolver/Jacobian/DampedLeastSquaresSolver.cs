/*
 * Solves inverse kinematics step by step with a damped least-squares Jacobian update. Initialise
 * copies the target, builds a virtual chain from the input joints and sizes a damping matrix to
 * match the solution mode. OnStartSolve resets the previous-error fields and records a starting
 * solution. Each Iterate call gets joint deltas from JacobianIKMethods, applies a fraction of
 * them, clamps hinge joints to their limits, and checks convergence against the previous
 * iteration's errors. OnEndSolve stores the final joint parameters together with the remaining
 * distance and angle errors. Initialise must run before a solve starts.
 */
using MiteVex.LaserTools.CAM.Kinematics;
using MiteVex.LaserTools.Core.Geometry;
using System;
using System.Collections.Generic;
using System.Linq;

namespace MiteVex.LaserTools.CAM.IKSolver.Jacobian
{
	public class DampedLeastSquaresSolver : IKSolverBase
	{
		/// <summary>
		/// Joints of the virtual chain; Iterate writes their Param values in place, and the last
		/// one is treated as the tool point.
		/// </summary>
		List<Joint> m_CurrentJoints = null;
		/// <summary>
		/// Square matrix holding λ² on the diagonal, where λ is m_DampingFactor; its size must
		/// match the error vector the chosen solution mode builds.
		/// </summary>
		double[][] m_DampingMatrix = null;
        double m_LastDistFromTarget = 0.0, m_LastAngleFromNormal = 0.0, m_LastAngleFromTangent = 0.0;
        /// <summary>
        /// Each iteration applies only this fraction of the computed delta, so a 0.1 delta moves
        /// the joint by 0.04.
        /// </summary>
        double m_StepFactor = 0.4;
		/// <summary>
		/// With λ ≈ 0.5236, every diagonal entry of the damping matrix is λ² ≈ 0.274.
		/// </summary>
		double m_DampingFactor = 0.5235987755982988; // 30 degrees
        /// <summary>
        /// Per-step debug output only applies when a renderer is attached and the debug level is
        /// Step.
        /// </summary>
        bool RenderDebugSteps => DbgRenderer != null && DebugLevel == SolverDebugLevel.Step;
        public override bool SupportsRotaryJoints => true;
		public override bool SupportsPrismaticJoints => true;
        public override int IterationFactor => 20;
        #region IK Solver implementation

        public override IKSolverBase Clone()
        {
            // Only SolutionMode is carried over, so the clone has no target or chain and needs its
            // own Initialise call.
            return (new DampedLeastSquaresSolver() { SolutionMode = SolutionMode });
        }

		public override void Initialise(IEnumerable<Joint> joints, Frame target)
		{
            if (joints == null || target == null)
                throw new ArgumentNullException();

			// Copy the target
			Target = target.Copy();

            // Save the chain
            InputJoints = joints.ToList().AsReadOnly();

            // The solver moves the virtual chain, not the caller's joints; element 0 is kept as
            // the root for building solutions.
            var virtualChain = BuildVirtualChain(InputJoints);
            m_CurrentJoints = virtualChain.ToList();
            VirtualChainRoot = virtualChain[0];

            switch (SolutionMode)
            {
                // Position plus normal stacks two 3-vectors (6 rows), and position, normal and
                // tangent stack three (9 rows). The default case, which includes Position and
                // NormalOnly, uses 3 rows.
                case SolutionMode.PositionAndNormal:
                    // Build the initial damping scale matrix
                    m_DampingMatrix = MatrixUtil.Scale(MatrixUtil.CreateIdentity(6), m_DampingFactor * m_DampingFactor);
                    break;
                case SolutionMode.PositionNormalAndTangent:
                    m_DampingMatrix = MatrixUtil.Scale(MatrixUtil.CreateIdentity(9), m_DampingFactor * m_DampingFactor);
                    break;
                default:
                    m_DampingMatrix = MatrixUtil.Scale(MatrixUtil.CreateIdentity(3), m_DampingFactor * m_DampingFactor);
                    break;
            }

        }

        protected override void OnStartSolve()
        {
            if (InputJoints == null)
                throw new InvalidOperationException("Initialise the solver first.");
            // Infinity means the first CheckSolution call has no real previous error to compare
            // against.
            m_LastAngleFromNormal = double.PositiveInfinity;
            m_LastAngleFromTangent = double.PositiveInfinity;
            m_LastDistFromTarget = double.PositiveInfinity;

            CurrentSolution = BuildCurrentSolution(m_CurrentJoints);
        }

        protected override void OnEndSolve(TimeSpan time, int iterations)
        {
            // The errors are measured from the global frame of the last joint in the chain.
            var toolPoint = m_CurrentJoints[m_CurrentJoints.Count - 1].GlobalFrame;
            var distToTarget = toolPoint.Root.DistanceTo(Target.Root);
            var angleFromTangent = devDept.Geometry.Vector3D.AngleBetween(toolPoint.Z, this.Target.Z);
            var angleFromNormal = devDept.Geometry.Vector3D.AngleBetween(toolPoint.X, this.Target.X);
            this.m_Solutions.Add(new IKSolution(m_CurrentJoints.Select(j => j.Param).ToArray(),
                distToTarget, angleFromTangent, angleFromNormal, time, iterations));
        }

        protected override void Iterate()
        {
            double[] dTheta = null;
            switch (SolutionMode)
            {
                case SolutionMode.Position:
                    dTheta = JacobianIKMethods.DampedLeastSquares(m_CurrentJoints, Target.Root, null, m_DampingMatrix); // It's critical to delta by the root, and not X, Y, Z axes when in Position Only mode
                    break;
                case SolutionMode.PositionAndNormal: // Normal handling
                    dTheta = JacobianIKMethods.DampedLeastSquares(m_CurrentJoints, Target.Root, Target.Z, m_DampingMatrix);
                    break;
                case SolutionMode.NormalOnly:
                    dTheta = JacobianIKMethods.DampedLeastSquares(m_CurrentJoints, Target.Z, m_DampingMatrix);
                    break;
                default:
                    // Every mode not handled above, including PositionNormalAndTangent, constrains
                    // the root, the Z axis and the X axis.
                    dTheta = JacobianIKMethods.DampedLeastSquares(m_CurrentJoints, Target.Root, Target.Z, Target.X, m_DampingMatrix);
                    break;
            }

            for (int j = 0; j < m_CurrentJoints.Count; j++)
            {
                double newTheta = m_CurrentJoints[j].Param + (dTheta[j] * m_StepFactor);
                // Only hinge joints are clamped; other joint types take the unclamped value. For
                // example, with limits [-1, 1], a newTheta of 1.3 becomes 1.
                if (m_CurrentJoints[j].Type == JointType.Hinge)
                {
                    // create a valid range to accept an angle
                    m_CurrentJoints[j].Param = Math.Max(m_CurrentJoints[j].MinParam, Math.Min(newTheta, m_CurrentJoints[j].MaxParam));
                }
                else
                {
                    m_CurrentJoints[j].Param = newTheta;
                }
            }

            var toolPoint = m_CurrentJoints[m_CurrentJoints.Count - 1].GlobalFrame;
            // If the check fails, the current errors become the baseline for the next iteration.
            // If it succeeds, the previous baseline is left as it was.
            if (CheckSolution(toolPoint, m_LastDistFromTarget, m_LastAngleFromNormal, m_LastAngleFromTangent, out var distFromTarget, out var angleFromNormal, out var angleFromTangent))
            {
                SolutionReached = true;
            }
            else
            {
                this.m_LastDistFromTarget = distFromTarget; this.m_LastAngleFromNormal = angleFromNormal; this.m_LastAngleFromTangent = angleFromTangent;
            }
        }
		#endregion
	}
}
