/*
 * Snapshot of the joint configuration solved at one end of a CAM node, together with the node, its
 * curve parameter and its target frame. The solver stores one snapshot for the start and one for
 * the end of each node.
 */
using MiteVex.LaserTools.CAM.CAMElements;
using MiteVex.LaserTools.CAM.Kinematics;
using MiteVex.LaserTools.CAM.MachineControl;
using System.Linq;
using MiteVex.LaserTools.Core.Geometry;

namespace MiteVex.LaserTools.CAM.Simulation
{
    public class CAMNodeSolution
    {
        public ACAMNode         Node;
        public bool             IsMoveStart;
        public double           CurveParam;
        public JointConfiguration JointConfiguration;

        /// <summary>
        /// Absolute target frame (TCP position and orientation) in global CAM space.
        /// Null for non-move nodes solved before the first move.
        /// </summary>
        public Frame Target;
        /// <summary>
        /// Not set by the constructor; while it is null, GetLocalFrame returns Target unchanged.
        /// </summary>
        public Frame ParentFrame;
        public CAMNodeSolution(ACAMNode node, double curveParam, bool isStart, JointConfiguration jointCfg, Frame target)
        {
            Node = node;
            CurveParam = curveParam;
            IsMoveStart = isStart;
            JointConfiguration = jointCfg;
            Target = target;
        }

        public Frame GetLocalFrame()
        {
            if (ParentFrame == null)
                return Target;
            return ParentFrame.ToLocalFrame(Target);
        }

        /// <summary>
        /// Returns a match, not an ordering. It is true when both configurations agree within tol
        /// or both are null, and false when only one is null.
        /// </summary>
        public bool CompareTo(CAMNodeSolution other, double tol)
        {
            if (JointConfiguration != null && other.JointConfiguration != null)
                return JointConfiguration.CompareTo(other.JointConfiguration, tol);
            if (JointConfiguration == null != (other.JointConfiguration == null))
                return false;
            return true;
        }

        public override string ToString()
        {
            // Lists each non-fixed joint as "name = value" with three decimals, separated by
            // semicolons.
            return string.Join("; ", this.JointConfiguration.Where(kvp => kvp.Key.Type != JointType.Fixed).Select(kvp => kvp.Key.Name + " = " + kvp.Value.ToString("F3")).ToArray());
        }
    }
}
