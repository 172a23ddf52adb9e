/*
 * Builds a solid blade by lofting many small profile sections that stand on a closed planar
 * contour. BuildArcs samples the contour, and BuildLerpedValues sets each section's curvature.
 * That curvature eases from zero at each apex up to the outer radius between apex A and apex B,
 * and up to the inner radius along the rest. BuildArc turns the curvature into an arc of the set
 * height. BuildBodyParts lofts the arcs and caps the bottom and top, and BuildBody stitches the
 * parts into one Brep. OnCompute applies that Brep, while ComputePreviewEntities shows the arcs
 * and unstitched parts.
 */
using devDept.Eyeshot;
using devDept.Eyeshot.Control;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using MiteVex.LaserTools.CAD.Serialization;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Components;
using MiteVex.LaserTools.Core.Entities;
using MiteVex.LaserTools.Core.Exceptions;
using MiteVex.LaserTools.Core.Features;
using MiteVex.LaserTools.Core.Geometry;
using MiteVex.LaserTools.Core.Serialization;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Xml.Linq;
using Line = devDept.Eyeshot.Entities.Line;
using Region = devDept.Eyeshot.Entities.Region;

namespace MiteVex.LaserTools.CAD.Features
{
	public class BrepBladeLoftFeature : AModelFeature<BrepBladeLoftDefinition>
	{
		#region <Constructors>
		public BrepBladeLoftFeature(string name, Model mdl, BrepBladeLoftDefinition def)
			: base(name, mdl, new ModelFeatureEntityCollection())
		{
			Definition = def;
		}
		#endregion

		#region <Methods>

		/// <summary>
		/// Uses the model's current state rather than a previous state. Here the first variable
		/// holds the loft and cap Breps, and the out value holds the section curves.
		/// </summary>
		public List<Entity> ComputePreviewEntities()
		{
			Entities.Clear();
			var arcs = BuildBodyParts(Model.CurrentState, out var arcs_);
			if (arcs_ != null && arcs_.Length > 0)
				Entities.AddRange(arcs_.OfType<Entity>() ?? []);
			if (arcs?.Count > 0)
				Entities.AddRange(arcs ?? []);

			return Entities.OwnedEntities;
		}

		protected override void OnCompute(ModelState previousState, ModelState resultState)
		{
			if (Definition == null) throw new DefinitionException("Definition missing.");

			// Returns null when no valid sections can be built; ApplyBoolean is then not called.
			var body = BuildBody(previousState, out var arcs);

			if (body != null)
			{
				// Keeps the color's RGB and sets alpha to 255, which makes the body fully opaque.
				body.Color = Color.FromArgb(255, body.Color);
				ApplyBoolean(resultState, body);
			}
		}

		private ICurve[] BuildArcs(ModelState state)
		{
			// Any of these cases gives no sections at all, so BuildBodyParts returns null.
			if (double.IsNaN(Definition.ApexANormalizedParam.Value)
				|| double.IsNaN(Definition.ApexBNormalizedParam)
				|| Definition.Height.Value <= 0.001)
				return new ICurve[0];

			// Each radius must exceed Height plus BaseTrim. Otherwise the cut at Height in
			// BuildArc cannot meet a quarter arc whose centre sits BaseTrim below the contour.
			if (Math.Abs(Definition.OuterRadius) <= Definition.Height + Definition.BaseTrim
				|| Math.Abs(Definition.InnerRadius) <= Definition.Height + Definition.BaseTrim)
				return new ICurve[0];

			var curve = BuildContourCurve(state, out var _);
			if (curve == null) return new ICurve[0];

			List<ICurve> arcs = new();
			curve.Regen(Definition.Deviation);
			var tessPts = curve.ComputeTessellation(Definition.Deviation);
			var domain = curve.Domain.t1 - curve.Domain.t0;

			var apexAParam = Definition.ApexANormalizedParam.Value * domain + curve.Domain.t0;
			var apexBParam = Definition.ApexBNormalizedParam.Value * domain + curve.Domain.t0;

			// Lets the outer span wrap past the curve's end. E.g. a domain of 0 to 10 with apex A
			// 0.8 and apex B 0.2 gives 8 and 12, an outer span of 4 and an inner span of 6.
			if (apexBParam < apexAParam)
				apexBParam += domain;

			var outerParamExtents = apexBParam - apexAParam;
			var innerParamExtents = domain - outerParamExtents;

			var invInnerRadius = 1.0 / Definition.InnerRadius.Value;
			var invOuterRadius = 1.0 / Definition.OuterRadius.Value;
			var crvLength = curve.Length();

			var maxArcDistance = Definition.MaxArcDistance;

			var power = Math.Max(0, Math.Min(Definition.Tension, 1));

			var guideCrvInt = tessPts.ToList();

			for (var ix = 1; ix < guideCrvInt.Count; ix++)
			{
				var p1 = guideCrvInt[ix - 1];
				var p2 = guideCrvInt[ix];
				var vec = new Vector3D(p1, p2);
				var dist = vec.Length;
				if (dist > maxArcDistance)
				{
					// Splits a long segment into subDivs + 1 equal parts. E.g. a length of 10 with
					// MaxArcDistance 3 inserts 3 points 2.5 apart. Insert(ix++) steps past each
					// new point, so the next pass starts from p2.
					var subDivs = (int)(dist / maxArcDistance);
					var dist2 = dist / (subDivs + 1);
					vec.Normalize();
					vec.Scale(dist2);
					var pt = p1;
					for (var s = 1; s <= subDivs; s++)
					{
						pt += vec;
						guideCrvInt.Insert(ix++, pt);
					}
				}
			}

			var guideCrv = new List<Point3D>();
			curve.IsPlanar(1, out var plane);

			double t = 0;
			foreach (var pt in guideCrvInt)
			{
				curve.ClosestPointTo(pt, out t);
				guideCrv.Add(curve.PointAt(t));
				BuildLerpedValues(t, apexAParam, apexBParam, domain, power, invInnerRadius, invOuterRadius, innerParamExtents, outerParamExtents,
					out var lerpF, out var invRadius);

				var arc = BuildArc(curve, plane, t, invRadius);
				arcs.Add(arc);
			}
			return arcs.ToArray();
		}

