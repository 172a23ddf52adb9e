using System;
using System.Collections.Generic;
using gs;
using g3;
using devDept.Geometry;
using MiteVex.LaserTools.Core.Features;
using MiteVex.LaserTools.CAM.Serialization;
using MiteVex.LaserTools.Core.Geometry;
using MiteVex.LaserTools.Core.Serialization;
using MiteVex.LaserTools.CAM.Settings;
using System.Xml.Linq;
using MiteVex.LaserTools.CAM.CAMElements;
using MiteVex.LaserTools.CAM.Util;

namespace MiteVex.LaserTools.CAM.Operations.Slicing
{
	/// <summary>
	/// Defines a strategy where adaptive slicer can fill and offset a polygon with curves
	/// and generate outer and inner fill paths.
	/// It watches over the process how to handle angle limits and rejected result and
	/// can pass on rest material to be used as the new input polygon for the next height level.
	/// </summary>
	public interface ISlicerFillStrategy : ICloneable, IHandlePartReplacement
	{
		/// <summary>
		/// Defines the angle limits for different normal vectors with which to make certain operations like
		/// tilts and advancing dependant on.
		/// </summary>
		NormalAngleLimit AngleLimits { get; set; }

		/// <summary>
		/// Curve refinements
		/// </summary>
		ArcFitSettings ArcFitSettings		{ get; set; }

		/// <summary>
		/// Connection reasonable settings to ensure contour and fill are smooth at the connections.
		/// </summary>
		ConnectionSettings ConnectionSettings	{ get; set; }

		/// <summary>
		/// Behaviour settings to avoid collision problems
		/// </summary>
		NormalsTiltSettings TiltSettings		{ get; set; }

		/// <summary>
		/// GCode filters, simplifys it and generates a smooth toolpath order.
		/// </summary>
		SlicerFilterSettings FilterSettings		{ get; set; }

		/// <summary>
		/// Provider for 2.5D geometry normals
		/// </summary>
		IToolpathNormalProvider NormalProvider	{ get; set; }

		/// <summary>
		/// Gets the physical beam radius
		/// </summary>
		double ToolRadius						{ get; }

		/// <summary>
		/// The technology parameter table of this strategy.
		/// </summary>
		TechnologySettings TechnologySettings { get; set; }

		/// <summary>
		/// Returns <see cref="TechnologySettings"/> or a newly created table
		/// for the given <paramref name="project"/>.
		/// </summary>
		TechnologySettings GetOrCreateTechnology(Project project);

        /// <summary>
        /// Resets the composable region index
        /// usually during initialization as:
        ///		using preset settings
        ///		revert after rejecting computional results.
        /// </summary>
		void ResetRegionIndex();

		/// <summary>
		/// Gets the next composable region index
		/// </summary>
		int NextRegionIndex();

		/// <summary>
		/// Gets the stroked rest material of strategy for grove and base coat contours regions.
		/// </summary>
		void GetRestMaterial(g3.GeneralPolygon2d input, out List<g3.GeneralPolygon2d> innerRest, out List<g3.GeneralPolygon2d> outerRest);

		/// <summary>
		/// Applies the composition strategy and computes the corresponding toolpath.
		/// </summary>
		CAMGroup				Compute					(Project project, Frame parentFrame,
														 string regionName, g3.GeneralPolygon2d input,
														 double height);


		/// <summary>
		/// Serialises the strategy under the given element name with the operation serialisation
		/// context.
		/// </summary>
		XElement				ToXElement(string name, CAMOperationSerializationContext ctx);

	}
}
