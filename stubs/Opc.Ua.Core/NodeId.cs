// Stand-in for the OPC UA NodeId: a namespace index with a numeric or string identifier, written "ns=2;s=Name" or "i=85".
using System;
using System.Globalization;

namespace Opc.Ua
{
    public class NodeId
    {
        public NodeId(uint value, ushort namespaceIndex = 0)
        {
            Identifier = value;
            NamespaceIndex = namespaceIndex;
        }

        public NodeId(string value, ushort namespaceIndex)
        {
            Identifier = value;
            NamespaceIndex = namespaceIndex;
        }

        public ushort NamespaceIndex { get; }

        public object Identifier { get; }

        /// <summary>
        /// Reads the text form: an optional "ns=N;" then "i=number" or "s=text".
        /// </summary>
        public static NodeId Parse(string text)
        {
            if (text == null)
                throw new ArgumentNullException(nameof(text));
            ushort ns = 0;
            string rest = text;
            if (rest.StartsWith("ns=", StringComparison.Ordinal))
            {
                int semi = rest.IndexOf(';');
                if (semi < 0)
                    throw new FormatException("Invalid NodeId: " + text);
                ns = ushort.Parse(rest.Substring(3, semi - 3), CultureInfo.InvariantCulture);
                rest = rest.Substring(semi + 1);
            }
            // Only numeric and string identifiers are read in this stub; the OPC UA text form also
            // has g= for GUID and b= for opaque identifiers, which this stub rejects with
            // FormatException.
            if (rest.StartsWith("i=", StringComparison.Ordinal))
                return new NodeId(uint.Parse(rest.Substring(2), CultureInfo.InvariantCulture), ns);
            if (rest.StartsWith("s=", StringComparison.Ordinal))
                return new NodeId(rest.Substring(2), ns);
            throw new FormatException("Invalid NodeId: " + text);
        }

        public static implicit operator NodeId(string text)
        {
            return text == null ? null : Parse(text);
        }

        public static implicit operator NodeId(uint value)
        {
            return new NodeId(value);
        }

        public override bool Equals(object obj)
        {
            if (obj is ExpandedNodeId expanded)
                obj = (NodeId)expanded;
            return obj is NodeId other && other.NamespaceIndex == NamespaceIndex && Equals(other.Identifier, Identifier);
        }

        public override int GetHashCode()
        {
            return NamespaceIndex.GetHashCode() ^ Identifier.GetHashCode();
        }

        public override string ToString()
        {
            string id = Identifier is uint n ? "i=" + n.ToString(CultureInfo.InvariantCulture) : "s=" + Identifier;
            return NamespaceIndex == 0 ? id : "ns=" + NamespaceIndex + ";" + id;
        }
    }
}
