// Stand-in for the OPC UA ApplicationType: whether an application is a server or a client.
namespace Opc.Ua
{
    public enum ApplicationType
    {
        Server = 0,
        Client = 1
    }
}
