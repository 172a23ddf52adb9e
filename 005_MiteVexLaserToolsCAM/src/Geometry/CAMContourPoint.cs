/*
 * Marks a CAM point by a parameter on a contour rather than by coordinates. Its Position is read
 * from GetPointAtLength each time, so it follows the contour, and it is null while no contour is
 * set. The copy constructor, Clone and Copy give the new point the same Contour reference. Only
 * the Parameter value is written to XML beside what the base class writes.
 */
using System;
using System.Xml.Linq;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using MiteVex.LaserTools.CAM.Serialization;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Serialization;

namespace MiteVex.LaserTools.CAM.Geometry
{
    public class CAMContourPoint : ACAMPoint
    {
        public CAMContourPoint(Contour contour, double param)
        {
            Contour = contour;
            Parameter = param;
        }

        public CAMContourPoint(CAMContourPoint other)
            : this(other.Contour, other.Parameter)
        {
        }

        public CAMContourPoint(XElement elmt, CAMOperationSerializationContext ctx)
        {
            ReadFromXElement(elmt, ctx);
            // The explicit cast from XAttribute throws when the Parameter attribute is missing;
            // this constructor assigns no Contour itself.
            Parameter = (double)elmt.Attribute("Parameter");
        }

        public Contour Contour { get; set; }

        public double Parameter { get; set; }

        public override Point3D Position
        {
            // Evaluated on every read, so editing the contour moves the point; without a contour
            // the position is null rather than an exception.
            get { return Contour?.GetPointAtLength(Parameter); }
        }

        public override object Clone()
        {
            return new CAMContourPoint(this);
        }

        public override ACAMPoint Copy()
        {
            return new CAMContourPoint(this);
        }

        public override XElement ConvertToXElement(string name, FeatureSerializationContext ctx)
        {
            XElement elmt = base.ConvertToXElement(name, ctx);
            if (elmt != null)
            {
                // Skipped when the base class returns no element, so a null result is passed
                // straight back to the caller.
                elmt.SetAttributeValue("Parameter", Parameter); 
            }
            return elmt;
        }

        public override string ToString()
        {
            return "Contour point at " + Parameter.ToString("F3") + " on " + (Contour != null ? Contour.Name : "null");
        }
    }
}
