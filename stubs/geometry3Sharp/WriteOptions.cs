// Stand-in for geometry3Sharp's WriteOptions: settings for writing mesh files (binary or text STL).
namespace g3
{
	public struct WriteOptions
	{
		public bool bWriteBinary;

		public static readonly WriteOptions Defaults = new WriteOptions { bWriteBinary = true };
	}
}
