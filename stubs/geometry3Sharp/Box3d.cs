// Stand-in for geometry3Sharp's Box3d: an oriented box (center, three unit axes, half-extents along them).
namespace g3
{
	public struct Box3d
	{
		public Vector3d Center;
		public Vector3d AxisX;
		public Vector3d AxisY;
		public Vector3d AxisZ;
		public Vector3d Extent;

		public Box3d(Vector3d center, Vector3d x, Vector3d y, Vector3d z, Vector3d extent)
		{
			Center = center; AxisX = x; AxisY = y; AxisZ = z; Extent = extent;
		}

		public Box3d(AxisAlignedBox3d box)
		{
			Center = box.Center; AxisX = Vector3d.AxisX; AxisY = Vector3d.AxisY; AxisZ = Vector3d.AxisZ; Extent = box.Diagonal * 0.5;
		}

		public Vector3d Axis(int i) => i == 0 ? AxisX : (i == 1 ? AxisY : AxisZ);
		public double Volume => 8 * Extent.x * Extent.y * Extent.z;

		/// <summary>The eight corners: bit 0 of the index picks +X, bit 1 +Y, bit 2 +Z (each of Center -/+ Extent along the axes).</summary>
		public Vector3d[] ComputeVertices()
		{
			var v = new Vector3d[8];
			for (int i = 0; i < 8; i++)
				v[i] = Center + AxisX * (((i & 1) != 0 ? 1 : -1) * Extent.x) + AxisY * (((i & 2) != 0 ? 1 : -1) * Extent.y) + AxisZ * (((i & 4) != 0 ? 1 : -1) * Extent.z);
			return v;
		}

		public bool Contains(Vector3d v)
		{
			var d = v - Center;
			return System.Math.Abs(d.Dot(AxisX)) <= Extent.x && System.Math.Abs(d.Dot(AxisY)) <= Extent.y && System.Math.Abs(d.Dot(AxisZ)) <= Extent.z;
		}
	}
}
