/*
 * Two subdivision output choices: densified NURBS or limit surface patches.
 */
namespace MiteVex.LaserTools.CAD.Features
{
    public enum SubDivisionOutputFormat
    {
        DensifiedNurbs,
        LimitSurfacePatches,
    }
}
