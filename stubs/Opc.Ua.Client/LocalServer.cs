// Stand-in's own in-process OPC UA server: one per endpoint URL on this machine; holds the address space (nodes, values, children) and delivers value changes to monitored items. Not a machine: it holds only the standard server nodes until something adds more.
using System;
using System.Collections.Generic;
using System.Threading;
using Opc.Ua;

namespace Opc.Ua.Client
{
    internal class LocalServer
    {
        private class Node
        {
            public NodeId Id;
            public string DisplayName;
            public object Value;
            public readonly List<NodeId> Children = new List<NodeId>();
        }

        private static readonly Dictionary<string, LocalServer> s_Servers = new Dictionary<string, LocalServer>(StringComparer.OrdinalIgnoreCase);

        private readonly object m_Lock = new object();
        private readonly Dictionary<NodeId, Node> m_Nodes = new Dictionary<NodeId, Node>();
        private readonly List<MonitoredItem> m_Monitored = new List<MonitoredItem>();
        private readonly NodeId m_CurrentTime = new NodeId(Variables.Server_ServerStatus_CurrentTime);
        private Timer m_ClockTimer;
        private int m_Sessions;

        private LocalServer(string url)
        {
            EndpointUrl = url;
            NamespaceUris = new NamespaceTable();
            // The address space starts with only these four standard nodes, whereas a real
            // server's standard namespace holds many more, such as types, capabilities and
            // diagnostics.
            AddNode(null, new NodeId(85), "Objects", null);
            AddNode(new NodeId(85), new NodeId(2253), "Server", null);
            AddNode(new NodeId(2253), new NodeId(2256), "ServerStatus", null);
            AddNode(new NodeId(2256), m_CurrentTime, "CurrentTime", DateTime.UtcNow);
        }

        public string EndpointUrl { get; }

        public NamespaceTable NamespaceUris { get; }

        /// <summary>
        /// The server at the URL. Only "opc.tcp" URLs naming this machine are served.
        /// </summary>
        public static LocalServer Get(string url)
        {
            Uri uri;
            if (string.IsNullOrEmpty(url) || !Uri.TryCreate(url, UriKind.Absolute, out uri) || uri.Scheme != "opc.tcp")
                throw new ArgumentException("Invalid endpoint URL \"" + url + "\".");
            string host = uri.Host.ToLowerInvariant();
            if (host != "localhost" && host != "127.0.0.1" && host != "[::1]" && host != "::1")
                throw new InvalidOperationException("No OPC UA server reachable at " + url + " (the stand-in serves this machine only).");
            string key = "opc.tcp://localhost:" + uri.Port;
            lock (s_Servers)
            {
                if (!s_Servers.TryGetValue(key, out LocalServer server))
                    s_Servers[key] = server = new LocalServer(key);
                return server;
            }
        }

        public ushort AddNamespace(string uri)
        {
            lock (m_Lock)
                return NamespaceUris.GetIndexOrAppend(uri);
        }

        /// <summary>
        /// Adds a node under the parent (null for a root) and returns its id.
        /// </summary>
        public NodeId AddNode(NodeId parent, NodeId id, string displayName, object value)
        {
            lock (m_Lock)
            {
                m_Nodes[id] = new Node { Id = id, DisplayName = displayName, Value = value };
                if (parent != null)
                    m_Nodes[parent].Children.Add(id);
            }
            return id;
        }

        public ReferenceDescriptionCollection Browse(NodeId nodeId)
        {
            var result = new ReferenceDescriptionCollection();
            lock (m_Lock)
            {
                if (nodeId == null || !m_Nodes.TryGetValue(nodeId, out Node node))
                    return result;
                foreach (NodeId child in node.Children)
                    result.Add(new ReferenceDescription { NodeId = child, DisplayName = new LocalizedText(m_Nodes[child].DisplayName) });
            }
            return result;
        }

        public DataValue Read(NodeId nodeId, out ServiceResult result)
        {
            lock (m_Lock)
            {
                if (nodeId != null && m_Nodes.TryGetValue(nodeId, out Node node))
                {
                    result = new ServiceResult(StatusCodes.Good);
                    return new DataValue(node.Value, StatusCodes.Good, DateTime.UtcNow);
                }
            }
            result = new ServiceResult(StatusCodes.BadNodeIdUnknown, "Unknown node " + nodeId);
            return new DataValue(null, StatusCodes.BadNodeIdUnknown, DateTime.UtcNow);
        }

        /// <summary>
        /// Sets a node's value and hands it to every item monitoring the node.
        /// </summary>
        public void Write(NodeId nodeId, object value)
        {
            var items = new List<MonitoredItem>();
            DataValue dv;
            lock (m_Lock)
            {
                m_Nodes[nodeId].Value = value;
                dv = new DataValue(value, StatusCodes.Good, DateTime.UtcNow);
                foreach (MonitoredItem item in m_Monitored)
                {
                    if (nodeId.Equals(item.StartNodeId))
                        items.Add(item);
                }
            }
            // Each change reaches its items at once, on the writing thread, with no sampling,
            // queue or publishing interval; the library's subscriptions send changes in publish
            // responses at the publishing interval.
            foreach (MonitoredItem item in items)
                item.Deliver(dv);
        }

        /// <summary>
        /// Starts monitoring; the item first receives the node's current value.
        /// </summary>
        public void Monitor(MonitoredItem item)
        {
            DataValue current = Read(item.StartNodeId, out ServiceResult result);
            lock (m_Lock)
                m_Monitored.Add(item);
            item.Deliver(current);
        }

        public void Unmonitor(MonitoredItem item)
        {
            lock (m_Lock)
                m_Monitored.Remove(item);
        }

        /// <summary>
        /// While a session is open the server's CurrentTime node follows the clock, once a second.
        /// </summary>
        public void SessionOpened()
        {
            lock (m_Lock)
            {
                if (m_Sessions++ == 0)
                    m_ClockTimer = new Timer(s => Write(m_CurrentTime, DateTime.UtcNow), null, 1000, 1000);
            }
        }

        public void SessionClosed()
        {
            lock (m_Lock)
            {
                if (m_Sessions > 0 && --m_Sessions == 0)
                {
                    m_ClockTimer.Dispose();
                    m_ClockTimer = null;
                }
            }
        }
    }
}
