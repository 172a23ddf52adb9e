using System.Collections.Generic;

namespace MiteVex.LaserTools.CAM.Parser
{
    /// <summary>
    /// Dictionary helpers for parsed NC address values.
    /// </summary>
    public static class DictExtensions
    {
        /// <summary>
        /// Looks up a value and returns the given default when the key is missing.
        /// </summary>
        public static bool TryGetValue<TKey, TValue>(this Dictionary<TKey, TValue> dict, TKey adress, out TValue value, TValue defaultValue)
        {
            // The out value is overwritten with the default when the key is missing, so callers
            // never see default(TValue) unless they pass it.
            bool found = dict.TryGetValue(adress, out value);
            if (!found)
                value = defaultValue;
            return found;
        }
    }
}
