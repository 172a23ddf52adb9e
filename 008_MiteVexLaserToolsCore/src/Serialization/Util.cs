/*
 * Collects static helpers the serializers share: packing point arrays into raw bytes and back,
 * gzip compression, and XML conversion of collections, simple values, planes and
 * semicolon-separated integer lists. SerializePrimitive and DeserializePrimitive form a pair: one
 * tags each element with a TypeName attribute and the other switches on that tag when reading. The
 * GetChildElement, GetAttribute and GetValue lookups try a name first and then any alternative
 * names listed for it, so data written under other names can still be found.
 */
using static devDept.Eyeshot.Entities.Brep;
using devDept.Geometry;
using MiteVex.LaserTools.Core.Geometry;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Xml.Linq;

namespace MiteVex.LaserTools.Core.Serialization
{
    public static class Util
    {
        /// <summary>
        /// Each point takes 24 bytes (X, Y and Z as doubles in the machine's byte order), or 27
        /// when the first point is a PointRGB, adding R, G and B bytes. The layout is picked from
        /// the first point only, so every point must then be a PointRGB, and an empty array throws
        /// at that check. Two colored points give 54 bytes, with the second starting at offset 27.
        /// </summary>
        public static byte[] ConvertPointArrayToByteArray(Point3D[] points)
        {
            byte[] buffer;
            if (points[0] is PointRGB)
            {
                buffer = new byte[points.Length * 27];
                int i = 0;
                int j = 0;
                while (i < points.Length)
                {
                    BitConverter.GetBytes(points[i].X).CopyTo(buffer, j);
                    BitConverter.GetBytes(points[i].Y).CopyTo(buffer, j + 8);
                    BitConverter.GetBytes(points[i].Z).CopyTo(buffer, j + 16);
                    buffer[j + 24] = ((PointRGB)points[i]).R;
                    buffer[j + 25] = ((PointRGB)points[i]).G;
                    buffer[j + 26] = ((PointRGB)points[i]).B;
                    i++;
                    j += 27;
                }
            }
            else
            {
                buffer = new byte[points.Length * 24];
                int k = 0;
                int j = 0;
                while (k < points.Length)
                {
                    BitConverter.GetBytes(points[k].X).CopyTo(buffer, j);
                    BitConverter.GetBytes(points[k].Y).CopyTo(buffer, j + 8);
                    BitConverter.GetBytes(points[k].Z).CopyTo(buffer, j + 16);
                    k++;
                    j += 24;
                }
            }

            return buffer;
        }

        /// <summary>
        /// The color flag must match how the bytes were written, because the buffer carries no
        /// marker. The point count is the length divided by 27 or 24, with any remainder bytes
        /// ignored, so 54 bytes read without color give two points taken from the wrong offsets.
        /// </summary>
        public static Point3D[] ConvertByteArrayToPoints(byte[] data, bool color)
        {
            Point3D[] toRet;
            if (color)
            {
                toRet = new PointRGB[data.Length / 27];
                for (int i = 0, j = 0; i < toRet.Length; i++, j += 27)
                {
                    toRet[i] = new PointRGB(BitConverter.ToDouble(data, j), BitConverter.ToDouble(data, j + 8), BitConverter.ToDouble(data, j + 16), data[j + 24], data[j + 25], data[j + 26]);
                }
            }
            else
            {
                toRet = new Point3D[data.Length / 24];
                for (int i = 0, j = 0; i < toRet.Length; i++, j += 24)
                {
                    toRet[i] = new Point3D(BitConverter.ToDouble(data, j), BitConverter.ToDouble(data, j + 8), BitConverter.ToDouble(data, j + 16));
                }
                return toRet;
            }
            return toRet;
        }

        public static byte[] Compress(byte[] data)
        {
            using (var compressedStream = new MemoryStream())
            using (var zipStream = new GZipStream(compressedStream, CompressionMode.Compress))
            {
                zipStream.Write(data, 0, data.Length);
                // Closing the gzip stream writes its final block and footer into the memory
                // stream, which must happen before ToArray; MemoryStream still allows ToArray
                // after it has been closed.
                zipStream.Close();
                return compressedStream.ToArray();
            }
        }

        public static byte[] Decompress(byte[] data)
        {
            using (var compressedStream = new MemoryStream(data))
            using (var zipStream = new GZipStream(compressedStream, CompressionMode.Decompress))
            using (var resultStream = new MemoryStream())
            {
                // Reads the whole decompressed stream; input that is not gzip data throws here.
                zipStream.CopyTo(resultStream);
                return resultStream.ToArray();
            }
        }

