/*
 * Holds the XML settings for a controller that turns one joint so a reference element points
 * toward the target point. BuildController creates a PointAlignmentController, copies the base
 * definition and each setting across, and prepares its solver.
 */
using MiteVex.LaserTools.CAM.Kinematics;
using System.Xml.Serialization;

namespace MiteVex.LaserTools.CAM.MachineControl
{
	public class PointAlignmentAxisControllerDefinition : AxisControllerDefinition
	{
		public PointAlignmentAxisControllerDefinition() { }

		/// <summary>
		/// if set to true it is allowed to rotate the axis 180 deg
		/// </summary>
		[XmlAttribute("Allow180Flip")]
		public bool Allow180Flip { get; set; }

		[XmlElement("ChainTargetDir")]
		public VectorInfo ChainTargetDir { get; set; }

		[XmlAttribute("IgnoreTargetDiffSign")]
		public bool IgnoreTargetDiffSign { get; set; }

		[XmlAttribute("OnlyIfNormalOnJointAxis")]
		public bool OnlyIfNormalOnJointAxis { get; set; }

		[XmlElement("TargetDiffVector")]
		public VectorInfo TargetDiffVector { get; set; }

		[XmlAttribute("JointToAlign")]
		public string TargetJointName { get; set; }

		[XmlAttribute("MaxAlignmentErrorDeg")]
		public double MaxAlignmentErrorDeg { get; set; } = 0.01;

		public override AxisControllerBase BuildController(MachineController controller)
		{
			var cnt = new PointAlignmentController(controller);
			cnt.FillFromDefinition(this);
			cnt.TargetJointName = this.TargetJointName;
			// The null-conditional operators mean a missing vector element leaves the controller's
			// vector null.
			cnt.TargetDiffVector = this.TargetDiffVector?.ToVector();
			cnt.IgnoreTargetDiffSign = this.IgnoreTargetDiffSign;
			cnt.OnlyIfNormalOnJointAxis = this.OnlyIfNormalOnJointAxis;
			cnt.MaxAlignmentErrorDeg = this.MaxAlignmentErrorDeg;
			cnt.ChainTargetDir = this.ChainTargetDir?.ToVector();
			cnt.Allow180Flip = this.Allow180Flip;

			// SetupSolver looks up TargetJointName through the machine controller, so it must run
			// after that name is assigned.
			cnt.SetupSolver();
			return cnt;
		}
	}
}
