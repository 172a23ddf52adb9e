using System.Collections.Generic;
using MiteVex.LaserTools.CAM.Kinematics;

namespace MiteVex.LaserTools.CAM.Analysis.ToolpathDynamics
{
    /// <summary>
    /// Geometric path handed to the trajectory planner: combined derivative path,
    /// TCP share, programmed feed, forced stops and IK'd joint values per sample.
    /// </summary>
    public class TrajectoryPathData
    {
        /// <summary>
        /// All per-sample arrays must have SCombined's length.
        /// </summary>
        public double[] SCombined { get; set; }       // combined derivative path [mm]
        public double[] TcpFraction { get; set; }
        public double[] FeedTcp { get; set; }
        public bool[] ForceStop { get; set; }
        public List<Joint> Joints { get; set; }
        public Dictionary<Joint, double[]> Q { get; set; }   // IK'd joints on the same sample basis

        /// <summary>
        /// A null SCombined gives 0.
        /// </summary>
        public int N => SCombined?.Length ?? 0;
    }
}
