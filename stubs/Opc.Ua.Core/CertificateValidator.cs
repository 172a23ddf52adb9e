// Stand-in for the OPC UA CertificateValidator: raises CertificateValidation for a server certificate it cannot trust.
namespace Opc.Ua
{
    public class CertificateValidator
    {
        public event CertificateValidationEventHandler CertificateValidation;
    }
}
