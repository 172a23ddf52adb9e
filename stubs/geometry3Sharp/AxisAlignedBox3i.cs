// Stand-in for geometry3Sharp's AxisAlignedBox3i: an integer box of grid cells, Min inclusive, Max exclusive.
namespace g3
{
	public struct AxisAlignedBox3i
	{
		public Vector3i Min;
		public Vector3i Max;

		public AxisAlignedBox3i(Vector3i min, Vector3i max) { Min = min; Max = max; }
	}
}
