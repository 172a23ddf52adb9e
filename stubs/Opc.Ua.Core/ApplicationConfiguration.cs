// Stand-in for the OPC UA ApplicationConfiguration: the application's name, URI, security settings and certificate validator.
namespace Opc.Ua
{
    public class ApplicationConfiguration
    {
        public string ApplicationName { get; set; }

        public string ApplicationUri { get; set; }

        public ApplicationType ApplicationType { get; set; }

        public SecurityConfiguration SecurityConfiguration { get; set; } = new SecurityConfiguration();

        public CertificateValidator CertificateValidator { get; set; } = new CertificateValidator();
    }
}
