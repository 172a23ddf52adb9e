/*
 * Side and advancing tilt angles, with a dirty flag for change tracking.
 */
using MiteVex.LaserTools.Core.Interfaces;

namespace MiteVex.LaserTools.CAM.Settings
{
	public interface INormalsTiltAnglesSettings : IHaveDirtyFlag
	{
		double SideAngle { get; set; }
		double AdvancingAngle { get; set; }
	}
}
