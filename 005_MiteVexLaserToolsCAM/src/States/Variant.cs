/*
 * Holds one typed value (string, bool, int, double, Vector3D, Point3D or Frame) whose type is
 * fixed at construction. It converts to and from an XElement that carries a VarType attribute plus
 * a Val attribute or child element. The type is taken from the value's runtime type, and assigning
 * a value of a different type later throws. Equality compares strings, bools and ints exactly;
 * doubles, vectors and points are equal when every component differs by less than
 * ComparisonTolerance, and frames are compared by the shared FrameComparer.
 */
using System;
using System.Linq;
using System.Xml.Linq;

using devDept.Geometry;
using MiteVex.LaserTools.Core.Geometry;
using MiteVex.LaserTools.Core.Serialization;

namespace MiteVex.LaserTools.CAM.States
{
    public class Variant
    {
        /// <summary>
        /// This field is static and writable, so changing it affects every comparison.
        /// FrameComparer receives the value once, when the type is initialised, and does not follow
        /// later changes.
        /// </summary>
        public static double ComparisonTolerance = 1e-5;
		public static FrameComparer FrameComparer = new FrameComparer(ComparisonTolerance, 0.0005235987755982988);
		object m_Value;

		/// <summary>
		/// Values whose runtime type is not one of the supported kinds are rejected with
		/// ArgumentException.
		/// </summary>
		public Variant(object v)
        {
            Type = GetType(v);
            if (Type == VariantType.Unknown) throw new ArgumentException($"Unsupported type {v.GetType()} for variant");
            m_Value = v;
        }

        /// <summary>
        /// Copies the type and the value reference from v without checking the type again.
        /// </summary>
        public Variant(Variant v)
        {
            Type = v.Type;
            m_Value = v.m_Value;
        }

        /// <summary>
        /// Type has to be set before Value, because the setter compares the parsed value against
        /// it. Scalars are read from the Val attribute, and geometric values from a Val child
        /// element.
        /// </summary>
        public Variant(XElement elmt)
        {
            Type = elmt.Attribute("VarType").AsEnum<VariantType>();
            switch (Type)
            {
                case VariantType.String:
                    Value = elmt.Attribute("Val").Value;
                    break;
                case VariantType.Bool:
                    Value = elmt.Attribute("Val").AsBool();
                    break;
                case VariantType.Int:
                    Value = elmt.Attribute("Val").AsInt();
                    break;
                case VariantType.Double:
                    Value = elmt.Attribute("Val").AsDouble();
                    break;
                case VariantType.Vector:
                    Value = Vector3DExtensions.FromXElement(elmt.Element("Val"));
                    break;
                case VariantType.Point:
                    Value = Point3DExtensions.FromXElement(elmt.Element("Val"));
                    break;
                case VariantType.Frame:
                    Value = Frame.FromXElement(elmt.Element("Val"));
                    break;
                default:
                    throw new NotSupportedException("Cannot serialize a variant of unknown type.");
            }
        }

        public VariantType Type { get; }

        public object Value
        {
            get { return m_Value; }
            set
            {
                // The type must match exactly: assigning the int 1 to a Double variant throws, and
                // so does assigning null, since null maps to Unknown.
                if (GetType(value) != (Type))
                    throw new ArgumentException("Wrong value type");
                m_Value = value;
            }
        }

        /// <summary>
        /// Writes the layout that the XElement constructor reads: scalars go in a Val attribute,
        /// and vectors, points and frames become a Val child element.
        /// </summary>
        public XElement ConvertToXElement(string name)
        {
            XElement elmt = new XElement(name);
            elmt.SetAttributeValue("VarType", Type);
            switch (Type)
            {
                case VariantType.String:
                case VariantType.Bool:
                case VariantType.Int:
                case VariantType.Double:
                    elmt.SetAttributeValue("Val", Value);
                    break;
                case VariantType.Vector:
                    elmt.Add(((Vector3D)Value).ToXElement("Val"));
                    break;
                case VariantType.Point:
                    elmt.Add(((Point3D)Value).ToXElement("Val"));
                    break;
                case VariantType.Frame:
                    elmt.Add(((Frame)Value).ToXElement("Val"));
                    break;
                default:
                    throw new NotSupportedException("Cannot serialize a variant of unknown type.");
            }

            return elmt;
        }


        /// <summary>
        /// Tests types in a fixed order; because int and double are separate cases, 5 and 5.0
        /// produce different variant types.
        /// </summary>
        private VariantType GetType(object v)
        {
            if (v is string)
                return VariantType.String;
            if (v is bool)
                return VariantType.Bool;
            if (v is int)
                return VariantType.Int;
            if (v is double)
                return VariantType.Double;
            if (v is Vector3D)
                return VariantType.Vector;
            if (v is Point3D)
                return VariantType.Point;
            if (v is Frame)
                return VariantType.Frame;
            return VariantType.Unknown;
        }

