// Stand-in for geometry3Sharp's SegmentSet2d: the edges of polygons as one set of 2D segments, queried for crossings with a segment.
using System.Collections.Generic;

namespace g3
{
	public class SegmentSet2d
	{
		readonly List<Segment2d> segments = new List<Segment2d>();

		public SegmentSet2d(GeneralPolygon2d poly)
		{
			AddLoop(poly.Outer);
			foreach (var h in poly.Holes) AddLoop(h);
		}

		public SegmentSet2d(List<Segment2d> segs) { segments.AddRange(segs); }

		void AddLoop(Polygon2d loop) { segments.AddRange(loop.SegmentItr()); }

		public IReadOnlyList<Segment2d> Segments => segments;

		/// <summary>
		/// The first segment of the set (from index iSkip on; iSkip is left at the one found) that meets seg, or null when
		/// none does.
		/// </summary>
		public IntrSegment2Segment2 FindAnyIntersection(Segment2d seg, ref int iSkip)
		{
			for (int k = 0; k < segments.Count; k++)
			{
				int i = (iSkip + k) % segments.Count;
				var intr = new IntrSegment2Segment2(seg, segments[i]).Compute();
				if (intr.Quantity > 0)
				{
					iSkip = i;
					return intr;
				}
			}
			return null;
		}

		/// <summary>Adds to hits the distance along seg (from its P0) of every point where a segment of the set meets it.</summary>
		public void FindAllIntersections(Segment2d seg, List<double> hits)
		{
			double len = seg.Length;
			foreach (var s in segments)
			{
				var intr = new IntrSegment2Segment2(seg, s).Compute();
				if (intr.Quantity == 0) continue;
				hits.Add(intr.Parameter0 * len);
				if (intr.Quantity == 2) hits.Add(intr.Parameter1 * len);
			}
		}
	}
}
