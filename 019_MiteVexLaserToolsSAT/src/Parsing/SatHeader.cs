/*
 * Holds values read from the three SAT header lines; SatRecord uses FormatVersionMajor to decide
 * which leading fields of each record to skip.
 */
namespace MiteVex.LaserTools.SAT.Parsing
{
    public class SatHeader
    {
        public int FormatVersionMajor { get; set; }
        public int FormatVersionMinor { get; set; }
        public string ProductId { get; set; }
        public string AcisVersion { get; set; }
        public string DateStamp { get; set; }
        /// <summary>
        /// These defaults stay in place when the third header line lacks these numbers or they fail
        /// to parse.
        /// </summary>
        public double ResAbs { get; set; } = 1e-6;
        public double ResNor { get; set; } = 1e-10;
    }
}
