/*
 * Holds stipple settings: an on/off flag plus segment, gap and overlap lengths. By default it is
 * disabled, with lengths 1, 1 and 0. The copy constructor copies all four values.
 */
using Xml = System.Xml;
using System;


namespace MiteVex.Slicer.Data
{
    [Serializable]
    public class LineStippleSettings
    {
        public LineStippleSettings() { }

        public LineStippleSettings(LineStippleSettings b)
        {
            this.Enabled = b.Enabled;
            this.SegmentLength = b.SegmentLength;
            this.GapLength = b.GapLength;
            this.Overlap = b.Overlap;
        }

        public bool Enabled { get; set; }
        public float SegmentLength { get; set; } = 1;
        public float GapLength { get; set; } = 1;
        public float Overlap { get; set; } = 0;
    }
}
