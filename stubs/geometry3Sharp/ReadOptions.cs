// Stand-in for geometry3Sharp's ReadOptions: settings for reading mesh files.
namespace g3
{
	public class ReadOptions
	{
		public bool ReadMaterials;

		public static readonly ReadOptions Defaults = new ReadOptions();
	}
}
