/*
 * Provides a license that is valid only inside one Windows user domain. FromFile builds the object
 * and tries to load it. The Status override runs the base library check first, and only if that
 * passes does it compare the NetworkDomain user-data field against Environment.UserDomainName.
 */
using System;
using System.IO;

using LogicNP.CryptoLicensing;

namespace MiteVex.Licensing.Licenses
{
    public class DomainLockedLicense : MiteVexDefaultLicense
    {
        public DomainLockedLicense() : base()
        {
            LicenseType = LicenseTypeEnum.DomainLocked;
            Source = LicenseSource.LAN;
        }

        /// <summary>
        /// A missing file, or any exception from Load, still returns a configured object, so
        /// callers must read Status to learn whether loading worked.
        /// </summary>
        public static DomainLockedLicense FromFile(string validationKey, string filePath)
        {
            DomainLockedLicense lic = new DomainLockedLicense();
            lic.ValidationKey = validationKey;
            lic.StorageMode = LogicNP.CryptoLicensing.LicenseStorageMode.File;
            lic.FileStoragePath = filePath;

            if (File.Exists(filePath))
            {
                try
                {
                    lic.Load();
                }
                catch (Exception)
                { }
            }

            return lic;
        }

        public bool IsNetworkDomainValid()
        {
            string netDomain = GetUserDataFieldValue("NetworkDomain", "#");
            // The comparison ignores case, so a field value of "corp" matches the domain "CORP".
            bool isValid = String.Compare(Environment.UserDomainName, netDomain, true) == 0;
            return isValid;
        }

        public override LogicNP.CryptoLicensing.LicenseStatus Status
        {
            get
            {
                LogicNP.CryptoLicensing.LicenseStatus ret = base.Status;
                // Only an otherwise available license is downgraded; any other base status passes
                // through unchanged.
                if (ret == LogicNP.CryptoLicensing.LicenseStatus.Available)
                {
                    if (!IsNetworkDomainValid())
                    {
                        return LogicNP.CryptoLicensing.LicenseStatus.InvalidNetworkDomain;
                    }
                }
                return ret;
            }
        }
    }
}
