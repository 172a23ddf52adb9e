// Stand-in for the OPC UA CertificateIdentifier: where the application's certificate is held.
using System.Security.Cryptography.X509Certificates;

namespace Opc.Ua
{
    public class CertificateIdentifier
    {
        public X509Certificate2 Certificate { get; set; }
    }
}
