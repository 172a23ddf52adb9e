using devDept.Eyeshot.Entities;
using devDept.Geometry;
using System;
using System.Collections.Generic;
using System.Linq;

namespace MiteVex.LaserTools.Core.Geometry
{
	/// <summary>
	/// Offsets a chain of curves and joins neighbouring offset pieces at their corners. The result
	/// is a pair of lists: index 0 holds one offset curve per tangentially connected set, and index
	/// 1 holds one corner joint per neighbouring pair.
	/// </summary>
	public static class OffsetCurves
	{
		/// <summary>
		/// computing offsetting the input of topologically ordered curves by the input distance, taking into account the connection tolerance, tolerance of angle change near the middle of a CompositeCurve,
		/// and the given corner modes and radii
		/// </summary>
		/// <param name="curves"></param>
		/// <param name="connectionTolerance"></param>
		/// <param name="tangentAngleToleranceRad"></param>
		/// <param name="distance"></param>
		/// <param name="normal"></param>
		/// <param name="leftCornerMode"></param>
		/// <param name="leftCornerRadius"></param>
		/// <param name="rightCornerMode"></param>
		/// <param name="rightCornerRadius"></param>
		/// <returns></returns>
		/// <exception cref="ArgumentOutOfRangeException"></exception>
		/// <exception cref="ArgumentException"></exception>
		/// <exception cref="NotImplementedException"></exception>
		public static List<CompositeCurve>[] BuildOffsetCurves(List<ICurve> curves, double connectionTolerance,
			double tangentAngleToleranceRad, double distance, Vector3D normal, OffsetCornerMode leftCornerMode, double leftCornerRadius, OffsetCornerMode rightCornerMode, double rightCornerRadius)
		{
			//--- parameters
			if (connectionTolerance <= 0) { throw new ArgumentOutOfRangeException("Connection tolerance must be greater than 0."); }
			// The range is half-open, so 0 is rejected and exactly PI is accepted.
			if (tangentAngleToleranceRad <= 0 || tangentAngleToleranceRad > Math.PI) { throw new ArgumentOutOfRangeException("Tangent angle tolerance must be between 0 and PI."); }
			if (leftCornerRadius < 0) { throw new ArgumentOutOfRangeException("Left corner radius must be greater than or equal to 0."); }
			if (rightCornerRadius < 0) { throw new ArgumentOutOfRangeException("Right corner radius must be greater than or equal to 0."); }
			// A distance under 1e-5 in magnitude counts as zero. Its sign picks the side of the
			// offset, and only its magnitude is passed on to the corner join.
			if (Math.Abs(distance) < 1e-5) { throw new ArgumentException("Distance cannot be 0."); }
			if (normal.Length <= 0.0001) { throw new ArgumentException("Normal must have non-zero length."); }
			// Both modes are checked here, so the corner builder below never sees any mode other
			// than Normal.
			if (leftCornerMode != OffsetCornerMode.Normal || rightCornerMode != OffsetCornerMode.Normal) { throw new NotImplementedException("Only OffsetCornerMode.Normal is implemented currently."); }
			// A normalized copy is taken so that the sign test on the dot product at each corner
			// depends only on direction and not on the length of the caller's normal.
			var normalNormalized = normal.NormalizedCopy();
			//--- sort the curves topologically
			var connectableSetsOfCurves = CurveUtil.BuildTangentiallyConnectedCurveSets(curves, connectionTolerance, tangentAngleToleranceRad);
			//--- calculate the composite curve sets
			var outputCurves = new List<CompositeCurve>[2] { new List<CompositeCurve>(), new List<CompositeCurve>() };
			//--- the offset curves can be joined in the corners, the cut curves are positioned there (at the end)
			// outputCurves[1] - the joint curves contain null values if there is no joint between two .
			Point3D firstCurvesFirstPoint = null, lastCurvesLastPoint = null;
			// An empty input leaves both points null, so the distance call after this loop would
			// fail on a null point.
			foreach (var curveSet in connectableSetsOfCurves)
			{
				// Only the first set's start is kept and only the last set's end is overwritten.
				// Together they decide whether the chain closes on itself.
				if (firstCurvesFirstPoint == null) { firstCurvesFirstPoint = curveSet[0].StartPoint; }
				lastCurvesLastPoint = curveSet[curveSet.Count - 1].EndPoint;
				var offsettedCurves = new List<ICurve>();
				foreach (var curve in curveSet)
				{
					// Each curve may be offset into several pieces, and all of them go into the
					// same composite curve for this set.
					offsettedCurves.AddRange(curve.Offset(distance, normalNormalized, false));
				}
				outputCurves[0].Add(new CompositeCurve(offsettedCurves));
			}
			//--- now resolve the joining tangents
			// link last with first?
			var downLoopCount = firstCurvesFirstPoint.DistanceTo(lastCurvesLastPoint) <= connectionTolerance ? connectableSetsOfCurves.Count : connectableSetsOfCurves.Count - 1;
			// An open chain has one joint fewer than it has sets. A closed chain, whose end lies
			// within the tolerance of its start, also joins the last set back to the first.
			for (int i = 0; i < downLoopCount; i++)
			{
				//--- don't forget about wrapping around with the last element
				var curveSet = connectableSetsOfCurves[i];
				// The modulo only wraps on the last pass of a closed chain. With a single closed
				// set, that set is joined to itself.
				var nextCurveSet = connectableSetsOfCurves[(i + 1) % connectableSetsOfCurves.Count];
				//--- similar to the calculations from before, but in the connections of curves
				var curveSetLastPoint = curveSet.Last().EndPoint;
				var nextCurveSetFirstPoint = nextCurveSet[0].StartPoint;
				//--- if the connection is bigger the tolerance, put a null instead and continue
				if (curveSetLastPoint.DistanceTo(nextCurveSetFirstPoint) > connectionTolerance)
				{
					// A null is added so that outputCurves[1][i] still lines up with the gap
					// between set i and set i+1.
					outputCurves[1].Add(null);
					continue;
				}

				//--- calculate the tangents in both directions and use the cross product to check, which direction the angle should be measured in
				var curveSetLastTangent = curveSet.Last().EndTangent;
				var nextCurveSetFirstTangent = nextCurveSet[0].StartTangent;
				var crossNumber = Vector3D.Cross(curveSetLastTangent, nextCurveSetFirstTangent);
				var dotNumber = Vector3D.Dot(normalNormalized, crossNumber);
				// The sign of the turn around the normal picks the corner. For example, with the
				// normal along +Z, turning from +X to +Y gives a cross product along +Z, a
				// positive dot product, and so the left corner.
				bool useLeftNotRight = dotNumber > 0;
				var cornerRadius = Math.Abs(useLeftNotRight ? leftCornerRadius : rightCornerRadius);
				
				var cornerMode = useLeftNotRight ? leftCornerMode : rightCornerMode;
				// Only the magnitude of the distance is passed; BuildConnectionCurves uses it to
				// size the extension lines that bridge corners the offset pieces do not reach.
				BuildConnectionCurves(outputCurves[0][i], outputCurves[0][(i + 1) % outputCurves[0].Count], Math.Abs(distance),
					useLeftNotRight, cornerRadius, cornerMode, connectionTolerance,
					out var connectionCurve, out var fromCurveTrimmed, out var toCurveTrimmed);
				outputCurves[1].Add(connectionCurve);
				// The trimmed curves are written back into the list. When the chain wraps, set 0
				// was already trimmed at its start and is now trimmed again at its end.
				// With a single closed set, from and to are the same curve, so the end trim is
				// carried over onto the start-trimmed copy.
				if ((i + 1) % outputCurves[0].Count == i && fromCurveTrimmed.EndPoint.DistanceTo(outputCurves[0][i].EndPoint) > connectionTolerance)
				{
					toCurveTrimmed.TrimBy(fromCurveTrimmed.EndPoint, false);
				}
				outputCurves[0][i] = fromCurveTrimmed;
				outputCurves[0][(i + 1) % outputCurves[0].Count] = toCurveTrimmed;
			}
			return outputCurves;
		}

