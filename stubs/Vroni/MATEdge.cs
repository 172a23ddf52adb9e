// Stand-in for the vroni interop's medial-axis edge: its ends, the clearance (radius) at its nearer and farther end and the
// boundary points touched on its left and right at those two clearances.
namespace MedialAxisTransform.Interop.VroniLib
{
    public class MATEdge
    {
        public double X0 { get; set; }
        public double Y0 { get; set; }
        public double X1 { get; set; }
        public double Y1 { get; set; }
        public double RMin { get; set; }
        public double RMax { get; set; }
        public MATPoint ContactLeftMin { get; set; }
        public MATPoint ContactRightMin { get; set; }
        public MATPoint ContactLeftMax { get; set; }
        public MATPoint ContactRightMax { get; set; }
    }
}
