// Stand-in for the OPC UA CertificateValidationEventHandler delegate.
namespace Opc.Ua
{
    public delegate void CertificateValidationEventHandler(CertificateValidator sender, CertificateValidationEventArgs e);
}