		/// <summary>
		/// Creates and sets connectionCurve, as well returning the trimmed <paramref name="from"/> and <paramref name="to"/> curves used for it
		/// </summary>
		/// <param name="from"></param>
		/// <param name="to"></param>
		/// <param name="offsetDistance"></param>
		/// <param name="leftCorner"></param>
		/// <param name="radius"></param>
		/// <param name="mode"></param>
		/// <param name="connectionTolerance"></param>
		/// <param name="connection"></param>
		/// <param name="trimmedFrom"></param>
		/// <param name="trimmedTo"></param>
		/// <exception cref="NotImplementedException"></exception>
		public static void BuildConnectionCurves(CompositeCurve from, CompositeCurve to, double offsetDistance, bool leftCorner, double radius,
			OffsetCornerMode mode, double connectionTolerance, out CompositeCurve connection, out CompositeCurve trimmedFrom, out CompositeCurve trimmedTo)
		{
			// This repeats the caller's check because the method is public and can be called
			// directly.
			if (mode != OffsetCornerMode.Normal) { throw new NotImplementedException("Currently, only normal corner mode is implemented"); }
			// Both curves are cloned, so the caller's curves are never changed. Trimming only ever
			// touches these copies.
			trimmedFrom = (CompositeCurve)from.Clone();
			trimmedTo = (CompositeCurve)to.Clone();
			// Connection stays null when the ends already meet or intersect and no radius is asked
			// for, and also when no fillet succeeds.
			connection = null;
			//--- 1. find a mutual point between the two
			Point3D intersection = null;
			Line l1 = null;
			Line l2 = null;
			// jak se loopy protínají, stačí je jen prodloužit na jednu stranu
			var areConnected = false;
			//--- first, if the end and start is in a margin
			//--- otherwise, try to find an intersection
			if (from.EndPoint.DistanceTo(to.StartPoint) < connectionTolerance)
			{
				areConnected = true;
				// When the ends lie within the tolerance, the midpoint of the two ends stands in
				// for the corner point and nothing is trimmed.
				intersection = Point3DExtensions.Lerp(from.EndPoint, to.StartPoint, 0.5);
			}
			else
			{
				// Only the first intersection returned is used. From keeps the part before that
				// point and to keeps the part after it.
				var intersections = Utility.Intersection(trimmedFrom, trimmedTo, 0, true);
				if (intersections != null && intersections.Length > 0)
				{
					intersection = intersections[0];
					trimmedFrom.TrimBy(intersections[0], false);
					trimmedTo.TrimBy(intersections[0], true);
					areConnected = true;
				}
			}
			
			// When the ends neither meet nor intersect, tangent extension lines ten times the
			// offset distance long are tried: first to's backward line against from, then from's
			// forward line against to, and finally the two lines against each other.
			if (!areConnected)
			{
				l1 = new Line(from.EndPoint, from.EndPoint + from.EndTangent * 10 * offsetDistance);
				l2 = new Line(to.StartPoint - to.StartTangent * 10 * offsetDistance, to.StartPoint);
				//--- first, find if any of the intersections intersects with it
				var intersections = Utility.Intersection(trimmedFrom, l2, 0, true);
				if (intersections != null && intersections.Length > 0)
				{
					intersection = intersections[0];
					trimmedFrom.TrimBy(intersections[0], false);
					l2.TrimBy(intersections[0], true);
				}
				//--- else, expand from the other side, and see if anything happens
				else
				{
					intersections = Utility.Intersection(l1, trimmedTo, 0, true);
					if (intersections != null && intersections.Length > 0)
					{
						intersection = intersections[0];
						l1.TrimBy(intersections[0], false);
						trimmedTo.TrimBy(intersections[0], true);
					}
					//--- else, make it so that both compositecurves immediately join there
					else
					{
						intersections = Utility.Intersection(l1, l2, 0, true);
						if (intersections != null && intersections.Length > 0)
						{
							intersection = intersections[0];
							l1.TrimBy(intersections[0], false);
							l2.TrimBy(intersections[0], true);
						}
						else
						{
							// Both lines are cleared when even the two extensions do not meet, so
							// that none of the fillet fallbacks below can use an extension that
							// was never trimmed.
							l1 = null;
							l2 = null;
						}
					}
				}
			}
			//--- 2. from the resulting intersection, create connection curve
			//--- radius chosen - connect them with an arc
			if (radius > 0.0001)
			{
				// The fillet attempts go from the curves themselves to the extension lines, and
				// the first one that succeeds is used. If every attempt fails, connection stays
				// null.
				if (Curve.Fillet(trimmedFrom, trimmedTo, radius, false, false, true, true, out var outCurveArc))
				{
					connection = new CompositeCurve(outCurveArc);
					return;
				}
				else if (l2 != null && Curve.Fillet(trimmedFrom, l2, radius, false, false, true, true, out outCurveArc))
				{
					connection = new CompositeCurve(outCurveArc, l2);
					return;
				}
				else if (l1 != null && Curve.Fillet(l1, trimmedTo, radius, false, false, true, true, out outCurveArc))
				{
					connection = new CompositeCurve(l1, outCurveArc);
					return;
				}
				else if (l1 != null && l2 != null && Curve.Fillet(l1, l2, radius, false, false, true, true, out outCurveArc))
				{
					connection = new CompositeCurve(l1, outCurveArc, l2);
					return;
				}
			}
			//--- radius not chosen - connect them with a line
			else
			{
				if (!areConnected && intersection != null)
				{
					// This is only reached when an extension intersection was found. Because l1 is
					// trimmed only in the second and third fallbacks, and l2 only in the first and
					// third, only the lines that reach the intersection are used.
					var lines = new List<ICurve>();
					if (l1.EndPoint.DistanceTo(intersection) <= connectionTolerance) { lines.Add(l1); }
					if (l2.StartPoint.DistanceTo(intersection) <= connectionTolerance) { lines.Add(l2); }
					connection = new CompositeCurve(lines);
				}
			}
		}

	}

}
