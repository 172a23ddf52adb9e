/*
 * Holds four public, mutable setting fields with default values; no logic or validation.
 */
namespace MiteVex.LaserTools.CAM.Operations.Slicing.MultiAxis
{
    public class FreeformFillSettings
    {
        public double BoundaryDistance = 0.25;

        public double Stepover = 0.5;

        public int MaxRings = 10000;

        public double PathTolerance = 0.01;

    }
}
