/*
 * Adds CreateBoundary and BoundaryFirst switches to the dirty-tracked tilt-angle settings.
 */
using MiteVex.LaserTools.Core.Interfaces;

namespace MiteVex.LaserTools.CAM.Settings
{
	public interface IAutomaticBorderSettings : INormalsTiltAnglesSettings, IHaveDirtyFlag
	{
		bool CreateBoundary { get; set; }
		bool BoundaryFirst { get; set; }
	}
}
