// Stand-in for the OPC UA CertificateValidationEventArgs: the failed check, the certificate, and the handler's decision.
using System.Security.Cryptography.X509Certificates;

namespace Opc.Ua
{
    public class CertificateValidationEventArgs : System.EventArgs
    {
        public CertificateValidationEventArgs(ServiceResult error, X509Certificate2 certificate)
        {
            Error = error;
            Certificate = certificate;
        }

        public ServiceResult Error { get; }

        public X509Certificate2 Certificate { get; }

        public bool Accept { get; set; }
    }
}
