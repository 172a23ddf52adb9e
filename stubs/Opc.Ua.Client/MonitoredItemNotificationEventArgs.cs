// Stand-in for the OPC UA client MonitoredItemNotificationEventArgs: tells that new values are queued on the item.
namespace Opc.Ua.Client
{
    public class MonitoredItemNotificationEventArgs : System.EventArgs
    {
    }
}
