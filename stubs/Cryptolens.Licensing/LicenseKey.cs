// Stand-in for the Cryptolens client's LicenseKey: a licence key's data as the licence server returns it; saved and loaded as XML.
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;

namespace SKM.V3
{
    public class LicenseKey
    {
        public string Key { get; set; }

        public int ProductId { get; set; }

        public int MaxNoOfMachines { get; set; }

        public bool F1 { get; set; }
        public bool F2 { get; set; }
        public bool F3 { get; set; }
        public bool F4 { get; set; }
        public bool F5 { get; set; }
        public bool F6 { get; set; }
        public bool F7 { get; set; }
        public bool F8 { get; set; }

        public Customer Customer { get; set; }

        public List<DataObject> DataObjects { get; set; } = new List<DataObject>();

        public List<ActivationData> ActivatedMachines { get; set; } = new List<ActivationData>();

        public DateTime SignDate { get; set; }

        public string Signature { get; set; }

        /// <summary>
        /// This key when feature <paramref name="feature"/> (1 to 8) is set, else null.
        /// </summary>
        public LicenseKey HasFeature(int feature)
        {
            bool[] features = { F1, F2, F3, F4, F5, F6, F7, F8 };
            return feature >= 1 && feature <= features.Length && features[feature - 1] ? this : null;
        }

        /// <summary>
        /// This key when its signature is valid, else null. No licence server signs keys for this stand-in,
        /// so no key carries a signature it could verify: the check always fails.
        /// </summary>
        public LicenseKey HasValidSignature(string rsaPublicKey)
        {
            return null;
        }

        /// <summary>
        /// As <see cref="HasValidSignature(string)"/>, the signature also no older than <paramref name="signatureExpirationInterval"/> days.
        /// </summary>
        public LicenseKey HasValidSignature(string rsaPublicKey, int signatureExpirationInterval)
        {
            if (SignDate.AddDays(signatureExpirationInterval) < DateTime.UtcNow)
                return null;
            return HasValidSignature(rsaPublicKey);
        }

        public bool SaveToFile(string file)
        {
            using (StreamWriter writer = new StreamWriter(file))
                new XmlSerializer(typeof(LicenseKey)).Serialize(writer, this);
            return true;
        }

        public LicenseKey LoadFromFile(string file)
        {
            using (StreamReader reader = new StreamReader(file))
                return (LicenseKey)new XmlSerializer(typeof(LicenseKey)).Deserialize(reader);
        }
    }
}
