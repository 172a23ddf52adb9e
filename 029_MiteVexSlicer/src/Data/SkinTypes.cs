/*
 * Three skin kinds, numbered 0 to 2 by default.
 */
namespace MiteVex.Slicer.Data
{
    public enum SkinTypes
    {
        InSkin, DownSkin, UpSkin
    }
}
