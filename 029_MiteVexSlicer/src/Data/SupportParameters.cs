/*
 * Holds support hatch spacing, layer combining and fill method with defaults; the copy constructor
 * copies all three into a separate instance.
 */
namespace MiteVex.Slicer.Data
{
    public class SupportParameters
    {
        public SupportParameters()
        {

        }

        public SupportParameters(SupportParameters b)
        {
            HatchDistance = b.HatchDistance;
            CombineLayerCount = b.CombineLayerCount;
            FillMethod = b.FillMethod;
        }
        public float HatchDistance { get; set; } = 0.15f;
        public int CombineLayerCount { get; set; } = 1;
        public FillMethod FillMethod { get; set; } = FillMethod.Optimized;
    }
}
