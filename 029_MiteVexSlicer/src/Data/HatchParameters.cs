/*
 * Holds hatching settings: line spacing, overlap with contours, per-layer angle start and step,
 * fill method, strategy, and strip and square sizes and overlaps. The copy constructor copies all
 * eleven properties one by one. Each of them is a value type or an enum, so the copy shares
 * nothing with its source.
 */
using g3;
using System;
using Xml = System.Xml;

namespace MiteVex.Slicer.Data
{
	[Serializable]
	public class HatchParameters
	{
		public HatchParameters() { }

		/// <summary>
		/// Throws NullReferenceException when b is null.
		/// </summary>
		public HatchParameters(HatchParameters b)
		{
			this.Distance = b.Distance;
			this.ContourOverlap = b.ContourOverlap;
			this.FirstLayerAngle = b.FirstLayerAngle;
			this.AngleIncrement = b.AngleIncrement;
			this.FillMethod = b.FillMethod;
			this.Strategy = b.Strategy;
			this.StripWidth = b.StripWidth;
			this.StripOverlap = b.StripOverlap;
			this.SquareOverlap = b.SquareOverlap;
			this.SquareSize = b.SquareSize;
			this.ContoursInsideOut = b.ContoursInsideOut;
		}

		public float Distance { get; set; } = 0.075f;
		public float ContourOverlap { get; set; } = 0.05f;
		public float FirstLayerAngle { get; set; } = 0;
		public float AngleIncrement { get; set; } = 53;
		public FillMethod FillMethod { get; set; } = FillMethod.Optimized;
		public HatchStrategies Strategy { get; set; } =  HatchStrategies.Meander;
		public float StripWidth { get; set; } = 5;
		public float StripOverlap { get; set; } = 1;
		public float SquareSize { get; set; } = 5;
		public float SquareOverlap { get; set; } = 2;
		public bool ContoursInsideOut { get; set; } =  false;
	}
}