        /// <summary>
        /// Serialize an <see cref="IEnumerable{}"/> into a <see cref="XElement"/>.
        /// <para>The function needed to serialize each object is included as an Func{}.</para>
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="nodeName">Name of the root node.</param>
        /// <param name="enumerable">The <see cref="IEnumerable{}"/>.</param>
        /// <param name="serializerFunc">Serializer Function returning <see cref="XElement"/>.</param>
        /// <returns></returns>
        public static XElement SerializeEnumerable<T>(string nodeName, IEnumerable<T> enumerable,
                                                        Func<T, XElement> serializerFunc)
        {
            XElement output = new XElement(nodeName);
            // A null sequence gives an empty element rather than an exception.
            if (enumerable == null)
            {
                return output;
            }
            foreach (var item in enumerable)
            {
                var xAttributes = serializerFunc(item);
                // XElement.Add ignores null, so an item the function maps to null leaves no child.
                output.Add(xAttributes);
            }
            return output;
        }

        /// <summary>
        /// Deserializes an <see cref="XElement"/> into a <see cref="List{}"/>
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="parentNode">The parent node.</param>
        /// <param name="deserializerFunc">The <see cref="Func{}"/> to serialize children nodes.</param>
        /// <returns></returns>
        public static List<T> DeserializeEnumerable<T>(this XElement parentNode, Func<XElement, T> deserializerFunc)
        {
            var output = new List<T>();
            var childNodes = parentNode.Elements();
            foreach (var childNode in childNodes)
            {
                // Every direct child element is passed in document order, and results are kept
                // even when null.
                output.Add(deserializerFunc(childNode));
            }
            return output;
        }

        public static object DeserializePrimitive(XElement elmt)
        {
            // The TypeName attribute is required; an element without it throws before the switch.
            string typeName = elmt.Attribute("TypeName").Value;

            switch (typeName)
            {
                case "string":
                    return elmt.Value;

                case "int":
                    {

                        return int.Parse(elmt.Value, CultureInfo.InvariantCulture);
                    }

                case "double":
                    {
                        return double.Parse(elmt.Value, CultureInfo.InvariantCulture);
                    }

                case "float":
                    {
                        return float.Parse(elmt.Value, CultureInfo.InvariantCulture);
                    }

                case "bool":
                    {
                        return bool.Parse(elmt.Value);
                    }

                case "devDept.Geometry.Point3D":
                    {
                        return Point3DExtensions.FromXElement(elmt);
                    }
                case "devDept.Geometry.Vector3D":
                    {
                        return Vector3DExtensions.FromXElement(elmt);
                    }

                case "devDept.Geometry.Vector2D":
                    {
                        return Vector2DExtensions.FromXElement(elmt);
                    }

                // Any other tag is taken as an enum's full type name. The first loaded assembly
                // that knows the name supplies the type, and Enum.Parse throws when none does or
                // when the text is not a member.
                default:
                    {
                        //this handles enums, but might not be very good
                        var type = GetTypeByName(typeName);
                        return Enum.Parse(type, elmt.Value);
                    }


            }
        }

        public static IEnumerable<Type> GetGenericIEnumerables(object o)
        {
            // Yields the element type of each IEnumerable<T> the runtime type implements: a
            // List<int> gives int, and a string gives char.
            return o.GetType()
             .GetInterfaces()
             .Where(t => t.IsGenericType && t.GetGenericTypeDefinition() == typeof(System.Collections.Generic.IEnumerable<>))
             .Select(t => t.GetGenericArguments()[0]);
        }

        public static Type GetTypeByName(string name)
        {
            Type output = null;
            // Assemblies are tried in AppDomain order and the first match wins. The name must be
            // namespace-qualified with no assembly part, and null comes back when no loaded
            // assembly has it.
            foreach (var assembly in AppDomain.CurrentDomain.GetAssemblies())
            {
                output = assembly.GetType(name);
                if (output != null)
                {
                    break;
                }
            }

            return output;
        }

        public static string IntListToString(this IEnumerable<int> ints)
        {
            // Joins with semicolons, so { 3, 14, 7 } becomes 3;14;7, the format StringToIntList
            // reads back.
            return string.Join(";", ints.Select(i => i.ToString()).ToArray());
        }

        public static XElement PlaneToXML(this Plane p, string name)
        {
            XElement output = new XElement(name);

            // The child names Root, X and Y are the ones XMLToPlane looks up.
            output.Add(p.Origin.ToXElement("Root"),
                            p.AxisX.ToXElement("X"),
                            p.AxisY.ToXElement("Y"));

            return output;
        }

