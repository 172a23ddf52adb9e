/*
 * A CAM group with scan settings: a feed, pre- and post-scan lengths, and start and end frames.
 * These are read from and written to attributes and Start/End child elements on top of CAMGroup's
 * own XML.
 */
using System;
using System.Xml.Linq;
using MiteVex.LaserTools.CAM.Serialization;
using MiteVex.LaserTools.Core.Geometry;
using MiteVex.LaserTools.CAM;
using MiteVex.LaserTools.Core.Serialization;

namespace MiteVex.LaserTools.CAM.CAMElements
{
    public class ScanGroup : CAMGroup
    {
        /// <summary>
        /// ScanFeed and both lengths start at 0 and the frames at null with this constructor.
        /// </summary>
        public ScanGroup(string name, Project project) : base(name, project) { }

        public ScanGroup(XElement elmt, CAMDefinitionSerializationContext ctx) : base(elmt, ctx)
        {
            // ScanFeed has no fallback, unlike the two lengths below.
            ScanFeed = elmt.Attribute("ScanFeed").AsDouble();
            // Any exception while reading PreScanLength, and likewise PostScanLength, gives 100.
            // This lets elements that lack these values still load.
            try
            {
                PreScanLength = elmt.Attribute("PreScanLength").AsDouble();
            } catch(Exception)
            {
                PreScanLength = 100;
            }
            try
            {
                PostScanLength = elmt.Attribute("PostScanLength").AsDouble();
            }
            catch (Exception)
            {
                PostScanLength = 100;
            }

            StartFrame = Frame.FromXElement(elmt.Element("Start"));
            EndFrame = Frame.FromXElement(elmt.Element("End"));
        }

        public Frame EndFrame { get; set; }

        public double PostScanLength { get; set; }

        public double PreScanLength { get; set; }

        public double ScanFeed { get; set; }

        public Frame StartFrame { get; set; }

        public override XElement ConvertToXElement(CAMDefinitionSerializationContext ctx)
        {
            var xElmt = base.ConvertToXElement(ctx);
            xElmt.SetAttributeValue("ScanFeed", ScanFeed);
            xElmt.SetAttributeValue("PreScanLength", PreScanLength);
            xElmt.SetAttributeValue("PostScanLength", PostScanLength);
            xElmt.Add(StartFrame.ToXElement("Start"));
            xElmt.Add(EndFrame.ToXElement("End"));
            return xElmt;
        }
    }
}
