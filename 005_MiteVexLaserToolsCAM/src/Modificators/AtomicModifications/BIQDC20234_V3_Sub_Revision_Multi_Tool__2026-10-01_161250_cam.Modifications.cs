/*
 * Writes one property or attribute value to every move under a scope node and restores each move's
 * own earlier value on rollback. GetAffectedMoves resolves the scope and gathers its moves. Unless
 * auxiliary moves are included, it drops rapid moves and moves inside approach, retract or
 * connection paths. Apply records each move's prior value once, keyed by the move, and then
 * writes; Rollback restores from that map and clears it. The old values are saved to XML as
 * references to their moves. After loading they wait in a pending list until ResolveSavedOldValues
 * matches them to live moves, and Apply, Rollback and ToXElement each call it first.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using System.Collections.Concurrent;

using gs;
using g3;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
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
using MiteVex.MathLib;
using MiteVex.LaserTools.CAM.Modificators.AtomicModifications;

namespace MiteVex.LaserTools.CAM.Modificators.AtomicModifications
{
    internal class ScopeTechnologyModification : IAtomicNodeModification<ACAMNode>, IReadWriteXElement
    {
        /// <summary>
        /// Value each move had before its first Apply. A move whose attribute was missing maps to
        /// null and also appears in m_AttributeWasAbsent.
        /// </summary>
        private readonly Dictionary<ACAMMove, object> m_OldValues = new Dictionary<ACAMMove, object>();
        /// <summary>
        /// Lets Rollback tell a missing attribute from one whose value was null, so the attribute
        /// is removed rather than set to null.
        /// </summary>
        private readonly HashSet<ACAMMove> m_AttributeWasAbsent = new HashSet<ACAMMove>();
        /// <summary>
        /// Old values read from a saved project, each with a reference to its move and whether the
        /// attribute was absent; they join the old values above once their moves resolve.
        /// </summary>
        private readonly List<Tuple<ACAMNodeReference, object, bool>> m_SavedOldValues = new List<Tuple<ACAMNodeReference, object, bool>>();

        /// <summary>
        /// Records nothing yet; old values are captured when Apply first reaches each move.
        /// </summary>
        public ScopeTechnologyModification(ACAMNodeReference scopeReference, string propertyName,
            bool isAttribute, object newValue, Type valueType, bool includeAuxiliaryMoves)
        {
            TargetRef = scopeReference;
            PropertyName = propertyName;
            IsAttribute = isAttribute;
            NewValue = newValue;
            ValueType = valueType;
            IncludeAuxiliaryMoves = includeAuxiliaryMoves;
        }

        /// <summary>
        /// With a null element, TargetRef stays null and ReadXElement returns at once, so Scope
        /// yields null and Apply affects no moves.
        /// </summary>
        public ScopeTechnologyModification(XElement elmt, FeatureSerializationContext ctx)
        {
            if (elmt != null)
            {
                TargetRef = new ACAMNodeReference(elmt.Element("TargetRef"), ctx);
            }
            ReadXElement(elmt, ctx);
        }

        public ACAMNodeReference TargetRef { get; private set; }
        public string PropertyName { get; private set; }
        public bool IsAttribute { get; private set; }
        public object NewValue { get; set; }
        public Type ValueType { get; private set; }
        public bool IncludeAuxiliaryMoves { get; set; }
        /// <summary>
        /// Updated only by GetAffectedMoves, so it reflects the most recent call.
        /// </summary>
        public bool Resolved { get; private set; }

        /// <summary>
        /// Resolves on every read and yields null when the target is missing or is not a parent
        /// node.
        /// </summary>
        public ACAMParentNode Scope
        {
            get
            {
                TargetRef?.ReferencePath?.Resolve();
                return TargetRef?.ReferencePath?.Target as ACAMParentNode;
            }
        }

        /// <summary>
        /// Returns one of the recorded values. When moves held different values, the others are not
        /// reported. Returns null before the first Apply and after Rollback.
        /// </summary>
        public object OldValue
        {
            get { return m_OldValues.Count > 0 ? m_OldValues.Values.First() : null; }
        }

        /// <summary>
        /// Returns an empty list when the scope does not resolve, which makes Apply a no-op.
        /// </summary>
        public List<ACAMMove> GetAffectedMoves()
        {
            ACAMParentNode scope = Scope;
            Resolved = scope != null;
            if (scope == null)
            {
                return new List<ACAMMove>();
            }

            List<ACAMMove> scopeMoves = scope.GetElements<ACAMMove>(true, false);
            if (IncludeAuxiliaryMoves)
            {
                return scopeMoves;
            }
            return scopeMoves.Where(m => IsProcessingMove(m, scope)).ToList();
        }

        /// <summary>
        /// Walks up from the move's parent and stops before the scope, so a scope that is itself an
        /// ApproachPath still counts its own moves. For example, a non-rapid move whose parent is a
        /// RetractPath under the scope gives false.
        /// </summary>
        internal static bool IsProcessingMove(ACAMMove move, ACAMParentNode scope)
        {
            if (move.Rapid)
            {
                return false;
            }
            for (ACAMNode node = move.Parent; node != null && node != scope; node = node.Parent)
            {
                if (node is ApproachPath || node is RetractPath || node is ConnectionPath)
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Saved values are merged first because after a load the moves already hold NewValue.
        /// Recording them now would make Rollback restore the new value.
        /// </summary>
        public void Apply()
        {
            ResolveSavedOldValues();
            List<ACAMMove> targets = GetAffectedMoves();
            if (targets.Count == 0)
            {
                // Returning here keeps earlier recorded values, so a later Rollback can still
                // restore them.
                return;
            }

            // Moves that left the scope or stopped counting, such as a move that became rapid, are
            // forgotten so Rollback leaves them untouched.
            HashSet<ACAMMove> live = new HashSet<ACAMMove>(targets);
            foreach (ACAMMove stale in m_OldValues.Keys.Where(k => !live.Contains(k)).ToList())
            {
                m_OldValues.Remove(stale);
                m_AttributeWasAbsent.Remove(stale);
            }

            foreach (ACAMMove move in targets)
            {
                // Only the first capture is kept. For example, power 50 with Apply(80) records 50,
                // and a second Apply keeps 50 instead of recording its own 80.
                if (!m_OldValues.ContainsKey(move))
                {
                    RecordOldValue(move);
                }
                Write(move, NewValue);
            }
        }

        /// <summary>
        /// Restores every recorded move without checking the scope again. Clearing the map
        /// afterwards makes a second Rollback do nothing until Apply runs.
        /// </summary>
        public void Rollback()
        {
            ResolveSavedOldValues();
            foreach (KeyValuePair<ACAMMove, object> entry in m_OldValues)
            {
                ACAMMove move = entry.Key;
                if (IsAttribute)
                {
                    // The marker goes first in both branches, matching the marker Write sets for
                    // both kinds.
                    move.Data.Attributes.Remove(PropertyName + "_ModifiedInAtomicChange");
                    if (m_AttributeWasAbsent.Contains(move))
                    {
                        move.Data.Attributes.Remove(PropertyName);
                    }
                    else
                    {
                        move.Data.Attributes.AddOrSet(PropertyName, entry.Value);
                    }
                }
                else
                {
                    move.Data.Attributes.Remove(PropertyName + "_ModifiedInAtomicChange");
                    move.SetPropertyValue(PropertyName, entry.Value);
                }
            }
            m_OldValues.Clear();
            m_AttributeWasAbsent.Clear();
        }

        /// <summary>
        /// Moves whose saved old value is already recorded keep the recorded one; a saved value whose
        /// move no longer resolves is dropped.
        /// </summary>
        private void ResolveSavedOldValues()
        {
            foreach (Tuple<ACAMNodeReference, object, bool> saved in m_SavedOldValues)
            {
                saved.Item1.ReferencePath?.Resolve();
                if (saved.Item1.ReferencePath?.Target is ACAMMove move && !m_OldValues.ContainsKey(move))
                {
                    m_OldValues[move] = saved.Item2;
                    if (saved.Item3)
                    {
                        m_AttributeWasAbsent.Add(move);
                    }
                }
            }
            // Unresolved entries are discarded here, so this pass runs once per load and later
            // calls find an empty list.
            m_SavedOldValues.Clear();
        }

        /// <summary>
        /// A missing attribute is recorded as null together with the absent flag. A property always
        /// records the value its getter returns.
        /// </summary>
        private void RecordOldValue(ACAMMove move)
        {
            if (IsAttribute)
            {
                CAMAttribute attribute;
                if (move.Data.Attributes.TryGetAttribute(PropertyName, out attribute))
                {
                    m_OldValues[move] = attribute.Value;
                }
                else
                {
                    m_OldValues[move] = null;
                    m_AttributeWasAbsent.Add(move);
                }
            }
            else
            {
                m_OldValues[move] = move.GetPropertyValue(PropertyName);
            }
        }

        /// <summary>
        /// The marker is set on every write, for attributes and properties alike.
        /// </summary>
        private void Write(ACAMMove move, object value)
        {
            move.Data.Attributes.AddOrSet(PropertyName + "_ModifiedInAtomicChange", true);
            if (IsAttribute)
            {
                move.Data.Attributes.AddOrSet(PropertyName, value);
            }
            else
            {
                move.SetPropertyValue(PropertyName, value);
            }
        }

        /// <summary>
        /// TargetRef is read by the constructor, not here. Old values go to the pending list
        /// because their moves may not resolve yet while loading.
        /// </summary>
        public void ReadXElement(XElement elmt, FeatureSerializationContext ctx)
        {
            if (elmt == null)
            {
                return;
            }
            PropertyName = elmt.StringAttribute("PropertyName", string.Empty);
            IsAttribute = elmt.BoolAttribute("IsAttribute", false);
            IncludeAuxiliaryMoves = elmt.BoolAttribute("IncludeAuxiliaryMoves", false);
            XElement valueElement = elmt.Element("NewValue");
            if (valueElement != null)
            {
                NewValue = MiteVex.LaserTools.Core.Serialization.Util.DeserializePrimitive(valueElement);
            }
            string valueTypeName = elmt.StringAttribute("ValueType", (string)null);
            if (!string.IsNullOrEmpty(valueTypeName))
            {
                ValueType = SerializationUtil.GetTypeByName(valueTypeName);
            }
            // If the type attribute is missing or names no known type, the runtime type of
            // NewValue is used. For example, a deserialized double gives System.Double.
            if (ValueType == null && NewValue != null)
            {
                ValueType = NewValue.GetType();
            }
            foreach (XElement oldValueElement in elmt.Element("OldValues")?.Elements("OldValue") ?? Enumerable.Empty<XElement>())
            {
                XElement oldValue = oldValueElement.Element("Value");
                m_SavedOldValues.Add(Tuple.Create(new ACAMNodeReference(oldValueElement, ctx),
                    oldValue == null ? null : MiteVex.LaserTools.Core.Serialization.Util.DeserializePrimitive(oldValue),
                    oldValueElement.BoolAttribute("AttributeWasAbsent", false)));
            }
        }

        /// <summary>
        /// Dereferences TargetRef, so it needs an object whose TargetRef was set.
        /// </summary>
        public XElement ToXElement(string name, FeatureSerializationContext ctx)
        {
            XElement elmt = new XElement(name);
            elmt.SetAttributeValue("PropertyName", PropertyName);
            elmt.SetAttributeValue("IsAttribute", IsAttribute);
            elmt.SetAttributeValue("IncludeAuxiliaryMoves", IncludeAuxiliaryMoves);
            if (ValueType != null)
            {
                elmt.SetAttributeValue("ValueType", ValueType.FullName);
            }
            elmt.Add(TargetRef.ToXElement("TargetRef", ctx));
            if (NewValue != null)
            {
                elmt.Add(MiteVex.LaserTools.Core.Serialization.Util.SerializePrimitive("NewValue", NewValue));
            }
            // Each old value is written with a reference to its move, so an undo after the project
            // is opened again restores the moves.
            ResolveSavedOldValues();
            XElement oldValues = new XElement("OldValues");
            foreach (KeyValuePair<ACAMMove, object> entry in m_OldValues)
            {
                // The reference is built from the scope's project and the move, matching what
                // ReadXElement reads back from each OldValue element.
                XElement oldValue = new ACAMNodeReference(TargetRef.ReferencePath.Project, entry.Key).ToXElement("OldValue", ctx);
                oldValue.SetAttributeValue("AttributeWasAbsent", m_AttributeWasAbsent.Contains(entry.Key));
                // A null old value is written without a Value element and reads back as null.
                // AttributeWasAbsent keeps the two meanings apart.
                if (entry.Value != null)
                {
                    oldValue.Add(MiteVex.LaserTools.Core.Serialization.Util.SerializePrimitive("Value", entry.Value));
                }
                oldValues.Add(oldValue);
            }
            elmt.Add(oldValues);
            return elmt;
        }

        /// <summary>
        /// For example, "LaserPower = 80"; a null value shows as "-".
        /// </summary>
        public override string ToString()
        {
            return PropertyName + " = " + (NewValue ?? "-");
        }
    }
}
