// Stand-in for geometry3Sharp's ImplicitFunction3d: a scalar field in 3D (negative inside, zero on the surface).
namespace g3
{
	public interface ImplicitFunction3d
	{
		double Value(ref Vector3d pt);
	}
}
