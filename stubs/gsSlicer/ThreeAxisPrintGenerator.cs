// Stand-in for gsSlicer's ThreeAxisPrintGenerator, plain: a print generator's hooks (layer/shell callbacks, path builder
// factory, path filter) and its result; Generate walks the layers of a slice stack, calling the hooks for each layer and
// adding the slice's raster fill curves the filter lets through. No G-code is written (the result is an empty file).
using System;
using System.Collections.Generic;

namespace gs
{
	public abstract class ThreeAxisPrintGenerator
	{
		public Action<PrintLayerData> BeginLayerF;
		public Action<IFillPolygon, int> BeginShellF;
		public Func<PrintLayerData, ToolpathSetBuilder> PathBuilderFactoryF;
		public Func<FillPolyline2d, bool> PathFilterF;

		/// <summary>The builders of the layers generated, in layer order.</summary>
		public List<ToolpathSetBuilder> LayerPaths { get; } = new List<ToolpathSetBuilder>();

		public GCodeFile Generate(PlanarSliceStack slices)
		{
			LayerPaths.Clear();
			for (int i = 0; i < slices.Count; i++)
			{
				var layer = new PrintLayerData(i, slices[i]);
				BeginLayerF?.Invoke(layer);
				var builder = PathBuilderFactoryF?.Invoke(layer) ?? new ToolpathSetBuilder(null);
				foreach (var solid in slices[i].Solids)
				{
					var fill = new RasterFillPolygon(solid);
					BeginShellF?.Invoke(fill, i);
					if (!fill.Compute()) continue;
					foreach (var set in fill.FillCurves)
						foreach (var curve in set.Curves)
							if (PathFilterF == null || !PathFilterF(curve))
								builder.AppendPath(curve);
				}
				LayerPaths.Add(builder);
			}
			return extract_result();
		}

		protected abstract GCodeFile extract_result();
	}
}
