// Stand-in for the OPC UA ReferenceDescription: one browse result, the target node's id and display name.
namespace Opc.Ua
{
    public class ReferenceDescription
    {
        public ExpandedNodeId NodeId { get; set; }

        public LocalizedText DisplayName { get; set; }

        public override string ToString()
        {
            return DisplayName?.Text;
        }
    }
}
