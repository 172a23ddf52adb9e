/*
 * Reads an object from an XElement and writes it to a named one, using a serialization context.
 */
using System.Xml.Linq;

namespace MiteVex.LaserTools.Core.Serialization {
    public interface IReadWriteXElement {
        void ReadXElement(XElement elmt, FeatureSerializationContext ctx);
        XElement ToXElement(string name, FeatureSerializationContext ctx);
    }
}
