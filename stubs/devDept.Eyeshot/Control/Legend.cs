// Stand-in for devDept Eyeshot's Legend: the colour scale of a result plot (a colour table spread over a value range).
// Plain as to drawing (nothing is drawn); GetColor gives the band colour of a value.
using System;
using System.Drawing;

namespace devDept.Eyeshot.Control
{
    public class Legend
    {
        /// <summary>Nine bands from red (highest values) to blue (lowest).</summary>
        public static readonly Color[] RedToBlue9 =
        {
            Color.FromArgb(255, 0, 0), Color.FromArgb(255, 96, 0), Color.FromArgb(255, 176, 0), Color.FromArgb(255, 255, 0),
            Color.FromArgb(128, 255, 0), Color.FromArgb(0, 255, 96), Color.FromArgb(0, 224, 255), Color.FromArgb(0, 128, 255),
            Color.FromArgb(0, 0, 255)
        };

        public Legend(Color[] colorTable)
        {
            ColorTable = colorTable;
        }

        /// <summary>The band colours, the first for the highest values.</summary>
        public Color[] ColorTable { get; set; }

        public double Min { get; set; }

        public double Max { get; set; }

        public bool Visible { get; set; } = true;

        /// <summary>The colour of the band the value falls in (values outside Min..Max take the end bands).</summary>
        public Color GetColor(double value)
        {
            int n = ColorTable.Length;
            if (n == 0)
                return Color.Gray;
            double t = Max > Min ? (value - Min) / (Max - Min) : 0;
            int band = (int)Math.Floor((1 - Math.Max(0, Math.Min(1, t))) * n);
            return ColorTable[Math.Min(n - 1, band)];
        }
    }
}
