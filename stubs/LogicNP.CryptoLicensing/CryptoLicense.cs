// Stand-in for CryptoLicensing's CryptoLicense: holds, stores and loads a licence code; no code validates here, since no
// key is made for this build and no licence server answers (Status is never Available, no feature, machine code or user data is read from a code).
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace LogicNP.CryptoLicensing
{
    public class CryptoLicense
    {
        private string m_LicenseCode = string.Empty;

        public CryptoLicense()
        {
        }

        public CryptoLicense(string validationKey)
        {
            ValidationKey = validationKey;
        }

        public CryptoLicense(LicenseStorageMode storageMode, string validationKey)
        {
            StorageMode = storageMode;
            ValidationKey = validationKey;
        }

        public CryptoLicense(string licenseCode, string validationKey)
        {
            ValidationKey = validationKey;
            LicenseCode = licenseCode;
        }

        public CryptoLicense(LicenseStorageMode storageMode, string path, string validationKey)
        {
            StorageMode = storageMode;
            FileStoragePath = path;
            ValidationKey = validationKey;
        }

        public string ValidationKey { get; set; }

        public string LicenseServiceURL { get; set; }

        public LicenseStorageMode StorageMode { get; set; }

        public string FileStoragePath { get; set; }

        public string LicenseCode
        {
            get { return m_LicenseCode; }
            set { m_LicenseCode = value ?? string.Empty; }
        }

        /// <summary>
        /// The machine code the licence code is locked to; null while no code has validated.
        /// </summary>
        public byte[] MachineCode
        {
            get { return null; }
        }

        /// <summary>
        /// The feature bits of the licence; none while no code has validated.
        /// </summary>
        public int Features
        {
            get { return 0; }
        }

        /// <summary>
        /// The user data of the licence, fields "name=value" between separators; empty while no code has validated.
        /// </summary>
        public string UserData
        {
            get { return string.Empty; }
        }

        public virtual LicenseStatus Status
        {
            get { return string.IsNullOrEmpty(LicenseCode) ? LicenseStatus.NotValidated : LicenseStatus.InvalidSignature; }
        }

        /// <summary>
        /// Reads the licence code from the storage; false when there is none.
        /// </summary>
        public bool Load()
        {
            if (StorageMode != LicenseStorageMode.File || string.IsNullOrEmpty(FileStoragePath) || !File.Exists(FileStoragePath))
                return false;
            LicenseCode = File.ReadAllText(FileStoragePath).Trim();
            return LicenseCode.Length > 0;
        }

        /// <summary>
        /// Writes the licence code to the storage.
        /// </summary>
        public bool Save()
        {
            if (StorageMode != LicenseStorageMode.File || string.IsNullOrEmpty(FileStoragePath))
                return false;
            File.WriteAllText(FileStoragePath, LicenseCode);
            return true;
        }

        public string GetUserDataFieldValue(string fieldName, string separator)
        {
            foreach (string field in UserData.Split(new[] { separator }, StringSplitOptions.RemoveEmptyEntries))
            {
                int eq = field.IndexOf('=');
                if (eq > 0 && string.Equals(field.Substring(0, eq).Trim(), fieldName, StringComparison.OrdinalIgnoreCase))
                    return field.Substring(eq + 1);
            }
            return null;
        }

        /// <summary>
        /// True when feature number <paramref name="featureNumber"/> (1 = lowest bit) is among the licence's features.
        /// </summary>
        public bool IsFeaturePresentEx(int featureNumber)
        {
            return featureNumber >= 1 && featureNumber <= 32 && (Features & (1 << (featureNumber - 1))) != 0;
        }

        /// <summary>
        /// A code of this machine: SHA-1 of its name and the user's domain.
        /// </summary>
        public virtual byte[] GetLocalMachineCode()
        {
            using (SHA1 sha = SHA1.Create())
                return sha.ComputeHash(Encoding.UTF8.GetBytes(Environment.MachineName + "|" + Environment.UserDomainName));
        }

        /// <summary>
        /// True when the licence's machine code is this machine's.
        /// </summary>
        public virtual bool IsMachineCodeValid()
        {
            byte[] licensed = MachineCode;
            byte[] local = GetLocalMachineCode();
            if (licensed == null || local == null || licensed.Length != local.Length)
                return false;
            for (int i = 0; i < licensed.Length; i++)
            {
                if (licensed[i] != local[i])
                    return false;
            }
            return true;
        }
    }
}
