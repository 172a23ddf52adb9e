using devDept.Eyeshot.Entities;
using devDept.Geometry;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using System.Security.Cryptography;
using System.Xml.Linq;
using MiteVex.LaserTools.Core.Serialization;

namespace MiteVex.LaserTools.Core.Geometry
{
	/// <summary>
	/// Extensions for the Point3D class from the Eyeshot library.
	/// </summary>
	public static class Point3DExtensions
	{
		/// <summary>Adds the specified point and another specified Point3D(Vector3D) stucture and returns the point of the result.</summary>
		/// <param name="me">The point to add another point to.</param>
		/// <param name="other">The other point to add to the result</param>
		/// <returns>The modified point of the result.</returns>
		/// <overloads>Add method can be used either for points or vectors addition.</overloads>
		public static Point3D Add(this Point3D me, Vector3D other) { me.X += other.X; me.Y += other.Y; me.Z += other.Z; return me; }

		/// <summary>
		/// Builds the new point that consists of the maximum components for each axis between two point
		/// </summary>
		/// <param name="a">the first point</param>
		/// <param name="b">the second point</param>
		/// <returns>the new point that consists of the maximum components for each axis between two point</returns>
		public static Point3D BuildMaxPoint(Point3D a, Point3D b)
		{
			// Taking the maximum of each component of two points gives the upper corner of their
			// axis-aligned bounding box.
			return new Point3D(Math.Max(a.X, b.X), Math.Max(a.Y, b.Y), Math.Max(a.Z, b.Z));
		}

		/// <summary>
		/// Builds the new point that consists of the minimum components for each axis between two point
		/// </summary>
		/// <param name="a">the first point</param>
		/// <param name="b">the second point</param>
		/// <returns>the new point that consists of the minimum components for each axis between two point</returns>
		public static Point3D BuildMinPoint(Point3D a, Point3D b)
		{
			return new Point3D(Math.Min(a.X, b.X), Math.Min(a.Y, b.Y), Math.Min(a.Z, b.Z));
		}

		/// <summary>
		/// Returns a copy of the given point which isnt attached to anything
		/// </summary>
		/// <param name="p">the point to return a copy of</param>
		/// <returns>the copy of the given point</returns>
		public static Point3D Copy(this Point3D p)
		{
			return new Point3D(p.X, p.Y, p.Z);
		}

		/// <summary>
		/// Returns a Vertex in the same positions as this point
		/// </summary>
		/// <param name="p">the point to convert to a vertex</param>
		/// <returns>the vertex equivalent of this point</returns>
		public static Brep.Vertex AsVertex(this Point3D p)
		{
			return new Brep.Vertex(p.X, p.Y, p.Z);
		}

		/// <summary>
		/// Creates a point based on the XML element information
		/// </summary>
		/// <param name="elmt">the XML element to read the point from</param>
		/// <returns>a point3D made based on the data of the XML element</returns>
		public static Point3D FromXElement(this XElement elmt)
		{
			// A missing element gives null rather than throwing, but a missing X, Y or Z attribute
			// is left to the AsDouble handling.
			if (elmt == null)
				return null;

			var output = new Point3D(
				elmt.Attribute("X").AsDouble(),
				elmt.Attribute("Y").AsDouble(),
				elmt.Attribute("Z").AsDouble());

			return output;
		}

		/// <summary>
		/// Evaluates which point in the list is closest to the input point, using the index of it as the output
		/// </summary>
		/// <param name="points">the points to find which is closest from</param>
		/// <param name="source">the point to find the closest point to</param>
		/// <returns>the index of the point closest to the original point</returns>
		/// <remarks>
		/// <para>Minimum starts at infinity, index starts at -1</para>
		/// </remarks>
		public static int IndexOfClosestTo(this IEnumerable<Point3D> points, Point3D source)
		{
			// An empty sequence keeps the starting value of -1. When distances are equal, the
			// first point wins because the comparison is strict.
			double closestDist = double.PositiveInfinity;
			int closestPointIndex = -1;

			// The sequence is counted and indexed on every pass, so a lazy source is enumerated
			// many times over.
			for (int pointIndex = 0; pointIndex < points.Count(); pointIndex++)
			{
				Point3D p = points.ElementAt(pointIndex);
				// This value is the real distance, not the squared one, which is fine because only
				// comparisons between distances are made.
				double sqDist = source.DistanceTo(p);

				if (sqDist < closestDist)
				{
					closestPointIndex = pointIndex;
					closestDist = sqDist;
				}
			}

			return closestPointIndex;
		}

