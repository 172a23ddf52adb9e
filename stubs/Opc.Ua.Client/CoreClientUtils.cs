// Stand-in for the OPC UA CoreClientUtils: picks the endpoint of the server at a URL (the stand-in's servers offer one unsecured endpoint).
namespace Opc.Ua.Client
{
    public static class CoreClientUtils
    {
        public static EndpointDescription SelectEndpoint(string discoveryUrl, bool useSecurity, int operationTimeout)
        {
            LocalServer server = LocalServer.Get(discoveryUrl);
            return new EndpointDescription
            {
                EndpointUrl = server.EndpointUrl,
                SecurityPolicyUri = "http://opcfoundation.org/UA/SecurityPolicy#None"
            };
        }
    }
}
