using devDept.Geometry;
using MiteVex.LaserTools.CAM.CAMElements;
using MiteVex.LaserTools.CAM.Kinematics;
using MiteVex.LaserTools.Core.Geometry;

namespace MiteVex.LaserTools.CAM.Analysis.ToolpathDynamics
{
    /// <summary>
    /// A sample index where some axis (or a synchronized combination of several
    /// axes) hits its kinematic limit while feed rate is being commanded. The
    /// downstream feed-planner will reduce feed here, so the sample is a direct
    /// time cost against the job — <see cref="Ratio"/> ≥ 1 means the axis cannot
    /// follow the commanded motion and the operator will see either an alarm or
    /// silent feedback-error hold from the drive.
    /// </summary>
    public class DynamicsHotspot
    {
        /// <summary>Stream sample index of the breach (refers to the array returned by guide.Eval).</summary>
        public int SampleIndex { get; set; }

        /// <summary>Time at the sample (seconds, local timeline).</summary>
        public double Time { get; set; }

        /// <summary>Cumulative arc length at the sample (mm).</summary>
        public double ArcLength { get; set; }

        /// <summary>
        /// The joint that is the tightest constraint at this sample, or null for
        /// a synchronized breach where no single joint dominates.
        /// </summary>
        public Joint Joint { get; set; }

        /// <summary>Display name of the axis that breached (or "Synchronized" for combined breaches).</summary>
        public string AxisName { get; set; }

        /// <summary>Which dynamics quantity was at the limit.</summary>
        public DynamicsQuantity Quantity { get; set; }

        /// <summary>Actual achieved value at this sample for the breaching axis (mm/s, mm/s², mm/s³).</summary>
        public double Value { get; set; }

        /// <summary>The configured limit the breach was measured against (mm/s, mm/s², mm/s³).</summary>
        public double Limit { get; set; }

        /// <summary>Value / Limit. ≥ 1 by construction (only flagged when ratio is over the threshold).</summary>
        public double Ratio { get; set; }

        /// <summary>3D position of the tool center point at the sample (file units — usually mm).</summary>
        public Point3D Position { get; set; }

        /// <summary>The CAM move the sample belongs to — used to select segment and move when navigating from the UI.</summary>
        public ACAMMove Move { get; set; }

        /// <summary>Optional human-readable sentence with proposed action. The owning analyser populates it.</summary>
        public string Description { get; set; }
    }
}
