// Stand-in for SharpSerializer's SharpSerializer: writes an object's public read/write properties (values, lists, dictionaries, nested objects) to XML with each value's type, and reads them back into a new object of that type.
using System;
using System.Collections;
using System.Globalization;
using System.Reflection;
using System.Xml.Linq;

namespace Polenter.Serialization
{
    public class SharpSerializer
    {
        private readonly SharpSerializerXmlSettings _settings;

        public SharpSerializer(SharpSerializerXmlSettings settings)
        {
            // The settings are stored but never read, so options such as culture and type-name
            // format have no effect here; SharpSerializer applies them when it writes and reads.
            _settings = settings;
        }

        public void Serialize(object data, string filename)
        {
            // The XML written here has one element per property named after that property, with
            // the type in a type attribute. This layout is not SharpSerializer's own, so files
            // made by this stub and by the library cannot be read by the other.
            new XDocument(Write("Root", data)).Save(filename);
        }

        public object Deserialize(string filename)
        {
            return Read(XDocument.Load(filename).Root);
        }

        private static XElement Write(string name, object value)
        {
            var element = new XElement(name);
            if (value == null)
            {
                element.SetAttributeValue("null", "true");
                return element;
            }
            Type type = value.GetType();
            element.SetAttributeValue("type", type.AssemblyQualifiedName);
            if (IsSimple(type))
            {
                element.Value = Convert.ToString(value, CultureInfo.InvariantCulture);
            }
            else if (value is IDictionary dictionary)
            {
                foreach (DictionaryEntry entry in dictionary)
                    element.Add(new XElement("Item", Write("Key", entry.Key), Write("Value", entry.Value)));
            }
            else if (value is IList list)
            {
                foreach (object item in list)
                    element.Add(Write("Item", item));
            }
            else
            {
                foreach (PropertyInfo property in type.GetProperties(BindingFlags.Public | BindingFlags.Instance))
                {
                    if (property.CanRead && property.CanWrite && property.GetIndexParameters().Length == 0)
                        element.Add(Write(property.Name, property.GetValue(value, null)));
                }
            }
            return element;
        }

        private static object Read(XElement element)
        {
            if ((string)element.Attribute("null") == "true")
                return null;
            Type type = Type.GetType((string)element.Attribute("type"), true);
            if (type.IsEnum)
                return Enum.Parse(type, element.Value);
            if (IsSimple(type))
                return Convert.ChangeType(element.Value, type, CultureInfo.InvariantCulture);
            if (type.IsArray)
            {
                var items = new ArrayList();
                foreach (XElement item in element.Elements("Item"))
                    items.Add(Read(item));
                Array array = Array.CreateInstance(type.GetElementType(), items.Count);
                items.CopyTo(array);
                return array;
            }
            object value = Activator.CreateInstance(type, true);
            if (value is IDictionary dictionary)
            {
                foreach (XElement item in element.Elements("Item"))
                    dictionary.Add(Read(item.Element("Key")), Read(item.Element("Value")));
            }
            else if (value is IList list)
            {
                foreach (XElement item in element.Elements("Item"))
                    list.Add(Read(item));
            }
            else
            {
                foreach (XElement child in element.Elements())
                {
                    PropertyInfo property = type.GetProperty(child.Name.LocalName, BindingFlags.Public | BindingFlags.Instance);
                    if (property != null && property.CanWrite)
                        property.SetValue(value, Read(child), null);
                }
            }
            return value;
        }

        private static bool IsSimple(Type type)
        {
            return type.IsPrimitive || type.IsEnum || type == typeof(string) || type == typeof(decimal) || type == typeof(DateTime);
        }
    }
}
