#region

using System;

#endregion

namespace MiteVex.LaserTools.CAD
{
    // ReSharper disable InconsistentNaming
    [Flags]
    public enum BodyTypes
    {
        /// <summary>
        /// Flag values so that filters can combine body kinds; Any matches all three.
        /// </summary>
        Brep = 1,
        Mesh = 2,
        PointCloud = 4,
        Any = Brep | Mesh | PointCloud,
    }
    // ReSharper restore InconsistentNaming
}
