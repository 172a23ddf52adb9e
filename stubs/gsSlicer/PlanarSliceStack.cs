// Stand-in for gsSlicer's PlanarSliceStack: the slices of a MeshPlanarSlicer run, bottom to top.
using System.Collections.Generic;

namespace gs
{
	public class PlanarSliceStack
	{
		public List<PlanarSlice> Slices = new List<PlanarSlice>();

		public int Count => Slices.Count;
		public PlanarSlice this[int i] => Slices[i];
	}
}
