/*
 * Changes one named property on a single move and can undo that change. The constructor reads the
 * move's current value before any change is made, and Rollback writes that value back. Apply and
 * Rollback resolve the reference path again on each call, so they act on whatever node the path
 * points to at that time. Apply sets a "<name>_ModifiedInAtomicChange" marker attribute and then
 * writes the new value. Rollback removes the marker and restores the old value. Both return
 * without doing anything when the target no longer resolves.
 */
using System.Collections.Generic;
using System.Xml.Linq;
using System.Collections.Concurrent;

using gs;
using g3;

using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraBars;

using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.CAM;
using MiteVex.LaserTools.CAM.CAMElements;
using MiteVex.LaserTools.CAM.Geometry;
using MiteVex.LaserTools.CAM.UserControls;
using MiteVex.LaserTools.CAM.Attributes;
using MiteVex.LaserTools.Resources;
using MiteVex.LaserTools.Core.Util;

using MiteVex.LaserTools.Collision;
using MiteVex.LaserTools.Settings;
using MiteVex.LaserTools.Core.Serialization;
using MiteVex.LaserTools.CAM.PostProcessing;
using MiteVex.MathLib;
using MiteVex.LaserTools.CAM.Modificators.AtomicModifications;

namespace MiteVex.LaserTools.CAM.Modificators.AtomicModifications
{
    internal abstract class AMovePropertyModification<TPropertyType> : AMoveModification<TPropertyType>, INodeValueModification<ACAMMove, TPropertyType>
    {
        public AMovePropertyModification(ACAMNodeReference moveReference, string propName, TPropertyType newValue) : base(moveReference, propName, newValue)
        {
            // The old value is taken at construction, so the object must be created before the
            // property is changed, or Rollback would restore the new value.
            this.OldValue = (TPropertyType)this.Move.GetPropertyValue(propName);
        }

        /// <summary>
        /// Reads nothing itself; any restore state comes from the base constructor.
        /// </summary>
        public AMovePropertyModification(XElement element, FeatureSerializationContext ctx) : base(element, ctx)
        { }

        public override void Apply()
        {
            // Resolving first makes Target reflect the current tree rather than the node found by
            // an earlier resolve.
            TargetRef.ReferencePath.Resolve();
            ACAMNode node = TargetRef.ReferencePath.Target;
            if (node == null)
            {
                return;
            }
            // For example, with PropertyName "Rapid" the marker is "Rapid_ModifiedInAtomicChange"
            // = true, and it is set even if the value is unchanged.
            node.Data.Attributes.AddOrSet(PropertyName + "_ModifiedInAtomicChange", true);
            node.SetPropertyValue(PropertyName, NewValue);
        }

        public override void Rollback()
        {
            TargetRef.ReferencePath.Resolve();
            ACAMNode node = TargetRef.ReferencePath.Target;
            if (node == null)
            {
                return;
            }
            // The marker is removed before the old value is written, the reverse of the order
            // Apply uses.
            node.Data.Attributes.Remove(PropertyName + "_ModifiedInAtomicChange");
            node.SetPropertyValue(PropertyName, OldValue);
        }
    }
}
