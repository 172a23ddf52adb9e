/*
 * String keys that name the Main, Boundary and BasePath technology slots.
 */
namespace MiteVex.LaserTools.CAM.Settings
{
	public static class TechnologySlotKeys
	{
		public const string Main = "Main";
		public const string Boundary = "Boundary";
		public const string BasePath = "BasePath";
	}
}
