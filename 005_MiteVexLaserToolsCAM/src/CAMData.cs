/*
 * Wraps a set of CAM attributes and converts them to and from XML. The attributes are held in a
 * child element named Attributes.
 */
using MiteVex.LaserTools.CAM.CAMElements;
using MiteVex.LaserTools.CAM.Serialization;
using System.Xml.Linq;
using MiteVex.LaserTools.CAM.Attributes;

namespace MiteVex.LaserTools.CAM
{
    public class CAMData
    {
        public CAMData()
        {
            Attributes = new CAMAttributes();
        }

        /// <summary>
        /// The copy takes its attributes from Clone rather than sharing the source's reference.
        /// </summary>
        public CAMData(CAMData data)
        {
            Attributes = data.Attributes.Clone();
        }

        public CAMData(XElement elmt, CAMDefinitionSerializationContext ctx)
        {
            // A null element yields empty attributes, so missing data still produces usable
            // CAMData. The context argument is not read here.
            if (elmt != null)
            {
                this.Attributes = new CAMAttributes(elmt.Element("Attributes"));
            }
            else
            {
                this.Attributes = new CAMAttributes();
            }
        }

        public CAMAttributes Attributes { get; set; }

        /// <summary>
        /// The child name Attributes must match what the XML constructor looks up.
        /// </summary>
        internal XElement ConvertToXElement(string name)
        {
            var xe = new XElement(name);
            xe.Add(this.Attributes.ConvertToXElement("Attributes"));
            return xe;
        }
    }
}
