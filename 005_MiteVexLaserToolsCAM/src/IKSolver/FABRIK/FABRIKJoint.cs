/*
 * Holds one joint's working state for a FABRIK solve: a frame taken through Copy and the parameter
 * of a kinematic Joint, plus optional twist data.
 */
using MiteVex.LaserTools.Core.Geometry;
using devDept.Geometry;
using MiteVex.LaserTools.CAM.Kinematics;

namespace MiteVex.LaserTools.CAM.IKSolver.FABRIK;

internal class FABRIKJoint
{
    public FABRIKJoint(Joint j, int jointIdx)
    {
        CurrentFrame = j.GlobalFrame.Copy();
        Source = j;
        SourceIdx = jointIdx;

        CurrentJointParam = j.Param;
    }

    /// <summary>
    /// Duplicates another working joint, passing frame and twist axis through Copy and Clone while
    /// Source and TwistSource stay shared references.
    /// </summary>
    public FABRIKJoint(FABRIKJoint fj)
    {
        CurrentFrame = fj.CurrentFrame.Copy();
        Source = fj.Source; //no need to copy as is static reference get the reference to the source
        SourceIdx = fj.SourceIdx;
        CurrentJointParam = fj.CurrentJointParam;

        TwistSource = fj.TwistSource;
        TwistJointIdx = fj.TwistJointIdx;
        LocalTwistAxis = fj.LocalTwistAxis != null ? (Vector3D)fj.LocalTwistAxis.Clone() : null;
        CurrentTwistParam = fj.CurrentTwistParam;
    }

    public Frame CurrentFrame { get; set;}
    public Joint Source { get; private set; }
    public int SourceIdx { get; private set; }


    public double CurrentJointParam { get; set; }

    /// <summary>
    /// The first constructor never sets these, so such joints start with null twist source and axis
    /// and zero index and parameter.
    /// </summary>
    public Joint? TwistSource {get; set;} 
    public Vector3D? LocalTwistAxis { get; set;}
    public int TwistJointIdx { get; set;}
    public double CurrentTwistParam {get; set;}
}
