// Stand-in for the OPC UA client MonitoredItem: watches one node; queues its value changes and raises Notification for each.
using System.Collections.Generic;

namespace Opc.Ua.Client
{
    public class MonitoredItem
    {
        private readonly Queue<DataValue> m_Values = new Queue<DataValue>();

        public MonitoredItem()
        {
            DiscardOldest = true;
            NodeClass = NodeClass.Variable;
        }

        public MonitoredItem(MonitoredItem template)
        {
            DisplayName = template.DisplayName;
            StartNodeId = template.StartNodeId;
            DiscardOldest = template.DiscardOldest;
            NodeClass = template.NodeClass;
        }

        public string DisplayName { get; set; }

        public NodeId StartNodeId { get; set; }

        public bool DiscardOldest { get; set; }

        public NodeClass NodeClass { get; set; }

        public event MonitoredItemNotificationEventHandler Notification;

        /// <summary>
        /// Takes the queued values, oldest first.
        /// </summary>
        public IList<DataValue> DequeueValues()
        {
            lock (m_Values)
            {
                var values = new List<DataValue>(m_Values);
                m_Values.Clear();
                return values;
            }
        }

        internal void Deliver(DataValue value)
        {
            // Here the queue has no size limit and DiscardOldest is never read; the OPC UA client
            // keeps at most the item's queue size of values.
            lock (m_Values)
                m_Values.Enqueue(value);
            Notification?.Invoke(this, new MonitoredItemNotificationEventArgs());
        }
    }
}
