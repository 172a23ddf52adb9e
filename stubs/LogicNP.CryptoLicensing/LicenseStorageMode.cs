// Stand-in for CryptoLicensing's LicenseStorageMode: where a licence code is kept.
namespace LogicNP.CryptoLicensing
{
    public enum LicenseStorageMode
    {
        None = 0,
        File = 1
    }
}
