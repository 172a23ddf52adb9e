using System;
using System.Collections.Generic;


namespace MiteVex.LaserTools.Core.Collections
{
    /// <summary>
    /// A HashSet of case-insensitive strings. 
    /// </summary>
    public class NameSet : HashSet<string>
    {
        /// <summary>
        /// Comparison follows the current culture, so the same pair of names can compare
        /// differently under another culture.
        /// </summary>
        public NameSet()
            : base(StringComparer.CurrentCultureIgnoreCase)
        {
        }

        /// <summary>
        /// Automatically handles appending numbers to name inputs, yields a unique result every time,
        /// so long as the set is only modified by this method.
        /// </summary>
        public string GenerateUniqueName(string template)
        {
            string result = template.ToString();
            int suffix = 1;
            while (Contains(result))
            {
                // Suffixes start at 1. For example, if "Cut" and "Cut_1" exist, the result is
                // "Cut_2".
                result = template + "_" + suffix.ToString();
                suffix++;
            }

            Add(result);
            return result;
        }
    }
}
