// Stand-in for the Cryptolens client's KeyInfoResult: a licence-server answer about a key.
namespace SKM.V3.Models
{
    public class KeyInfoResult : BasicResult
    {
        public LicenseKey LicenseKey { get; set; }
    }
}
