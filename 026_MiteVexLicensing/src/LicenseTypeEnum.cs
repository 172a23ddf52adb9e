/*
 * Kinds of license; the non-zero values are distinct powers of two.
 */
namespace MiteVex.Licensing
{
    public enum LicenseTypeEnum
    {
        NoLicense = 0,
        MachineLocked = 1,
        DomainLocked = 2,
        Generic = 4
    }
}
