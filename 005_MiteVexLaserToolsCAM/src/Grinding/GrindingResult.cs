using System.Collections.Generic;

namespace MiteVex.LaserTools.Grinding
{
    /// <summary>
    /// Solved stations of a grinding contour: the tool-profile origin per station (CenterPath) and the
    /// measurement point per station (ProbePath, index-aligned with CenterPath).
    /// </summary>
    public sealed class GrindingResult
    {
        public readonly List<Pose2> CenterPath = new List<Pose2>();

        public readonly List<Pose2> ProbePath = new List<Pose2>();
    }
}
