using System.Collections.Generic;

namespace MiteVex.LaserTools.Grinding
{
    /// <summary>A planar contour in work-plane coordinates, as the solvers walk it.</summary>
    public interface IGrindingContour
    {
        bool IsClosed { get; }

        /// <summary>Points along the contour about <paramref name="step"/> apart, start and end included.</summary>
        IList<Vec2> Sample(double step);
    }
}
