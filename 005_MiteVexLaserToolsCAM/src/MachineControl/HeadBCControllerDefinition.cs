/*
 * Reads the XML attributes that configure a two-rotary-joint head controller, then builds a
 * HeadBCController and copies its joints, name, flip permission, speed-limit switch and angle
 * tolerance into it.
 */
using System.Xml.Serialization;

namespace MiteVex.LaserTools.CAM.MachineControl
{
	public class HeadBCControllerDefinition : AxisControllerDefinition
	{

		/// <summary>
		/// if set to true it is allowed to rotate the axis 180 deg
		/// </summary>
		[XmlAttribute("Allow180Flip")]
		public bool Allow180Flip { get; set; }

		[XmlAttribute("MaxErrorAngleDeg")]
		public double MaxErrorAngleDeg { get; set; } = 0.01;


		[XmlAttribute("UseAxisSpeedLimit")]
		public bool UseAxisSpeedLimit { get; set; }


		public override AxisControllerBase BuildController(MachineController controller)
		{
			var cnt = new HeadBCController(controller);
			cnt.FillFromDefinition(this);
			cnt.Allow180Flip = this.Allow180Flip;
			cnt.UseAxisSpeedLimit = this.UseAxisSpeedLimit;
			cnt.MaxErrorAngleDeg = this.MaxErrorAngleDeg;
			// SetupSolver runs last because it checks and reorders the Joints that
			// FillFromDefinition has just filled in.
			cnt.SetupSolver();
			return cnt;
		}
	}
}
