using MiteVex.LaserTools.CAM.Kinematics;
using MiteVex.LaserTools.Core.Geometry;
using System.Collections.Generic;
using System.Linq;

namespace MiteVex.LaserTools.CAM.Util
{
    /// <summary>
    /// Work loop of <see cref="MoveIKSolutionWorker"/>: solves the moves of the shared job stack on the worker's own
    /// model copy, on the serial chain down to its last joint, and stores the solutions keyed by the joints
    /// of the source model.
    /// </summary>
    partial class MoveIKSolutionWorker
    {
        void DoWork()
        {
            var joints = m_Model.Joints.ToList();
            if (joints.Count == 0)
            {
                return;
            }

            // The serial chain ends at the model's last joint and starts at the topmost joint above it.
            Joint tip = joints.Last();
            Joint root = tip;
            while (root.ParentJoint != null)
            {
                root = root.ParentJoint;
            }
            // The model copy lists its joints in the order of the source model.
            var toSource = new Dictionary<Joint, Joint>();
            var sourceJoints = m_SourceModel.Joints.ToList();
            for (int i = 0; i < joints.Count && i < sourceJoints.Count; i++)
            {
                toSource[joints[i]] = sourceJoints[i];
            }

            MoveIKSolutionJob job;
            while ((job = GetNextJob()) != null)
            {
                var move = job.Entity;
                // A job whose solutions are partly known continues from the last of them.
                var known = job.KnownSolutions.LastOrDefault(s => s.JointConfiguration != null);
                if (known != null)
                {
                    foreach (var kvp in known.JointConfiguration)
                    {
                        var j = joints.FirstOrDefault(c => toSource.TryGetValue(c, out var s) && s == kvp.Key) ?? kvp.Key;
                        if (j.Model == m_Model && !double.IsNaN(kvp.Value))
                        {
                            j.Param = kvp.Value;
                        }
                    }
                }

                var workplane = move.Parent != null ? move.Parent.GlobalFrame : new Frame();
                var solutions = CAMDefinitionIKSolverUtil.BuildSolutions(m_Solver, tip.GlobalFrame, root, tip, workplane, move);

                foreach (var s in solutions)
                {
                    s.JointConfiguration = s.JointConfiguration.ToDictionary(kvp => toSource.TryGetValue(kvp.Key, out var src) ? src : kvp.Key, kvp => kvp.Value);
                    // The head chain holds the same values in chain order (radians for hinges).
                    s.HeadChainParams = s.JointConfiguration.Values.ToArray();
                }

                lock (job.KnownSolutions)
                {
                    job.KnownSolutions.AddRange(solutions);
                }
            }
        }
    }
}
