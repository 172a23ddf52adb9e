/*
 * Holds a font's family name, size and style as plain serializable values, and the copy
 * constructor duplicates all three.
 */
using System.Drawing;

namespace MiteVex.LaserTools.Settings
{
    public class FontSettings
    {
        public FontSettings()
        {
        }

        public FontSettings(FontSettings other)
        {
            Family = other.Family;
            Size = other.Size;
            Style = other.Style;
        }

        public string Family { get; set; }

        public float Size { get; set; }

        public string Style { get; set; }
    }
}
