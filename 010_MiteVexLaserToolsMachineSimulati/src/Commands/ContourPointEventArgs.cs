/*
 * Event data that carries one CAM contour point to handlers of contour point events.
 */
using System;
using MiteVex.LaserTools.CAM.Geometry;

namespace MiteVex.LaserTools.MachineSimulation.Commands;

public class ContourPointEventArgs : EventArgs
{
	public CAMContourPoint Point { get; }

	public ContourPointEventArgs(CAMContourPoint point)
	{
		Point = point;
	}
}
