/*
 * Sets one named entry in a referenced move's attribute collection and can undo that change later.
 * The constructor records the entry's current value as OldValue, or the type's default when the
 * entry is missing. Apply notes whether the entry existed, then writes a marker entry (the
 * property name plus "_ModifiedInAtomicChange") and the new value. Rollback removes the marker and
 * either restores OldValue or deletes the entry, based on what Apply noted. Both methods resolve
 * the reference path first and do nothing when it has no target.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using MiteVex.LaserTools.CAM.Attributes;
using MiteVex.LaserTools.CAM.CAMElements;
using MiteVex.LaserTools.CAM.Serialization;
using MiteVex.LaserTools.Core.Serialization;


namespace MiteVex.LaserTools.CAM.Modificators.AtomicModifications
{
    /// <summary>
    /// Modification of a named CAM attribute of a move.
    /// </summary>
    /// <typeparam name="TPropertyType"></typeparam>
    internal abstract class AMoveAttributeModification<TPropertyType> : AMoveModification<TPropertyType>
    {
        /// <summary>
        /// Starts as true and is set only by Apply. A Rollback on an instance that never ran Apply
        /// therefore restores OldValue instead of removing the entry.
        /// </summary>
        private bool attributeExisted = true;

        #region Constructors

        /// <summary>
        /// The base constructor stores the reference before this body reads the target's
        /// attributes. The stored value is cast directly, so it must hold a TPropertyType.
        /// </summary>
        public AMoveAttributeModification(ACAMNodeReference moveReference, string propName, TPropertyType newValue)
            : base(moveReference, propName, newValue)
        {
            CAMAttribute attribute;

            if (this.TargetRef.ReferencePath.Target.Data.Attributes.TryGetAttribute(propName, out attribute))
            {
                this.OldValue = (TPropertyType)attribute.Value;
            }
            else
            {
                this.OldValue = default(TPropertyType);
            }
        }

        /// <summary>
        /// PropertyName, NewValue and OldValue come from the element. attributeExisted is not
        /// serialized and stays true until Apply runs.
        /// </summary>
        public AMoveAttributeModification(XElement element, FeatureSerializationContext ctx)
            : base(element, ctx)
        {
            this.ReadXElement(element, ctx);
        }

        #endregion


        #region Methods

        public override void Apply()
        {
            // We have to make sure that the reference path is resolved, else the target is null
            this.TargetRef.ReferencePath.Resolve();

            if (this.TargetRef.ReferencePath.Target == null)
                return;

            // This is recorded before any write, so Rollback can tell whether to restore or remove
            // the entry. A null PropertyName is used as the empty key.
            this.attributeExisted = this.TargetRef.ReferencePath.Target.Data.Attributes.Contains(this.PropertyName ?? string.Empty);

            // Mark the attribute as modified by an atomic change.
            this.TargetRef.ReferencePath.Target.Data.Attributes.AddOrSet(this.PropertyName + "_" + "ModifiedInAtomicChange", true);

            this.TargetRef.ReferencePath.Target.Data.Attributes.AddOrSet(this.PropertyName ?? string.Empty, this.NewValue);

        }

        public override void Rollback()
        {
            this.TargetRef.ReferencePath.Resolve();
            if (this.TargetRef.ReferencePath.Target == null)
                return;

            // Remove the modification marker and restore the old value.
            if (this.TargetRef.ReferencePath.Target.Data.Attributes.Contains(this.PropertyName + "_" + "ModifiedInAtomicChange"))
            {
                this.TargetRef.ReferencePath.Target.Data.Attributes.Remove(this.PropertyName + "_" + "ModifiedInAtomicChange");
            }

            if (this.TargetRef.ReferencePath.Target.Data.Attributes.Contains(this.PropertyName ?? string.Empty))
            {
                // Example: Apply on a move with no "FeedRate" entry sets attributeExisted to
                // false, so rollback removes the entry instead of writing the default captured as
                // OldValue.
                if (this.attributeExisted)
                    this.TargetRef.ReferencePath.Target.Data.Attributes.AddOrSet(this.PropertyName ?? string.Empty, this.OldValue);
                else
                    this.TargetRef.ReferencePath.Target.Data.Attributes.Remove(this.PropertyName ?? string.Empty);
            } 
        }



        #endregion
    }


}
