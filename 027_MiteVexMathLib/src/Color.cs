/*
 * Holds an RGB color as three bytes and also exposes each channel as a float or double in the
 * range 0 to 1, converting on every get and set. The float, double and System.Drawing constructors
 * go through these properties, so every representation ends up clamped into the byte channels. The
 * scaling operators read the channels as doubles, compute, and build a new color the same way.
 */
using System;

namespace MiteVex.MathLib
{
    /// <summary>Helper class for RGB colors.</summary>
    public class Color
    {
        /// <summary>
        /// These are precomputed reciprocals of 255, so the getters multiply instead of divide.
        /// </summary>
        private static float DenomFloat = 1 / 255.0f;
        private static double DenomDouble = 1 / 255.0;
        
        #region Constructors
        public Color(float r, float g, float b)
        {
            FloatR = r;
            FloatG = g;
            FloatB = b;
        }

        public Color(double r, double g, double b)
        {
            DoubleR = r;
            DoubleG = g;
            DoubleB = b;
        }

        public Color(System.Drawing.Color color)
        {
            ByteR = color.R;
            ByteG = color.G;
            ByteB = color.B;
        }

        /// <summary>
        /// Copies the byte channels, so later changes to b do not affect the new color.
        /// </summary>
        public Color(Color b)
        {
            ByteR = b.ByteR;
            ByteG = b.ByteG;
            ByteB = b.ByteB;
        }

        public Color(byte r, byte g, byte b)
        {
            ByteR = r;
            ByteG = g;
            ByteB = b;
        }
        #endregion

        public byte ByteR { get; set; }
        public byte ByteG { get; set; }
        public byte ByteB { get; set; }

        public float FloatR {
            get { return ByteR * DenomFloat; }
            // Scales by 255, clamps to 0..255, then the cast truncates: 0.5 becomes 127.5 and then
            // 127, which reads back as about 0.498; 1.2 clamps to 255.
            set { ByteR = (byte)Math.Max(byte.MinValue, Math.Min(byte.MaxValue, value * 255)); }
        }
        public float FloatG {
            get { return ByteG * DenomFloat; }
            set { ByteG = (byte)Math.Max(byte.MinValue, Math.Min(byte.MaxValue, value * 255)); }
        }
        public float FloatB {
            get { return ByteB * DenomFloat; }
            set { ByteB = (byte)Math.Max(byte.MinValue, Math.Min(byte.MaxValue, value * 255)); }
        }

        public double DoubleR
        {
            get { return ByteR * DenomDouble; }
            set { ByteR = (byte)Math.Max(byte.MinValue, Math.Min(byte.MaxValue, value * 255)); }
        }
        public double DoubleG
        {
            get { return ByteG * DenomDouble; }
            set { ByteG = (byte)Math.Max(byte.MinValue, Math.Min(byte.MaxValue, value * 255)); }
        }
        public double DoubleB
        {
            get { return ByteB * DenomDouble; }
            set { ByteB = (byte)Math.Max(byte.MinValue, Math.Min(byte.MaxValue, value * 255)); }
        }

        public System.Drawing.Color ToNETColor()
        {
            return System.Drawing.Color.FromArgb(ByteR, ByteG, ByteB);
        }

        /// <summary>
        /// Results pass through the double setters, so channels above 1 saturate: a byte channel of
        /// 200 multiplied by 2 gives about 1.57, which is stored as 255.
        /// </summary>
        public static Color operator *(Color c, double d)
        {
            return new Color(c.DoubleR * d, c.DoubleG * d, c.DoubleB * d);
        }

        public static Color operator *(double d, Color c)
        {
            return new Color(c.DoubleR * d, c.DoubleG * d, c.DoubleB * d);
        }

        public static Color operator /(Color c, double d)
        {
            return new Color(c.DoubleR / d, c.DoubleG / d, c.DoubleB / d);
        }
    }
}
