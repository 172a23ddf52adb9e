// Stand-in for the OPC UA ExpandedNodeId: the node id a reference points to, convertible to and from NodeId.
namespace Opc.Ua
{
    public class ExpandedNodeId
    {
        private readonly NodeId m_NodeId;

        public ExpandedNodeId(NodeId nodeId)
        {
            m_NodeId = nodeId;
        }

        public ushort NamespaceIndex => m_NodeId.NamespaceIndex;

        public static implicit operator ExpandedNodeId(NodeId nodeId)
        {
            return nodeId == null ? null : new ExpandedNodeId(nodeId);
        }

        public static explicit operator NodeId(ExpandedNodeId nodeId)
        {
            return nodeId?.m_NodeId;
        }

        public override bool Equals(object obj)
        {
            return m_NodeId.Equals(obj);
        }

        public override int GetHashCode()
        {
            return m_NodeId.GetHashCode();
        }

        public override string ToString()
        {
            return m_NodeId.ToString();
        }
    }
}
