using System.Xml.Serialization;

namespace MiteVex.LaserTools.CAM.MachineControl
{
	[XmlRoot("Controller")]
	public abstract class AxisControllerDefinition
	{
		public AxisControllerDefinition()
		{
			// A missing attribute leaves ApplyPrevious false.
			this.ApplyPrevious = false;
		}
		public abstract AxisControllerBase BuildController(MachineController controller);

		/// <summary>
		/// A name that is informative, most likely inspired on the joint that gets rotated (e.g. HeadBC)
		/// </summary>
		[XmlAttribute("Name")]
		public string Name { get; set; }

		[XmlAttribute("ApplyPrevious")]
		public bool ApplyPrevious { get; set; }


		/// <summary>
		/// Each Joint element gives one joint name, and the order is kept.
		/// </summary>
		[XmlElement("Joint")]
		public string[] Joints { get; set; }
	}
}
