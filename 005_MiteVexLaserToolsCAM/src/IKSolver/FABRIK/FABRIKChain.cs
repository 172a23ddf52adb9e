using System;
using System.Collections.Generic;
using System.Linq;
using devDept.Geometry;
using MiteVex.LaserTools.CAM.Kinematics;
using MiteVex.LaserTools.Core.Geometry;

namespace MiteVex.LaserTools.CAM.IKSolver.FABRIK;

/// <summary>
/// Working copy of a serial chain for <see cref="FABRIKSolver"/>: one <see cref="FABRIKJoint"/> per joint from the
/// root down the first child of each link, with the joint parameters and the global frames they give. The backward
/// pass reaches from the tip to the root, turning (or sliding) each joint about its axis so that the end effector
/// comes closest to the target; the forward pass fixes the chain at its root again and places every frame from the
/// parameters. The source joints are only written by <see cref="WriteBackToSource"/>.
/// </summary>
internal class FABRIKChain
{
    private readonly List<FABRIKJoint> m_Joints;

    public FABRIKChain(Joint root)
    {
        m_Joints = new List<FABRIKJoint>();
        int idx = 0;
        for (var j = root; j != null; j = j.Child?.Joints.FirstOrDefault())
        {
            m_Joints.Add(new FABRIKJoint(j, idx++));
        }
        SolveForwards(null);
    }

    public FABRIKChain(FABRIKChain other)
    {
        m_Joints = other.m_Joints.Select(j => new FABRIKJoint(j)).ToList();
    }

    public int Count => m_Joints.Count;

    public FABRIKJoint EndEffector => m_Joints[m_Joints.Count - 1];

    public List<Frame> GetJointFrames() => m_Joints.Select(j => j.CurrentFrame.Copy()).ToList();

    /// <summary>
    /// Backward pass: from the joint before the end effector to the root, each joint takes the parameter that brings
    /// the end effector closest to the target (position, and the tool axes the mode asks for), within its limits;
    /// the frames below it follow at once.
    /// </summary>
    public void SolveBackwards(Frame target, SolutionMode mode, RenderUtil dbgRenderer)
    {
        for (int i = m_Joints.Count - 1; i >= 0; i--)
        {
            var fj = m_Joints[i];
            if (fj.Source.Type == JointType.Fixed)
            {
                continue;
            }

            var axisFrame = fj.CurrentFrame;
            var axis = axisFrame.Z;
            var ee = EndEffector.CurrentFrame;
            double delta;

            if (fj.Source.Type == JointType.Prismatic)
            {
                delta = mode == SolutionMode.NormalOnly ? 0.0 : Vector3D.Dot(target.Root - ee.Root, axis);
            }
            else
            {
                // Best turn about the axis for the weighted pairs (current -> wanted), each taken across the axis.
                double sin = 0.0, cos = 0.0;
                double reach = Math.Max(ee.Root.DistanceTo(axisFrame.Root), 1.0);
                if (mode != SolutionMode.NormalOnly)
                {
                    AddPair(ee.Root - axisFrame.Root, target.Root - axisFrame.Root, axis, 1.0, ref sin, ref cos);
                }
                if (mode != SolutionMode.Position)
                {
                    AddPair(ee.Z * reach, target.Z * reach, axis, 1.0, ref sin, ref cos);
                }
                if (mode == SolutionMode.PositionNormalAndTangent)
                {
                    AddPair(ee.X * reach, target.X * reach, axis, 1.0, ref sin, ref cos);
                }
                delta = sin == 0.0 && cos == 0.0 ? 0.0 : Math.Atan2(sin, cos);
            }

            double param = fj.CurrentJointParam + delta;
            if (fj.Source.MaxParam > fj.Source.MinParam)
            {
                param = Math.Max(fj.Source.MinParam, Math.Min(fj.Source.MaxParam, param));
            }
            fj.CurrentJointParam = param;
            PlaceFrom(i);

            if (dbgRenderer != null)
            {
                dbgRenderer.DrawKinematicChain(m_Joints.Select(j => j.Source).ToList(), GetJointFrames(), true, true);
            }
        }
    }

    /// <summary>Forward pass: the chain is fixed at its root again and every frame placed from the parameters.</summary>
    public void SolveForwards(RenderUtil dbgRenderer)
    {
        PlaceFrom(0);
        if (dbgRenderer != null)
        {
            dbgRenderer.DrawKinematicChain(m_Joints.Select(j => j.Source).ToList(), GetJointFrames(), true, true);
        }
    }

    /// <summary>Sets each source joint's parameter to the chain's.</summary>
    public void WriteBackToSource()
    {
        foreach (var fj in m_Joints)
        {
            fj.Source.Param = fj.CurrentJointParam;
        }
    }

    /// <summary>Sum of the parameter changes against another state of this chain.</summary>
    public double ComputeDifference(FABRIKChain other)
    {
        double sum = 0.0;
        for (int i = 0; i < m_Joints.Count && i < other.m_Joints.Count; i++)
        {
            sum += Math.Abs(m_Joints[i].CurrentJointParam - other.m_Joints[i].CurrentJointParam);
        }
        return sum;
    }

    private static void AddPair(Vector3D current, Vector3D wanted, Vector3D axis, double weight, ref double sin, ref double cos)
    {
        var a = current - axis * Vector3D.Dot(current, axis);
        var b = wanted - axis * Vector3D.Dot(wanted, axis);
        sin += weight * Vector3D.Dot(Vector3D.Cross(a, b), axis);
        cos += weight * Vector3D.Dot(a, b);
    }

    /// <summary>Places the frames from joint <paramref name="start"/> to the end effector from the parameters.</summary>
    private void PlaceFrom(int start)
    {
        for (int i = start; i < m_Joints.Count; i++)
        {
            var src = m_Joints[i].Source;
            var local = src.DefinitionFrame.Copy();
            double diff = m_Joints[i].CurrentJointParam - src.DefinitionParam;
            if (Math.Abs(diff) > 1e-10)
            {
                if (src.Type == JointType.Prismatic)
                {
                    local.Translate(local.Z * diff);
                }
                else if (src.Type == JointType.Hinge)
                {
                    local.RotateAroundZ(diff);
                }
            }
            m_Joints[i].CurrentFrame = i == 0
                ? (src.Parent != null ? src.Parent.GlobalFrame.ToGlobalFrame(local) : local)
                : m_Joints[i - 1].CurrentFrame.ToGlobalFrame(local);
        }
    }
}
