/*
 * Helpers for scaling and grading System.Drawing colours; the scaled channels are clamped to
 * 0..255, and brightness is one weighted sum of the three colour channels.
 */
using System;
using System.Drawing;

namespace MiteVex.LaserTools.Core.Util
{
    public static class ColorExtensions
    {
        public static Color Scale(this Color c, float f, bool scaleAlpha)
        {
            // Channels are multiplied as floats and truncated, so with R = 200 and f = 1.5 the
            // result is 300 before the clamp below brings it to 255, and a negative f gives 0.
            int r = (int)((float)c.R * f);
            int g = (int)((float)c.G * f);
            int b = (int)((float)c.B * f);
            // Alpha is left as it was unless scaleAlpha is set.
            int a = scaleAlpha ? (int)((float)c.A * f) : c.A;

            return Color.FromArgb(Math.Max(0, Math.Min(a, 255)), Math.Max(0, Math.Min(r, 255)), Math.Max(0, Math.Min(g, 255)), Math.Max(0, Math.Min(b, 255)));
        }

        // returns 0-255 perceived brightness
        public static byte Luminance(this Color c)
        {
            return Luminance(c.R, c.G, c.B);
        }

        public static byte Luminance(byte r, byte g, byte b)
        {
            // The weights sum to one with green weighted most, so white gives about 255 and pure
            // blue only about 18.
            return (byte)(0.2126 * (float)r + 0.7152 * (float)g + 0.0722 * (float)b);
        }
    }
}
