using System;

namespace MiteVex.LaserTools.Core.Geometry {
    /// <summary>
    /// Listeners subscribe to FrameChanged to react when GlobalFrame changes.
    /// </summary>
    public interface IGlobalFrameProvider {
        /// <summary>
        /// Represents the frame in global coordinates
        /// </summary>
        Frame GlobalFrame { get; }

        event EventHandler FrameChanged;
    }
}
