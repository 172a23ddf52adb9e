/*
 * Where a license is checked: locally, over the LAN, or online.
 */
namespace MiteVex.Licensing
{
    public enum LicenseSource
    {
        Local = 0,
        LAN = 1,
        Online = 2
    }
}
