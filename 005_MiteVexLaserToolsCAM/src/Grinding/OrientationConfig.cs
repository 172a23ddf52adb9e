namespace MiteVex.LaserTools.Grinding
{
    /// <summary>
    /// How the solvers turn the tool along the contour: the mode, the predefined and lead angles, the window
    /// around the contour normal the angle may move in (half-width, samples, rate limit per mm of path), and how
    /// corners are passed (angles in radians).
    /// </summary>
    public sealed class OrientationConfig
    {
        public OrientationMode Mode { get; set; } = OrientationMode.RotateInPlane;

        public double FixedAngle { get; set; }

        public double LeadAngle { get; set; }

        public double WindowHalfWidth { get; set; }

        public double MaxAngularRate { get; set; }

        public int WindowSamples { get; set; } = 5;

        public CornerRounding CornerRounding { get; set; }

        public double CornerAngleThreshold { get; set; }

        public double CornerRollStep { get; set; }
    }
}
