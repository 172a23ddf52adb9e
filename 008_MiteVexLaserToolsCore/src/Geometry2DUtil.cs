using System;
using System.Collections.Generic;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using MiteVex.LaserTools.Core.Features;

namespace MiteVex.LaserTools.Core {
	public class Geometry2DUtil {

		/// <summary>
		/// Adds each member curve of the composite to the draft as its own entity, then removes the
		/// composite, so the parts take its place.
		/// </summary>
		public static void UngroupCompositeCurve( Draft draft, DocumentModel viewPort, CompositeCurve compCurve ) {
			foreach ( ICurve crv in compCurve.CurveList ) {
				draft.AddEntityAsOperationResult( (Entity) crv);
			}
			draft.Remove( compCurve );
		}

		public static Line ExtendLine( ICurve lineCurve, ICurve boundary, bool nearStart ) {
			Line extendedCurve;
			// Extend a line from the end until it intersects something
			if ( nearStart ) {
				// The 9999-long segment ends at the original start point, so the intersection
				// search only looks backward from that end.
				extendedCurve = new Line( lineCurve.StartPoint - lineCurve.StartTangent * 9999, lineCurve.StartPoint );
			} else {
				extendedCurve = new Line( lineCurve.EndPoint, lineCurve.EndPoint + lineCurve.EndTangent * 9999 );
			}

			// Returns null when no intersection is found; otherwise the extension runs from the
			// chosen end only to the nearest boundary hit.
			// The search extends both curves, so hits behind the chosen end are dropped.
			Point3D end = nearStart ? lineCurve.StartPoint : lineCurve.EndPoint;
			Vector3D outward = nearStart ? -lineCurve.StartTangent : lineCurve.EndTangent;
			Point3D[] pnts3d = Array.FindAll( Utility.Intersection( boundary, extendedCurve, 0, extend: true ), p => Vector3D.Dot( p - end, outward ) > 0 );
			if ( pnts3d.Length > 0 ) {
				Point3D closest = GetClosestPoint( end, pnts3d );
				if ( closest == null ) {
					return null;
				}
				if ( nearStart ) {
					extendedCurve.StartPoint = closest;
				} else {
					extendedCurve.EndPoint = closest;
				}
				return extendedCurve;
			}
			return null;
		}
		private static Point3D GetClosestPoint( Point3D point3D, Point3D[] intersectionPoints ) {
			double minDist = double.MaxValue;
			Point3D minPoint = null;
			foreach ( Point3D point in intersectionPoints ) {
				double len = Point3D.DistanceSquared( point3D, point );
				// A hit that equals the original endpoint is skipped, so the line must grow.
				if ( len < minDist && !point3D.Equals( point ) ) {
					minDist = len;
					minPoint = point;
				}
			}
			return minPoint;
		}
	}
}
