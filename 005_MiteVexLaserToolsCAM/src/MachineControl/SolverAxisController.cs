using devDept.Geometry;
using MiteVex.LaserTools.CAM.CAMElements;
using MiteVex.LaserTools.CAM.IKSolver.Jacobian;
using MiteVex.LaserTools.CAM.Kinematics;
using MiteVex.LaserTools.Core.Geometry;
using System;
using System.Collections.Generic;
using System.Linq;

namespace MiteVex.LaserTools.CAM.MachineControl
{
    /// <summary>
    /// This subclass of an AxisController uses an IK solver to determine the joint parameters. Specify the solver type to use with "SolverName" for example "TRAORISolver"
    /// </summary>
    public class SolverAxisController : AxisControllerBase
    {
        // Controller responsible for computing joint parameters for this axis group.

        private IKSolverBase m_IKSolver; // Actual solver used by this axis
        private bool m_UseTraoriSolver; // Simple solver mode (no IK), true if TRAORI is selected

        private bool m_InvertTraori;

        private Joint m_TargetJoint;

        /// <summary>
        /// Initializes a new instance of the SolverAxisController class for the given machine controller.
        /// </summary>
        /// <param name="controller">The machine controller this axis controller belongs to.</param>
        public SolverAxisController(MachineController controller)
            : base(controller)
        {
            IsNormalAlignmentController = false; // Indicates whether this controller should use normal alignment for toolpath execution.
        }

        /// <summary>
        /// The name of this solver
        /// </summary>
        public String SolverName { get; set; }

        /// <summary>
        /// The name of the target joint (i.e. the joint reference)
        /// </summary>
        public String TargetJointName { get; set; }

        /// <summary>
        /// The mode of this solver
        /// </summary>
        public SolutionMode IKSolverMode { get; set; }

        /// <summary>
        /// Initialize and prepare the underlying IK solver depending on the solver name
        /// </summary>
        public void SetupSolver()
        {
            // The name match ignores case. A name that matches none of the three branches leaves
            // the solver fields as they were, so UpdateParameters throws unless an earlier call
            // set them up.
            if (String.Compare(SolverName, "TRAORISolver", true) == 0)
            {
                // The TRAORI path is selected by m_UseTraoriSolver, so the IK solver is dropped to
                // keep the two modes exclusive.
                m_IKSolver = null;
                m_UseTraoriSolver = true;
                m_InvertTraori = false;
            }
            else if (String.Compare(SolverName, "InvertedTRAORISolver", true) == 0)
            {
                m_IKSolver = null;
                m_UseTraoriSolver = true;
                m_InvertTraori = true;
            }
            else if (String.Compare(SolverName, "IKSolver", true) == 0)
            {
                // BuildIKSolver replaces any earlier solver, so calling SetupSolver again picks up
                // a changed IKSolverMode.
                m_UseTraoriSolver = false;
                m_InvertTraori = false;
                BuildIKSolver();
            }

            if (!String.IsNullOrEmpty(TargetJointName))
            {
                // Throws KeyNotFoundException if the name is not in the controller's joint
                // dictionary. When the name is null or empty, ApplyTRAORI falls back to the tool
                // attachment TCP frame.
                m_TargetJoint = Controller.JointDictionary[TargetJointName];
            }
        }

        /// <summary>
        /// Evaluates the corresponding move to determine the distance the tool of the machine has moved. This value is used to compute the joint changes based on the constraint defined for the joints belonging to this <see cref="AxisController"/>.
        /// </summary>
        /// <param name="oldFrame">The previous tool frame before movement occurred relative to the workordinate frame.</param>
        /// <param name="newFrame">The new tool frame after movement occurred relative to the workordinate frame.</param>
        /// <param name="move">The corresponding move causing the current change between the previous and new frame</param>
        /// <param name="progressAlongMove">The progress value along the move. 0 is the beginning, 1 is the end of the move.</param>
        /// <param name="jointParameters">The set of joint parameters to modify</param>
        public override void UpdateParameters(Frame oldFrame, Frame newFrame, ACAMMove move, double progressAlongMove, ref JointConfiguration jointParameters)
        {
            // A null move yields no target frame, so the joint parameters are left untouched
            // rather than throwing.
            if (move == null)
            {
                return;
            }

            Frame targetFrame = move.GetGlobalTargetFrame(progressAlongMove);

            UpdateParameters(oldFrame, newFrame, targetFrame, ref jointParameters);
        }

        public override void UpdateParameters(Frame oldFrame, Frame newFrame, Frame targetFrame, ref JointConfiguration jointParameters)
        {
            // The target is re-expressed from the old tool frame into the new one, so only the
            // change between frames drives the joints. If the frames are equal, the target passes
            // through unchanged.
            if (m_UseTraoriSolver)
            {
                // TRAORI: simple point displacement
                Point3D targetPoint = newFrame.ToGlobalPoint(oldFrame.ToLocalPoint(targetFrame.Root));
                ApplyTRAORI(targetPoint, ref jointParameters);
            }
            else if (m_IKSolver != null)
            {
                // IK-based solution
                Frame targetLocal = newFrame.ToGlobalFrame(oldFrame.ToLocalFrame(targetFrame));
                ApplyIKSolver(targetLocal, ref jointParameters);
            }
            else
            {
                // Reached when SetupSolver was never called, or when the solver name matched no
                // known option.
                throw new Exception("SolverController \"" + this.Name + "\" not initialised.");
            }
        }

