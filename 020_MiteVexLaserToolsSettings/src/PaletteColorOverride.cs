/*
 * Holds one per-skin color override as three XML attributes. The color stays a string here, so
 * parsing it is left to whatever code applies the override.
 */
using System.Xml.Serialization;

namespace MiteVex.LaserTools.Settings
{
    public class PaletteColorOverride
    {
        public PaletteColorOverride()
        {
        }

        public PaletteColorOverride(PaletteColorOverride other)
        {
            Skin = other.Skin;
            Name = other.Name;
            Color = other.Color;
        }

        [XmlAttribute]
        public string Skin { get; set; }

        [XmlAttribute]
        public string Name { get; set; }

        [XmlAttribute]
        public string Color { get; set; }
    }
}
