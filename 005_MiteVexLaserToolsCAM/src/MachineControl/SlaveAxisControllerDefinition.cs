/*
 * Reads the XML settings of a joint that follows a master axis, then builds a SlaveAxisController
 * with the master name, sign inversion and offset.
 */
using System.Xml.Serialization;

namespace MiteVex.LaserTools.CAM.MachineControl
{
	public class SlaveAxisControllerDefinition : AxisControllerDefinition
	{
		public SlaveAxisControllerDefinition() { }

		[XmlAttribute("MasterAxis")]
		public string MasterAxis { get; set; }

		[XmlAttribute("Invert")]
		public bool Invert { get; set; }

		[XmlAttribute("Offset")]
		public double Offset { get; set; }


		public override AxisControllerBase BuildController(MachineController controller)
		{
			var cnt = new SlaveAxisController(controller);
			cnt.FillFromDefinition(this);
			cnt.MasterAxis = this.MasterAxis;
			cnt.Invert = this.Invert;
			cnt.Offset = this.Offset;
			// Runs last because it resolves MasterAxis, which is assigned just above.
			cnt.SetupSolver();
			return cnt;
		}
	}
}
