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

		public bool Contains(Vector3d v)
		{
			var d = v - Center;
			return System.Math.Abs(d.Dot(AxisX)) <= Extent.x && System.Math.Abs(d.Dot(AxisY)) <= Extent.y && System.Math.Abs(d.Dot(AxisZ)) <= Extent.z;
		}
	}
}
