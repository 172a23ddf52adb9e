// Stand-in for geometry3Sharp's Interval1d: a closed interval [a, b] of the real line that grows to contain values.
using System;

namespace g3
{
	public struct Interval1d
	{
		public double a;
		public double b;

		public Interval1d(double a, double b) { this.a = a; this.b = b; }

		/// <summary>Contains nothing; the first Contain makes it that one value.</summary>
		public static readonly Interval1d Empty = new Interval1d(double.MaxValue, -double.MaxValue);

		public double Length => Math.Max(b - a, 0);
		public double Center => (a + b) * 0.5;
		public bool IsEmpty => b < a;

		public void Contain(double d)
		{
			if (d < a) a = d;
			if (d > b) b = d;
		}

		public bool Contains(double d) => d >= a && d <= b;

		/// <summary>The value at fraction t from a to b (t outside 0..1 goes past the ends).</summary>
		public double Interpolate(double t) => a + t * (b - a);
		/// <summary>Inclusive at both ends: intervals that only touch overlap.</summary>
		public bool Overlaps(Interval1d o) => !(o.a > b || o.b < a);
	}
}
