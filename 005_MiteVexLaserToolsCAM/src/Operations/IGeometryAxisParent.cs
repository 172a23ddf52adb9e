/*
 * Contract for an owner of a settable reference geometry axis that also gives read-only access to
 * its project and part.
 */
using devDept.Geometry;
using MiteVex.LaserTools.Core.Features;
using MiteVex.LaserTools.Core.Geometry;
using MiteVex.LaserTools.CAM.States;
using MiteVex.LaserTools.CAM.Features;
using MiteVex.LaserTools.CAM.Geometry;

namespace MiteVex.LaserTools.CAM.Operations
{
	/// <summary>
	/// Interface for model aligned geometry axes
	/// </summary>
	public interface IGeometryAxisParent
	{
		CAMGeometryAxis ReferenceGeometryAxis { get; set; }
		Project Project { get; }
		Part Part { get; }
	}
}
