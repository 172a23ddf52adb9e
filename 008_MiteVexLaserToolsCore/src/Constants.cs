/*
 * Holds the library's shared string identifiers, angle shortcuts and numeric tolerances.
 */
using System;
namespace MiteVex.LaserTools.Core
{
    /// <summary>
    /// Global shared constants used for identifiers and optimization
    /// </summary>
    public static class Constants
    {
        #region Static Class Fields and Properties
        public static readonly string DoNotSerializeID = "DO_NOT_SERIALIZE";
        public static readonly string ProjectedGeometryID = "PROJECTED_EDGE_GEOMETRY";
        public static readonly string SurfaceGeometryID = "SURFACE_EDGE_GEOMETRY";
        /// <summary>
        /// A full turn in radians, about 6.283; HalfPi below is a quarter turn, about 1.571.
        /// </summary>
        public static readonly double TwoPi = 2 * Math.PI;
        public static readonly double HalfPi = Math.PI * 0.5;
        public static readonly double BrepSystemTolerance = 1E-05;
        public static readonly double ComparisonTolerance = 1E-9;
        /// <summary>
        /// Unlike the other members this is a plain static field, so any code can change it at run
        /// time and every reader sees the new value.
        /// </summary>
        public static float DpiScale = 1;
        #endregion
    }
}
