// Stand-in for the OPC UA X509Utils: reads the application URI from a certificate's subject alternative name.
using System;
using System.Security.Cryptography.X509Certificates;

namespace Opc.Ua
{
    public static class X509Utils
    {
        /// <summary>
        /// The first URI entry of the subject alternative name extension, or null when the
        /// certificate (or the entry) is missing.
        /// </summary>
        public static string GetApplicationUriFromCertificate(X509Certificate2 certificate)
        {
            if (certificate == null)
                return null;
            foreach (X509Extension extension in certificate.Extensions)
            {
                if (extension.Oid?.Value != "2.5.29.17")
                    continue;
                string text = extension.Format(false);
                foreach (string part in text.Split(new[] { ',', '\n' }, StringSplitOptions.RemoveEmptyEntries))
                {
                    string entry = part.Trim();
                    int eq = entry.IndexOf('=');
                    if (eq > 0 && entry.Substring(0, eq).Trim().StartsWith("URL", StringComparison.OrdinalIgnoreCase))
                        return entry.Substring(eq + 1).Trim();
                }
            }
            return null;
        }
    }
}
