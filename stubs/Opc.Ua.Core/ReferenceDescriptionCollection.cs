// Stand-in for the OPC UA ReferenceDescriptionCollection: the list a browse returns.
using System.Collections.Generic;

namespace Opc.Ua
{
    public class ReferenceDescriptionCollection : List<ReferenceDescription>
    {
    }
}
