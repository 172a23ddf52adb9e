using System;

namespace MiteVex.LaserTools.CAM.States
{
    /// <summary>
    /// The type family a state variable value belongs to.
    /// </summary>
    public enum VariantType
    {
        /// <summary>
        /// Unknown marks a value whose type has not been determined.
        /// </summary>
        Unknown, String, Bool, Int, Double, Vector, Point, Frame
    }
}
