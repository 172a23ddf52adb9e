using System;

namespace MiteVex.MathLib
{
    /// <summary>
    /// Enum for the creation pf rounding curves.
    /// </summary>
    [Flags]
    public enum RoundingDirectionEnum
    {
        /// <summary>
        /// Construct as clockwise rotating construction.
        /// </summary>
        Clockwise = 0,
        /// <summary>
        /// Construct as counter clockwise rotating construction.
        /// </summary>
        CounterClockwise = 1,
        /// <summary>
        /// Contructs both directions.
        /// </summary>
        Both = 2,
        /// <summary>
        /// Do not construct anything.
        /// </summary>
        None = 3
    }
}