        /// <summary>
        /// Delegates to the Variant == operator, so Equals uses the same tolerances.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj is Variant other)
            {
                return this == other;
            }

            return false;
        }

        /// <summary>
        /// Two nulls are equal, and a null compared with a non-null is not. Different types are
        /// never equal, even for int 5 and double 5.0.
        /// </summary>
        public static bool operator ==(Variant a, Variant b)
        {
            // shortcuts for a or b being null
            if (a is null && b is null)
                return true;
            if (a is null || b is null)
                return false;

            // if the variant types are inconsistent, then we are not the same
            if (a.Type != b.Type)
                return false;

            switch (a.Type)
            {
                case VariantType.Unknown:
                    return false; // a is only unknown if it can't be created from the constructor (it's a bug)
                case VariantType.String:
                    // string.Compare with no options compares case-sensitively using the current
                    // culture.
                    return string.Compare((string)a.Value, ((string)b.Value)) == 0;
                case VariantType.Bool:
                    return (bool)a.Value == (bool)b.Value;
                case VariantType.Int:
                    return (int)a.Value == (int)b.Value;
                case VariantType.Double:
                    // With the default 1e-5 tolerance, 1.0 and 1.000009 are equal, but 1.0 and
                    // 1.00002 are not; this tolerance test is not transitive.
                    return Math.Abs((double)a.Value - (double)b.Value) < ComparisonTolerance;
                case VariantType.Vector:
                    Vector3D v1 = (Vector3D)a.Value;
                    Vector3D v2 = (Vector3D)b.Value;
                    // Each axis is checked on its own rather than by Euclidean distance:
                    // differences of 9e-6 on all three axes still count as equal, even though the
                    // distance is about 1.56e-5.
                    return Math.Abs(v1.X - v2.X) < ComparisonTolerance && Math.Abs(v1.Y - v2.Y) < ComparisonTolerance && Math.Abs(v1.Z - v2.Z) < ComparisonTolerance;
                case VariantType.Point:
                    Point3D p1 = (Point3D)a.Value;
                    Point3D p2 = (Point3D)b.Value;
                    return Math.Abs(p1.X - p2.X) < ComparisonTolerance && Math.Abs(p1.Y - p2.Y) < ComparisonTolerance && Math.Abs(p1.Z - p2.Z) < ComparisonTolerance;
                case VariantType.Frame:
                    return FrameComparer.Equals((Frame)a.Value, (Frame)b.Value);
                default:
                    return false; // this should never happen
            }
        }

        /// <summary>
        /// Defined as the exact negation of the Variant == operator.
        /// </summary>
        public static bool operator !=(Variant a, Variant b)
        {
            return !(a == b);
        }


        /// <summary>
        /// Check whether the variant is equal to a local .net type
        /// </summary>
        public static bool operator ==(Variant a, object bVal)
        {
            // Unlike the Variant-to-Variant operator, a null on either side, or a null stored
            // value, always gives false. The raw value's type must also match exactly, so a Double
            // variant compared with the int 1 gives false.
            if (a is null)
                return false;
            if (bVal is null || a.Value is null)
                return false;
            // if the variant types are inconsistent, then we are not the same
            if (a.Type != a.GetType(bVal))
                return false;

            switch (a.Type)
            {
                case VariantType.Unknown:
                    return false; // a is only unknown if it can't be created from the constructor (it's a bug)
                case VariantType.String:
                    return string.Compare((string)a.Value, ((string)bVal)) == 0;
                case VariantType.Bool:
                    return (bool)a.Value == (bool)bVal;
                case VariantType.Int:
                    return (int)a.Value == (int)bVal;
                case VariantType.Double:
                    return Math.Abs((double)a.Value - (double)bVal) < ComparisonTolerance;
                case VariantType.Vector:
                    Vector3D v1 = (Vector3D)a.Value;
                    Vector3D v2 = (Vector3D)bVal;
                    return Math.Abs(v1.X - v2.X) < ComparisonTolerance && Math.Abs(v1.Y - v2.Y) < ComparisonTolerance && Math.Abs(v1.Z - v2.Z) < ComparisonTolerance;
                case VariantType.Point:
                    Point3D p1 = (Point3D)a.Value;
                    Point3D p2 = (Point3D)bVal;
                    return Math.Abs(p1.X - p2.X) < ComparisonTolerance && Math.Abs(p1.Y - p2.Y) < ComparisonTolerance && Math.Abs(p1.Z - p2.Z) < ComparisonTolerance;
                case VariantType.Frame:
                    return FrameComparer.Equals((Frame)a.Value, (Frame)bVal);
                default:
                    return false; // this should never happen
            }
        }

        /// <summary>
        /// Defined as the exact negation of the raw-value == operator, so a null operand here gives
        /// true.
        /// </summary>
        public static bool operator !=(Variant a, object b)
        {
            return !(a == b);
        }

    }
}
