/*
 * Base for references that resolve to a coordinate frame, holding that frame and its XML form.
 * Subclasses fill Frame in Compute. Saving writes the concrete type name and the frame, and
 * FromXElement reads that name back to choose the subclass and call its (XElement,
 * FeatureSerializationContext) constructor.
 */
using System;
using System.Xml.Linq;
using devDept.Eyeshot.Entities;
using MiteVex.LaserTools.Core.Geometry;
using MiteVex.LaserTools.Core.Serialization;

namespace MiteVex.LaserTools.Core.Features.References {
    public abstract class AFrameReference : FeatureEntityReference, ICloneable {

        public Frame Frame { get; set; }

        protected AFrameReference(AFrameReference other) : base(other) {
            // Deep-copies the frame so clone and original change independently; a null frame stays
            // null.
            this.Frame = other.Frame?.Copy();
        }

        protected AFrameReference(AFeature f, Entity e) : base(f, e) { }

        protected AFrameReference(XElement elmt, FeatureSerializationContext serData) : base(elmt, serData) {
            // PlaneFrame is optional; without it Frame stays null.
            var ele = elmt.Element("PlaneFrame");
            if (ele != null)
                Frame = Frame.FromXElement(ele);
            else
                Frame = null;
        }

        public override XElement ConvertToXElement(string name, FeatureSerializationContext ctx) {
            XElement elmt = base.ConvertToXElement(name, ctx);
            elmt.SetAttributeValue("Type", GetType().FullName);
            if (Frame != null)
                elmt.Add(Frame.ToXElement("PlaneFrame"));
            return elmt;
        }

        public static AFrameReference FromXElement(XElement elmt, FeatureSerializationContext ctx) {
            if (elmt == null) throw new ArgumentNullException(nameof(elmt));
            if (ctx == null) throw new ArgumentNullException(nameof(ctx));

            var typeName = elmt.Attribute("Type").Value;
            // Type.GetType with a full name but no assembly searches only the calling assembly and
            // the core library, so subclasses must live there; false makes it return null instead
            // of throwing.
            var type = Type.GetType(typeName, false);
            if (type == null || !typeof(AFrameReference).IsAssignableFrom(type)) throw new Exception("Unknown frame reference type " + typeName + ".");

            var constr = type.GetConstructor(new Type[] { typeof(XElement), typeof(FeatureSerializationContext) });
            return (AFrameReference)constr.Invoke(new object[] { elmt, ctx });
        }

        public abstract override object Clone();
        public abstract void Compute();
    }
}
