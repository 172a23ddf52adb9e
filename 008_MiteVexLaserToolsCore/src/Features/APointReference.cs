using System;
using System.Xml.Linq;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using MiteVex.LaserTools.Core.Serialization;

namespace MiteVex.LaserTools.Core.Features
{
    /// <summary>
    /// Base for references that resolve to a point on a feature's entity; Compute fills Position.
    /// The concrete type is stored in a "Type" attribute so FromXElement can rebuild it.
    /// </summary>
    public abstract class APointReference : FeatureEntityReference
    {
        protected APointReference(APointReference other) : base(other)
        {
            Position = other.Position?.Copy() as Point3D;
        }

        protected APointReference(AFeature f, Entity e) : base(f, e) { }

        protected APointReference(XElement elmt, FeatureSerializationContext serData) : base(elmt, serData) { }

        /// <summary>
        /// The referenced point, as of the last Compute.
        /// </summary>
        public Point3D Position { get; set; }

        public abstract void Compute();

        public override XElement ConvertToXElement(string name, FeatureSerializationContext ctx)
        {
            XElement elmt = base.ConvertToXElement(name, ctx);
            elmt.SetAttributeValue("Type", GetType().FullName);
            return elmt;
        }

        public static APointReference FromXElement(XElement elmt, FeatureSerializationContext ctx)
        {
            if (elmt == null) throw new ArgumentNullException(nameof(elmt));
            if (ctx == null) throw new ArgumentNullException(nameof(ctx));

            var typeName = elmt.Attribute("Type").Value;
            var type = Type.GetType(typeName, false);
            if (type == null || !typeof(APointReference).IsAssignableFrom(type)) throw new Exception("Unknown point reference type " + typeName + ".");

            var constr = type.GetConstructor(new Type[] { typeof(XElement), typeof(FeatureSerializationContext) });
            return (APointReference)constr.Invoke(new object[] { elmt, ctx });
        }
    }
}
