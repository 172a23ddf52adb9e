/*
 * Holds the hatch parameters that HatchFillStrategy passes to the slicer. It has a copy
 * constructor and an XML round trip that writes one attribute per property.
 */
using MiteVex.LaserTools.Core.Serialization;
using MiteVex.Slicer.Data;
using System.Xml.Linq;

namespace MiteVex.LaserTools.CAM.Operations.Slicing
{
    public class HatchFillSettings
    {
        public double ToolRadius { get; set; } = 0.5;
        public double BoundaryDistance { get; set; } = 0.25;
        public double Stepover { get; set; } = 0.5;
        /// <summary>
        /// Has no initializer, so a new instance holds the enum's default value, while reading XML
        /// that lacks this attribute gives ExactCenterd.
        /// </summary>
        public HatchSpacingMode SpacingMode { get; set; }
        public double HatchAngleDeg { get; set; } = 0;
        public double HatchAngleIncrement { get; set; } = 30;
        public FillMethod FillMethod { get; set; } = FillMethod.ParallelReverse;
        /// <summary>
        /// When set, HatchFillStrategy adds a second direction at HatchAngleDeg + 90, folded into
        /// the range 0 to 180.
        /// </summary>
        public bool CrissCross { get; set; }

        public HatchFillSettings()
        {

        }

        public HatchFillSettings(HatchFillSettings other)
        {
            ToolRadius = other.ToolRadius;
            BoundaryDistance = other.BoundaryDistance;
            Stepover = other.Stepover;
            SpacingMode = other.SpacingMode;
            HatchAngleDeg = other.HatchAngleDeg;
            HatchAngleIncrement = other.HatchAngleIncrement;
            FillMethod = other.FillMethod;
            CrissCross = other.CrissCross;
        }

        /// <summary>
        /// Missing attributes fall back to ToolRadius 0.5, HatchAngleDeg 0 and FillMethod
        /// ParallelReverse, as in a new instance. BoundaryDistance, Stepover and
        /// HatchAngleIncrement fall back to 0 rather than 0.25, 0.5 and 30.
        /// </summary>
        public HatchFillSettings(XElement elmt)
        {
            ToolRadius = elmt.DoubleAttribute(nameof(ToolRadius), 0.5);
            BoundaryDistance = elmt.DoubleAttribute(nameof(BoundaryDistance), 0.0);
            Stepover = elmt.DoubleAttribute(nameof(Stepover), 0.0);
            SpacingMode = elmt.EnumAttribute<HatchSpacingMode>(nameof(SpacingMode), HatchSpacingMode.ExactCenterd);
            HatchAngleDeg = elmt.DoubleAttribute(nameof(HatchAngleDeg), 0.0);
            HatchAngleIncrement = elmt.DoubleAttribute(nameof(HatchAngleIncrement), 0.0);
            FillMethod = elmt.EnumAttribute(nameof(FillMethod), FillMethod.ParallelReverse);
            CrissCross = elmt.BoolAttribute(nameof(CrissCross));
        }

        public XElement ToXElement(string name)
        {
            var elmt = new XElement(name);
            elmt.SetAttributeValue(nameof(ToolRadius), ToolRadius);
            elmt.SetAttributeValue(nameof(BoundaryDistance), BoundaryDistance);
            elmt.SetAttributeValue(nameof(Stepover), Stepover);
            elmt.SetAttributeValue(nameof(SpacingMode), SpacingMode);
            elmt.SetAttributeValue(nameof(HatchAngleDeg), HatchAngleDeg);
            elmt.SetAttributeValue(nameof(HatchAngleIncrement), HatchAngleIncrement);
            // FillMethod is written by name, and the XML constructor reads it back with
            // EnumAttribute.
            elmt.SetAttributeValue(nameof(FillMethod), FillMethod.ToString());
            elmt.SetAttributeValue(nameof(CrissCross), CrissCross);
            return elmt;
        }
    }
}