		/// <summary>
		/// Returns a point that is in the middle of the two points, rather than the closest point - different from Point3D.Midpoint() 
		/// </summary>
		/// <param name="a">the first point</param>
		/// <param name="b">the second point</param>
		/// <param name="lerpF">a lerp factor (0 to 1), where 0 is the first point and 1 is the second point</param>
		/// <returns>the point/point to linearly interpolate between the two points</returns>
		public static Point3D Lerp(this Point3D a, Point3D b, double lerpF)
		{
			double invLerpF = 1 - lerpF;
			// Values of lerpF outside 0 to 1 extrapolate beyond the two points rather than being
			// clamped.
			return new Point3D(a.X * invLerpF + b.X * lerpF, a.Y * invLerpF + b.Y * lerpF, a.Z * invLerpF + b.Z * lerpF);
		}

		/// <summary>Multiplies the vector times a scalar.</summary>
		/// <param name="me">The vector to multiply.</param>
		/// <param name="f">The value of the scalar.</param>
		/// <returns>The result of the multiplication.</returns>
		public static Point3D Scale(this Point3D me, double f) { me.X *= f; me.Y *= f; me.Z *= f; return me; }

		/// <summary>
		/// The square root is skipped, so callers have to compare this against a squared tolerance.
		/// </summary>
		public static double DistanceToSqu(this Point3D p, Point3D other)
		{
			double dx = (other.X - p.X);
			double dy = (other.Y - p.Y);
			double dz = (other.Z - p.Z);

			return (dx * dx + dy * dy + dz * dz);
		}

	   public static List<Point3D> Filter(this List<Point3D> points, double tolerance)
		{
			List<Point3D> outputPoints = new List<Point3D>();
			// The tolerance is squared once so that it can be compared directly with squared
			// distances.
			double tolSqu = tolerance * tolerance;
			for (int i = 0; i < points.Count; i++)
			{
				// Points are kept in the order they first appear. Any later point closer than the
				// tolerance to one already kept is dropped, which makes the cost quadratic.
				if (outputPoints.Any(p => p.DistanceToSqu(points[i]) < tolSqu))
					continue;
				outputPoints.Add(points[i]);
			}
			return outputPoints;
		}

		public static byte[] ToColorByteArray(this IEnumerable<PointRGB> points)
		{
			var outputArray = new byte[points.Count() * 3];
			int counter = 0;
			foreach (PointRGB point in points)
			{
				// Each component is truncated by the byte cast. This is lossless only when the
				// channels already lie between 0 and 255.
				outputArray[counter++] = point.R;
				outputArray[counter++] = point.G;
				outputArray[counter++] = point.B;
			}
			return outputArray;
		}
		public static float[] ToFloatArray(this IEnumerable<Point3D> points)
		{
			var outputArray = new float[points.Count() * 3];
			int counter = 0;
			foreach (Point3D point in points)
			{
				outputArray[counter++] = (float)point.X;
				outputArray[counter++] = (float)point.Y;
				outputArray[counter++] = (float)point.Z;
			}
			return outputArray;
		}
		public static float[] ToFloatArray(this IEnumerable<Vector3D> vectors)
		{
			var outputArray = new float[vectors.Count() * 3];
			int counter = 0;
			foreach (Vector3D v in vectors)
			{
				outputArray[counter++] = (float)v.X;
				outputArray[counter++] = (float)v.Y;
				outputArray[counter++] = (float)v.Z;
			}
			return outputArray;
		}
		public static XElement ToXElement(this Point3D v, string name)
		{
			XElement output = new XElement(name);
			output.SetAttributeValue("X", v.X);
			output.SetAttributeValue("Y", v.Y);
			output.SetAttributeValue("Z", v.Z);
			return output;
		}

