// Stand-in for gsSlicer's ToolpathSetBuilder: collects the fill curves a generator emits for a layer.
using System.Collections.Generic;

namespace gs
{
	public class ToolpathSetBuilder
	{
		/// <summary>paths: the list the curves go into (null: a new one).</summary>
		public ToolpathSetBuilder(List<FillCurve2d> paths)
		{
			Paths = paths ?? new List<FillCurve2d>();
		}

		public List<FillCurve2d> Paths { get; }

		public void AppendPath(FillCurve2d path) { Paths.Add(path); }
	}
}
