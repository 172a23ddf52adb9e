/*
 * Two IGES option flags: AutoConvertSurfaceToBRep defaults to true and Simplify to false.
 */
namespace MiteVex.LaserTools.CAD.Serialization
{
    public class IGESOptions
    {
        #region Properties

        public bool AutoConvertSurfaceToBRep { get; set; } = true;

        public bool Simplify { get; set; } = false;

        #endregion
    }
}
