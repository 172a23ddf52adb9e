namespace MiteVex.LaserTools.Commands.PointClouds
{
    /// <summary>
    /// One row of the scan side control's list: a scan of the scan command and its label.
    /// </summary>
    internal class ScanNode
    {
        public ScanNode(ScanResult scan, int idx)
        {
            Scan = scan;
            // The label keeps the number the scan had when the list was filled.
            Text = "Scan " + idx.ToString();
        }

        public ScanResult Scan { get; }

        public string Text { get; }

        public override string ToString()
        {
            return Text;
        }
    }
}
