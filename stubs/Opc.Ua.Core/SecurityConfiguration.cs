// Stand-in for the OPC UA SecurityConfiguration: the application certificate and whether unknown server certificates are accepted.
namespace Opc.Ua
{
    public class SecurityConfiguration
    {
        public CertificateIdentifier ApplicationCertificate { get; set; } = new CertificateIdentifier();

        public bool AutoAcceptUntrustedCertificates { get; set; }
    }
}
