// Stand-in for the OPC UA ConfiguredEndpoint: the endpoint a session is opened on, with its configuration.
namespace Opc.Ua
{
    public class ConfiguredEndpoint
    {
        public ConfiguredEndpoint(object collection, EndpointDescription description, EndpointConfiguration configuration)
        {
            Description = description;
            Configuration = configuration;
        }

        public EndpointDescription Description { get; }

        public EndpointConfiguration Configuration { get; }
    }
}
