using devDept.Geometry;
using MiteVex.LaserTools.CAM.CAMElements;
using MiteVex.LaserTools.CAM.Kinematics;
using MiteVex.LaserTools.Core.Geometry;
using System;
using System.Collections.Generic;
using System.Linq;

namespace MiteVex.LaserTools.CAM.Util
{
    /// <summary>
    /// Solving part of <see cref="CAMDefinitionIKSolverUtil"/>: the end points of each move are solved with the
    /// given solver on the serial chain from root to tip, then configurations are inserted between them
    /// wherever the interpolated configuration leaves the move's trajectory.
    /// </summary>
    public static partial class CAMDefinitionIKSolverUtil
    {
        /// <summary>Position tolerance used when the solver gives none.</summary>
        const double c_DefaultDistTol = 0.01;

        /// <summary>Angle tolerance (degrees) used when the solver gives none.</summary>
        const double c_DefaultAngleTolDeg = 0.5;

        /// <summary>Smallest share of a move between two configurations that is still split.</summary>
        const double c_MinParamStep = 1.0 / 1024.0;

        /// <summary>
        /// Create solutions for the moves <paramref name="moves"/> using IKSolverBase <paramref name="solver"/> on the
        /// serial chain of <paramref name="model"/> (its last joint and the joints above it).
        /// </summary>
        /// <param name="solver">Solver instance; each worker thread solves with its own clone</param>
        /// <param name="model">The kinematics model; it is left posed in <paramref name="initialConfiguration"/></param>
        /// <param name="initialConfiguration">Initial configuration; joints of <paramref name="model"/> not in it start at their lower limit</param>
        /// <param name="moves">The moves, in path order</param>
        /// <returns>A dictionary of moves and their configurations (start, intermediate and end)</returns>
        public static Dictionary<ACAMMove, List<MoveIKSolution>> BuildSolutions(IKSolverBase solver, KinematicModel model,
            Dictionary<Joint, double> initialConfiguration, List<ACAMMove> moves)
        {
            if (solver == null || model == null || moves == null)
            {
                throw new ArgumentNullException();
            }

            foreach (var joint in model.Joints)
            {
                double value;
                joint.Param = initialConfiguration != null && initialConfiguration.TryGetValue(joint, out value) && !double.IsNaN(value)
                    ? value
                    : joint.MinParam;
            }

            var workload = new Dictionary<ACAMMove, List<MoveIKSolution>>();
            foreach (var move in moves)
            {
                if (!workload.ContainsKey(move))
                {
                    workload.Add(move, new List<MoveIKSolution>());
                }
            }

            new MultiThreadedCAMSolverIK(model, solver, workload, Environment.ProcessorCount).Run();

            return workload;
        }

        /// <summary>
        /// Solves the start and the end of <paramref name="move"/> on the chain <paramref name="root"/> to <paramref name="tip"/>,
        /// each solve seeded with the chain's current pose; the chain is left posed at the last valid solution.
        /// A start that <paramref name="lastTipFrame"/> already reaches takes the current configuration without solving.
        /// An end point the solver cannot reach gets NaN joint values.
        /// </summary>
        /// <returns>The start and the end configuration, in this order.</returns>
        public static List<MoveIKSolution> BuildEndPointSolutions(IKSolverBase solver, Frame lastTipFrame, Joint root,
            Joint tip, Frame workplane, ACAMMove move)
        {
            var chain = GetChain(root, tip);
            var mode = solver.SolutionMode;
            GetTolerances(solver, out double distTol, out double cosTol);

            var result = new List<MoveIKSolution>();
            foreach (bool start in new[] { true, false })
            {
                var localTarget = BuildTargetFrame(move, start, mode);
                var target = workplane.ToGlobalFrame(localTarget);

                Dictionary<Joint, double> cfg;
                if (start && lastTipFrame != null && CheckSolution(lastTipFrame, target, mode, distTol, cosTol))
                {
                    cfg = chain.ToDictionary(j => j, j => j.Param);
                }
                else
                {
                    cfg = Solve(solver, chain, tip, target, mode, distTol, cosTol);
                }

                result.Add(new MoveIKSolution(move, start ? 0.0 : 1.0, start, cfg, localTarget));
            }

            return result;
        }

