using System.Globalization;

using devDept.Geometry;

namespace MiteVex.LaserTools.Core
{
    /// <summary>
    /// Various utility functions used for parseing strings. 
    /// </summary>
    public static class StringConversion
    {
        /// <summary>
        /// Numbers are always parsed with en-US rules, so '.' is the decimal mark and ',' only
        /// separates coordinates.
        /// </summary>
        static CultureInfo s_USCulture = new CultureInfo("en-US");
        /// <summary>
        /// Trys to convert a string to a Point2D object. 
        /// </summary>
        public static bool ToCoords2D(string s, out double x, out double y)
        {
            x = double.NaN;
            y = double.NaN;

            // Because ',' splits the values, a decimal comma cannot be used; "1,5" gives two
            // values, not one.
            string[] args = s.Split(',');

            if (args.Length != 2)
            {
                return false;
            }

            // On a failed parse the out values may already be overwritten, so callers must check
            // the return value rather than the numbers.
            if (!double.TryParse(args[0], NumberStyles.Float, s_USCulture, out x) || !double.TryParse(args[1], NumberStyles.Float, s_USCulture, out y))
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Trys to convert a string to a Point3Dobject. 
        /// </summary>
        public static bool ToCoords3D(string s, out double x, out double y, out double z)
        {
            x = double.NaN;
            y = double.NaN;
            z = double.NaN;

            // Exactly three parts are needed; "1,2" or "1,2,3,4" return false.
            string[] args = s.Split(',');

            if (args.Length != 3)
            {
                return false;
            }

            if (!double.TryParse(args[0], NumberStyles.Float, s_USCulture, out x) || !double.TryParse(args[1], NumberStyles.Float, s_USCulture,  out y) || !double.TryParse(args[2], NumberStyles.Float, s_USCulture, out z))
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Trys to parse a string to a 2DVector, in the format 'X,Y'
        /// </summary>
        public static bool ToVector2D(string s, out Vector2D result)
        {
            // Result stays null whenever false is returned.
            result = null;
            double x, y;
            if (!ToCoords2D(s, out x, out y))
            {
                return false;
            }
            result = new Vector2D(x, y);

            return true;
        }

        /// <summary>
        /// Trys to parse a string to a 2DPoint object, in the format 'X,Y'
        /// </summary>
        public static bool ToPoint2D(string s, out Point2D result)
        {
            result = null;
            double x, y;
            if (!ToCoords2D(s, out x, out y))
            {
                return false;
            }
            result = new Point2D(x, y);

            return true;
        }
    }
}
