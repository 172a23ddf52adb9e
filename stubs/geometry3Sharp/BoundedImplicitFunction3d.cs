// Stand-in for geometry3Sharp's BoundedImplicitFunction3d: an implicit field with the box its surface lies in.
namespace g3
{
	public interface BoundedImplicitFunction3d : ImplicitFunction3d
	{
		AxisAlignedBox3d Bounds();
	}
}
