/*
 * A CAM node recording an error message with a line index. Clone copies both values, and the XML
 * form adds them as LineIndex and Error attributes after the base Type, ID and Data.
 */
using System;
using System.Xml.Linq;
using MiteVex.LaserTools.CAM.Serialization;
using MiteVex.LaserTools.CAM;
using MiteVex.LaserTools.CAM.Features;

namespace MiteVex.LaserTools.CAM.CAMElements
{
    public class ErrorElement : ACAMNode
    {
        public ErrorElement(ErrorElement other) : base(other)
        {
            LineIndex = other.LineIndex;
            Error = other.Error;
        }

        /// <summary>
        /// LineIndex stays 0 when the node is built from a message.
        /// </summary>
        public ErrorElement(string error, Project p) : base(p)
        {
            Error = error;
        }

        public ErrorElement(XElement elmt, CAMDefinitionSerializationContext ctx) : base(elmt, ctx)
        {
            // LineIndex is required when loading: a missing attribute or a non-integer value
            // throws. A missing Error attribute just leaves Error null.
            LineIndex = int.Parse(elmt.Attribute("LineIndex").Value);
            Error = elmt.Attribute("Error")?.Value;
        }

        public string Error { get; set; }

        public int LineIndex { get; set; }

        public override ACAMNode Clone()
        {
            return new ErrorElement(this);
        }

        public override XElement ConvertToXElement(CAMDefinitionSerializationContext ctx)
        {
            var xElmt = base.ConvertToXElement(ctx);
            xElmt.SetAttributeValue("LineIndex", LineIndex);
            xElmt.SetAttributeValue("Error", Error);
            return xElmt;
        }
    }
}
