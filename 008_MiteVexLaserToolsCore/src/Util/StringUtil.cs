/*
 * Text helpers: one replaces STEP-style \X\hh escapes with the character of that hex code, for
 * example \X\41 giving 0x41 = 65, which is "A". The other formats a string and falls back to the
 * raw format string when formatting throws.
 */
using System;
using System.Text.RegularExpressions;

namespace MiteVex.LaserTools.Core.Util {
    public static class StringUtil {
      
        public static string ReplaceSTEPUnicodeChars(string input) {
            Regex rgx = new Regex(@"\\X\\([0-9a-fA-F]{2})");
            string output = input;
            // Replace swaps every copy of the matched escape at once, so repeated matches of the
            // same escape are harmless.
            foreach (Match match in rgx.Matches(input)) {
                var unicodeChar = char.ConvertFromUtf32(Convert.ToInt16(match.Groups[1].Value, 16));
                output = output.Replace(match.Value, unicodeChar);
            }

            return output;
        }

        /// <summary>
        /// Any exception from string.Format, such as a placeholder index with no matching argument,
        /// gives back the unformatted formatString.
        /// </summary>
        public static string TryFormat(string formatString, params object[] args) {
            try {
                return string.Format(formatString, args);
            }
            catch {
                return formatString;
            }
        }

    }                
}
