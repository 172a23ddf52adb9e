// Stand-in for the OPC UA client Browser: lists the children of a node through a session.
namespace Opc.Ua.Client
{
    public class Browser
    {
        public Browser(Session session)
        {
            Session = session;
            ReferenceTypeId = ReferenceTypeIds.HierarchicalReferences;
        }

        public Session Session { get; }

        /// <summary>
        /// The stand-in's address space holds hierarchical references only.
        /// </summary>
        public NodeId ReferenceTypeId { get; set; }

        public ReferenceDescriptionCollection Browse(NodeId nodeId)
        {
            return Session.Browse(nodeId);
        }
    }
}
