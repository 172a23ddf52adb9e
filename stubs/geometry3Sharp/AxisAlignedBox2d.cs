// Stand-in for geometry3Sharp's AxisAlignedBox2d: an axis-aligned 2D box (Min, Max) that grows to contain points.
using System;

namespace g3
{
	public struct AxisAlignedBox2d
	{
		public Vector2d Min;
		public Vector2d Max;

		public AxisAlignedBox2d(Vector2d min, Vector2d max) { Min = min; Max = max; }
		/// <summary>The square of side squareSize from the origin.</summary>
		public AxisAlignedBox2d(double squareSize) { Min = new Vector2d(0, 0); Max = new Vector2d(squareSize, squareSize); }

		public static readonly AxisAlignedBox2d Empty = new AxisAlignedBox2d(new Vector2d(double.MaxValue, double.MaxValue), new Vector2d(double.MinValue, double.MinValue));

		public double Width => Math.Max(Max.x - Min.x, 0);
		public double Height => Math.Max(Max.y - Min.y, 0);
		public Vector2d Center => (Min + Max) * 0.5;

		public void Contain(Vector2d v)
		{
			Min = new Vector2d(Math.Min(Min.x, v.x), Math.Min(Min.y, v.y));
			Max = new Vector2d(Math.Max(Max.x, v.x), Math.Max(Max.y, v.y));
		}

		public void Contain(AxisAlignedBox2d box)
		{
			Contain(box.Min);
			Contain(box.Max);
		}

		public bool Contains(Vector2d v) => v.x >= Min.x && v.x <= Max.x && v.y >= Min.y && v.y <= Max.y;
		public bool Contains(AxisAlignedBox2d b) => Contains(b.Min) && Contains(b.Max);
		public double DiagonalLength => (Max - Min).Length;
		/// <summary>
		/// Boxes that only touch along an edge or at a corner count as intersecting in this stub,
		/// unlike geometry3Sharp, which treats touching boxes as separate.
		/// </summary>
		public bool Intersects(AxisAlignedBox2d b) => !(b.Max.x < Min.x || b.Min.x > Max.x || b.Max.y < Min.y || b.Min.y > Max.y);
	}
}
