// Stand-in for the OPC UA client Session: opened on an endpoint of the in-process server; holds subscriptions, browses and reads nodes.
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Opc.Ua.Client
{
    public class Session
    {
        private readonly List<Subscription> m_Subscriptions = new List<Subscription>();
        private bool m_Closed;

        private Session(LocalServer server, string sessionName)
        {
            Server = server;
            SessionName = sessionName;
            DefaultSubscription = new Subscription();
        }

        internal LocalServer Server { get; }

        public string SessionName { get; }

        public Subscription DefaultSubscription { get; }

        public NamespaceTable NamespaceUris => Server.NamespaceUris;

        public static Task<Session> Create(ApplicationConfiguration configuration, ConfiguredEndpoint endpoint, bool updateBeforeConnect,
            string sessionName, uint sessionTimeout, UserIdentity identity, IList<string> preferredLocales)
        {
            // Only the endpoint URL is used here: the configuration, identity, timeout and locales
            // are ignored and no network connection is made, whereas the OPC UA client's
            // Session.Create checks the configuration and connects to the server.
            LocalServer server = LocalServer.Get(endpoint.Description.EndpointUrl);
            server.SessionOpened();
            return Task.FromResult(new Session(server, sessionName));
        }

        public bool AddSubscription(Subscription subscription)
        {
            if (subscription == null || m_Subscriptions.Contains(subscription))
                return false;
            subscription.Session = this;
            m_Subscriptions.Add(subscription);
            return true;
        }

        public bool RemoveSubscription(Subscription subscription)
        {
            if (subscription == null || !m_Subscriptions.Remove(subscription))
                return false;
            subscription.Delete();
            subscription.Session = null;
            return true;
        }

        public bool RemoveSubscriptions(IEnumerable<Subscription> subscriptions)
        {
            bool removed = false;
            foreach (Subscription subscription in new List<Subscription>(subscriptions))
                removed |= RemoveSubscription(subscription);
            return removed;
        }

        /// <summary>
        /// Reads the nodes' values, one value and one result per node in the given order.
        /// </summary>
        public void ReadValues(IList<NodeId> variableIds, out DataValueCollection values, out IList<ServiceResult> errors)
        {
            CheckOpen();
            values = new DataValueCollection();
            errors = new List<ServiceResult>();
            foreach (NodeId id in variableIds)
            {
                values.Add(Server.Read(id, out ServiceResult result));
                errors.Add(result);
            }
        }

        internal ReferenceDescriptionCollection Browse(NodeId nodeId)
        {
            CheckOpen();
            return Server.Browse(nodeId);
        }

        public void Close()
        {
            if (m_Closed)
                return;
            RemoveSubscriptions(m_Subscriptions);
            m_Closed = true;
            Server.SessionClosed();
        }

        private void CheckOpen()
        {
            if (m_Closed)
                throw new InvalidOperationException("Session is closed.");
        }
    }
}
