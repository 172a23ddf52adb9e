/*
 * Holds shared numeric constants for angle conversion and circle approximation, plus the processor
 * count, as static readonly fields set once when the class initializes.
 */
using System;

namespace MiteVex.MathLib
{
    public static class Constants
    {
        public static readonly double PI = Math.PI;
        public static readonly double TWO_PI = PI * 2.0;
        public static readonly double INV_PI = 1.0 / PI;
        /// <summary>
        /// 0.5 / PI equals 1 / (2 PI), so multiplying by this divides by a full turn.
        /// </summary>
        public static readonly double INV_TWO_PI = 0.5 / PI;
        public static readonly double DEG_TO_RAD_FACTOR = PI / 180.0;
        public static readonly double RAD_TO_DEG_FACTOR = 180.0 / PI;

        /// <summary>
        /// 0.55228475 = 4(sqrt(2)-1)/3
        /// </summary>
        public static readonly double CIRCLE_TANGENT_LENGTH_FACTOR = 0.55228475;

        public static readonly int CoreCount = System.Environment.ProcessorCount;
    }
}
