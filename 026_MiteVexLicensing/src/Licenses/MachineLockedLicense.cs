/*
 * Locks a license to a machine code built from the first processor ID and baseboard serial, both
 * read through WMI. GetLocalMachineCode packs the two as length-prefixed byte runs and falls back
 * to the base library's code when neither can be read. IsMachineCodeValid compares that result
 * byte for byte with the MachineCode stored in the license. FromFile sets the validation key and
 * file storage, then attempts a load.
 */
using LogicNP.CryptoLicensing;
using Serilog;
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace MiteVex.Licensing.Licenses
{
    public class MachineLockedLicense : MiteVexDefaultLicense
    {
        /// <summary>
        /// Missing files and load failures are swallowed, and the returned object is never null.
        /// </summary>
        public static MachineLockedLicense FromFile(string validationKey, string filePath)
        {
            MachineLockedLicense lic = new MachineLockedLicense();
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

        public override byte[] GetLocalMachineCode()
        {
            byte[] machineCode = null;

            try
            {
                machineCode = CombineBuffersWithLength(GetCPUId(), GetMBSerial());
            }
            catch
            { }

            // A length of 2 means both parts came back empty: an unreadable CPU ID and serial give
            // [0, 0], so the base library's machine code is used instead.
            if (machineCode == null || machineCode.Length == 2)
            {
                machineCode = base.GetLocalMachineCode();
            }
            
            return machineCode;
        }

        public override bool IsMachineCodeValid()
        {
            try
            {
                byte[] licenseBuff = MachineCode;

                byte[] machineBuff = GetLocalMachineCode();

                return Util.AreBuffersEqual(licenseBuff, machineBuff);
            }
            catch
            { }

            // This is reached only when reading or comparing threw; the base implementation then
            // decides.
            return base.IsMachineCodeValid();
        }

        /// <summary>
        /// Returns the UTF-8 bytes of the first processor with a non-empty ProcessorId; any WMI
        /// error, including a null property value, yields an empty array.
        /// </summary>
        internal static byte[] GetCPUId()
        {
            try
            {
                var mc = new System.Management.ManagementClass("Win32_Processor");
                foreach (var item in mc.GetInstances())
                {
                    string sCPUId = ((System.Management.ManagementObject)item).Properties["ProcessorId"].Value.ToString();
                    if (sCPUId != null && sCPUId.Length > 0)
                    {
                        return ASCIIEncoding.UTF8.GetBytes(sCPUId);
                    }
                }
            }
            catch
            { }

            return new byte[] { };
        }

        /// <summary>
        /// Follows the same pattern as GetCPUId, using the first Win32_BaseBoard SerialNumber.
        /// </summary>
        internal static byte[] GetMBSerial()
        {
            string sMBSN = "";

            try
            {
                System.Management.ManagementClass mc = new System.Management.ManagementClass("Win32_BaseBoard");
                foreach (System.Management.ManagementBaseObject item in mc.GetInstances())
                {
                    sMBSN = ((System.Management.ManagementObject)item).Properties["SerialNumber"].Value.ToString();
                    if (sMBSN != null && sMBSN.Length > 0)
                    {
                        return ASCIIEncoding.UTF8.GetBytes(sMBSN);
                    }
                }
            }
            catch
            { }

            return new byte[] { };
        }

        /// <summary>
        /// The layout is [len1][buff1][len2][buff2]: inputs a,b,c and d,e give 3,a,b,c,2,d,e (7
        /// bytes). Each length is stored as a single byte, so each part is expected to be at most
        /// 255 bytes.
        /// </summary>
        private static byte[] CombineBuffersWithLength(byte[] buff1, byte[] buff2)
        {
            byte[] buff = new byte[buff1.Length + buff2.Length + 2];
            buff[0] = (byte)buff1.Length;
            buff1.CopyTo(buff, 1);
            buff[1 + buff1.Length] = (byte)buff2.Length;
            buff2.CopyTo(buff, 2 + buff1.Length);
            return buff;
        }

        /// <summary>
        /// Reverses CombineBuffersWithLength; a buffer too short for the lengths it declares throws
        /// inside, and the method returns false with both outputs null.
        /// </summary>
        private static bool SplitBuffer(byte[] buff, out byte[] buff1, out byte[] buff2)
        {
            buff1 = null;
            buff2 = null;

            try
            {
                byte length1 = buff[0];
                buff1 = new byte[length1];
                Buffer.BlockCopy(buff, sizeof(byte), buff1, 0, length1);

                byte length2 = buff[length1 + 1];
                buff2 = new byte[length2];
                Buffer.BlockCopy(buff, length1 + 2, buff2, 0, length2);

                return true;
            }
            catch
            { }

            buff1 = null;
            buff2 = null;

            return false;
        }
    }
}
