using System.Xml.Linq;
using MiteVex.LaserTools.Core.Serialization;

namespace MiteVex.LaserTools.CAM.Attributes
{
    // The CAMAttribute class holds data for CAM job attributes, used for attribute replacement in the CAM machining operations.
    public class CAMAttribute
    {
        public CAMAttribute() { }

        public CAMAttribute(XElement elmt)
        {
            InternalName = elmt.Attribute("InternalName")?.Value;
            DisplayName = elmt.Attribute("DisplayName")?.Value;
            Expression = elmt.Attribute("Expression")?.Value;
            DefaultExpression = elmt.Attribute("DefaultExpression")?.Value;
            // Missing flags read as false.
            Overridden = elmt.Attribute("Overridden")?.AsBool() ?? false;
            Inherited = elmt.Attribute("Inherited")?.AsBool() ?? false;
            var val = elmt.Element("Value");
            if (val != null)
            {
                // A value that cannot be deserialized becomes null and does not stop the load.
                try { Value = MiteVex.LaserTools.Core.Serialization.Util.DeserializePrimitive(val); } catch { Value = null; }
            }
            val = elmt.Element("DefaultValue");
            if (val != null)
            {
                try { DefaultValue = MiteVex.LaserTools.Core.Serialization.Util.DeserializePrimitive(val); } catch { DefaultValue = null; }
            }
        }

        public string InternalName { get; set; } // regexp for replacement is "${" + Name + "}", e.g. "${CalibrationHeight}".

        public string DisplayName { get; set; } // Name to display in the GUI.

        /// <summary>
        /// Type is neither read from nor written to XML, so it is 0 (text) after a reload.
        /// </summary>
        public int Type { get; set; } // type of the attribute, 0 = text, 1 = number, 2 = boolean, 3 = 3dpoint, 4 = distance.

        public object Value { get; set; } // value of the attribute, should be a primitive type (except 3dpoint).

        public string Expression { get; set; } // expression that the Value was evaluated from.

        public bool Overridden { get; set; } // Set when a value in a master attributes list has been overridden from a container.

        public object DefaultValue { get; set; } // default value, recorded upon modification.

        public string DefaultExpression { get; set; } // default expression, recorded upon modification.

        public bool Inherited { get; set; } // Set if this is an inherited attribute

        // Convert to XML
        internal XElement ConvertToXElement(string name)
        {
            XElement root = new XElement(name);
            root.SetAttributeValue("InternalName", InternalName);
            root.SetAttributeValue("DisplayName", DisplayName);
            root.SetAttributeValue("Expression", Expression);
            root.SetAttributeValue("Overridden", Overridden);
            root.SetAttributeValue("DefaultExpression", DefaultExpression);
            root.SetAttributeValue("Inherited", Inherited);
            // Null values are left out, and on reload they are null again.
            if (Value != null)
                root.Add(MiteVex.LaserTools.Core.Serialization.Util.SerializePrimitive("Value", Value));
            if (DefaultValue != null)
                root.Add(MiteVex.LaserTools.Core.Serialization.Util.SerializePrimitive("DefaultValue", DefaultValue));
            return root;
        }
    }
}