        public static XElement SerializePrimitive(string name, object obj)
        {
            XElement output = null;
            // Types are matched exactly, so a subclass such as PointRGB falls through to the
            // exception, and a null obj throws here.
            var type = obj.GetType();

            string typeAttrName = "TypeName";

            if (type == typeof(string))
            {
                output = new XElement(name, obj.ToString());
                output.SetAttributeValue(typeAttrName, "string");
            }
            else if (type == typeof(int))
            {
                // int is written and read back with the invariant culture.
                output = new XElement(name, ((int)obj).ToString(CultureInfo.InvariantCulture));
                output.SetAttributeValue(typeAttrName, "int");
            }
            else if (type == typeof(double))
            {
                output = new XElement(name, ((double)obj).ToString(CultureInfo.InvariantCulture));
                output.SetAttributeValue(typeAttrName, "double");
            }
            else if (type == typeof(float))
            {
                output = new XElement(name, ((float)obj).ToString(CultureInfo.InvariantCulture));
                output.SetAttributeValue(typeAttrName, "float");
            }
            else if (type == typeof(bool))
            {
                output = new XElement(name, obj.ToString());
                output.SetAttributeValue(typeAttrName, "bool");
            }
            else if (type == typeof(Point3D))
            {
                output = ((Point3D)obj).ToXElement(name);
                output.SetAttributeValue(typeAttrName, type.FullName);
            }
            else if (type == typeof(Vector3D))
            {
                output = ((Vector3D)obj).ToXElement(name);
                output.SetAttributeValue(typeAttrName, type.FullName);
            }
            else if (type == typeof(Vector2D))
            {
                output = ((Vector2D)obj).ToXElement(name);
                output.SetAttributeValue(typeAttrName, type.FullName);
            }
            else if (type.IsSubclassOf(typeof(Enum)))
            {
                // Enums are written by member name and read back through the default branch of
                // DeserializePrimitive using this full type name.
                output = new XElement(name, obj.ToString());
                output.SetAttributeValue(typeAttrName, type.FullName);
            }
            else if(type == typeof(Vertex))
            {
                output = ((Vertex)obj).ToXElement(name);
                // A Vertex is tagged as Point3D, so DeserializePrimitive returns it as a plain
                // Point3D.
                output.SetAttributeValue(typeAttrName, typeof(Point3D).FullName);
            }
            else
            {
                throw new Exception("Type \"" + type.FullName + "\" is not a supported primitive data type.");
            }
            return output;
        }

        public static List<int> StringToIntList(this string str)
        {
            if (string.IsNullOrEmpty(str))
            {
                return new List<int>();
            }
            // Empty entries are dropped, so 1;;2; gives [1, 2]. A null or empty string gives an
            // empty list, and any non-integer piece makes int.Parse throw.
            return str.Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries).ToList().ConvertAll(t => int.Parse(t));
        }

        public static Plane XMLToPlane(this XElement elmt)
        {
            // A missing element gives null, so an absent plane reads back as null.
            if (elmt == null)
            {
                return null;
            }

            Point3D origin = Point3DExtensions.FromXElement(elmt.Element("Root"));
            Vector3D x = Vector3DExtensions.FromXElement(elmt.Element("X"));
            Vector3D y = Vector3DExtensions.FromXElement(elmt.Element("Y"));

            return new Plane(origin, x, y);
        }

        /// <summary>
        /// Looks for a child element under the given name, then under each alternative listed for
        /// that name in order, and returns the first one found or null.
        /// </summary>
        public static XElement GetChildElement(this XElement elmt, string attrOrElmtName, Dictionary<string, List<string>> fallbackDict)
        {
            XElement elmtToRet = elmt.Element(attrOrElmtName);
            if (elmtToRet != null)
            {
                return elmtToRet;
            }

            if (fallbackDict != null)
            {
                if (fallbackDict.TryGetValue(attrOrElmtName, out var list))
                {
                    foreach (var fallback in list)
                    {
                        if ((elmtToRet = elmt.Element(fallback)) != null)
                        {
                            return elmtToRet;
                        }
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// Uses the same order as GetChildElement, but for attributes.
        /// </summary>
        public static XAttribute GetAttribute(XElement elmt, string attrOrElmtName, Dictionary<string, List<string>> fallbackDict)
        {
            XAttribute attrToRet = elmt.Attribute(attrOrElmtName);
            if (attrToRet != null)
            {
                return attrToRet;
            }

            if (fallbackDict != null)
            {
                if (fallbackDict.TryGetValue(attrOrElmtName, out var list))
                {
                    foreach (var fallback in list)
                    {
                        if ((attrToRet = elmt.Attribute(fallback)) != null)
                        {
                            return attrToRet;
                        }
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// At each name, an attribute wins over a child element of the same name. With fallbacks
        /// mapping Depth to [Height] and only a Height element holding 5 present, the result is 5;
        /// null comes back when nothing matches.
        /// </summary>
        public static string GetValue(this XElement elmt, string attrOrElmtName, Dictionary<string, List<string>> fallbackDict)
        {
            XAttribute attrToRet;
            XElement elmtToRet;
            if ((attrToRet = elmt.Attribute(attrOrElmtName)) != null)
            {
                return attrToRet.Value;
            }
            if ((elmtToRet = elmt.Element(attrOrElmtName)) != null)
            {
                return elmtToRet.Value;
            }

            if (fallbackDict != null)
            {
                if (fallbackDict.TryGetValue(attrOrElmtName, out var list))
                {
                    foreach (var fallback in list)
                    {
                        if ((attrToRet = elmt.Attribute(fallback)) != null)
                        {
                            return attrToRet.Value;
                        }
                        if ((elmtToRet = elmt.Element(fallback)) != null)
                        {
                            return elmtToRet.Value;
                        }
                    }
                }
            }

            return null;
        }
    }
}
