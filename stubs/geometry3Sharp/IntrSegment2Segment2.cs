// Stand-in for geometry3Sharp's IntrSegment2Segment2: where two 2D segments meet (a point, an overlap or nothing).
using System;

namespace g3
{
	public class IntrSegment2Segment2
	{
		public Segment2d Segment1;
		public Segment2d Segment2;
		public double IntervalThreshold = 0;

		public IntersectionResult Result = IntersectionResult.NotComputed;
		/// <summary>0 none, 1 a point, 2 an overlapping piece.</summary>
		public int Quantity;
		public Vector2d Point0;
		public Vector2d Point1;
		/// <summary>Where the points lie along Segment1, as a fraction of its length from P0.</summary>
		public double Parameter0;
		public double Parameter1;

		public IntrSegment2Segment2(Segment2d seg1, Segment2d seg2)
		{
			Segment1 = seg1;
			Segment2 = seg2;
		}

		public bool Test => Compute().Quantity > 0;

		public IntrSegment2Segment2 Compute()
		{
			Vector2d p = Segment1.P0, r = Segment1.P1 - Segment1.P0;
			Vector2d q = Segment2.P0, s = Segment2.P1 - Segment2.P0;
			double rxs = r.Cross(s), len1 = r.LengthSquared;
			if (len1 == 0 || s.LengthSquared == 0) { Result = IntersectionResult.InvalidQuery; return this; }
			double eps = IntervalThreshold + 1e-12;
			if (Math.Abs(rxs) < 1e-12 * Math.Sqrt(len1 * s.LengthSquared))
			{
				// Parallel: an overlap when collinear.
				if (Math.Abs((q - p).Cross(r)) > eps * Math.Sqrt(len1)) { Result = IntersectionResult.NoIntersection; return this; }
				double t0 = (q - p).Dot(r) / len1, t1 = (q + s - p).Dot(r) / len1;
				double a = Math.Max(0, Math.Min(t0, t1)), b = Math.Min(1, Math.Max(t0, t1));
				if (a > b + eps) { Result = IntersectionResult.NoIntersection; return this; }
				Quantity = b - a <= eps ? 1 : 2;
				Parameter0 = a; Parameter1 = b;
				Point0 = p + r * a; Point1 = p + r * b;
				Result = IntersectionResult.Intersects;
				return this;
			}
			double t = (q - p).Cross(s) / rxs, u = (q - p).Cross(r) / rxs;
			if (t < -eps || t > 1 + eps || u < -eps || u > 1 + eps) { Result = IntersectionResult.NoIntersection; return this; }
			Quantity = 1;
			Parameter0 = Parameter1 = t;
			Point0 = Point1 = p + r * t;
			Result = IntersectionResult.Intersects;
			return this;
		}
	}
}
