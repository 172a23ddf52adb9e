using System;

namespace MiteVex.LaserTools.CAM.Parser
{
    public static class StringExtensions
    {
        /// <summary>
        /// Checks whether the string contains the given text using the given comparison.
        /// </summary>
        public static bool Contains(this string source, string toCheck, StringComparison comp)
        {
            // A null source yields false rather than throwing.
            return source?.IndexOf(toCheck, comp) >= 0;
        }
    }
}