        /// <summary>
        /// Tries to build the correct ik solver with settings provided
        /// </summary>
        void BuildIKSolver()
        {
            // The tolerances are in planning units (distance) and degrees (angles). Eight
            // iterations bound the cost per sample at the expense of convergence on large steps.
            m_IKSolver = new DampedLeastSquaresSolver // could be any type of solver from the IKSolver package but Damped Least Squares provides a good tradeoff between speed and accuracy.
            {
                SolutionMode = IKSolverMode,
                MaxIterations = 8,
                MaxDistanceFromTarget = 0.005,
                MaxAngleFromNormalDegrees = 0.5,
                MaxAngleFromTangentDegrees = 0.5
            };
        }

        /// <summary>
        /// Tries to solve for the joint parameters using the IK solver given a global target frame.
        /// </summary>
        /// <param name="globalTarget">The global targe frame in planning space</param>
        void ApplyIKSolver(Frame globalTarget, ref JointConfiguration jointParameters)
        {
            if (m_IKSolver == null)
                return;

            // The TCP flag is read but not used here; the temporary joint exists only inside the
            // solver's joint list.
            bool addedTCP;
            m_IKSolver.Initialise(GetSolverJoints(out addedTCP), globalTarget);
            // When the solver returns no solution, jointParameters keeps its previous values
            // instead of being partially overwritten.
            if (m_IKSolver.Solve().Count > 0)
            {
                foreach (var joint in m_IKSolver.CurrentSolution)
                {
                    jointParameters[joint.Key] = joint.Value;
                }
            }
        }

        /// <summary>
        /// Based on design assumptions about this solver, mostly if this is the last control allocated to manage motion on the specified joints (i.e. the robot base for a 6 Axis ABB Robot), this method will output a joint list which the IK solver will compute joint parameters for.
        /// This output could be extended with a flag to determine if a another child joint should be computed if the ToolAttachement point is in between the specified joints.
        /// </summary>
        /// <returns>List of joints the IK Solver should solve for. Should always contain at least 3 unique joints that are controlled by this solver.</returns>
        IList<Joint> GetSolverJoints(out bool addedTCPJoint)
        {
            addedTCPJoint = false;
            //if we are attached to the last controller but not the ToolAttachment point then we should add a new joint before the attachmentpoint so the solver can compute for the specified tool attachment.
            if (Kinematics.Util.GetParentsRecursive(Controller.SolverToolAttachment.Parent).Contains(Joints[0]))
            {
                Frame toolTipFrame = Controller.SolverToolAttachment.GetGlobalTCPFrame();
                // The fixed joint sits at the current tool tip frame, so the solver's end effector
                // becomes the TCP rather than the last controlled joint. A new GUID per call keeps
                // its name from colliding with real joints.
                Joint toolSolverJoint = new Joint// Temporary virtual joint used only by the solver
                {
                    Name = Guid.NewGuid().ToString(), // Unique identifier
                    Type = JointType.Fixed, // No movement
                    DefinitionFrame = toolTipFrame.Copy(), // Placed at tool tip
                    DefinitionParam = 0
                }; //Add a new joint after the last tool AttachmentPart
                addedTCPJoint = true;
                // The controller's Joints list is copied, so adding the temporary joint never
                // changes the shared list.
                return new List<Joint>(Joints) { toolSolverJoint };//add the virtual solver joint t.
            }

            return Joints;
        }

        /// <summary>
        /// Applys the "TRAORISolver" without any IK.
        /// </summary>
        /// <param name="targetPoint">The target global position in planning space.</param>
        void ApplyTRAORI(Point3D targetPoint, ref JointConfiguration jointParameters)
        {
            var referenceFrame = m_TargetJoint?.GlobalFrame;
            // A target joint overrides the TCP as the reference origin for the displacement.
            referenceFrame ??= Controller.SolverToolAttachment.GetGlobalTCPFrame();
            // Direction from TCP frame to desired point in global space
            var deltaAlongReferenceZ = new Vector3D(referenceFrame.Root, targetPoint);

            // Hinge and fixed joints are skipped, so this mode moves only linear axes. Each axis
            // takes the projection of the offset onto its own Z axis. For example, an offset of
            // (3, 0, 4) moves a Z-aligned axis by 4.
            foreach (var joint in Joints)
            {
                // Only apply to prismatic joints (linear motion)
                if (joint.Type == JointType.Prismatic)
                {
                    // Convert joint axis into global space and project direction onto its Z axis
                    double displacement = Vector3D.Dot(joint.Parent.GlobalFrame.ToGlobalFrame(joint.DefinitionFrame).Z, deltaAlongReferenceZ);
                    // The inverted variant negates each displacement, for axes whose positive
                    // direction moves the part rather than the tool.
                    if (m_InvertTraori)
                    {
                        displacement = -displacement;
                    }

                    // NaN marks a joint that no earlier controller has set this step. In that case
                    // the displacement is added to the joint's current parameter instead, so
                    // contributions from several controllers accumulate.
                    if (!Double.IsNaN(jointParameters[joint]))
                    {
                        jointParameters[joint] = jointParameters[joint] + displacement;
                    }
                    else
                    {
                        jointParameters[joint] = joint.Param + displacement;
                    }
                }
            }
        }
    }
}
