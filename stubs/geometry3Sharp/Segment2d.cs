// Stand-in for geometry3Sharp's Segment2d: a 2D line segment with point distance and crossing tests.
using System;

namespace g3
{
	public struct Segment2d
	{
		public Vector2d P0;
		public Vector2d P1;

		public Segment2d(Vector2d p0, Vector2d p1) { P0 = p0; P1 = p1; }

		public Vector2d Center => (P0 + P1) * 0.5;
		public Vector2d Direction => (P1 - P0).Normalized;
		public double Length => P0.Distance(P1);

		/// <summary>Parameter 0..1 of the point of the segment nearest p.</summary>
		public double ProjectT(Vector2d p)
		{
			var d = P1 - P0;
			double l2 = d.LengthSquared;
			if (l2 < MathUtil.Epsilon) return 0;
			return MathUtil.Clamp((p - P0).Dot(d) / l2, 0, 1);
		}

		public Vector2d NearestPoint(Vector2d p) => Vector2d.Lerp(P0, P1, ProjectT(p));
		public double DistanceSquared(Vector2d p) => NearestPoint(p).DistanceSquared(p);
		public double Distance(Vector2d p) => Math.Sqrt(DistanceSquared(p));

		/// <summary>True for a proper crossing (each segment's ends on strictly opposite sides of the other).</summary>
		public bool Intersects(Segment2d o)
		{
			double d1 = (P1 - P0).Cross(o.P0 - P0), d2 = (P1 - P0).Cross(o.P1 - P0);
			double d3 = (o.P1 - o.P0).Cross(P0 - o.P0), d4 = (o.P1 - o.P0).Cross(P1 - o.P0);
			return d1 * d2 < 0 && d3 * d4 < 0;
		}
	}
}
