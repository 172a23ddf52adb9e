using System;
using System.IO;
using System.Windows.Forms;
using LogicNP.CryptoLicensing;
using MiteVex.Cryptolens.Licensing;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Licensing;
using MiteVex.Licensing;
using MiteVex.Licensing.Licenses;
using Serilog;
using Constants = MiteVex.LaserTools.Settings.Constants;

namespace MiteVex.LaserTools
{
    /// <summary>
    /// The licence check of the start, through one of the two licensing parts: the Cryptolens
    /// licence service (the usual way) or the licence files of the alternate licensing. Each
    /// returns the licence with the modules it grants, or null when no valid licence is found.
    /// </summary>
    internal static class LicensingProcess
    {
        // The licence service's product ID, public key and access token, and the alternate
        // licensing's validation key, are given to the program by its maker; this code holds
        // none of them, so no licence validates.
        private const int CryptolensProductID = -1;
        private const string CryptolensRSAPublicKey = "";
        private const string CryptolensAuthToken = "";
        private const string LaserToolsValidationKey = "";

        /// <summary>
        /// Asks the Cryptolens licence service for the licence key stored for the product (the
        /// service's own prompts included) and returns its modules: module n of
        /// <see cref="LicenseModules"/> (bit n-1) is the key's feature n.
        /// </summary>
        public static AppLicense CheckOrGetCryptolensLicense()
        {
            if (!LicenseUtil.ValidateLicense(CryptolensRSAPublicKey, CryptolensAuthToken, CryptolensProductID, Constants.AppName))
            {
                Log.Warning("No valid Cryptolens licence.");
                return null;
            }

            LicenseModules modules = LicenseModules.Default;
            for (int bit = 0; bit < 8; bit++)
            {
                if (LicenseUtil.GetFeatureByIndex(bit + 1))
                    modules |= (LicenseModules)(1 << bit);
            }
            return new AppLicense(modules);
        }

        /// <summary>
        /// Loads the machine-locked licence file of the product, else its domain-locked one; when
        /// neither is valid and askForLicense is set, lets the user enter a licence code and keeps it
        /// when it is valid. Returns the licence's modules; null when none is valid.
        /// </summary>
        /// <param name="askForLicense">Ask for a licence code when no valid licence file is found.</param>
        /// <param name="showErrorDetail">Show the details of a refused licence code.</param>
        /// <param name="vpnUsed">Whether the licence was reached over a network connection to another domain; the licence files here tell of none.</param>
        /// <param name="licenseConnections">The network connections the licence counts; the licence files here count none.</param>
        public static AppLicense CheckOrGetLaserToolsLicense(bool askForLicense, bool showErrorDetail, out bool vpnUsed, out int licenseConnections)
        {
            vpnUsed = false;
            licenseConnections = 0;

            string licenseFolder = Path.Combine(MiteVexDefaultLicense.LicenseBaseDir, Constants.AppName);
            string licenseFile = Path.Combine(licenseFolder, "License.lic");

            MiteVexDefaultLicense license = MachineLockedLicense.FromFile(LaserToolsValidationKey, licenseFile);
            if (license.Status != LicenseStatus.Available)
            {
                MiteVexDefaultLicense domainLicense = DomainLockedLicense.FromFile(LaserToolsValidationKey, licenseFile);
                if (domainLicense.Status == LicenseStatus.Available)
                    license = domainLicense;
            }

            if (license.Status != LicenseStatus.Available && askForLicense)
            {
                using (SimpleLicensingDialog dialog = new SimpleLicensingDialog(Constants.AppName, license, showErrorDetail))
                {
                    if (dialog.ShowDialog() == DialogResult.OK && license.Status == LicenseStatus.Available)
                    {
                        try
                        {
                            Directory.CreateDirectory(licenseFolder);
                            license.Save();
                        }
                        catch (Exception ex)
                        {
                            Log.Error(ex, "Could not save the licence file.");
                        }
                    }
                }
            }

            if (license.Status != LicenseStatus.Available)
            {
                Log.Warning("No valid LaserTools licence.");
                return null;
            }

            return new AppLicense(MiteVexDefaultLicense.GetFeaturesFromLicense<LicenseModules>(license));
        }
    }
}
