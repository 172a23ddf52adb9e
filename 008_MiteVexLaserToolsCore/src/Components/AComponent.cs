using MiteVex.LaserTools.Core.Serialization;
using Serilog;
using System;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;

namespace MiteVex.LaserTools.Core.Components
{
    /// <summary>
    /// Base class for components.
    /// </summary>
    public abstract class AComponent
    {
        /// <summary>
        /// Get the type of the wrapped data.
        /// </summary>
        public abstract Type DataType { get; }

        /// <summary>
        /// Write the component to an XElement.
        /// </summary>
        /// <param name="parent">The parent XElement.</param>
        /// <param name="ctx">The serialization context.</param>
        public abstract void WriteToXElement(XElement parent, FeatureSerializationContext ctx);

        /// <summary>
        /// Fill the component from an XElement.
        /// </summary>
        /// <param name="parent">The parent XElement.</param>
        /// <param name="ctx">The serialization context.</param>
        public abstract void ReadFromXElement(XElement parent, FeatureSerializationContext ctx);

        /// <summary>
        /// Set the wrapped data.
        /// </summary>
        /// <param name="data">The data.</param>
        public abstract void SetData(object data);

        /// <summary>
        /// Get the wrapped data.
        /// </summary>
        /// <returns>The data.</returns>
        public abstract object GetData();

        /// <summary>
        /// Component name.
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Raised when something changed during Setdata execution.
        /// </summary>
        public event EventHandler Changed;

        /// <summary>
        /// Notifies that something has changed.
        /// </summary>
        protected void NotifyChanged()
        {
            // The event is raised with the component itself as sender and no payload, so listeners
            // must query the data themselves.
            Changed?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Returns all properties that are derived from <see cref="AComponent"/>
        /// </summary>
        /// <param name="o">The object to inspect.</param>
        /// <returns>Array of properties.</returns>
        public static PropertyInfo[] GetComponentProperties(object o)
        {
            // Get all properties of the object.
            var properties = o.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance);

            // Find all properties which are derived from AComponent (Components.RegisterNetComponents).
            var netComponents = properties.Where(pi => pi.PropertyType == typeof(AComponent) || pi.PropertyType.IsSubclassOf(typeof(AComponent))).ToArray();
            return netComponents;
        }

        /// <summary>
        /// Automatically sets all <see cref="AComponent"/> properties names based on their property names to the object instance.
        /// </summary>
        /// <param name="o">Object to iterate over.</param>
        public static void SetPropertyComponentNames(object o)
        {
            foreach (var prop in GetComponentProperties(o))
            {
                // This assumes every component property is already set; a null value throws here.
                AComponent comp = (AComponent)prop.GetValue(o);
                comp.Name = prop.Name;
            }
        }

        /// <summary>
        /// Convert a component to an XElement.
        /// </summary>
        /// <param name="name">The desired element name.</param>
        /// <param name="ctx">The serialization context.</param>
        /// <param name="typeAttributeName">The type attribute.</param>
        /// <returns>The XML element.</returns>
        public XElement ToXElement(string name, FeatureSerializationContext ctx, string typeAttributeName = "Type")
        {
            var xelmt = new XElement(name);
            xelmt.SetAttributeValue(typeAttributeName, GetType().FullName);
            // The component is renamed to the element name only for the write, because
            // WriteToXElement looks data up by Name; the old name is put back afterwards.
            var tmp = Name;
            // If the write throws, the temporary name is left in place.
            Name = name;
            WriteToXElement(xelmt, ctx);
            Name = tmp;
            return xelmt;
        }

        /// <summary>
        /// Generate a component from an XElement.
        /// </summary>
        /// <param name="elmt">The XElement, previously generated with ToXElement()</param>
        /// <param name="ctx">The serialization context.</param>
        /// <param name="typeAttributeName">The type attribute.</param>
        /// <returns>The component.</returns>
        public static AComponent FromXElement(XElement elmt, FeatureSerializationContext ctx, string typeAttributeName = "Type")
        {
            // The type attribute holds the full type name written by ToXElement; a missing
            // attribute throws NullReferenceException rather than the cast error below.
            var type = Serialization.Util.GetTypeByName(elmt.Attribute(typeAttributeName).Value);
            if (type == null || !typeof(AComponent).IsAssignableFrom(type))
                throw new InvalidCastException("Type '" + elmt.Attribute(typeAttributeName).Value + "' is not a component type.");
            // Component types need a public parameterless constructor.
            var comp = (AComponent)Activator.CreateInstance(type);
            // The element name becomes the component name so that ReadFromXElement finds its value
            // under the same key it was written with.
            comp.Name = elmt.Name.ToString();
            comp.ReadFromXElement(elmt, ctx);
            return comp;
        }

        /// <summary>
        /// Read data from XML.
        /// </summary>
        /// <typeparam name="T">The type of data to read.</typeparam>
        /// <param name="parent">The parent element.</param>
        /// <param name="ctx">The context.</param>
        /// <param name="defaultVal">Default fallback value if the data can not be read.</param>
        /// <param name="parseFunc">Function to use for parsing the data from string.</param>
        /// <returns>The read value.</returns>
        protected T Read<T>(XElement parent, FeatureSerializationContext ctx, T defaultVal, Func<object, T> parseFunc)
        {
            try
            {
                // Lookup is by the current Name, with the context's fallback names tried for data
                // saved under older names.
                var sVal = Serialization.Util.GetValue(parent, Name, ctx.ComponentNameFallbacks);
                if (sVal == null)
                {
                    Log.Debug("Failed to read component '" + Name + "' of type '" + typeof(T).FullName + "': value not found.");
                    return defaultVal;
                }

                var val = parseFunc(sVal);
                return val;
            }
            catch (Exception e)
            {
                Log.Debug("Failed to read component '" + Name + "' of type '" + typeof(T).FullName + "': " + e.Message);
                return defaultVal;
            }
        }
    }
}
