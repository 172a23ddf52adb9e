using System;
using System.Collections.Generic;
using System.Linq;

namespace MiteVex.LaserTools.CAM.Features.GeometricFeatures.Spatial
{
    /// <summary>
    /// The features of one kind (a <see cref="CuttingFeatureCategory"/> or a
    /// <see cref="GeometricFeatureType"/>) with their positions, kept sorted by longitudinal centre.
    /// </summary>
    public class FeatureZone
    {
        private readonly List<FeatureSpatialInfo> m_Features = new List<FeatureSpatialInfo>();

        public FeatureZone(CuttingFeatureCategory category, string name)
            : this((Enum)category, name)
        {
        }

        public FeatureZone(GeometricFeatureType featureType, string name)
            : this((Enum)featureType, name)
        {
        }

        private FeatureZone(Enum kind, string name)
        {
            Kind = kind;
            Name = name;
        }

        /// <summary>The category or feature type the zone groups.</summary>
        public Enum Kind { get; }

        public string Name { get; }

        public int Count => m_Features.Count;

        /// <summary>The zone's features ordered by <see cref="FeatureSpatialInfo.LongitudinalCenter"/>.</summary>
        public IReadOnlyList<FeatureSpatialInfo> Features => m_Features;

        public void Add(FeatureSpatialInfo info)
        {
            if (info == null)
                throw new ArgumentNullException(nameof(info));
            // Inserted after features with an equal centre, so equal keys keep their adding order.
            int idx = m_Features.FindLastIndex(f => f.LongitudinalCenter <= info.LongitudinalCenter) + 1;
            m_Features.Insert(idx, info);
        }

        /// <summary>
        /// The features whose longitudinal centre lies in <c>[longMin, longMax]</c> (inclusive), in
        /// order along the axis.
        /// </summary>
        public IReadOnlyList<FeatureSpatialInfo> InLongitudinalRange(double longMin, double longMax)
        {
            return m_Features.Where(f => f.LongitudinalCenter >= longMin && f.LongitudinalCenter <= longMax).ToList();
        }

        public override string ToString()
        {
            return $"{Name} ({Count})";
        }
    }
}
