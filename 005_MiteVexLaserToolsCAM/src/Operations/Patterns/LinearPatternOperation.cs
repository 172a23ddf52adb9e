/*
 * Repeats features by translation along one or more axes and stores those axes in project XML.
 * Each axis has its own step size and instance count, kept in parallel lists that must have equal
 * lengths. ComputePatternFrames combines the axes one after another, so the number of frames is
 * the product of all instance counts.
 */
using System;
using System.Collections.Generic;
using System.Xml.Linq;
using devDept.Geometry;
using MiteVex.LaserTools.CAM.Features;
using MiteVex.LaserTools.CAM.Serialization;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Features;
using MiteVex.LaserTools.Core.Geometry;
using MiteVex.LaserTools.Core.Serialization;

namespace MiteVex.LaserTools.CAM.Operations.Patterns
{
	public class LinearPatternOperation : APatternOperation
	{
		public LinearPatternOperation(string n, Project project) : base(n, project, new FixedFeatureEntityCollection())
		{
			Axes = new List<Vector3D>();
			StepSizes = new List<double>();
			InstanceCounts = new List<int>();
		}

		/// <summary>
		/// XML alpha constructor
		/// </summary>
		/// <param name="elmt"></param>
		/// <param name="ctx"></param>
		public LinearPatternOperation(XElement elmt, CAMOperationSerializationContext ctx, CAMDefinitionSerializationContext camDefData) : base(elmt, ctx, camDefData, new FixedFeatureEntityCollection())
		{
			Axes = new List<Vector3D>();
			StepSizes = new List<double>();
			InstanceCounts = new List<int>();

			var i = 0;
			// Reads Axis_0, Axis_1, … until the first missing index; a missing StepSize or
			// InstanceCount defaults to 1.
			while (elmt.Element("Axis_" + i++) is XElement child)
			{
				Axes.Add(Vector3DExtensions.FromXElement(child.Element("Vector")));
				StepSizes.Add(child.DoubleAttribute("StepSize", 1));
				InstanceCounts.Add(child.IntAttribute("InstanceCount", 1));
			}
		}

		public LinearPatternOperation(LinearPatternOperation other) : base(other, new FixedFeatureEntityCollection())
		{
			Axes = other.Axes.ConvertAll(v => (Vector3D)((Vector2D)v).Clone());
			StepSizes = new List<double>(other.StepSizes);
			InstanceCounts = new List<int>(other.InstanceCounts);
		}
		public List<Vector3D> Axes { get; set; }

		public List<double> StepSizes { get; set; }

		public List<int> InstanceCounts { get; set; }

		/// <summary>
		/// Convenience view of the first axis only: reads 0 and ignores writes when no axis exists.
		/// </summary>
		public double StepSize
		{
			get => StepSizes.Count > 0 ? StepSizes[0] : 0;
			set { if (StepSizes.Count > 0) StepSizes[0] = value; }
		}

		public override void HandlePartReplacement(PartReplacement replacement)
		{
		}

		/// <summary>
		/// XML
		/// </summary>
		/// <returns></returns>
		public override XElement ConvertToXElement(FeatureSerializationContext ctx)
		{
			var fe = base.ConvertToXElement(ctx);
			// Indexes StepSizes and InstanceCounts by the Axes index, so all three lists must be
			// the same length.
			for (var i = 0; i < Axes.Count; i++)
			{
				var element = new XElement("Axis_" + i);
				element.SetAttributeValue("StepSize", StepSizes[i]);
				element.SetAttributeValue("InstanceCount", InstanceCounts[i]);
				element.Add(Axes[i].ToXElement("Vector"));
				fe.Add(element);
			}
			return fe;
		}

		public override List<Frame> ComputePatternFrames(Origin org)
		{
			// Offsets start as a single zero vector; each axis replaces the whole list, combining
			// with the offsets of the earlier axes.
			var result = new List<Vector3D>() { new Vector3D(0, 0, 0) };

			var globalToOrigin = org.Controller.GetGlobalOriginFrame(org.Controller.GetCurrentConfiguration(), org);

			for (var i = 0; i < Axes.Count; i++)
			{
				var originAxis = globalToOrigin.ToGlobalVector(Axes[i]);
				// Normalized so that only StepSizes sets the distance, whatever the stored
				// vector's length.
				originAxis.Normalize();

				var newFrames = new List<Vector3D>();
				foreach (var f in result)
				{
					// j starts at 1, so the unshifted position is not kept. For example, one axis
					// along X with step 10 and count 3 gives offsets 10, 20 and 30. A second axis
					// along Y with step 5 and count 2 then yields 6 offsets.
					for (var j = 1; j <= InstanceCounts[i]; j++)
					{
						newFrames.Add(f + originAxis * StepSizes[i] * j);
					}
				}
				result = newFrames;
			}

			// Each offset becomes a frame whose origin is the offset point.
			return result.ConvertAll(t => new Frame(t.AsPoint));
		}
	}
}
