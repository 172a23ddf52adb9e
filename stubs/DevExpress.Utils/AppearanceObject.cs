// Stand-in for DevExpress's AppearanceObject: font, colours and text alignment that a control applies where its Options say so.
using System.Drawing;

namespace DevExpress.Utils
{
    public class AppearanceObject
    {
        public AppearanceOptions Options { get; } = new AppearanceOptions();

        public TextOptions TextOptions { get; } = new TextOptions();

        public Font Font { get; set; }

        // The font the appearance shows text in: its own, else the default font.
        public Font GetFont()
        {
            return Font ?? SystemFonts.DefaultFont;
        }

        public Color ForeColor { get; set; }

        public Color BackColor { get; set; }

        // The second colour of a gradient background, and the gradient's direction (kept; backgrounds are painted in BackColor).
        public Color BackColor2 { get; set; }

        public System.Drawing.Drawing2D.LinearGradientMode GradientMode { get; set; }
    }
}
