// Stand-in for gsSlicer's PrintLayerData: what a print generator knows about the layer it builds (index, slice).
namespace gs
{
	public class PrintLayerData
	{
		public PrintLayerData(int layerIndex, PlanarSlice slice)
		{
			LayerIndex = layerIndex;
			Slice = slice;
		}

		public int LayerIndex { get; }
		public PlanarSlice Slice { get; }
	}
}
