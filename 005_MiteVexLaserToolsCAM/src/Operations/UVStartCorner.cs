/*
 * Four UV start corners, labelled A to D.
 */
namespace MiteVex.LaserTools.CAM.Operations
{
    public enum UVStartCorner
    {
        A, B, C, D
    }
}
