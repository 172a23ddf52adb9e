// Stand-in for the OPC UA client MonitoredItemNotificationEventHandler delegate.
namespace Opc.Ua.Client
{
    public delegate void MonitoredItemNotificationEventHandler(MonitoredItem monitoredItem, MonitoredItemNotificationEventArgs e);
}
