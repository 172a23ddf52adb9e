using devDept.Eyeshot.Entities;
using devDept.Geometry;
using MiteVex.LaserTools.Core.Serialization;
using System;
using System.Linq;
using System.Xml.Linq;
using System.Xml.XPath;

namespace MiteVex.LaserTools.Core.Geometry
{
	public static class Vector2DExtensions
	{
		/// <summary>
		/// Scales the vector by a given factor
		/// </summary>
		/// <param name="v">The vector to scale</param>
		/// <param name="f">The factor to scale the vector by</param>
		public static void Scale(this Vector2D v, double f)
		{
			v.X *= f;
			v.Y *= f;
		}

		/// <summary>
		/// Gets a vector that is orthogonal to the given vector on the left side
		/// </summary>
		/// <param name="v">the vector to get the orthogonal of</param>
		/// <returns>a vector orthogonal to the given vector on the left side</returns>
		public static Vector2D LeftOrthogonal(this Vector2D v)
		{
			// This is a 90 degree turn counter-clockwise. For example, (1, 0) becomes (0, 1).
			return new Vector2D(-v.Y, v.X);
		}

		/// <summary>
		/// Gets a vector that is orthogonal to the given vector on the right side
		/// </summary>
		/// <param name="v">the vector to get the orthogonal of</param>
		/// <returns>a vector orthogonal to the given vector on the right side</returns>
		public static Vector2D RightOrthogonal(this Vector2D v)
		{
			// This is a 90 degree turn clockwise. For example, (1, 0) becomes (0, -1).
			return new Vector2D(v.Y, -v.X);
		}

		public static double DistanceToSqu(this Vector2D p, Vector2D other)
		{
			double dx = (other.X - p.X);
			double dy = (other.Y - p.Y);

			return (dx * dx + dy * dy);
		}
		/// <summary>
		/// Creates a Vector2D object from a Single XElement
		/// </summary>
		/// <param name="elmt">The Single XElement to Create a Vector2D Object From</param>
		public static Vector2D FromXElement(XElement elmt)
		{
			// Unlike the Point3D version, a null element is not caught here and leads to an
			// exception.
			Vector2D v = new Vector2D(elmt.Attribute("X").AsDouble(), elmt.Attribute("Y").AsDouble());
			return v;
		}

		public static Vector3D NormalizedCopy(this Vector2D v)
		{
			// The 2D vector is widened into a 3D one before normalizing, and the result is
			// returned as a Vector3D.
			var converted = new Vector3D (v.X, v.Y);
			converted.Normalize();
			return converted;
		}

		/// <summary>
		/// Converts a Vector2D into a Single XElement
		/// </summary>
		/// <returns>The Single XElement describing this class</returns>
		public static XElement ToXElement(this Vector2D v, string name)
		{
			XElement output = new XElement(name);
			output.SetAttributeValue("X", v.X);
			output.SetAttributeValue("Y", v.Y);

			return output;
		}

		/// <summary>
		/// Returns a copy of the given vector which isn't attached to anything
		/// </summary>
		/// <param name="v">The vector to return a copy of</param>
		/// <returns>The copy of the given vector</returns>
		public static Vector2D Copy(this Vector2D v)
		{
			return new Vector2D(v.X, v.Y);
		}

	}
}
