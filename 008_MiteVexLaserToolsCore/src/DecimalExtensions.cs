using System;

namespace MiteVex.LaserTools.Core
{
    /// <summary>
    /// Provides convinient extension-methods for decimal-types
    /// </summary>
    public static class DecimalExtensions
    {
        #region Methods

        /// <summary>
        /// Converts a decimal to a double-precission value
        /// </summary>
        /// <param name="me">The decimal to convert</param>
        public static double AsDouble(this decimal me)
        {
            return Convert.ToDouble(me);
        }

        /// <summary>
        /// Converts a decimal to an integer
        /// </summary>
        /// <param name="me">The decimal to convert</param>
        /// <param name="round">Whether the conversion should perform a proper rounding</param>
        public static int AsInt(this decimal me, bool round = false)
        {
            // Math.Round on decimal rounds halves to even, so 2.5 gives 2 and 3.5 gives 4.
            if (round)
                return Convert.ToInt32(Math.Round(me));

            // The cast truncates toward zero without rounding; a value outside
            // the int range throws OverflowException.
            return (int)me;
        } 

        #endregion
    }
}