		public static double[] ToDoubleArray(this IEnumerable<Point3D> points)
		{
			var output = new double[points.Count() * 3];
			var counter = 0;
			foreach (var p in points)
			{
				output[counter++] = p.X;
				output[counter++] = p.Y;
				output[counter++] = p.Z;
			}
			return output;
		}
		/// <summary>
		/// Converts a PointRGB enumerable to a double array
		/// </summary>
		/// <param name="points">the points to convert</param>
		/// <returns>the resulting double array</returns>
		public static double[] ToDoubleArray(this IEnumerable<PointRGB> points)
		{
			// Each point takes six doubles: X, Y and Z followed by R, G and B scaled to the range
			// 0 to 1. ToPointRGBArray reads back this same layout.
			var output = new double[points.Count() * 6];
			var counter = 0;
			foreach (var p in points)
			{
				output[counter++] = p.X;
				output[counter++] = p.Y;
				output[counter++] = p.Z;
				// normalized color
				output[counter++] = p.R / 255.0;
				output[counter++] = p.G / 255.0;
				output[counter++] = p.B / 255.0;
			}

			return output;
		}
		/// <summary>
		/// Converts a double array to a PointRGB enumerable
		/// </summary>
		/// <param name="data">the double enumerable to convert</param>
		/// <returns>the resulting point enumerable</returns>
		public static PointRGB[] ToPointRGBArray(this IEnumerable<double> data)
		{
			// Integer division drops any trailing doubles short of a full group of six, so the
			// array size always matches the number of complete groups. Because the loop below
			// reads every group of six, input whose length is not a multiple of six runs past the
			// end.
			var output = new PointRGB[data.ToArray().Length / 6];
			var counter = 0;
			var enumerable = data.ToArray();
			for (int i = 0; i < enumerable.Length; i += 6)
			{
				// Colour channels are multiplied by 255 and truncated, so a value such as 0.999
				// comes back as 254 rather than 255.
				output[counter++] = new PointRGB(enumerable[i], enumerable[i + 1], enumerable[i + 2],
					Color.FromArgb((int)(enumerable[i + 3] * 255),
					(int)(enumerable[i + 4] * 255),
					(int)(enumerable[i + 5] * 255)));
			}
			return output;
		}

		/// <summary>
		/// Gets the angle of a 3D point in the XY plane between 0 and 2 * PI radians.
		/// </summary>
		/// <param name="point">The point to get the angle from.</param>
		/// <returns></returns>
		public static double GetFullAngleXY(this Point3D point)
		{
			// The origin has no direction, so it is given the angle 0 rather than being
			// normalized.
			if (point.X == 0 && point.Y == 0)
				return 0;
			var v = new Vector3D(point.X, point.Y, 0);
			v.Normalize();
			// Atan2 returns values from -PI to PI, so after shifting negatives the result lies in
			// [0, 2*PI). The modulo branch below is only reached for inputs that are already
			// beyond 2*PI.
			double angle = Math.Atan2(v.Y, v.X);
			//--- moving the angle to an XAxis-based when Y is below axis
			if (angle < 0)
				angle = 2 * Math.PI + angle;
			if (angle > 2 * Math.PI)
				angle = angle % (2 * Math.PI);
			return angle;
		}

		/// <summary>
		/// Normalizes an angle between 0 and 2 * PI radians.
		/// </summary>
		/// <param name="angle"></param>
		/// <returns></returns>
		public static double NormalizeAngle(double angle)
		{
			if (angle < 0)
				angle = 2 * Math.PI + angle;
			// A single shift by 2*PI is only enough for angles no lower than -2*PI.
			if (angle > 2 * Math.PI)
				angle = angle % (2 * Math.PI);
			return angle;
		}

