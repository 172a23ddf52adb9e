/*
 * Converts g3 geometry to and from XML. Vertex lists become a Vertices element of Vertex children
 * with X and Y attributes, and simple polygons wrap that list and add a Timestamp. General
 * polygons nest an Outer polygon and a Holes list, and each writer has a matching FromXElement
 * reader. A file serializer subclass also extends the base model and resolves type names during
 * deserialization.
 */
using g3;
using MiteVex.LaserTools.Core.Serialization;
using System;
using System.Collections.Generic;
using System.Xml.Linq;
using static MiteVex.LaserTools.Core.Serialization.XElementExtensions;

namespace MiteVex.LaserTools.CAM.Serialization
{
    public static class SerializationExtensions
    {
        public static XElement VerticesToXElement(this IEnumerable<g3.Vector2d> vertices)
        {
            var ret = new XElement("Vertices");
            foreach (var v in vertices)
            {
                var vertElt = new XElement("Vertex");
                vertElt.SetAttributeValue("X", v.x);
                vertElt.SetAttributeValue("Y", v.y);
                ret.Add(vertElt);
            }
            return ret;
        }

        /// <summary>
        /// Reads every child element in document order, whatever its name; a missing X or Y becomes
        /// 0, so an empty Vertices element yields an empty list.
        /// </summary>
        public static IEnumerable<g3.Vector2d> VerticesFromXElement(XElement vertices)
        {
            var ret = new List<g3.Vector2d>();
            foreach (var vertElt in vertices.Elements())
            {
                var v = new Vector2d(vertElt.DoubleAttribute("X", 0), vertElt.DoubleAttribute("Y", 0));
                ret.Add(v);
            }
            return ret;
        }

        public static XElement ToXElement(this Polygon2d poly, string name)
        {
            var ret = new XElement(name);
            ret.Add(VerticesToXElement(poly.Vertices));
            ret.SetAttributeValue("Timestamp", poly.Timestamp);
            return ret;
        }

        /// <summary>
        /// The element's own name is ignored, so both the Outer and the Hole elements written by
        /// the general polygon writer can be read here; a missing Timestamp gives 0.
        /// </summary>
        public static Polygon2d Polygon2dFromXElement(XElement polyElt)
        {
            var verts = VerticesFromXElement(polyElt.Element("Vertices"));
            var ts = polyElt.IntAttribute("Timestamp", 0);
            var ret = new Polygon2d(verts); ret.Timestamp = ts;
            return ret;
        }

        public static XElement ToXElement(this GeneralPolygon2d poly, string name)
        {
            var ret = new XElement(name);
            var outElt = ToXElement(poly.Outer, "Outer");
            ret.Add(outElt);
            var holesElt = new XElement("Holes");
            foreach (var h in poly.Holes)
            {
                var hElt = ToXElement(h, "Hole");
                holesElt.Add(hElt);
            }
            ret.Add(holesElt);
            return ret;
        }

        public static GeneralPolygon2d GeneralPolygon2dFromXElement(this XElement gPolyElt)
        {
            var outer = Polygon2dFromXElement(gPolyElt.Element("Outer"));
            var holesElt = gPolyElt.Element("Holes").Elements();
            var ret = new GeneralPolygon2d() { Outer = outer };
            foreach (var holeElt in holesElt)
            {
                var h = Polygon2dFromXElement(holeElt);
                // The two false arguments tell g3 to skip its containment and orientation checks,
                // so holes are restored exactly as they were stored.
                ret.AddHole(h, false, false);
            }
            return ret;
        }
    }

    public class CAMProjectEyeshotSerializer : FileSerializer
    {
        public CAMProjectEyeshotSerializer()
        {
        }

        protected override void FillModel()
        {
            base.FillModel();
            // Runs after the base fill, so it works on the model that the base call has already
            // populated.
            Kinematics.LinkBlockRefSurrogate.FIllModel(this.Model, 1005);
        }

        protected override Type GetTypeForObject(string typeName)
        {
            // Case-insensitive lookup that returns null instead of throwing; the name goes to the
            // base resolver only when this lookup fails.
            var type = Type.GetType(typeName, false, true);
            if (type != null)
                return type;
            return base.GetTypeForObject(typeName);
        }
    }
}
