using MiteVex.LaserTools.Core.Components;
using MiteVex.LaserTools.Core.Serialization;
using MiteVex.LaserTools.CAD.Serialization;
using System;
using System.Linq;
using System.Xml.Linq;

namespace MiteVex.LaserTools.CAD.Components
{
    /// <summary>
    /// Known Body Reference Component
    /// </summary>
    public class BodyReferenceComponent : AComponent
    {
        /// <summary>
        /// The referenced body
        /// </summary>
        private Body m_Body;

        /// <summary>
        /// Body
        /// </summary>
        public Body Body
        {
            // Setting the same body again raises no change notification.
            get => m_Body;
            set
            {
                if (m_Body != value)
                {
                    m_Body = value;
                    NotifyChanged();
                }
            }
        }

        /// <summary>
        /// Read the component from the XElement.
        /// </summary>
        /// <param name="parent">The parent XElement.</param>
        public override void ReadFromXElement(XElement parent, FeatureSerializationContext ctx)
        {
            // Outside a CAD model context the body stays unchanged.
            if (ctx is not CADModelSerializationContext cctx)
                return;

            // The body is stored as an attribute named after this component and resolved through
            // the context's body table.
            m_Body = cctx.Bodies[parent.GetValue(Name, ctx.ComponentNameFallbacks)];
        }

        /// <summary>
        /// Write the component to the XElement
        /// </summary>

        /// <param name="parent">The parent XElement.</param>
        public override void WriteToXElement(XElement parent, FeatureSerializationContext ctx)
        {
            if (ctx is not CADModelSerializationContext cctx)
                return;

            // Writes the body's key from the same table so ReadFromXElement can resolve it.
            parent.SetAttributeValue(Name, cctx.Bodies[m_Body]);
        }

        /// <summary>
        /// Data type
        /// </summary>
        public override Type DataType => typeof(Body);

        /// <summary>
        /// Get data
        /// </summary>
        public override object GetData() { return Body; }

        /// <summary>
        /// set data
        /// </summary>
        public override void SetData(object data) { Body = (Body)data; }

        /// <summary>
        /// Throws on a null component, because the field is read directly.
        /// </summary>
        public static implicit operator Body(BodyReferenceComponent bodyComp)
        {
            return bodyComp.m_Body;
        }
    }
}
