using MiteVex.LaserTools.CAM.Kinematics;
using System;
using System.Xml.Serialization;

namespace MiteVex.LaserTools.CAM.MachineControl
{
    /// <summary>
    /// This class is the definition of a Solver AxisController and can be used for serialization.
    /// </summary>
    public class SolverAxisControllerDefinition : AxisControllerDefinition
    {
        /// <summary>
        /// To set up a SolverController, set the SolverName to "TRAORISolver", "InvertedTRAORISolver" or "IKSolver", and set the target joint apropriately if not on the Tool_Attachment part.
        /// </summary>
        public SolverAxisControllerDefinition()
        {
            // PositionAndNormal is used when the XML omits the SolverMode attribute. It only
            // affects the IKSolver option.
            SolverMode = SolutionMode.PositionAndNormal; // Default solver mode
        }

        /// <summary>
        /// This sets the SolverName, valid options are "TRAORISolver", "InvertedTRAORISolver" or "IKSolver"
        /// </summary>
        [XmlAttribute("Solver")]
        public String SolverName { get; set; }
        /// <summary>
        /// The TRAORI solver has a TargetJoint that serves as the refernce for the tool alignment. The Tool_Attachment part is the default but other joints can be used instead. In the xml file, as an example, the 6Axis A5 joint would be TargetJoint="a5".
        /// </summary>
        [XmlAttribute("TargetJoint")]
        public String SolverTargetJoint { get; set; }

        /// <summary>
        /// This determines which output the IKSolver will try to achieve.
        /// </summary>
        [XmlAttribute("SolverMode")]
        public SolutionMode SolverMode { get; set; }

        /// <summary>
        /// This creates a new AxisController for a machine that uses an IK solver to determine joint positions.
        /// </summary>
        /// <param name="controller"></param>
        /// <returns></returns>
        public override AxisControllerBase BuildController(MachineController controller)
        {
            var c = new SolverAxisController(controller);
            // The solver properties are copied after FillFromDefinition because SetupSolver needs
            // them, and it resolves the target joint through the controller's dictionary.
            c.FillFromDefinition(this);
            c.SolverName = SolverName;
            c.TargetJointName = SolverTargetJoint;
            c.IKSolverMode = SolverMode;
            // SetupSolver must run last, after the name, target joint and mode are all assigned.
            c.SetupSolver();

            return c;
        }
    }
}
