using g3;
using gs;
using MiteVex.LaserTools.CAM.Geometry;
using MiteVex.LaserTools.Core.Features;
using MiteVex.LaserTools.Core.Serialization;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using MiteVex.LaserTools.CAM.CAMElements;

namespace MiteVex.LaserTools.CAM.Toolpath
{
	/// <summary>
	/// Common interface for toolpath trimming.
	/// </summary>
	public interface IToolpathTrim : ITrimShapesGenerator
	{

		/// <summary>
		/// Returns a set of sub-moves resulting from cutting the provided moves
		/// by the implementing trim region.
		/// Each start of a sequence of sub-moves which are touched by the trim region
		/// shall only occur one time and is set to Move.IsLeftOut==True.
		/// </summary>
		List<List<ACAMMove>>			Trim				(List<ACAMMove> moves);


		/// <summary>
		/// Copy and HandlePartReplacement let the trim follow part swaps without sharing state with
		/// the original.
		/// </summary>
		XElement				ToXElement(string name, FeatureSerializationContext ctx);
		IToolpathTrim Copy();

		void HandlePartReplacement(PartReplacement replacement);
	}
}
