using System;
using System.Linq;

namespace MiteVex.LaserTools.CAM.Toolpath
{
    /// <summary>
    /// Determines which kind of partial straightening is applied in a straightening move filter.
    /// </summary>
    [Flags]
    public enum StraighteningMode
    {
        /// <summary>
        /// No straightening
        /// </summary>
        None = 0,

        /// <summary>
        /// Straightening by linear translation or rotation.
        /// </summary>
        Linear = 0x01,

        /// <summary>
        /// Straightening by circular arcs.
        /// </summary>
        Circle = 0x02,

        /// <summary>
        /// The amount of straightening decreases with distance
        /// as cuts do not move too far away from surface normals.
        /// </summary>
        LinearDecrease = 0x04,
        /// <summary>
        /// All equals 0x0F, the union of the four single flags.
        /// </summary>
        CircleDecrease = 0x08,

        /// <summary>
        /// All modes applied together.
        /// </summary>
        All = 0x0F
    }

}
