using MiteVex.LaserTools.Core;

namespace MiteVex.LaserTools.Licensing
{
    /// <summary>
    /// The licence the program runs under, as the licence check handed it over: the modules it
    /// grants. The program holds none when the check failed.
    /// </summary>
    public class AppLicense
    {
        public AppLicense(LicenseModules modules)
        {
            Modules = modules;
        }

        public LicenseModules Modules { get; }

        /// <summary>
        /// True when every module in required is granted.
        /// </summary>
        public bool IsLicensed(LicenseModules required)
        {
            return (Modules & required) == required;
        }
    }
}