		private void BuildLerpedValues(double t, double apexAParam, double apexBParam, double paramExtents, double power,
			double invInnerRadius, double invOuterRadius, double innerParamExtents, double outerParamExtents,
			out double lerpF, out double invRadius)
		{
			// The exponent runs from 2.5 at tension 0 down to 0.8 at tension 1. sin(d·π/2) raised
			// to it maps 0 to 0 and 1 to 1, so higher tension gives a fuller bulge.
			var sinPow = (1 - power) * (1.5 + 0.2) + 0.8;
			Func<double, double> sinCurve = d
				=> Math.Pow(Math.Sin(d * Math.PI * 0.5), sinPow);
			invRadius = 0;

			// Shifts t by whole domain lengths until it is no smaller than apex A.
			var tl = t;
			while (tl < apexAParam)
				tl += paramExtents;

			if (tl >= apexAParam && tl <= apexBParam)
			{
				// Folds the position to 0 at both apexes and 1 at the span's middle. E.g. in an
				// outer span of 4, a point 1 past apex A gives 0.25, then 0.5, then about 0.76 at
				// tension 1.
				lerpF = ((tl - apexAParam) / outerParamExtents);
				if (lerpF < 0.5)
					lerpF = lerpF * 2;
				else
					lerpF = 1 - (lerpF - 0.5) * 2;

				lerpF = sinCurve(lerpF);
				invRadius = invOuterRadius * lerpF;
				return;
			}

			lerpF = ((tl - apexBParam) / innerParamExtents);
			if (lerpF < 0.5)
				lerpF = lerpF * 2;
			else
				lerpF = 1 - (lerpF - 0.5) * 2;

			lerpF = sinCurve(lerpF);
			invRadius = invInnerRadius * lerpF;
		}

		private ICurve BuildArc(ICurve c, Plane plane, double t, double invRadius)
		{
			var pt = c.PointAt(t);
			var axis = plane.AxisZ;
			// Near-zero curvature, as at the apexes, gives a straight vertical line of the full
			// height.
			if (Math.Abs(invRadius) < 0.0001)
				return new Line(pt, pt + axis * Definition.Height);

			var radius = Math.Abs(1 / invRadius);

			if (radius < Definition.Height)
				throw new ArgumentException("Radius cannot be smaller than height.");

			var v = c.TangentAt(t);
			v.Normalize();
			var yVec = Vector3D.Cross(axis, v);
			// Local X points across the contour (Z cross tangent), and local Y points up the
			// plane's Z axis.
			var newPlane = new Plane(pt, yVec, axis);

			Arc arc = null;
			// The sign of the curvature picks the side of the centre. Both cases are quarter
			// circles that start at local (0, -BaseTrim).
			if (invRadius > 0)
			{
				arc = new Arc(newPlane, new Point2D(radius, -Definition.BaseTrim), radius, Math.PI / 2, Math.PI);
				// When the radius matches the height within 0.01, the arc is returned without the
				// cuts below.
				if (Math.Abs(radius - Definition.Height) < 0.01)
					return arc;
			}
			else
			{
				arc = new Arc(newPlane, new Point2D(-radius, -Definition.BaseTrim), radius, 0, Math.PI / 2);
				arc.Reverse();
				if (Math.Abs(radius - Definition.Height) < 0.01)
					return arc;
			}

			var ln = new Line(newPlane, new Point2D(-radius * 2, Definition.Height), new Point2D(radius * 2, Definition.Height));

			var iPts = arc.IntersectWith(ln);
			if (iPts == null || iPts.Length == 0)
				throw new InvalidOperationException("Failed to trim arc.");

			arc.TrimBy(iPts[0]);

			// A nonzero BaseTrim also cuts the arc at the contour level, then shifts the arc so
			// that cut point lands on the contour point.
			if (Math.Abs(Definition.BaseTrim) > 0.001)
			{
				ln = new Line(newPlane, new Point2D(-radius * 2, 0), new Point2D(radius * 2, 0));
				iPts = arc.IntersectWith(ln);
				if (iPts == null || iPts.Length == 0)
					throw new InvalidOperationException("Failed to trim arc.");

				arc.TrimBy(iPts[0], false);
				var shift = new Vector3D(iPts[0], pt);
				arc.Translate(shift);
			}

			arc.Reverse();
			return arc;
		}

