/*
 * Handles axis-flip warnings with the base behaviour, so inspecting one jumps the animation to its
 * move.
 */
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Errors;

namespace MiteVex.LaserTools.CAM.Errors
{
	public class AxisFlipWarningHandler : CAMErrorHandler
	{
		public AxisFlipWarningHandler(Project project) : base(project)
		{
		}
	}
}
