using devDept.Geometry;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace MiteVex.LaserTools.CAM.Util
{
    /// <summary>
    /// Parser helpers
    /// </summary>
    public static class ParserUtil
    {
        /// <summary>
        /// Create point and vector from tokenized strings
        /// </summary>
        /// <param name="tokens">P2PN data array</param>
        /// <param name="pos">Output point</param>
        /// <param name="normal">Output normal</param>
        public static void TokensToPointAndNormal(string[] tokens, out Point3D pos, out Vector3D normal)
        {
            // Fewer than three tokens cannot form a point. Tokens 0 to 2 give the point and 3 to 5
            // the normal; tokens after index 5 are ignored.
            if (tokens.Length < 3)
            {
                throw new ArgumentException();
            }

            pos = new Point3D(TokensToDoubles(tokens, 0, 3));

            // With three to five tokens, the normal is null rather than partial.
            if (tokens.Length < 6)
            {
                normal = null;
                return;
            }

            normal = new Vector3D(TokensToDoubles(tokens, 3, 6));
        }

        /// <summary>
        /// Create vector from tokenized string
        /// </summary>
        /// <param name="tokens">The string tokenized into string values, representing doubles which are then parsed into a vector.</param>
        /// <returns>The new vector</returns>
        public static Vector3D TokensToVector(string[] tokens)
        {
            if (tokens.Length < 3)
            {
                throw new ArgumentException();
            }

            return new Vector3D(TokensToDoubles(tokens, 0, 3));
        }

        /// <summary>
        /// Convert string tokens into double[] array
        /// </summary>
        /// <param name="tokens">The string tokenized into string values, representing doubles.</param>
        /// <param name="startAt">Index of first token to parse</param>
        /// <param name="endAt">Index of last token to parse</param>
        /// <returns>Double array</returns>
        public static double[] TokensToDoubles(IEnumerable<string> tokens, int startAt = 0, int endAt = -1)
        {
            List<double> result = new List<double>();

            int iter = 0;
            foreach (var token in tokens)
            {
                // endAt is exclusive, and a negative value means "to the end": startAt 3 with
                // endAt 6 parses indices 3, 4 and 5.
                if (endAt >= 0 && iter >= endAt)
                    break;

                // Invariant culture, so "1.5" parses the same under any system locale. A
                // non-numeric token throws FormatException.
                if (iter >= startAt)
                    result.Add(Double.Parse(token, CultureInfo.InvariantCulture.NumberFormat));

                iter++;
            }

            return result.ToArray();
        }

        /// <summary>
        /// split a line into individual strings
        /// </summary>
        /// <param name="line">Input line</param>
        /// <param name="startAt">Start tokenizing at index</param>
        /// <param name="separators">Edit this if this NC language supports different syntax for whitespace or NC level separators.</param>
        /// <returns>The line of text, split into elements.</returns>
        public static string[] Tokenize(string line, int startAt = 0, string[] separators = null)
        {
            if (separators == null)
            {
                separators = new string[] { " " };
            }

            // Semicolons and spaces are trimmed from both ends first, so startAt counts from the
            // trimmed text. A startAt beyond the trimmed length throws.
            line = line.Trim(new char[] { ';', ' ' });

            if (startAt > 0)
            {
                line = line.Remove(0, startAt); // N004123M2;               
            }
            
            // RemoveEmptyEntries drops the empty tokens that repeated separators would give: "G1
            // X1.5 Y2" yields three tokens.
            return line.Split(separators, StringSplitOptions.RemoveEmptyEntries).ToArray();
        }
    }
}
