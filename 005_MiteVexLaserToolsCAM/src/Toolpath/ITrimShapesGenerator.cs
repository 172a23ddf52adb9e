/*
 * Exposes the trim shapes as untyped objects, plus a method that regenerates the trim tools.
 */
using System.Collections.Generic;

namespace MiteVex.LaserTools.CAM.Toolpath
{
	public interface ITrimShapesGenerator
	{
		void			RegenerateTrimTools	();
		List<object>	TrimShapes			{ get; }
	}
}
