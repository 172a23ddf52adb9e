/*
 * Declares an internal class that has no fields, properties or methods.
 */
namespace MiteVex.LaserTools.CAM.Settings
{
	class ToolTechnologyProfile
	{
	}
}
