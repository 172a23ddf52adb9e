using System;
using System.Drawing;
using DevExpress.XtraEditors;
using MiteVex.LaserTools.Core.Util;

namespace MiteVex.LaserTools.Core.UI.Controls
{
    /// <summary>
    /// Histogram of the luminance (0-255) of RGB colour values, one bar per luminance value scaled to
    /// the fullest; the bars from MinHighlightValue to MaxHighlightValue (both inclusive) are drawn in
    /// HighlightColor, the others in HistogramColor.
    /// </summary>
    public class UserControlLuminanceHistogram : XtraUserControl
    {
        public UserControlLuminanceHistogram()
        {
            SetStyle(System.Windows.Forms.ControlStyles.AllPaintingInWmPaint | System.Windows.Forms.ControlStyles.OptimizedDoubleBuffer | System.Windows.Forms.ControlStyles.ResizeRedraw, true);
        }

        /// <summary>The colours as R, G, B bytes one point after the other (a point cloud's colour array).</summary>
        public byte[] ColorValues { get; set; }

        public Color HistogramColor { get; set; } = Color.DimGray;
        public Color HighlightColor { get; set; } = Color.Goldenrod;
        public int MinHighlightValue { get; set; }
        public int MaxHighlightValue { get; set; }

        /// <summary>The number of colours of each luminance value 0-255.</summary>
        public int[] GetHistogram()
        {
            var counts = new int[256];
            if (ColorValues != null)
                for (int k = 0; k + 2 < ColorValues.Length; k += 3)
                    counts[ColorExtensions.Luminance(ColorValues[k], ColorValues[k + 1], ColorValues[k + 2])]++;
            return counts;
        }

        protected override void OnPaint(System.Windows.Forms.PaintEventArgs e)
        {
            base.OnPaint(e);
            int[] counts = GetHistogram();
            int max = 0;
            foreach (int c in counts)
                max = Math.Max(max, c);
            if (max == 0 || ClientSize.Width <= 0 || ClientSize.Height <= 0)
                return;
            float barWidth = ClientSize.Width / 256f;
            using (var normal = new SolidBrush(HistogramColor))
            using (var highlight = new SolidBrush(HighlightColor))
            {
                for (int i = 0; i < 256; i++)
                {
                    if (counts[i] == 0)
                        continue;
                    float h = (float)counts[i] / max * ClientSize.Height;
                    bool inRange = MaxHighlightValue > MinHighlightValue && i >= MinHighlightValue && i <= MaxHighlightValue;
                    e.Graphics.FillRectangle(inRange ? highlight : normal, i * barWidth, ClientSize.Height - h, Math.Max(1f, barWidth), h);
                }
            }
        }
    }
}
