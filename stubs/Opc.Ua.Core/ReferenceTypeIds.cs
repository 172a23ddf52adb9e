// Stand-in for the OPC UA ReferenceTypeIds table: the reference types the client browses along.
namespace Opc.Ua
{
    public static class ReferenceTypeIds
    {
        public static readonly NodeId HierarchicalReferences = new NodeId(33);
    }
}
