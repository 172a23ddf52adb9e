/*
 * Contract that returns multi-axis slice layers for a layer height and count.
 */
using System.Collections.Generic;

namespace MiteVex.LaserTools.CAM.Operations.Slicing.MultiAxis
{
	public interface IMultiAxisSliceEngine
	{
		IList<MultiAxisSliceLayer> ComputeLayers(double layerHeight, int layerCount);
	}
}
