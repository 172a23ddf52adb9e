/*
 * Wraps a scan result with a fixed label, which ToString returns for display.
 */
namespace MiteVex.LaserTools.CAD.UI
{
    internal class ScanNode
    {
        public ScanNode(ScanResult scan, int idx)
        {
            this.Scan = scan; 
            // For example, index 3 gives "Scan 3".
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
