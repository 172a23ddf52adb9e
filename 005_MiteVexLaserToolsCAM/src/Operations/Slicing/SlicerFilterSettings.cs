/*
 * Thresholds that drop small work: HatchFillStrategy skips regions under MinArea or MinPerimeter,
 * and BuildMoves skips polylines shorter than MinPathLength.
 */
using MiteVex.LaserTools.Core.Serialization;
using System.Xml.Linq;

namespace MiteVex.LaserTools.CAM.Operations.Slicing
{
    public class SlicerFilterSettings
    {
        public double MinArea { get; set; } = 1;
        public double MinPerimeter { get; set; } = 4;
        public double MinPathLength { get; set; } = 0.1;


        public SlicerFilterSettings()
        {

        }

        public SlicerFilterSettings(SlicerFilterSettings other)
        {
            MinArea = other.MinArea;
            MinPerimeter = other.MinPerimeter;
            MinPathLength = other.MinPathLength;
        }

        public SlicerFilterSettings(XElement elmt)
        {
            // A null element keeps the defaults, and missing attributes fall back to the same
            // values, so both cases give the same settings.
            if (elmt != null)
            {
                MinArea = elmt.DoubleAttribute("MinArea" , 1);
                MinPerimeter = elmt.DoubleAttribute("MinPerimeter", 4);
                MinPathLength = elmt.DoubleAttribute("MinPathLength", 0.1);
            }
        }

        public XElement ToXElement(string name)
        {
            var elmt = new XElement(name);
            elmt.SetAttributeValue("MinArea", MinArea);
            elmt.SetAttributeValue("MinPerimeter", MinPerimeter);
            elmt.SetAttributeValue("MinPathLength", MinPathLength);
            return elmt;
        }
    }

}
