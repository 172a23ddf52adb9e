/*
 * Converts XML attribute text into typed values. The XAttribute methods parse and throw on
 * malformed text; the XElement methods return the given default only when the attribute is absent
 * and otherwise parse it, so a present but malformed value still throws. Floating-point values are
 * read with the invariant culture, so a decimal point is expected whatever the machine's locale.
 */
using System;
using System.Xml.Linq;
using System.Globalization;
namespace MiteVex.LaserTools.Core.Serialization
{
    public static class XAttributeExtensions
    {
        public static float AsFloat(this XAttribute attr)
        {
            return float.Parse(attr.Value, CultureInfo.InvariantCulture);
        }
        public static double AsDouble(this XAttribute attr)
        {
            return double.Parse(attr.Value, CultureInfo.InvariantCulture);
        }
        public static bool AsBool(this XAttribute attr)
        {
            // bool.Parse ignores case and surrounding white space, so "True" and "false" both
            // parse.
            return bool.Parse(attr.Value);
        }
        public static int AsInt(this XAttribute attr)
        {
            return int.Parse(attr.Value);
        }
        public static ulong AsULong(this XAttribute attr)
        {
            return ulong.Parse(attr.Value);
        }
        public static T AsEnum<T>(this XAttribute attr) where T : Enum
        {
            // Enum.Parse matches member names case-sensitively and also accepts numeric text,
            // which need not match a defined member.
            return (T)Enum.Parse(typeof(T), attr.Value);
        }
        public static DateTime AsDateTime(this XAttribute attr)
        {
            try
            {
                // Dates are tried with the current culture, then invariant, then US English, then
                // German formats, and only the last attempt's exception reaches the caller. For
                // ambiguous text the first culture that parses it decides the result, so the same
                // text can give different dates on machines with different locales.
                return DateTime.Parse(attr.Value, CultureInfo.CurrentCulture);
            }
            catch
            {
                try
                {
                    return DateTime.Parse(attr.Value, CultureInfo.InvariantCulture);
                }
                catch
                {
                    try
                    {
                        return DateTime.Parse(attr.Value, new CultureInfo("en-us"));
                    }
                    catch
                    {
                        return DateTime.Parse(attr.Value, new CultureInfo("de-de"));
                    }
                }
            }
        }
    }

    public static class XElementExtensions
    {
        public static float FloatAttribute(this XElement elmt, string name, float defaultVal = 0f)
        {
            XAttribute attr = elmt.Attribute(name);
            return (attr != null) ? attr.AsFloat() : defaultVal;
        }
        public static double DoubleAttribute(this XElement elmt, string name, double defaultVal = 0.0)
        {
            XAttribute attr = elmt.Attribute(name);
            return (attr != null) ? attr.AsDouble() : defaultVal;
        }
        public static bool BoolAttribute(this XElement elmt, string name, bool defaultVal = false)
        {
            XAttribute attr = elmt.Attribute(name);
            return (attr != null) ? attr.AsBool() : defaultVal;
        }
        public static int IntAttribute(this XElement elmt, string name, int defaultVal = 0)
        {
            XAttribute attr = elmt.Attribute(name);
            return (attr != null) ? attr.AsInt() : defaultVal;
        }
        public static ulong ULongAttribute(this XElement elmt, string name, ulong defaultVal = 0)
        {
            XAttribute attr = elmt.Attribute(name);
            return (attr != null) ? attr.AsULong() : defaultVal;
        }
        public static string StringAttribute(this XElement elmt, string name, string defaultVal = "")
        {
            XAttribute attr = elmt.Attribute(name);
            // Returns the raw text; an attribute that is present but empty gives "" rather than
            // the default.
            return (attr != null) ? attr.Value : defaultVal;
        }
        public static T EnumAttribute<T>(this XElement elmt, string name, T defaultVal = default(T)) where T : Enum
        {
            XAttribute attr = elmt.Attribute(name);
            return (attr != null) ? attr.AsEnum<T>() : defaultVal;
        }

    }
}
