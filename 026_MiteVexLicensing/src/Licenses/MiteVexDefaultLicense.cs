/*
 * Provides the base license that the domain-, machine- and server-locked licenses extend on top of
 * CryptoLicense. Every constructor points the library at the same license service, and derived
 * classes set LicenseType and Source. HasFeature and GetFeaturesFromLicense both read the virtual
 * Status first, so an extra check in a derived override gates feature access before the Features
 * bit mask is tested.
 */
using LogicNP.CryptoLicensing;
using Serilog;
using System;
using System.IO;
using System.Linq;
using System.Net.Sockets;

namespace MiteVex.Licensing.Licenses
{
    public class MiteVexDefaultLicense : LogicNP.CryptoLicensing.CryptoLicense
    {
        /// <summary>
        /// A fixed machine-wide folder, the same for every user.
        /// </summary>
        public static readonly string LicenseBaseDir = @"C:\ProgramData\MiteVex\Licensing";

        /// <summary>
        /// Stays at NoLicense (zero) and Source stays at Local unless a derived constructor sets
        /// them, as DomainLockedLicense does.
        /// </summary>
        public LicenseTypeEnum LicenseType
        {
            get;
            protected set;
        }

        public LicenseSource Source
        {
            get;
            protected set;
        }

        /// <summary>
        /// There is no setter here, so this reads null unless a derived class overrides it.
        /// </summary>
        public virtual string ProductName
        {
            get;
        }

        public MiteVexDefaultLicense()
        : base()
        {
            base.LicenseServiceURL = "https://license.vendor.example/Service.asmx";
        }

        public MiteVexDefaultLicense(string validationKey)
            : base(validationKey)
        {
            base.LicenseServiceURL = "https://license.vendor.example/Service.asmx";
        }

        public MiteVexDefaultLicense(LogicNP.CryptoLicensing.LicenseStorageMode storageMode, string validationKey)
            : base(storageMode, validationKey)
        {
            base.LicenseServiceURL = "https://license.vendor.example/Service.asmx";
        }

        public MiteVexDefaultLicense(string licenseCode, string validationKey)
            : base(licenseCode, validationKey)
        {
            base.LicenseServiceURL = "https://license.vendor.example/Service.asmx";
        }

        /// <summary>
        /// License.lic is appended to the given folder, so storagePath names a directory, not a
        /// file.
        /// </summary>
        public MiteVexDefaultLicense(LogicNP.CryptoLicensing.LicenseStorageMode storageMode, string storagePath, string validationKey)
            : base(storageMode, Path.Combine(storagePath, "License.lic"), validationKey)
        {
            base.LicenseServiceURL = "https://license.vendor.example/Service.asmx";
        }

        /// <summary>
        /// Checks only that a TCP connection to the service host on port 443 opens; the call blocks
        /// until the connect finishes, and any failure, socket-related or otherwise, returns false.
        /// </summary>
        public bool CheckIfLicenseServerOnline()
        {
            try
            {
                TcpClient client = new TcpClient();
                try
                {
                    client.Connect("license.vendor.example", 443);
                    return true;
                }
                catch (SocketException)
                {
                    return false;
                }
                finally
                {
                    // Runs on both outcomes, so the socket is always released.
                    client.Close();
                }
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Every requested bit must be set: with Features 6 (binary 110), a request of 2 returns
        /// true, but 3 returns false because 6 &amp; 3 = 2. A request of 0 is true whenever Status
        /// is Available.
        /// </summary>
        public bool HasFeature<TProdFeatureEnum>(TProdFeatureEnum requestedFeatures) where TProdFeatureEnum : Enum
        {
            if (Status != LicenseStatus.Available)
            {
                Log.Warning("License status not valid.");
                return false;
            }
            int features = Convert.ToInt32(Features);
            int requestInt = Convert.ToInt32(requestedFeatures);
            bool hasFeatures = (features & requestInt) == requestInt;

            Log.Debug("Quick FeatureCheck... Contains requested features: {0}/{1}, FeaturesMask:{2}, RequestedFeatures:{3}", hasFeatures, (features & requestInt), features, requestInt);

            return hasFeatures;
        }

        /// <summary>
        /// Collects the licensed subset of the enum. A non-zero member counts if all its bits are
        /// in Features or IsFeaturePresentEx reports it present; with members 1, 2 and 4 and a mask
        /// of 5, the result is 5. Any exception is rethrown wrapped, with the original as the inner
        /// exception.
        /// </summary>
        public static TProductFeatureEnum GetFeaturesFromLicense<TProductFeatureEnum>(LogicNP.CryptoLicensing.CryptoLicense lic)
            where TProductFeatureEnum : Enum
        {
            try
            {
                if (lic.Status != LogicNP.CryptoLicensing.LicenseStatus.Available)
                {
                    Log.Warning("License status not valid.");
                    // A status other than Available yields the enum's zero value, whether or not a
                    // member is named for it.
                    return (TProductFeatureEnum)Enum.ToObject(typeof(TProductFeatureEnum), 0);
                }

                Log.Information("Getting license features");
                var enumValueList = Enum.GetValues(typeof(TProductFeatureEnum)).OfType<TProductFeatureEnum>().ToList();
                Log.Debug("Feature Mask: {0}", lic.Features);
                int levelInt = 0;
                int featMask = Convert.ToInt32(lic.Features);
                foreach (TProductFeatureEnum enumVal in enumValueList)
                {
                    int enumInt = Convert.ToInt32(enumVal);
                    if (enumInt != 0)
                    {
                        Log.Information("Checking module \"{0}\"/{1}...", enumVal, enumInt);
                        bool featCheck1 = (featMask & enumInt) == enumInt;
                        bool featCheck2 = lic.IsFeaturePresentEx(enumInt);
                        if (featCheck1 || featCheck2)
                        {
                            Log.Information("Module \"{0}\" is licensed.", enumVal);
                            levelInt |= enumInt;
                        }
                    }
                }
                return (TProductFeatureEnum)Enum.ToObject(typeof(TProductFeatureEnum), levelInt);
            }
            catch (Exception ex)
            {
                throw new Exception("Could not get features.", ex);
            }
        }
    }
}
