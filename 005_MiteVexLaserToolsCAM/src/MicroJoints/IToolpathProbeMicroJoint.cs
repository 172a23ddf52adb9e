using devDept.Geometry;
using MiteVex.LaserTools.Core.Serialization;
using MiteVex.LaserTools.CAM.Geometry;
using MiteVex.LaserTools.CAM.CAMElements;
#if LaserTools_Use_CSScriptLib
using CSScriptLib;
#else
#endif

namespace MiteVex.LaserTools.CAM.MicroJoints
{
	/// <summary>
	/// Additional API a micro-joint may expose so it can be used as a probe
	/// which tests whether a sampled toolpath move passes through the micro-joint and at which point.
	/// </summary>
	public interface IToolpathProbeMicroJoint
	{
		/// <summary>
		/// Tests whether the move defined by consecutive tessellated points
		/// passes through this micro-joint.
		/// </summary>
		/// <param name="tessellatedMove">
		/// Sampled toolpath points forming the move (typically Move.Tessellate()).
		/// </param>
		/// <param name="hit">The first intersection point, when one is found.</param>
		/// <returns>True when the move hits the micro-joint.</returns>
		bool TryHit(Point3D[] tessellatedMove, out Point3D hit);
	}
}
