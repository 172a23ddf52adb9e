// Stand-in for the OPC UA client Subscription: a group of monitored items that is created on the session's server.
using System;
using System.Collections.Generic;

namespace Opc.Ua.Client
{
    public class Subscription
    {
        private readonly List<MonitoredItem> m_Items = new List<MonitoredItem>();
        private bool m_Created;

        public Subscription()
        {
            DefaultItem = new MonitoredItem();
            PublishingInterval = 1000;
        }

        /// <summary>
        /// A new subscription with the template's settings and no items.
        /// </summary>
        public Subscription(Subscription template)
        {
            DefaultItem = new MonitoredItem(template.DefaultItem);
            PublishingInterval = template.PublishingInterval;
            MaxNotificationsPerPublish = template.MaxNotificationsPerPublish;
        }

        public Session Session { get; internal set; }

        public MonitoredItem DefaultItem { get; }

        public int PublishingInterval { get; set; }

        public uint MaxNotificationsPerPublish { get; set; }

        public void AddItem(MonitoredItem monitoredItem)
        {
            m_Items.Add(monitoredItem);
            if (m_Created)
                Session.Server.Monitor(monitoredItem);
        }

        /// <summary>
        /// Creates the subscription on the server the session is connected to; each item then
        /// receives its node's current value.
        /// </summary>
        public void Create()
        {
            if (Session == null)
                throw new InvalidOperationException("Subscription has not been added to a session.");
            if (m_Created)
                return;
            m_Created = true;
            foreach (MonitoredItem item in m_Items)
                Session.Server.Monitor(item);
        }

        internal void Delete()
        {
            if (!m_Created)
                return;
            foreach (MonitoredItem item in m_Items)
                Session.Server.Unmonitor(item);
            m_Created = false;
        }
    }
}
