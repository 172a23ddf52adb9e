namespace MiteVex.LaserTools.CAM.Operations
{
	/// <summary>
	/// Interface for owners of a normal provider that is aligned by a geometry axis (normal
	/// provider type Cylinder, Cone or Sphere): the normal provider selection sets both.
	/// </summary>
	public interface IAxisNormalProviderParent : IGeometryAxisParent, INormalProviderParent
	{
	}
}
