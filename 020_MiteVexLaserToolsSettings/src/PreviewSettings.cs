using System.Drawing;
using System.Xml.Serialization;

namespace MiteVex.LaserTools.Settings
{
    /// <summary>
    /// Colours for preview geometry. The defaults are light green at alpha 100 out of 255, so the
    /// preview stays see-through.
    /// </summary>
    public class PreviewSettings
    {
        public PreviewSettings()
        {
            MeshColor = Color.FromArgb(100, 144, 238, 144);
            BRepColor = Color.FromArgb(100, 144, 238, 144);
            SurfaceColor = Color.FromArgb(100, 144, 238, 144);
            PreviewAlpha = 100;
        }

        // Copy constructor
        public PreviewSettings(PreviewSettings other)
        {
            BRepColor = other.BRepColor;
            MeshColor = other.MeshColor;
            PreviewAlpha = other.PreviewAlpha;
            SurfaceColor = other.SurfaceColor;
        }


        [XmlIgnore]
        public Color BRepColor { get; set; }

        /// <summary>
        /// The HTML form carries no alpha. On load, PreviewAlpha is put back onto the colour.
        /// </summary>
        public string BRepColorHTML
        {
            get => ColorTranslator.ToHtml(BRepColor);
            set
            {
                BRepColor = ColorTranslator.FromHtml(value);
                // PreviewAlpha is XmlIgnore'd, so during deserialization it holds the
                // constructor's 100, not a saved value. It must be between 0 and 255, or FromArgb
                // throws.
                BRepColor = Color.FromArgb(PreviewAlpha, BRepColor);
            }
        }

        [XmlIgnore]
        public Color MeshColor { get; set; }

        public string MeshColorHTML
        {
            // store in HTML format for ease of I/O
            get => ColorTranslator.ToHtml(MeshColor);
            // As with BRepColor, PreviewAlpha is reapplied here, since the HTML form has no alpha.
            set => MeshColor = Color.FromArgb(PreviewAlpha, ColorTranslator.FromHtml(value));
        }

        [XmlIgnore]
        public int PreviewAlpha { get; set; } // preferred alpha, between 0 and 255

        [XmlIgnore]
        public Color SurfaceColor { get; set; } // same as above

        public string SurfaceColorHTML
        {
            get => ColorTranslator.ToHtml(SurfaceColor);
            // PreviewAlpha is reapplied, because ColorTranslator's HTML form has no alpha.
            set => SurfaceColor = Color.FromArgb(PreviewAlpha, ColorTranslator.FromHtml(value));
        }
    }
}
