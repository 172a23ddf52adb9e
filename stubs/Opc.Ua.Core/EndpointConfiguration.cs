// Stand-in for the OPC UA EndpointConfiguration: transport settings of an endpoint, made from the application configuration.
namespace Opc.Ua
{
    public class EndpointConfiguration
    {
        public int OperationTimeout { get; set; }

        public static EndpointConfiguration Create(ApplicationConfiguration applicationConfiguration)
        {
            return new EndpointConfiguration { OperationTimeout = 120000 };
        }
    }
}