        /// <summary>
        /// Checks the configuration halfway between <paramref name="configs"/>[<paramref name="index"/> - 1] and
        /// <paramref name="configs"/>[<paramref name="index"/>]: where the interpolated configuration puts the tip off the
        /// move's target at that point, the point is solved and its configuration inserted at <paramref name="index"/>.
        /// </summary>
        /// <returns>True if a configuration was inserted.</returns>
        public static bool InsertIntermediateConfig(IKSolverBase solver, Joint robotRoot, Joint tip, List<MoveIKSolution> configs, int index)
        {
            var a = configs[index - 1];
            var b = configs[index];
            var move = b.Entity;
            if (move == null || a.Entity != move || a.JointConfiguration == null || b.JointConfiguration == null
                || a.JointConfiguration.Values.Any(double.IsNaN) || b.JointConfiguration.Values.Any(double.IsNaN))
            {
                return false;
            }

            double paramA = a.IsMoveStart ? 0.0 : a.CurveParam;
            double paramB = b.IsMoveStart ? 0.0 : b.CurveParam;
            if (double.IsNaN(paramA) || double.IsNaN(paramB) || paramB - paramA < c_MinParamStep)
            {
                return false;
            }

            var chain = GetChain(robotRoot, tip);
            var mode = solver.SolutionMode;
            GetTolerances(solver, out double distTol, out double cosTol);

            double mid = 0.5 * (paramA + paramB);
            var localTarget = BuildTargetFrame(move, mid, mode);
            var workplane = move.Parent != null ? move.Parent.GlobalFrame : new Frame();
            var target = workplane.ToGlobalFrame(localTarget);

            var lerp = MoveIKSolution.Lerp(a, b, 0.5);
            Apply(chain, lerp.JointConfiguration);
            if (CheckSolution(tip.GlobalFrame, target, mode, distTol, cosTol))
            {
                return false;
            }

            var cfg = Solve(solver, chain, tip, target, mode, distTol, cosTol);
            if (cfg.Values.Any(double.IsNaN))
            {
                return false;
            }

            configs.Insert(index, new MoveIKSolution(move, mid, false, cfg, localTarget));
            return true;
        }

        /// <summary>
        /// Solves the chain for the global target, starting from its current pose. On success the chain is posed at
        /// the solution and its values returned; otherwise the pose is kept and every value is NaN.
        /// </summary>
        static Dictionary<Joint, double> Solve(IKSolverBase solver, List<Joint> chain, Joint tip, Frame target,
            SolutionMode mode, double distTol, double cosTol)
        {
            var before = chain.Select(j => j.Param).ToArray();

            solver.Initialise(chain, target);
            var solutions = solver.Solve();
            var parameters = solutions.Count > 0 ? solutions[0].JointParameters : null;

            if (parameters != null && parameters.Length == chain.Count)
            {
                for (int i = 0; i < chain.Count; i++)
                {
                    chain[i].Param = parameters[i];
                }

                if (CheckSolution(tip.GlobalFrame, target, mode, distTol, cosTol))
                {
                    return chain.ToDictionary(j => j, j => j.Param);
                }
            }

            for (int i = 0; i < chain.Count; i++)
            {
                chain[i].Param = before[i];
            }

            return chain.ToDictionary(j => j, j => double.NaN);
        }

        /// <summary>The joints from root to tip (both included), following the tip's parents.</summary>
        static List<Joint> GetChain(Joint root, Joint tip)
        {
            var chain = new List<Joint>();
            for (var j = tip; j != null; j = j.ParentJoint)
            {
                chain.Add(j);
                if (j == root)
                {
                    chain.Reverse();
                    return chain;
                }
            }

            throw new ArgumentException("The root joint is not a parent of the tip joint.");
        }

        static void Apply(List<Joint> chain, Dictionary<Joint, double> cfg)
        {
            foreach (var j in chain)
            {
                if (cfg.TryGetValue(j, out double v) && !double.IsNaN(v))
                {
                    j.Param = v;
                }
            }
        }

        static void GetTolerances(IKSolverBase solver, out double distTol, out double cosTol)
        {
            distTol = solver.MaxDistanceFromTarget > 0 ? solver.MaxDistanceFromTarget : c_DefaultDistTol;
            double angleDeg = Math.Max(solver.MaxAngleFromNormalDegrees, solver.MaxAngleFromTangentDegrees);
            if (angleDeg <= 0)
            {
                angleDeg = c_DefaultAngleTolDeg;
            }

            cosTol = Math.Cos(angleDeg / 180.0 * Math.PI);
        }

        /// <summary>The target frame at a point of the move, in the convention of <see cref="BuildTargetFrame(ACAMMove, bool, SolutionMode)"/>.</summary>
        static Frame BuildTargetFrame(ACAMMove move, double normalizedProgress, SolutionMode mode)
        {
            var f = move.GetLocalTargetFrame(normalizedProgress);
            switch (mode)
            {
                case SolutionMode.PositionAndNormal:
                    return new Frame(f.Root, f.Z * -1);
                case SolutionMode.PositionNormalAndTangent:
                    return new Frame(f.Root, f.X * -1, f.Y);
                default:
                    return new Frame(f.Root);
            }
        }
    }
}
