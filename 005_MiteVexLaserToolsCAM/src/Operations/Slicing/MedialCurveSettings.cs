/*
 * Holds tool radius, boundary distance, stepover, count, tolerance and a fan-removal flag. It has
 * a copy constructor and an XML round trip that writes one attribute per property.
 */
using MiteVex.LaserTools.Core.Serialization;
using System.Xml.Linq;

namespace MiteVex.LaserTools.CAM.Operations.Slicing
{
    public class MedialCurveSettings
    {
        public double ToolRadius { get; set; } = 0.5;
        public double BoundaryDistance { get; set; } = 0.25;
        public double Stepover { get; set; } = 0.5;
        public bool RemoveAllFans { get; set; }
        public int Count { get; set; } = 1;
        public double Tolerance { get; set; } = 0.01;

        public MedialCurveSettings()
        {

        }

        public MedialCurveSettings(MedialCurveSettings other)
        {
            ToolRadius = other.ToolRadius;
            BoundaryDistance = other.BoundaryDistance;
            Stepover = other.Stepover;
            Count = other.Count;
            Tolerance = other.Tolerance;
            RemoveAllFans = other.RemoveAllFans;

        }

        public MedialCurveSettings(XElement elmt)
        {
            // A null element leaves every value at its initializer.
            if (elmt == null)
                return;

            // Missing attributes give ToolRadius 0.5, Count 1 and Tolerance 0.01, as in a new
            // instance, but BoundaryDistance and Stepover fall back to 0 rather than 0.25 and 0.5.
            ToolRadius = elmt.DoubleAttribute(nameof( ToolRadius) , 0.5);
            BoundaryDistance = elmt.DoubleAttribute(nameof(BoundaryDistance), 0);
            Stepover = elmt.DoubleAttribute(nameof(Stepover), 0);
            Count = elmt.IntAttribute(nameof(Count), 1);
            Tolerance = elmt.DoubleAttribute(nameof(Tolerance), 0.01);
            RemoveAllFans = elmt.BoolAttribute(nameof(RemoveAllFans));
        }

        public XElement ToXElement(string name)
        {
            var elmt = new XElement(name);
            elmt.SetAttributeValue(nameof(ToolRadius),ToolRadius);
            elmt.SetAttributeValue(nameof(BoundaryDistance), BoundaryDistance);
            elmt.SetAttributeValue(nameof(Stepover), Stepover);
            elmt.SetAttributeValue(nameof(Count), Count);
            elmt.SetAttributeValue(nameof(Tolerance), Tolerance);
            elmt.SetAttributeValue(nameof(RemoveAllFans), RemoveAllFans);
            return elmt;
        }
    }
}
