/*
 * Pairs a feature with the global frame it had when it was assigned, so later code can compare
 * against or return to that starting frame.
 */
using MiteVex.LaserTools.Core.Features;
using MiteVex.LaserTools.Core.Geometry;

namespace MiteVex.LaserTools.MachineSimulation.Commands
{
    public class FeatureTransform
    {
        #region FIELDS & PROPERTIES

        private AFeature m_Feature;
        private Frame m_InitialFrame;
        public AFeature Feature
        {
            get
            {
                return m_Feature;
            }

            // Each assignment captures a fresh copy of the new feature's GlobalFrame; a null
            // feature throws here because GlobalFrame is read right away.
            set
            {
                m_Feature = value;
                m_InitialFrame = m_Feature.GlobalFrame.Copy();
            }
        }
        public Frame InitialFrame
        {
            get
            {
                return m_InitialFrame;
            }

            // Can be overwritten on its own, without changing the feature.
            set
            {
                m_InitialFrame = value;
            }
        }
        #endregion

        #region CONSTRUCTORS

        public FeatureTransform(AFeature feature)
        {
            Feature = feature;
        }
        #endregion

    }
}
