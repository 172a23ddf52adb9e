// Stand-in for the OPC UA DataValueCollection: the values a read returns, in the order of the requested nodes.
using System.Collections.Generic;

namespace Opc.Ua
{
    public class DataValueCollection : List<DataValue>
    {
    }
}
