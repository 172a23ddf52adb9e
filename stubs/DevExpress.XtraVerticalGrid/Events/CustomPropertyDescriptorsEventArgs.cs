// Stand-in for DevExpress's CustomPropertyDescriptorsEventArgs: the property descriptors a property grid shows for an object; a handler may replace them.
using System;
using System.ComponentModel;

namespace DevExpress.XtraVerticalGrid.Events
{
    public class CustomPropertyDescriptorsEventArgs : EventArgs
    {
        public CustomPropertyDescriptorsEventArgs(object source, PropertyDescriptorCollection properties)
        {
            Source = source;
            Properties = properties;
            Context = new PropertyContext();
        }

        public object Source { get; }

        /// <summary>Where the properties come from: the top level has no parent property descriptor.</summary>
        public PropertyContext Context { get; }

        public PropertyDescriptorCollection Properties { get; set; }

        public class PropertyContext
        {
            public PropertyDescriptor PropertyDescriptor { get; set; }
        }
    }

    public delegate void CustomPropertyDescriptorsEventHandler(object sender, CustomPropertyDescriptorsEventArgs e);
}
