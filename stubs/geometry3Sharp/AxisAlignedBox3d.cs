// Stand-in for geometry3Sharp's AxisAlignedBox3d: an axis-aligned 3D box (Min, Max) that grows to contain points.
using System;

namespace g3
{
	public struct AxisAlignedBox3d
	{
		public Vector3d Min;
		public Vector3d Max;

		public AxisAlignedBox3d(Vector3d min, Vector3d max) { Min = min; Max = max; }
		/// <summary>The cube of half-side halfWidth around center.</summary>
		public AxisAlignedBox3d(Vector3d center, double halfWidth) { Min = center - new Vector3d(halfWidth); Max = center + new Vector3d(halfWidth); }

		public static readonly AxisAlignedBox3d Infinite = new AxisAlignedBox3d(new Vector3d(double.MinValue, double.MinValue, double.MinValue), new Vector3d(double.MaxValue, double.MaxValue, double.MaxValue));
		public static readonly AxisAlignedBox3d Empty = new AxisAlignedBox3d(Vector3d.MaxValue, Vector3d.MinValue);

		public double Width => Math.Max(Max.x - Min.x, 0);
		public double Height => Math.Max(Max.y - Min.y, 0);
		public double Depth => Math.Max(Max.z - Min.z, 0);
		public Vector3d Center => (Min + Max) * 0.5;
		public Vector3d Diagonal => Max - Min;

		/// <summary>Grows the box by d on every side.</summary>
		public void Expand(double d)
		{
			Min = Min - new Vector3d(d, d, d);
			Max = Max + new Vector3d(d, d, d);
		}
		public double DiagonalLength => (Max - Min).Length;
		/// <summary>The largest of width, height and depth.</summary>
		public double MaxDim => Math.Max(Width, Math.Max(Height, Depth));
		/// <summary>The box grown by d on every side.</summary>
		public AxisAlignedBox3d Expanded(double d) => new AxisAlignedBox3d(Min - new Vector3d(d, d, d), Max + new Vector3d(d, d, d));
		/// <summary>Half the size along each axis.</summary>
		public Vector3d Extents => (Max - Min) * 0.5;

		/// <summary>Corner i (0..7): bit 0 picks max x, bit 1 max y, bit 2 max z.</summary>
		public Vector3d Corner(int i) => new Vector3d((i & 1) != 0 ? Max.x : Min.x, (i & 2) != 0 ? Max.y : Min.y, (i & 4) != 0 ? Max.z : Min.z);

		/// <summary>The box shrunk by d on every side.</summary>
		public AxisAlignedBox3d Contracted(double d) => new AxisAlignedBox3d(Min + new Vector3d(d, d, d), Max - new Vector3d(d, d, d));

		public void Contain(Vector3d v)
		{
			Min = new Vector3d(Math.Min(Min.x, v.x), Math.Min(Min.y, v.y), Math.Min(Min.z, v.z));
			Max = new Vector3d(Math.Max(Max.x, v.x), Math.Max(Max.y, v.y), Math.Max(Max.z, v.z));
		}

		public void Contain(AxisAlignedBox3d box)
		{
			Contain(box.Min);
			Contain(box.Max);
		}

		public bool Contains(Vector3d v) => v.x >= Min.x && v.x <= Max.x && v.y >= Min.y && v.y <= Max.y && v.z >= Min.z && v.z <= Max.z;

		public bool Intersects(AxisAlignedBox3d b) => !(b.Max.x < Min.x || b.Min.x > Max.x || b.Max.y < Min.y || b.Min.y > Max.y || b.Max.z < Min.z || b.Min.z > Max.z);
	}
}