		/// <summary>
		/// Gets the angle of a local point from a reference frame. 
		/// </summary>
		/// <param name="localPoint"></param>
		/// <param name="globalPartFrame"></param>
		/// <param name="localRefFrame"></param>
		/// <returns></returns>
		public static double GetLocalRelativeFrameAngleXY(this Point3D localPoint, Frame globalPartFrame, Frame localRefFrame)
		{
			var localRefFrameGlobalPoint = globalPartFrame.ToGlobalPoint(localPoint);
			var localRefFrameGlobalFrame = globalPartFrame.ToGlobalFrame(localRefFrame);
			var localRefFrameLocalPoint = localRefFrameGlobalFrame.ToLocalPoint(localRefFrameGlobalPoint);
			var localRefFrameLocalPointAngle = localRefFrameLocalPoint.GetFullAngleXY();
			return localRefFrameLocalPointAngle;
		}

		/// <summary>
		/// Gets the angle of a global point from a reference frame.
		/// </summary>
		/// <param name="localPoint"></param>
		/// <param name="globalPartFrame"></param>
		/// <param name="globalRefFrame"></param>
		/// <returns></returns>
		public static double GetLocalPointFrameAngleXY(this Point3D localPoint, Frame globalPartFrame, Frame globalRefFrame)
		{
			var partGlobalPoint = globalPartFrame.ToGlobalPoint(localPoint);
			var partLocalToUpdatedFramePoint = globalRefFrame.ToLocalPoint(partGlobalPoint);
			var angle = partLocalToUpdatedFramePoint.GetFullAngleXY();
			return angle;
		}

		/// <summary>
		/// Gets the angle of a point from a reference frame.
		/// </summary>
		/// <param name="globalPoint"></param>
		/// <param name="globalRefFrame"></param>
		/// <returns></returns>
		public static double GetGlobalPointFrameAngleXY(this Point3D globalPoint, Frame globalRefFrame)
		{
			var partLocalToUpdatedFramePoint = globalRefFrame.ToLocalPoint(globalPoint);
			var angle = partLocalToUpdatedFramePoint.GetFullAngleXY();
			return angle;
		}

		/// <summary>
		/// Gets the angle of a local point from a reference frame. 
		/// </summary>
		/// <param name="localPoint"></param>
		/// <param name="globalPartFrame"></param>
		/// <param name="localRefFrame"></param>
		/// <returns></returns>
		public static double GetLocalRelativeFrameAngleXZ(this Point3D localPoint, Frame globalPartFrame, Frame localRefFrame)
		{
			var localRefFrameGlobalFrame = globalPartFrame.ToGlobalFrame(localRefFrame);
			// The frame is rebuilt with its X and Z axes in the XY slots, so that the XY angle
			// routine measures the angle in the frame's XZ plane.
			Frame localRefFrameGlobalFrameXZ = Frame.FromXYAxes(localRefFrameGlobalFrame.Root, localRefFrameGlobalFrame.X, localRefFrameGlobalFrame.Z);
			var localRefFrameGlobalPoint = globalPartFrame.ToGlobalPoint(localPoint);
			var localRefFrameLocalPoint = localRefFrameGlobalFrameXZ.ToLocalPoint(localRefFrameGlobalPoint);
			var localRefFrameLocalPointAngle = localRefFrameLocalPoint.GetFullAngleXY();
			return localRefFrameLocalPointAngle;
		}

		/// <summary>
		/// Gets the angle of a global point from a reference frame.
		/// </summary>
		/// <param name="localPoint"></param>
		/// <param name="globalPartFrame"></param>
		/// <param name="globalRefFrame"></param>
		/// <returns></returns>
		public static double GetLocalPointFrameAngleXZ(this Point3D localPoint, Frame globalPartFrame, Frame globalRefFrame)
		{
			var globalRefFrameXZ = Frame.FromXYAxes(globalRefFrame.Root, globalRefFrame.X, globalRefFrame.Z);
			var partGlobalPoint = globalPartFrame.ToGlobalPoint(localPoint);
			var partLocalToUpdatedFramePoint = globalRefFrameXZ.ToLocalPoint(partGlobalPoint);
			var angle = partLocalToUpdatedFramePoint.GetFullAngleXY();
			return angle;
		}

