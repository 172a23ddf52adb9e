using MiteVex.LaserTools.Core.Geometry;


namespace MiteVex.LaserTools.CAM.Operations
{
	/// <summary>
	/// Interface for operations that have an associated normal.
	/// </summary>
	public interface INormalProviderParent
	{
		/// <summary>
		/// Which kind of normal provider the operation uses.
		/// </summary>
		NormalProviderType NormalProviderType { get; set; }

	}
}
