using System;
using MiteVex.LaserTools.Core.Serialization;

namespace MiteVex.LaserTools.Core.Settings {
    /// <summary>
    /// The interface is ICloneable, so a copy of the settings can be edited without touching the
    /// original.
    /// </summary>
    public interface INormalsChangeRateSmoothingSettings : IReadWriteXElement, ICloneable {
        bool Active { get; set; }
        double Distance { get; set; }
        /// <summary>
        /// Maximal angle in [rad] between smoothed normal of current point and surof of the angles between the normals of all neighbour points
        /// </summary>
        double MaxAngleDelta { get; set; }
        /// <summary>
        /// MaxChangeRate is read-only and therefore derived by the implementation.
        /// </summary>
        double MaxChangeRate { get; }
    }
}
