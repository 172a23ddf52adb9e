// Stand-in for gsSlicer's PrintMeshOptions: how a mesh of a print assembly is sliced (part or support, open path handling).
namespace gs
{
	public class PrintMeshOptions
	{
		public enum OpenPathsModes { Embedded, Clipped, Ignore, Polygon, Default }

		public bool IsSupport;
		public OpenPathsModes OpenPathMode = OpenPathsModes.Default;

		public static PrintMeshOptions Default() => new PrintMeshOptions();
		public static PrintMeshOptions Support() => new PrintMeshOptions { IsSupport = true };
	}
}
