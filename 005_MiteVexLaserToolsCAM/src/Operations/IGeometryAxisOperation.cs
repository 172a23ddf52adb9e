namespace MiteVex.LaserTools.CAM.Operations
{
	/// <summary>
	/// Interface for operations whose toolpaths are built around a reference geometry axis.
	/// </summary>
	public interface IGeometryAxisOperation : IGeometryAxisParent
	{
	}
}
