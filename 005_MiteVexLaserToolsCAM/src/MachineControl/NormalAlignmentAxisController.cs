/*
 * Rotates the first joint so that a normal direction lines up with a reference direction. The
 * normal is the target frame's Z, carried from the old frame into the new one. When
 * AlignNormalWithTargetDir or AlignNormalWithTool is set, it projects both directions into the
 * joint's XY plane and takes the signed angle, with an optional 180° alternative. It clamps the
 * angle to a per-move speed limit, snaps near-limit results onto the joint limits, then ranks the
 * candidates and keeps the first one in range. Otherwise it measures the angle against the tool Z
 * or a named joint's Z through ComputeAngle, wraps and optionally flips it, and sets the joint
 * through SetJointAngle. SetupSolver must run first to resolve that named joint.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using devDept.Geometry;
using MiteVex.LaserTools.CAM.CAMElements;
using MiteVex.LaserTools.CAM.Kinematics;
using MiteVex.LaserTools.Core.Geometry;
using Serilog;
using static MiteVex.LaserTools.CAM.MachineControl.AxisControllerBase;

namespace MiteVex.LaserTools.CAM.MachineControl
{
    public class NormalAlignmentAxisController : AxisControllerBase
    {
        /// <summary>
        /// Projected length below this counts as zero, meaning the direction lies along the joint's
        /// rotation axis.
        /// </summary>
        private const double c_DirectionEps = 1e-09;
        /// <summary>
        /// Resolved by SetupSolver; when null, the ComputeAngle branch aligns with the tool's Z
        /// instead.
        /// </summary>
        private Joint m_TargetJoint;

        public bool AlignNormalWithTargetDir { get; set; }
        public bool AlignNormalWithTool { get; set; }
        /// <summary>
        /// Read only in the ComputeAngle branch, where it folds the angle into [-π/2, π/2].
        /// </summary>
        public bool Allow180Flip { get; set; }
        /// <summary>
        /// When set, an update is skipped if the normal is already within MaxAlignmentErrorDeg of
        /// it. It also replaces the target direction when that one projects to zero length.
        /// </summary>
        public Vector3D ChainTargetDir { get; set; }
        /// <summary>
        /// Adds the opposite-sign candidate, but only when AlignNormalWithTool is off.
        /// </summary>
        public bool IgnoreTargetDirSign { get; set; }

        /// <summary>
        /// The maximum error in degrees between the normal and the ChainTargetDir.
        /// If the normal is within this angle of the ChainTargetDir, the axis is left unchanged.
        /// </summary>
        public double MaxAlignmentErrorDeg { get; set; } = 0.01;
        /// <summary>
        /// Used as the reference only when AlignNormalWithTool is off; otherwise the tool's TCP Z
        /// replaces it.
        /// </summary>
        public Vector3D TargetDir { get; set; }
        public string TargetJointName { get; set; }
        /// <summary>
        /// Limits each step to the angle the axis can travel in the move's duration; see the move
        /// overload.
        /// </summary>
        public bool UseAxisSpeedLimit { get; set; }

        /// <summary>
        /// The fraction of the computed step that is applied to the axis.
        /// The value should be between 0 and 1, where 1 applies the full step.
        /// </summary>
        public double Weight { get; set; } = 1;
        public NormalAlignmentAxisController(MachineController controller)
            : base(controller)
        {
            IsNormalAlignmentController = true;
        }

        /// <summary>
        /// With an empty name m_TargetJoint stays as it was, null for a new controller.
        /// </summary>
        public void SetupSolver()
        {
            if (!String.IsNullOrEmpty(TargetJointName))
            {
                m_TargetJoint = Controller.GetSolverJoint(TargetJointName);
            }
        }

        public override void UpdateParameters(Frame oldFrame, Frame newFrame, Frame targetFrame, ref JointConfiguration jointParameters)
        {
            // Re-expressing targetFrame.Z in oldFrame's local terms and then globally through
            // newFrame carries the normal along with the frame change.
            Vector3D globalNormal = newFrame.ToGlobalVector(oldFrame.ToLocalVector(targetFrame.Z));
            // NaN means no speed limit for frame-only updates.
            UpdateParameters(globalNormal, double.NaN, ref jointParameters);
        }

        public override void UpdateParameters(Frame oldFrame, Frame newFrame, ACAMMove move, double progressAlongMove, ref JointConfiguration jointParameters)
        {
            Frame targetFrame = move.GetGlobalTargetFrame(progressAlongMove);

            double maxStep = double.NaN;
            var firstJoint = Joints.First();
            // Speed limiting needs a feed move with positive feed and a positive MaxRate.
            // Otherwise maxStep stays NaN and Math.Abs keeps it NaN, so no clamping happens.
            if (UseAxisSpeedLimit && !move.Rapid && move.FeedRate > 0 && firstJoint.MaxRate > 0)
            {
                // Feed per minute divided by 60 gives feed per second. Length 30 at feed 600 gives
                // 10 per second, so 3 seconds; a MaxRate of 0.5 then gives a maxStep of 1.5.
                var timeForFullMove = move.MoveCurve.Length() / (move.FeedRate / 60.0);
                maxStep = Joints.First().MaxRate * timeForFullMove;
            }

            Vector3D globalNormal = newFrame.ToGlobalVector(oldFrame.ToLocalVector(targetFrame.Z));
            UpdateParameters(globalNormal, Math.Abs(maxStep), ref jointParameters);
        }

        private void UpdateParameters(Vector3D globalNormal, double maxStep, ref JointConfiguration jointParameters)
        {
            if (AlignNormalWithTargetDir
                || AlignNormalWithTool)
            {
                // The default of 0.01° is about 1.75e-4 rad. A dot product above its cosine means
                // the angle is inside the tolerance.
                double angleTolerance = MaxAlignmentErrorDeg / 180.0 * Math.PI;
                if (ChainTargetDir != null && Vector3D.Dot(ChainTargetDir, globalNormal) > Math.Cos(angleTolerance))
                {
                    return;
                }
                List<double> possibleSolutions = new List<double>();
                double currentParameter = Joints[0].Param;
                Vector3D targetDir = this.TargetDir;
                if (AlignNormalWithTool)
                {
                    targetDir = Controller.SolverToolAttachment.GetGlobalTCPFrame().Z;
                }
                Vector3D normalDirLocal = Joints[0].GlobalFrame.ToLocalVector(globalNormal);
                Vector3D targetDirLocal = Joints[0].GlobalFrame.ToLocalVector(targetDir);
                // Normalizing before zeroing Z makes the remaining length the sine of the angle to
                // the joint axis, so the epsilon test checks for near-parallel directions.
                normalDirLocal.Normalize();
                targetDirLocal.Normalize();
                normalDirLocal.Z = 0;
                targetDirLocal.Z = 0;

                double normalDirLocalLength = normalDirLocal.Length;
                double targetDirLocalLength = targetDirLocal.Length;
                if (targetDirLocalLength <= c_DirectionEps && ChainTargetDir != null)
                {
                    targetDirLocal = Joints[0].GlobalFrame.ToLocalVector(ChainTargetDir);
                    targetDirLocal.Normalize();
                    targetDirLocal.Z = 0;
                    targetDirLocalLength = targetDirLocal.Length;
                }

                // If either projection vanished, angleBetween stays 0 and the only candidate is no
                // rotation.
                var neitherIsZero = normalDirLocalLength > c_DirectionEps && targetDirLocalLength > c_DirectionEps;
                double angleBetween = 0;
                if (neitherIsZero)
                {
                    normalDirLocal.Normalize();
                    targetDirLocal.Normalize();
                    // Signed rotation about the joint's Z that turns the projected normal onto the
                    // projected target.
                    angleBetween = Vector2D.SignedAngleBetween((Vector2D)normalDirLocal, (Vector2D)targetDirLocal);
                }

                possibleSolutions.Add(angleBetween);
                if (neitherIsZero && IgnoreTargetDirSign && !AlignNormalWithTool) // don't allow ignoring if Align with tool is active
                    possibleSolutions.Add((angleBetween > 0 ? angleBetween - Math.PI : angleBetween + Math.PI));


                if (!double.IsNaN(maxStep))
                {
                    for (int i = 0; i < possibleSolutions.Count; i++)
                    {
                        // Each candidate is clamped to [-maxStep, maxStep].
                        if (possibleSolutions[i] < -maxStep)
                            possibleSolutions[i] = -maxStep;
                        else if (possibleSolutions[i] > maxStep)
                            possibleSolutions[i] = maxStep;
                    }
                }

                double minParam = Joints[0].MinParam;
                double maxParam = Joints[0].MaxParam;
                double tolerances = AxisControllerBase.NormalAngleToleranceDeg / 180.0 * Math.PI;
                for (int i = 0; i < possibleSolutions.Count; i++)
                {
                    double effectiveParam = currentParameter + possibleSolutions[i];
                    // A result just past a limit, within NormalAngleToleranceDeg, is snapped onto
                    // the limit. Results farther out are left for the range check below.
                    if (effectiveParam < minParam && effectiveParam > minParam - tolerances)
                    {
                        possibleSolutions[i] = minParam - currentParameter;
                    }
                    else if (effectiveParam > maxParam && effectiveParam < maxParam + tolerances)
                    {
                        possibleSolutions[i] = maxParam - currentParameter;
                    }
                }


                // The cheapest candidate comes first. Cost is the absolute step, doubled when the
                // tool would end up on the wrong side; see EvaluateSolution.
                possibleSolutions.Sort((a, b) => EvaluateSolution(a, globalNormal).CompareTo(EvaluateSolution(b, globalNormal)));


                // Out-of-range candidates are dropped from the front, but the last one is always
                // kept and applied even if it is out of range.
                while (possibleSolutions.Count > 1)
                {
                    var value = currentParameter + possibleSolutions[0];
                    if (value >= Joints[0].MinParam && value <= Joints[0].MaxParam)
                        break;

                    possibleSolutions.RemoveAt(0);
                }



                // Weight scales the step, for example step 0.4 with Weight 0.5 moves the joint by
                // 0.2.
                double newParameter = currentParameter + possibleSolutions[0] * Weight;

                jointParameters[Joints[0]] = newParameter;
            }
            else
            {
                Vector3D targetDir = null;
                if (m_TargetJoint == null)
                {
                    targetDir = Controller.SolverToolAttachment.GetGlobalTCPFrame().Z;
                }
                else
                {
                    targetDir = m_TargetJoint.GlobalFrame.Z;
                }

                double oldValue = Joints[0].Param;
                // Angle about the joint's own Z between the reference and the normal.
                double angle = ComputeAngle(targetDir, globalNormal, Joints[0].GlobalFrame.Z);

                // Wraps into [-π, π], for example 3.5 becomes about -2.78.
                if (angle > Math.PI)
                {
                    angle -= (2 * Math.PI);
                }
                else if (angle < -Math.PI)
                {
                    angle += (2 * Math.PI);
                }

                if (Allow180Flip)
                {
                    // Allow the angle to be flipped by 180 degrees
                    if (angle > Math.PI / 2)
                    {
                        // For example 2.0 becomes about -1.14, turning the normal to face the
                        // opposite way with a smaller move.
                        angle -= Math.PI;
                    }
                    else if (angle < -Math.PI / 2)
                    {
                        angle += Math.PI;
                    }
                }

                double newValue = oldValue + (angle * Weight);

                double minParam = Joints[0].MinParam;
                double maxParam = Joints[0].MaxParam;
                double tolerances = AxisControllerBase.NormalAngleToleranceDeg / 180.0 * Math.PI;

                // The same limit snapping as the other branch, with inclusive tolerance bounds.
                if (newValue < minParam && newValue >= minParam - tolerances)
                {
                    newValue = minParam;
                }
                else if (newValue > maxParam && newValue <= maxParam + tolerances)
                {
                    newValue = maxParam;
                }

                SetJointAngle(ref jointParameters, Joints[0], newValue, true);
            }
        }

        /// <summary>
        /// Cost of rotating the joint by s. It is |s|, doubled when this joint is an ancestor of
        /// PartParent and the rotated joint frame would put the tool Z's XY projection against the
        /// normal's projection, which gives a negative product.
        /// </summary>
        private double EvaluateSolution(double s, Vector3D globalNormal)
        {
            if (Controller.PartParent != null && Controller.PartParent.RecursiveParents<Joint>().Contains(Joints[0]))
            {
                Vector3D targetDir = Joints[0].GlobalFrame.ToLocalVector(globalNormal);
                Frame frame = Joints[0].GlobalFrame.Copy();
                frame.RotateAroundZ(s);
                Vector3D thisVec = frame.ToLocalVector(Controller.SolverToolAttachment.GetGlobalTCPFrame().Z);
                thisVec.Z = 0.0;
                targetDir.Z = 0.0;

                if (targetDir * thisVec < 0) // if we are not on the right side
                {
                    return Math.Abs(s) * 2;
                }
            }

            return Math.Abs(s);
        }
    }
}
