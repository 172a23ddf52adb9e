using g3;

namespace MiteVex.LaserTools.CAM.Features.GeometricFeatures.Spatial
{
    /// <summary>
    /// Where one geometric feature lies in the frame of a <see cref="FeatureZoneSet"/>: its extent
    /// along the longitudinal, lateral and depth axes and its box in that frame.
    /// </summary>
    public class FeatureSpatialInfo
    {
        public FeatureSpatialInfo(AGeometricCAMFeature feature)
        {
            Feature = feature;
        }

        /// <summary>The feature these bounds were computed for.</summary>
        public AGeometricCAMFeature Feature { get; }

        public Interval1d LongitudinalInterval { get; set; }
        public Interval1d LateralInterval { get; set; }
        public Interval1d DepthInterval { get; set; }

        /// <summary>Centre of <see cref="LongitudinalInterval"/>; the key features are sorted by.</summary>
        public double LongitudinalCenter { get; set; }

        /// <summary>Box around the feature, centred in frame coordinates, with the frame's axes.</summary>
        public Box3d OrientedBounds { get; set; }

        public override string ToString()
        {
            return $"{Feature?.Name} @ {LongitudinalCenter:F3}";
        }
    }
}