		/// <summary>
		/// Gets the angle of a point from a reference frame.
		/// </summary>
		/// <param name="globalPoint"></param>
		/// <param name="globalRefFrame"></param>
		/// <returns></returns>
		public static double GetGlobalPointFrameAngleXZ(this Point3D globalPoint, Frame globalRefFrame)
		{
			var globalRefFrameXZ = Frame.FromXYAxes(globalRefFrame.Root, globalRefFrame.X, globalRefFrame.Z);
			var partLocalToUpdatedFramePoint = globalRefFrameXZ.ToLocalPoint(globalPoint);
			var angle = partLocalToUpdatedFramePoint.GetFullAngleXY();
			return angle;
		}

		public static double GetLocalRelativeFrameAngleYZ(this Point3D localPoint, Frame globalPartFrame, Frame localRefFrame)
		{
			var localRefFrameGlobalFrame = globalPartFrame.ToGlobalFrame(localRefFrame);
			// Y and Z are put in the X and Y slots, so the XY angle routine measures the angle in
			// the frame's YZ plane.
			Frame localRefFrameGlobalFrameYZ = Frame.FromXYAxes(localRefFrameGlobalFrame.Root, localRefFrameGlobalFrame.Y, localRefFrameGlobalFrame.Z);
			var localRefFrameGlobalPoint = globalPartFrame.ToGlobalPoint(localPoint);
			var localRefFrameLocalPoint = localRefFrameGlobalFrameYZ.ToLocalPoint(localRefFrameGlobalPoint);
			return localRefFrameLocalPoint.GetFullAngleXY();
		}

		public static double GetLocalPointFrameAngleYZ(this Point3D localPoint, Frame globalPartFrame, Frame globalRefFrame)
		{
			var globalRefFrameYZ = Frame.FromXYAxes(globalRefFrame.Root, globalRefFrame.Y, globalRefFrame.Z);
			var partGlobalPoint = globalPartFrame.ToGlobalPoint(localPoint);
			var partLocalToUpdatedFramePoint = globalRefFrameYZ.ToLocalPoint(partGlobalPoint);
			var angle = partLocalToUpdatedFramePoint.GetFullAngleXY();
			return angle;
		}

		public static double GetGlobalPointFrameAngleYZ(this Point3D globalPoint, Frame globalRefFrame)
		{
			var globalRefFrameYZ = Frame.FromXYAxes(globalRefFrame.Root, globalRefFrame.Y, globalRefFrame.Z);
			return globalRefFrameYZ.ToLocalPoint(globalPoint).GetFullAngleXY();
		}

		public static Point3D Projected(this Point3D toProject, Vector3D onto)
		{
			// The point is treated as a vector from the origin and projected onto the direction of
			// onto. The result has the length of the signed projection along the unit direction.
			return (onto.NormalizedCopy() * toProject.AsVector.GetSignedProjection(onto)).ToPoint3D();
		}

		public static double GetFrameAngleXY(this Vector3D globalPoint, Frame globalRefFrame)
		{
			// The component along the frame's Z is removed, so that only the in-plane direction is
			// compared against the frame's X.
			var relativePoint = globalPoint - globalPoint.Projected(globalRefFrame.Z);
			return Vector3D.AngleBetween(relativePoint, globalRefFrame.X);
		}
		
		public static double GetSignedProjection(this Point3D toProject, Vector3D onto)
		{
			var length = onto.Length;
			// A zero-length direction gives 0 rather than a division by zero.
			if (length == 0) return 0;
			return (toProject.AsVector * onto) / length;
		}

		public static Point3D ProjectToPlane(this Point3D point, Point3D planeOrigin, Vector3D planeNormal)
		{
			Vector3D pNorm = planeNormal;
			// The normal is renormalized only when its length differs from 1 by more than 1e-9,
			// which saves the copy for normals that are already unit length.
			if (!Utility.AreEqual(Math.Abs(planeNormal.Length - 1), 0, 1e-9))
			{
				pNorm = planeNormal.NormalizedCopy();
			}
			// This is the signed distance along the unit normal from the point to the plane, so
			// moving by it lands the point on the plane.
			var dist = Vector3D.Dot((planeOrigin - point).AsVector, pNorm);
			return point + pNorm * dist;
		}
	}
}
