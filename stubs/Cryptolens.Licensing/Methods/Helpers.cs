// Stand-in for the Cryptolens client's Helpers: this machine's code, and the machine and seat checks on a key.
using System;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using SKM.V3.Models;

namespace SKM.V3.Methods
{
    public static class Helpers
    {
        /// <summary>
        /// When true the machine code is made from this machine's identity rather than left anonymous.
        /// </summary>
        public static bool WindowsOnly { get; set; }

        /// <summary>
        /// A hex SHA-256 code of this machine (name, processor count, operating system), version <paramref name="v"/>.
        /// </summary>
        public static string GetMachineCodePI(int v = 1)
        {
            string identity = string.Join("|", v, Environment.MachineName, Environment.ProcessorCount, Environment.OSVersion.Platform, Environment.Is64BitOperatingSystem);
            using (SHA256 sha = SHA256.Create())
                return string.Concat(sha.ComputeHash(Encoding.UTF8.GetBytes(identity)).Select(b => b.ToString("X2")));
        }

        /// <summary>
        /// True when <paramref name="machineCode"/> is among the machines activated on the key.
        /// </summary>
        public static bool IsOnRightMachine(LicenseKey licenseKey, string machineCode, bool isFloatingLicense = false)
        {
            if (licenseKey?.ActivatedMachines == null)
                return false;
            return licenseKey.ActivatedMachines.Any(m => m != null && string.Equals(m.Mid, machineCode, StringComparison.Ordinal));
        }

        /// <summary>
        /// The seats of a floating key from an activation answer; null when the activation failed.
        /// </summary>
        public static FloatingLicenseInformation GetFloatingLicenseInformation(ActivateModel model, KeyInfoResult res)
        {
            if (res == null || res.Result != ResultType.Success || res.LicenseKey == null)
                return null;
            int used = res.LicenseKey.ActivatedMachines?.Count ?? 0;
            return new FloatingLicenseInformation
            {
                UsedDeviceCount = used,
                AvailableDeviceCount = Math.Max(0, res.LicenseKey.MaxNoOfMachines - used)
            };
        }
    }
}
