/*
 * Declares an empty public class that has only a parameterless constructor.
 */
namespace MiteVex.LaserTools.OCCT.CAM
{
    public class Geom2dConversion
    {
        public Geom2dConversion()
        {
        }
    }
}
