/*
 * Holds the shared state of a change to one named value of a move: the target node reference, the
 * property name, and the new and old values. A change is built either from these values directly
 * or from an XML element, in which case the reference comes from its "TargetRef" child.
 * ReadXElement and ToXElement use the same names: a "PropertyName" attribute and "NewValue" and
 * "OldValue" children, so written elements read back into the same state. Derived types supply
 * Apply and Rollback.
 */
using System;
using System.Xml.Linq;
using MiteVex.LaserTools.CAM.CAMElements;
using MiteVex.LaserTools.CAM.Serialization;
using MiteVex.LaserTools.Core.Serialization;

namespace MiteVex.LaserTools.CAM.Modificators.AtomicModifications
{
    internal abstract class AMoveModification<TPropertyType> : INodeValueModification<ACAMMove, TPropertyType>, IMoveMemberModification
    {
        #region Constructors

        public AMoveModification(ACAMNodeReference moveReference, string propName, TPropertyType newValue)
        {
            this.TargetRef = moveReference;
            this.NewValue = newValue;
            this.PropertyName = propName;
        }

        /// <summary>
        /// With a null element, TargetRef stays null and every value keeps its default, because
        /// ReadXElement also ignores null.
        /// </summary>
        public AMoveModification(XElement elmt, FeatureSerializationContext ctx)
        {
            if (elmt != null)
            {
                this.TargetRef = new ACAMNodeReference(elmt.Element("TargetRef"), ctx);
            }

            this.ReadXElement(elmt, ctx);
        }

        #endregion

        #region Properties

        /// <summary>
        /// Null when the reference has no resolved target or when the target is not an ACAMMove.
        /// </summary>
        public ACAMMove Move
        {
            get
            {
                return this.TargetRef.ReferencePath.Target as ACAMMove;
            }
        }


        public TPropertyType NewValue { get; set; }

        public TPropertyType OldValue { get; protected set; }

        #endregion

        public ACAMNodeReference TargetRef { get; }

        public string PropertyName { get; protected set; }

        public abstract void Apply();

        public abstract void Rollback();

        public virtual void ReadXElement(XElement elmt, FeatureSerializationContext ctx)
        {
            if (elmt != null)
            {
                // The PropertyName attribute is required: if it is missing, Attribute returns null
                // and reading .Value throws.
                this.PropertyName = elmt.Attribute("PropertyName").Value;

                XElement newValueElmt = elmt.Element("NewValue");

                // A missing value child leaves the current value unchanged, so on the constructor
                // path it stays at default(TPropertyType).
                if (newValueElmt != null)
                {
                    // The deserialized primitive is cast directly, so its runtime type must match
                    // TPropertyType.
                    this.NewValue = (TPropertyType)MiteVex.LaserTools.Core.Serialization.Util.DeserializePrimitive(newValueElmt);
                }

                XElement oldValueElmt = elmt.Element("OldValue");

                if (oldValueElmt != null)
                {
                    this.OldValue = (TPropertyType)MiteVex.LaserTools.Core.Serialization.Util.DeserializePrimitive(oldValueElmt);
                }
            }
        }

        public virtual XElement ToXElement(string name, FeatureSerializationContext ctx)
        {
            XElement elmt = new XElement(name);

            elmt.SetAttributeValue("PropertyName", this.PropertyName);

            // TargetRef is written as a child named "TargetRef", the same name the deserializing
            // constructor reads.
            elmt.Add(this.TargetRef.ToXElement("TargetRef", ctx));

            elmt.Add(MiteVex.LaserTools.Core.Serialization.Util.SerializePrimitive("NewValue", this.NewValue));

            elmt.Add(MiteVex.LaserTools.Core.Serialization.Util.SerializePrimitive("OldValue", this.OldValue));

            return elmt;
        }
    }


}
