/*
 * Collects the slicing settings for a part or an assembly: layer height, support and auto-support
 * settings, in-skin settings and ordered lists of downskin and upskin zones. The settings are
 * converted to and from XML with XmlSerializer.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Linq;
using System.Xml.Serialization;

namespace MiteVex.Slicer.Data
{
    [Serializable]
    public class SlicerParameters
    {
        public SlicerParameters()
        {

        }

        /// <summary>
        /// Builds new support and skin zone objects, so a copy's support and skin zone settings can
        /// be edited without touching the source.
        /// </summary>
        public SlicerParameters(SlicerParameters b)
        {
            LayerHeight = b.LayerHeight;
            SupportSettings = new SupportParameters(b.SupportSettings);
            InSkinSettings = new SkinZoneParameters(b.InSkinSettings);
            Upskins = b.Upskins.ConvertAll(us => new SkinZoneParameters(us));
            Downskins = b.Downskins.ConvertAll(ds => new SkinZoneParameters(ds));
        }

        public float LayerHeight { get; set; } = 0.05f;
        public AutoSupportParameters AutoSupportSettings { get; set; } = new AutoSupportParameters();
        public SupportParameters SupportSettings { get; set; } = new SupportParameters();
        public SkinZoneParameters InSkinSettings { get; set; } = new SkinZoneParameters();
        /// <summary>
        /// Each item is written as a DownSkin element (UpSkin below). UpDownSkinHandler reads these
        /// lists in order as consecutive angle bands, each band starting where the previous zone's
        /// EndAngle ended.
        /// </summary>
        [XmlArrayItem(ElementName = "DownSkin")]
        public List<SkinZoneParameters> Downskins { get; set; } = new List<SkinZoneParameters>();
        [XmlArrayItem(ElementName = "UpSkin")]
        public List<SkinZoneParameters> Upskins { get; set; } = new List<SkinZoneParameters>();

        /// <summary>
        /// Serializes into an empty XDocument through its writer; the using block disposes the
        /// writer before Root is read, so the output has been flushed into the document by then.
        /// </summary>
        public XElement ToXML()
        {
            XDocument doc = new XDocument();
            using (XmlWriter xWriter = doc.CreateWriter())
            {
                XmlSerializer xSerializer = new XmlSerializer(typeof(SlicerParameters));
                xSerializer.Serialize(xWriter, this);
            }
            return doc.Root;
        }

        /// <summary>
        /// Wraps the element in a new XDocument so XmlSerializer can read it as a whole document;
        /// an element that does not describe a SlicerParameters makes Deserialize throw.
        /// </summary>
        public static SlicerParameters FromXML(XElement elmt)
        {
            XDocument doc = new XDocument(elmt);
            using (XmlReader xReader = doc.CreateReader())
            {
                XmlSerializer xSerializer = new XmlSerializer(typeof(SlicerParameters));
                return (SlicerParameters)xSerializer.Deserialize(xReader);
            }
        }
    }

    /// <summary>
    /// Automatic support settings, disabled by default.
    /// </summary>
    [Serializable]
    public class AutoSupportParameters
    {
        public AutoSupportParameters()
        {

        }

        public bool EnableAutoSupports { get; set; }
        public double OverhangAngleDegrees { get; set; } = 30;
        public double CellSize { get; set; } = 1;
    }
}
