/*
 * Base error for CAM processing that can point to a move and a fraction along it, which handlers
 * use to find the matching moment in the animation. The move's parent job name becomes the source
 * path. With the source-path constructor, ProgressOnMove stays 1.
 */
using MiteVex.LaserTools.CAM.CAMElements;
using MiteVex.LaserTools.CAM.Kinematics;
using MiteVex.LaserTools.CAM.MachineControl;
using MiteVex.LaserTools.Core;

namespace MiteVex.LaserTools.CAM.Errors
{
	public class CAMError : Error
	{
		public CAMError(ErrorTypes type, string title, string description, string sourcePath) : base(type, title, description, sourcePath)
		{
		}
		public CAMError(ErrorTypes type, string title, string description, ACAMMove move, double progressOnMove) : base(type, title, description, move?.ParentJob?.Name)
		{
			Move = move;
			ProgressOnMove = progressOnMove;
		}

		public double ProgressOnMove { get; protected set; } = 1;
        public ACAMMove Move { get; protected set; }
    }
}
