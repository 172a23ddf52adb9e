// Stand-in for the Cryptolens client's FloatingLicenseInformation: seats of a floating key, from an activation answer.
namespace SKM.V3.Models
{
    public class FloatingLicenseInformation
    {
        public int AvailableDeviceCount { get; set; }

        public int UsedDeviceCount { get; set; }
    }
}
