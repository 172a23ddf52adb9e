/*
 * Holds the grinding-preview settings that the dialog edits, as plain public fields with defaults
 * and no checks. The wheel, attack and sampling values match GrindRadialOperation's parameters by
 * name, while the extra fields cover fitting, display and corner options.
 */
namespace MiteVex.LaserTools.CAM.Operations
{
    /// The whole grinding-preview parameter surface as one UI→CAM contract;
    /// the dialog edits these values. Indices follow the dialog's combobox order.
    public sealed class GrindingPreviewParams
    {
        public int WheelTypeIndex;
        /// <summary>
        /// These wheel defaults differ from GrindRadialOperation's (8, 6, 1, 80 and 30).
        /// </summary>
        public double WheelThicknessLS = 12.0;
        public double WheelUsableDepthD = 6.0;
        public double WheelCornerRR = 2.0;
        public double WheelCrownRA = 20.0;
        public double WheelOuterRadiusR = 300.0;
        public double WheelShoulderRadius;
        public int ConcavityModeIndex;

        public double MeasurementOffsetX;
        public double MeasurementOffsetY;
        public int MeasurementPointIndex;
        public bool MeasurementAtEnvelopeCorner;
        public int OrientationModeIndex = 1;
        public double FixedAngle;
        public double LeadAngle;
        /// <summary>
        /// This angle is in radians, the same as the operation's.
        /// </summary>
        public double WindowHalfWidth = 8.0 * System.Math.PI / 180.0;
        public double MaxAngularRate = 0.3;
        public int WindowSamples = 5;
        /// <summary>
        /// Corners are set here by two flags, whereas the operation uses a single
        /// CornerRoundingIndex.
        /// </summary>
        public bool RollOuterCorners = true;
        public bool BridgeInnerCorners = true;
        public double CornerAngleThreshold = 5.0 * System.Math.PI / 180.0;
        /// <summary>
        /// This defaults to 0, while the operation defaults to 5°.
        /// </summary>
        public double CornerRollStep;
        public double SampleStep = 0.5;
        public int MaterialSideIndex = 1;
        public double SafetyClearance;

        public int PathFitModeIndex;
        public double PathFitTolerance = 0.01;
        public bool UseEnvelopeSolver;
        public int SilhouetteEveryNStations = 12;
        public bool ShowMedialAxis = true;
    }
}
