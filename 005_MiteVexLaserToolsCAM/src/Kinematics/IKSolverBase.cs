/*
 * Runs an iterative inverse-kinematics solve whose steps are supplied by subclasses. Solve calls
 * OnStartSolve, then calls Iterate until a subclass sets SolutionReached, the iteration budget
 * runs out or a debug key prompt is declined. It then calls OnEndSolve and, if any solutions were
 * stored, turns the first one into CurrentSolution. Subclasses add to m_Solutions, which Solve
 * replaces with an empty list on every call, and they can use CheckSolution to compare a tip frame
 * with Target. BuildVirtualChain builds linked copies of the input joints with relative definition
 * frames, and BuildCurrentSolution maps parameters back onto the physical input joints by index.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using FrameCore = MiteVex.LaserTools.Core.Geometry.Frame;
using devDept.Eyeshot;
using devDept.Geometry;
using MiteVex.LaserTools.Core;

namespace MiteVex.LaserTools.CAM.Kinematics
{
    public abstract class IKSolverBase
    {
        /// <summary>
        /// Filled by subclasses during Iterate or OnEndSolve; Solve returns this list and reads
        /// only its first entry for CurrentSolution.
        /// </summary>
        protected List<IKSolution> m_Solutions;

        protected IKSolverBase()
        { }

        public IReadOnlyList<Joint> InputJoints { get; protected set; }

        /// <summary>
        /// Used only for debug drawing in Solve, which skips drawing while this is null; the last
        /// of its recursive child joints is treated as the tip.
        /// </summary>
        protected Joint VirtualChainRoot { get; set; }

        public JointConfiguration CurrentSolution { get; protected set; }

        public FrameCore Target { get; protected set; }

        /// <summary>
        /// CheckSolution compares this with the straight-line distance from the tip origin to the
        /// target origin.
        /// </summary>
        public double MaxDistanceFromTarget { get; set; }

        /// <summary>
        /// CheckSolution compares these two limits with angles it has converted to degrees.
        /// </summary>
        public double MaxAngleFromNormalDegrees { get; set; }

        public double MaxAngleFromTangentDegrees { get; set; }

        /// <summary>
        /// Counts output iterations; Solve multiplies it by IterationFactor to get the number of
        /// Iterate calls. A value of 0 or less removes the limit, so only SolutionReached or a
        /// declined debug prompt ends the loop.
        /// </summary>
        public int MaxIterations { get; set; }

        public SolutionMode SolutionMode { get; set; }

        public RenderUtil DbgRenderer { get; set; }

        public IApplication App { get; set; }

        public SolverDebugLevel DebugLevel { get; set; }

        public abstract bool SupportsRotaryJoints { get; }

        public abstract bool SupportsPrismaticJoints { get; }

        /// <summary>
        /// How many iterations are performed for each output iteration.
        /// </summary>
        public abstract int IterationFactor { get; }

        public abstract IKSolverBase Clone();

        public abstract void Initialise(IEnumerable<Joint> joints, FrameCore target);

        /// <summary>
        /// Set to true if an acceptable solution has been found (in Iterate())
        /// </summary>
        protected bool SolutionReached { get; set; }

        /// <summary>
        /// Returns the list of solutions, which is empty when nothing was stored; if no limit
        /// applies and Iterate never sets SolutionReached, the call does not return.
        /// </summary>
        public List<IKSolution> Solve()
        {
			m_Solutions = new List<IKSolution>();

			// Measured before OnStartSolve, so the time passed to OnEndSolve includes setup.
			var startTime = DateTime.Now;
			try
			{
				OnStartSolve();
			}
			catch(System.Threading.ThreadAbortException)
			{
				// Thread aborts are rethrown as they are, and every other exception is wrapped
				// with a message that names the failing hook.
				throw;
			}
			catch (Exception ex)
			{
				throw new Exception("Exception in OnStartSolve: " + ex.Message,
					ex);
			}
			int iteration = 0;
            try
            {
				SolutionReached = false;
                // For example, MaxIterations 50 with IterationFactor 4 allows 200 Iterate calls.
                int maxIterations = MaxIterations * IterationFactor;

                while (!SolutionReached)
                {
                    // Drawing and the key prompt run only on every IterationFactor-th internal
                    // iteration, so with a factor of 4 they run at iterations 0, 4, 8 and so on.
                    if (DebugLevel > 0
                       && App != null
                       && DbgRenderer != null
                       && iteration % IterationFactor == 0
                       && this.VirtualChainRoot != null)
                    {
                        DbgRenderer.DrawKinematicChain(VirtualChainRoot);
                        DbgRenderer.DrawTarget(Target, false, true);
                        var tipJoint = VirtualChainRoot.RecursiveChildren<Joint>().LastOrDefault();
                        var tip = tipJoint?.GlobalFrame;
                        // The prompt shows the tip-to-target distance to eight decimals, and a
                        // negative answer stops iterating; solutions stored so far are still
                        // returned.
                        if (tipJoint != null
                            && !App.AskForKeyPress($"Iteration {iteration}, dist from target {tip.Root.DistanceTo(this.Target.Root):F8}"))
                        {
                            break;
                        }
                    }
					try
					{
						Iterate();
					}
					catch (System.Threading.ThreadAbortException)
					{
						throw;
					}
					catch (Exception ex)
					{
						// The iteration index is included in the message so the failing step can
						// be located.
						throw new Exception("Exception in Iterate, iteration " + iteration + ": " + ex.Message,
							ex);
					}
					++iteration;
                    // The counter is checked after the increment, so exactly maxIterations Iterate
                    // calls run when no solution is reached first.
                    if (MaxIterations > 0 && iteration >= maxIterations)
                    {
                        break;
                    }
                }
            }
            catch
            {
                throw;
            }
            finally
            {
                // Clearing in finally removes debug drawings even when Iterate throws.
                if (DbgRenderer != null)
                    DbgRenderer.Clear();
            }
            try
			{
				// The time and the count of internal iterations are passed in.
				OnEndSolve(DateTime.Now - startTime, iteration);
			}
			catch
			{
				// exceptions in OnEndSolve are ignored
			}

            // Only the first stored solution is applied; CurrentSolution keeps its old value when
            // the list is empty.
            if (m_Solutions.Count > 0 && InputJoints != null)
            {
                this.CurrentSolution = BuildCurrentSolution(m_Solutions[0].JointParameters);
            }
			return m_Solutions;
        }

        /// <summary>
        /// OnStartSolve is invoked before the solver starts iterating
        /// </summary>
        protected abstract void OnStartSolve();

        /// <summary>
        /// Hook for nonlinear solvers
        /// </summary>
        protected abstract void Iterate();

        /// <summary>
        /// OnEndSolve is invoked after the solver has stopped iterating
        /// </summary>
        protected abstract void OnEndSolve(TimeSpan time, int iterations);


        /// <summary>
        /// Pairs input joints with virtual joints by index, stops at the shorter list and reads
        /// each virtual joint's current Param.
        /// </summary>
        protected JointConfiguration BuildCurrentSolution(IList<Joint> virtualChain)
        {
            var res = new JointConfiguration();
            for (int j = 0; j < InputJoints.Count && j < virtualChain.Count; ++j)
            {
                if (InputJoints[j].Model != null) // Cannot apply to virtual joints, only the physical
                {
                    res.Set(InputJoints[j], virtualChain[j].Param);
                }
            }
            return res;
        }

        /// <summary>
        /// Index-based like the overload above: parameters[j] belongs to InputJoints[j], and extra
        /// entries on either side are ignored.
        /// </summary>
        protected JointConfiguration BuildCurrentSolution(double[] parameters)
        {
            if (parameters == null)
            {
                throw new ArgumentNullException(nameof(parameters));
            }

            var res = new JointConfiguration();
            for (int j = 0; j < InputJoints.Count && j < parameters.Length; ++j)
            {
                if (InputJoints[j].Model != null) // Cannot apply to virtual joints, only the physical
                {
                    res.Set(InputJoints[j], parameters[j]);
                }
            }
            return res;
        }

        /// <summary>
        /// Throws on a null sequence, an empty sequence or any null joint, all checked before any
        /// copy is made.
        /// </summary>
        protected static Joint[] BuildVirtualChain(IEnumerable<Joint> sourceJoints)
        {
            if (sourceJoints == null)
                throw new ArgumentNullException(nameof(sourceJoints));

            var jointsArray = sourceJoints.ToArray();
            if (jointsArray.Length == 0)
                throw new ArgumentException("At least one joint must be provided.", nameof(sourceJoints));

            for (int i = 0; i < jointsArray.Length; ++i)
            {
                if (jointsArray[i] == null)
                    throw new ArgumentException($"Joint at index {i} is null.", nameof(sourceJoints));
            }

            var virtualJoints = new Joint[jointsArray.Length];
            for (int i = 0; i < jointsArray.Length; ++i)
            {
                // Each virtual joint is built with the Joint copy constructor from the matching
                // source joint; the frames and links set below replace its placement.
                virtualJoints[i] = new Joint(jointsArray[i]);
            }

            // The first joint keeps its absolute placement, so the virtual chain starts where the
            // real one does.
            virtualJoints[0].DefinitionFrame = jointsArray[0].GlobalFrame.Copy();
            virtualJoints[0].DefinitionParam = jointsArray[0].Param;

            for (int i = 1; i < jointsArray.Length; ++i)
            {
                // Each later joint is defined relative to the global frame of the joint before it,
                // so moving an earlier virtual joint carries all later ones along.
                virtualJoints[i].DefinitionFrame = jointsArray[i - 1].GlobalFrame.ToLocalFrame(jointsArray[i].GlobalFrame);
                virtualJoints[i].DefinitionParam = jointsArray[i].Param;
            }

            // Consecutive joints share a new link as the child of one and the parent of the next;
            // three joints give VirtualLink_0 and VirtualLink_1.
            for (int i = 0; i < jointsArray.Length - 1; ++i)
            {
                var l = new Link { Name = $"VirtualLink_{i}" };
                virtualJoints[i].Child = l;
                virtualJoints[i + 1].Parent = l;
            }
            return virtualJoints;
        }

        /// <summary>
        /// Returns true when the tolerances of the current SolutionMode are met, or when the
        /// tracked errors changed too little since the last values passed in, which treats a
        /// stalled solve as finished.
        /// </summary>
        protected bool CheckSolution(FrameCore tip, double lastDist, double lastAngleNormal, double lastAngleTangent,
            out double currentDist,
            out double currentAngleNormal,
            out double currentAngleTangent)
        {
            currentDist = tip.Root.DistanceTo(Target.Root);
            // AngleBetween gives radians, converted here to degrees, so a right angle becomes 90.
            currentAngleNormal = Vector3D.AngleBetween(tip.Z, Target.Z) / Math.PI * 180.0;
            currentAngleTangent = Vector3D.AngleBetween(tip.X, Target.X) / Math.PI * 180.0;
            switch (SolutionMode)
            {
                case SolutionMode.Position:
                    {
                        if (currentDist <= MaxDistanceFromTarget)
                        {
                            return true;
                        }
                        // A step that moves the tip by less than 0.0001 counts as converged even
                        // when the tip is still outside MaxDistanceFromTarget.
                        if (Math.Abs(currentDist - lastDist) < 0.0001)
                        {
                            return true;
                        }
                        break;
                    }

                case SolutionMode.PositionAndNormal:
                    {
                        if (currentDist <= MaxDistanceFromTarget
                            && currentAngleNormal <= MaxAngleFromNormalDegrees)
                        {
                            return true;
                        }
                        if (Math.Abs(currentDist - lastDist) < 0.0001
                            && Math.Abs(currentAngleNormal - lastAngleNormal) < 0.1)
                        {
                            return true;
                        }
                        break;
                    }

                // Any mode other than Position and PositionAndNormal also checks the tangent
                // angle, and its stall test needs every error to have changed by less than the
                // thresholds.
                default:
                    {
                        if (currentDist <= MaxDistanceFromTarget
                            && currentAngleNormal <= MaxAngleFromNormalDegrees
                            && currentAngleTangent <= MaxAngleFromTangentDegrees)
                        {
                            return true;
                        }
                        if (Math.Abs(currentDist - lastDist) < 0.0001
                            && Math.Abs(currentAngleNormal - lastAngleNormal) < 0.1
                            && Math.Abs(currentAngleTangent - lastAngleTangent) < 0.1)
                        {
                            return true;
                        }
                        break;
                    }
            }
            return false;
        }
    }
}
