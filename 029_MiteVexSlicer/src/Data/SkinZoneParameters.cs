/*
 * Describes one skin zone's angle range, layer count and fill settings, and derives a hatch offset
 * from its hatch and contour settings.
 */
using System;

namespace MiteVex.Slicer.Data
{
    [Serializable]
    public class SkinZoneParameters
    {
        public SkinZoneParameters()
        {

        }

        /// <summary>
        /// Builds new HatchParameters and ContourParameters from the source's, so editing a copied
        /// zone's nested settings leaves the source untouched.
        /// </summary>
        public SkinZoneParameters(SkinZoneParameters b)
        {
            SkinType = b.SkinType;
            StartAngle = b.StartAngle;
            EndAngle = b.EndAngle;
            LayerCount = b.LayerCount;
            TopLayerRepetitions = b.TopLayerRepetitions;
            FillType = b.FillType;
            HatchSettings = new HatchParameters(b.HatchSettings);
            ContourSettings = new ContourParameters(b.ContourSettings);
        }

        public SkinTypes SkinType { get; set; }
        public float StartAngle { get; set; }
        public float EndAngle { get; set; }

        public int LayerCount { get; set; } = 5;
        public int? TopLayerRepetitions { get; set; } = 1;

        public FillType FillType { get; set; } = FillType.FillContour;
        public HatchParameters HatchSettings { get; set; } = new HatchParameters();
        public ContourParameters ContourSettings { get; set; } = new ContourParameters();

        /// <summary>
        /// Adds the width of the contour band to the hatch overlap when contours exist: overlap
        /// 0.02, three contours 0.1 apart and beam compensation 0.05 give 0.02 + 0.2 + 0.05 = 0.27.
        /// With zero contours only the overlap is returned.
        /// </summary>
        public float GetHatchOffset()
        {
            float ret = HatchSettings.ContourOverlap;
            if (ContourSettings.Count > 0)
                ret += ContourSettings.Distance * (ContourSettings.Count - 1) + ContourSettings.BeamCompensation;
            return ret;
        }
    }
}
