namespace MiteVex.LaserTools.Grinding
{
    /// <summary>Input of a contour grinding solve.</summary>
    public sealed class GrindingParameters
    {
        public IGrindingContour Contour { get; set; }

        public MaterialSide MaterialSide { get; set; }

        public ToolSilhouette Tool { get; set; }

        public MeasurementFrame Measurement { get; set; }

        public OrientationConfig Orientation { get; set; } = new OrientationConfig();

        /// <summary>Station spacing along the contour [mm].</summary>
        public double SampleStep { get; set; } = 0.5;

        /// <summary>Gap kept between the crown apex and the contour [mm].</summary>
        public double SafetyClearance { get; set; }

        public ConcavityMode Concavity { get; set; }

        /// <summary>Whether stations the tool cannot reach in sharp inner corners are left out (bridged).</summary>
        public bool BridgeConcavities { get; set; }
    }
}
