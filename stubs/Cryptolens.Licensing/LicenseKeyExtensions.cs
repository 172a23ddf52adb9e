// Stand-in for the Cryptolens client's extension methods on LicenseKey: a check passes when it returned a key.
namespace SKM.V3
{
    public static class LicenseKeyExtensions
    {
        public static bool IsValid(this LicenseKey licenseKey)
        {
            return licenseKey != null;
        }
    }
}
