using System.Collections.Generic;
using devDept.Geometry;
using MiteVex.LaserTools.CAM.Geometry;
using MiteVex.LaserTools.Grinding;

namespace MiteVex.LaserTools.CAM.Operations.Grinding
{
	/// <summary>
	/// Solver contract for grinding contouring.
	/// Takes a material-contour polyline and produces an evaluation trajectory
	/// that satisfies the grinding envelope constraint.
	/// </summary>
	public interface IGrindingContourSolver
	{
		/// <summary>
		/// Solves the grinding evaluation contour for one material contour.
		/// </summary>
		/// <param name="contourPoints">Ordered, closed-ring material contour points.</param>
		/// <param name="exactCurves">Optional exact native contour curves associated with this ring.</param>
		/// <param name="tool">Measuring-tip silhouette in tool-frame 2D coordinates.</param>
		/// <param name="measurementOffset">Offset from the evaluation centre to the grinded point (-x, -y at start alignment).</param>
		/// <param name="settings">Solver parameters.</param>
		/// <returns>Evaluation contour points and diagnostic metadata.</returns>
		GrindingContourSolveResult Solve(
			IList<Point3D> contourPoints,
			IList<ContourCurve> exactCurves,
			ToolSilhouette tool,
			Vec2 measurementOffset,
			GrindingContourSolveSettings settings);
	}
}
