/*
 * Three radius compensation modes: off, by offset, or by contour.
 */
using System.ComponentModel.DataAnnotations;

namespace MiteVex.LaserTools.CAM.Operations
{
	public enum RadiusCompensationMode
	{
		Off,
		Offset,
		Contour
	}
}
