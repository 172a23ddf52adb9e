using System;
using devDept.Geometry;
using MiteVex.LaserTools.Core.Interfaces;
using MiteVex.LaserTools.Core.Serialization;
using MiteVex.LaserTools.Core.Settings;

namespace MiteVex.CAM.Geometry
{
	/// <summary>
	/// This interface defines all settings variables necessary to extract the median axis of a polyline.
	/// </summary>
	public interface IMedianExtractionSettings : ICloneable, IHaveDirtyFlag, IReadWriteXElement
	{
		#region Properties

		/// <summary>
		/// This value defines the length along the input polyline direction
		/// the median extraction algorithm uses as step length for exploring the continuation of
		/// a median segment during extraction of the median axis from the power diagram of a voronoi object.
		/// </summary>
		double MinInputPolySegmentLength { get; set; }

		/// <summary>
		/// This angle defines an upper maximum threshold for the change of the tangent angle
		/// of a median curve during the chaining operation. Curve segments in the set of median curves,
		/// which have a tangent change greater angle than the defined threshold, are not merged together.
		/// </summary>
		double ExtractionChainingThresholdAngle { get; set; }

		/// <summary>
		/// This value defines a lower threshold for the extraction of median segments of the power diagram
		/// of a voronoi object. A small chaining threshold leads to many median curves, a large chaining threashold
		/// leads to a small number of median curves.
		/// </summary>
		double FinalChainingThresholdAngle { get; set; }

		/// <summary>
		/// This value defines the maximum distance between two adjacent medial curves found by the extraction
		/// operator, which might be ignored for the chaining operator.
		/// </summary>
		double ExtractionPositionTolerance { get; set; }

		/// <summary>
		/// This value defines the maximum distance between two adjacent medial curves found by the extraction
		/// operator after the chaining operator has been used, at which the "final chaining" operator
		/// is applied, which smooths the control points of the adjacent medial curves, if the curve tangent angle
		/// change does not exceed the FinalChainingThresholdAngle.
		/// </summary>
		double FinalChainingPositionTolerance { get; set; }

		/// <summary>
		/// This object contains all values for the composite smoothing function.
		/// </summary>
		ISmoothingSettings MedianSmoothingSettings { get; set; }

		#endregion Properties
	}
}
