// Stand-in for CryptoLicensing's LicenseStatus: the outcome of validating a licence code.
namespace LogicNP.CryptoLicensing
{
    public enum LicenseStatus
    {
        Available = 0,
        NotValidated = 1,
        InvalidSignature = 2,
        InvalidNetworkDomain = 3,
        OutOfRange = 4
    }
}
