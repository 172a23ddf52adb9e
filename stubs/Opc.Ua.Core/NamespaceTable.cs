// Stand-in for the OPC UA NamespaceTable: the server's namespace URIs, looked up by index.
using System.Collections.Generic;

namespace Opc.Ua
{
    public class NamespaceTable
    {
        private readonly List<string> m_Uris = new List<string> { "http://opcfoundation.org/UA/" };

        /// <summary>
        /// The URI at the index, or null for an index the table does not hold.
        /// </summary>
        public string GetString(uint index)
        {
            return index < m_Uris.Count ? m_Uris[(int)index] : null;
        }

        /// <summary>
        /// Index of the URI, added at the end when new.
        /// </summary>
        internal ushort GetIndexOrAppend(string uri)
        {
            int index = m_Uris.IndexOf(uri);
            if (index < 0)
            {
                m_Uris.Add(uri);
                index = m_Uris.Count - 1;
            }
            return (ushort)index;
        }
    }
}
