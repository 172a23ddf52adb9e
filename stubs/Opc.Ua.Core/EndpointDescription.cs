// Stand-in for the OPC UA EndpointDescription: a server endpoint's URL and security policy.
namespace Opc.Ua
{
    public class EndpointDescription
    {
        public string EndpointUrl { get; set; }

        public string SecurityPolicyUri { get; set; }
    }
}