		private Curve BuildContourCurve(ModelState state, out CompositeCurve compCurve)
		{
			compCurve = Definition?.GetProfileCurve(state);
			if (compCurve == null) return null;

			var crv = compCurve.GetNurbsForm();
			// A nearly closed contour is closed exactly by copying the first control point over
			// the last.
			if (crv.EndPoint.DistanceTo(crv.StartPoint) < 0.001)
			{
				var pt = crv.ControlPoints[0];
				crv.ControlPoints[crv.ControlPoints.Length - 1] = new Point4D(pt.X, pt.Y, pt.Z, pt.W);
			}
			return crv;
		}


		private List<Brep> BuildBodyParts(ModelState state, out ICurve[] arcs)
		{
			arcs = BuildArcs(state);
			if (arcs?.Length == 0) return null;

			var arcList = arcs.ToList();
			var crv = BuildContourCurve(state, out CompositeCurve _);

			// On a closed contour, the first section is appended again so the loft closes, unless
			// the last section already starts where the first does.
			if (crv.StartPoint.DistanceTo(crv.EndPoint) < 0.001
				&& arcList.First().StartPoint.DistanceTo(arcList.Last().StartPoint) > 0.001)
				arcList.Add(((ICloneable)arcList.First()).Clone() as ICurve);

			var srf = Surface.Loft(arcList).First();
			var body = srf.ConvertToBrep();
			crv.IsPlanar(1, out var plane);

			var innerOuterCrvs = new List<ICurve>();
			var topCrvs = new List<ICurve>();
			foreach (var edge in body.Edges)
			{
				var pt1 = body.Vertices[edge.StartPointIndex];
				var pt2 = body.Vertices[edge.EndPointIndex];
				var dist1 = plane.DistanceTo(pt1);
				var dist2 = plane.DistanceTo(pt2);
				var distDiff = Math.Abs(dist1 - dist2);

				// Keeps only edges that are level with the contour plane. Edges on the plane bound
				// the bottom cap; any other level edge no higher than Height goes to the top cap.
				if (distDiff > 0.0001) continue;

				if (Math.Abs(dist1) < 0.001)
					innerOuterCrvs.Add(edge.Curve);

				else if (Math.Abs(dist1) - Math.Abs(Definition.Height) < 0.001)
					topCrvs.Add(edge.Curve);
			}

			var rgn = new Region(innerOuterCrvs);
			var topRgn = new Region(topCrvs);

			var blockSrf = rgn.ConvertToSurface().ConvertToBrep();
			var topSrf = topRgn.ConvertToSurface().ConvertToBrep();

			blockSrf.FlipNormal();
			topSrf.FlipNormal();

			// Vector3D times Vector3D is a dot product here. When the bottom cap's normal agrees
			// in sign with Height along the contour normal, all three parts are flipped together.
			bool flipBrep = (blockSrf.Faces[0].Parametric.First() as PlanarSurface)
				.Plane.AxisZ * plane.AxisZ * Definition.Height > 0;

			var arr = new List<Brep>() { body, blockSrf, topSrf };
			if (flipBrep)
				arr.ForEach(b => b.FlipNormal());

			foreach (var b in arr)
			{
				b.Color = Color.Gray;
				b.ColorMethod = colorMethodType.byLayer;
			}
			return arr;
		}

		private Brep BuildBody(ModelState state, out ICurve[] arcs)
		{
			var parts = BuildBodyParts(state, out arcs);
			if (parts == null) return null;

			var stitcher = new BrepStitcher(parts.ToArray());
			var body = stitcher.Compute();
			body.Color = Color.Gray;
			body.ColorMethod = colorMethodType.byLayer;
			body.FixTopology(null);
			return body;
		}
		#endregion

		#region <Serialization>
		public BrepBladeLoftFeature(XElement elmt, CADModelSerializationContext ctx)
		  : base(elmt, ctx, new ModelFeatureEntityCollection())
		{
			Definition = new BrepBladeLoftDefinition(elmt.Element("Definition"), ctx);
		}

		public override XElement ConvertToXElement(FeatureSerializationContext ctx)
		{
			if (ctx is not CADModelSerializationContext castedCtx)
				throw new Exception("BladeLoftFeature can only be serialized in a CADModelSerializationContext!");

			var elmt = base.ConvertToXElement(castedCtx);
			if (Definition != null)
				elmt.Add(Definition.ConvertToXElement("Definition", ctx));

			return elmt;
		}
		#endregion
	}
}
