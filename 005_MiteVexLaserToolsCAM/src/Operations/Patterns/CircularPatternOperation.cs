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

namespace  MiteVex.LaserTools.CAM.Operations.Patterns
{
    /// <summary>
    /// Repeats an operation by rotating it about one or more axes. The five per-axis lists are
    /// parallel and must stay the same length, because every index i is read from all of them.
    /// </summary>
    public class CircularPatternOperation : APatternOperation
	{
		public CircularPatternOperation (string n, Project project) : base (n, project, new FixedFeatureEntityCollection())
		{
			AxesRoots = new List<Point3D>();
			AxesDirs = new List<Vector3D>();
			Intervals = new List<double>();
			InstanceCounts = new List<int>();
			IntervalsPerStep = new List<bool>();
		}

		/// <summary>
		/// XML (alpha) constructor
		/// </summary>
		/// <param name="elmt"></param>
		/// <param name="ctx"></param>
		public CircularPatternOperation(XElement elmt, CAMOperationSerializationContext ctx, CAMDefinitionSerializationContext camDefData) : base(elmt, ctx, camDefData, new FixedFeatureEntityCollection())
        {
			AxesRoots = new List<Point3D>();
			AxesDirs = new List<Vector3D>();
			Intervals = new List<double>();
			InstanceCounts = new List<int>();
			IntervalsPerStep = new List<bool>();

			var childIndex = 0;
			// Reads Axis_0, Axis_1, ... in order and stops at the first missing index, so a gap in
			// the numbering drops every later axis.
			while (elmt.Element("Axis_" + childIndex++) is XElement child)
            {
                AxesRoots.Add(child.Element("Root").FromXElement());
                AxesDirs.Add(Vector3DExtensions.FromXElement(child.Element("Dir")));
				Intervals.Add(child.DoubleAttribute("Interval", 1));
				InstanceCounts.Add(child.IntAttribute("InstanceCount", 1));
				IntervalsPerStep.Add(child.BoolAttribute("IntervalPerStep", true));
            }
        }

		public CircularPatternOperation(CircularPatternOperation other) : base (other, new FixedFeatureEntityCollection())
		{
			// The clone goes through the 2D base type, so the copied element may come back as the
			// base type rather than a true 3D copy.
			AxesRoots = other.AxesRoots.ConvertAll(p => (Point3D)((Point2D)p).Clone());
			AxesDirs = other.AxesDirs.ConvertAll(v => (Vector3D)((Vector2D)v).Clone());
			Intervals = new List<double>(other.Intervals);
			InstanceCounts = new List<int>(other.InstanceCounts);
			IntervalsPerStep = new List<bool>(other.IntervalsPerStep);
		}

        public List<Point3D> AxesRoots { get; set; }
        public List<Vector3D> AxesDirs { get; set; }

		/// <summary>
		/// Runs the rotation about the axis multiple times as specified. May either be the total or inbetween, this is specified by
		/// <see cref="IntervalsPerStep"/>.
		/// </summary>

		public List<double> Intervals { get; set; }
		public List<int> InstanceCounts { get; set; }

		/// <summary>
		/// If False, will rotate between steps for the amount. If True, will rotate for the whole interval.
		/// If False, we will divide the interval by the InstanceCount; thus for a full circle, we would need to specify the last instance to be 1 less than a full circle;
		/// for example, for an InstanceCount of 10, the rotation would be 324 degree; as we do not want to repeat the initial extent in this case if the circle is full.
		/// </summary>
		public List<bool> IntervalsPerStep { get; set; }

		public double Interval
		{
			// Shortcut for the first axis only. It reads 0 when there are no axes, and a write is
			// ignored in that case.
			get => Intervals.Count > 0 ? Intervals[0] : 0;
			set { if (Intervals.Count > 0) Intervals[0] = value; }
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
            for (var i = 0; i < AxesRoots.Count; i++)
            {
                var element = new XElement("Axis_" + i);
                element.SetAttributeValue("Interval", Intervals[i]);
                element.SetAttributeValue("InstanceCount", InstanceCounts[i]);
                element.SetAttributeValue("IntervalPerStep", IntervalsPerStep[i]);
                element.Add(AxesDirs[i].ToXElement("Dir"));
                element.Add(AxesRoots[i].ToXElement("Root"));
                fe.Add(element);
            }
			return fe;
		}



		/// <summary>
		/// Each axis multiplies the frame set. Axis counts 3 and 4 give 12 frames. The identity
		/// seed is replaced, so the untransformed placement is not in the result.
		/// </summary>
		public override List<Frame> ComputePatternFrames(Origin org)
		{
			var result = new List<Frame>() { new Frame() };

			var globalToOrigin = org.Controller.GetGlobalOriginFrame(org.Controller.GetCurrentConfiguration(), org);

			for (var i = 0; i < AxesRoots.Count; i++)
			{
				var originAxisRoot = globalToOrigin.ToGlobalPoint(AxesRoots[i]);
				var originAxisDir = globalToOrigin.ToGlobalVector(AxesDirs[i]);
				var newFrames = new List<Frame>();
				var interval = Intervals[i];
				var instanceCount = InstanceCounts[i];

				#region Repeat interval
				// In total mode the interval is split across the instances. For example, 360 with
				// 10 instances gives 36 degrees per step.
				if (!IntervalsPerStep[i])
				{
					interval /= InstanceCounts[i];
					// With a full turn, instanceCount drops to 9, giving 36 to 324 degrees. This
					// keeps the last copy from landing on 360, the original placement.
					if (Math.Abs(Intervals[i] - 360) < 0.01) instanceCount--; // we don't want to repeat the original if the interval is a full circle
				}
				#endregion
				
				// Intervals are stored in degrees, but the rotation takes radians.
				interval = (interval / 180) * Math.PI;
				foreach (var f in result)
				{
					// j starts at 1, so every copy is offset by at least one step from the frame
					// it derives from.
					for (var j = 1; j <= instanceCount; j++)
					{
						var tr = new Transformation();
						tr.Rotation(interval * j, originAxisDir, originAxisRoot);
						var tf = new Frame(tr);
						newFrames.Add(tf.ToGlobalFrame(f));
					}
				}
				result = newFrames;
			}
			return result;
		}
	}
}
