/*
 * Helpers for Point2D: writing to and reading from an XML element with X and Y attributes, copying
 * into a new instance, and the squared distance between two points, which avoids a square root
 * when only comparing distances.
 */
using System.Xml.Linq;

using devDept.Geometry;

using MiteVex.LaserTools.Core.Serialization;

/// <summary>
/// Extensions to devDept.Geometry.Point2D class, which is basically like Point3D without the Z
/// </summary>
namespace MiteVex.LaserTools.Core.Geometry
{
    public static class Point2DExtensions
    {
        public static XElement ToXElement(this Point2D v, string name)
        {
            XElement res = new XElement(name);
            res.SetAttributeValue("X", v.X);
            res.SetAttributeValue("Y", v.Y);
            return res;
        }

        /// <summary>
        /// A missing element gives null instead of a point, so callers must check the result.
        /// </summary>
        public static Point2D FromXElement(XElement elmt)
        {
            if (elmt == null)
                return null;

            return new Point2D(elmt.Attribute("X").AsDouble(), elmt.Attribute("Y").AsDouble());
        }

        public static Point2D Copy(this Point2D p)
        {
            return new Point2D(p.X, p.Y);
        }

        public static double DistanceToSqu(this Point2D p, Point2D other)
        {
            double dx = other.X - p.X;
            double dy = other.Y - p.Y;
            return dx * dx + dy * dy;
        }
    }
}
