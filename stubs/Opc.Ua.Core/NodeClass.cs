// Stand-in for the OPC UA NodeClass: the kind of a node.
namespace Opc.Ua
{
    public enum NodeClass
    {
        Unspecified = 0,
        Object = 1,
        Variable = 2
    }
}
