/*
 * Profile shapes: elliptical, half ellipse or rectangle; Elliptical is the default.
 */
namespace MiteVex.LaserTools.CAM.Features
{
    public enum ProfileType
    {
        Elliptical,
        HalfEllipse,
        Rectangle
    }
}
