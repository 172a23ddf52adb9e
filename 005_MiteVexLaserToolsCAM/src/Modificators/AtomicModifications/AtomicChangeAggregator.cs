/*
 * Keeps an ordered list of reversible node modifications and applies or undoes them as a group.
 * ApplyAll runs them in insertion order and RollbackAll runs them in reverse, so the latest change
 * is undone first. The list round-trips through XML: each entry is tagged with its runtime type's
 * full name. On reading, that name is looked up and the type's (XElement,
 * FeatureSerializationContext) constructor is invoked through reflection.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Xml.Linq;
using MiteVex.LaserTools.CAM.CAMElements;
using MiteVex.LaserTools.Core.Serialization;
using MiteVex.LaserTools.Core.Util;

namespace MiteVex.LaserTools.CAM.Modificators.AtomicModifications
{
    public class AtomicChangeAggregator : IReadWriteXElement
    {
        private List<IAtomicNodeModification<ACAMNode>> m_Modifications;

        public AtomicChangeAggregator()
        {
            this.m_Modifications = new List<IAtomicNodeModification<ACAMNode>>();
        }

        public AtomicChangeAggregator(XElement elmt, FeatureSerializationContext ctx)
        {
            this.ReadXElement(elmt, ctx);
        }

        /// <summary>
        /// Becomes true once any modification is added and false again after Clear.
        /// </summary>
        public bool HasPendingChanges
        {
            get { return m_Modifications.Count > 0; }
        }

        /// <summary>
        /// Returns the live list, so callers who change it change the aggregator's contents.
        /// </summary>
        public List<IAtomicNodeModification<ACAMNode>> Modifications
        {
            get { return m_Modifications; }
        }

        /// <summary>
        /// Duplicates are not checked, so an instance added twice is applied and rolled back twice.
        /// The argument is returned so a caller can add it and keep the reference in one
        /// expression.
        /// </summary>
        public IAtomicNodeModification<ACAMNode> AddModification(IAtomicNodeModification<ACAMNode> modification)
        {
            m_Modifications.Add(modification);
            return modification;
        }

        public void ApplyAll()
        {
            foreach (IAtomicNodeModification<ACAMNode> modification in m_Modifications)
            {
                modification.Apply();
            }
        }

        public void RollbackAll()
        {
            // Example: with A, B and C added in that order, rollback runs C, then B, then A.
            for (int i = m_Modifications.Count - 1; i >= 0; i--)
            {
                m_Modifications[i].Rollback();
            }
        }

        public void Clear()
        {
            m_Modifications.Clear();
        }

        public void ReadXElement(XElement elmt, FeatureSerializationContext ctx)
        {
            if (elmt == null)
                return;

            // Null when there is no "Modifications" child, which leaves the new list empty.
            IEnumerable<XElement> modEls = elmt.Element("Modifications")?.Elements("Modification");

            // Replaces any existing list instead of appending to it.
            this.m_Modifications = new List<IAtomicNodeModification<ACAMNode>>();

            if (modEls != null)
            {

                foreach (XElement modEl in modEls)
                {
                    // A missing "Type" attribute makes .Value throw.
                    string typeName = modEl.Attribute("Type").Value;
                    Type modificationType = SerializationUtil.GetTypeByName(typeName);

                    if (modificationType == null)
                        throw new Exception("unknown type \"" + typeName + "\"");

                    // The interface is checked before a constructor is looked up, so an unrelated
                    // type found by name is rejected before it is instantiated.
                    if (!typeof(IAtomicNodeModification<ACAMNode>).IsAssignableFrom(modificationType))
                        throw new Exception("type \"" + typeName + "\" does not implement the required interface");

                    ConstructorInfo ctor = modificationType?.GetConstructor(new Type[] { typeof(XElement), typeof(FeatureSerializationContext) });

                    if (ctor == null)
                        throw new Exception("type \"" + typeName + "\" does not provide matching deserialization ctor.");

                    // The constructor receives the whole "Modification" element, including the
                    // Type attribute used to choose it.
                    IAtomicNodeModification<ACAMNode> modification = ctor.Invoke(new object[] { modEl, ctx }) as IAtomicNodeModification<ACAMNode>;

                    this.m_Modifications.Add(modification);
                }
            }
        }

        public XElement ToXElement(string name, FeatureSerializationContext ctx)
        {
            XElement elmt = new XElement(name);

            XElement modListEl = new XElement("Modifications");

            foreach (IAtomicNodeModification<ACAMNode> modification in this.Modifications)
            {
                XElement modEl = modification.ToXElement("Modification", ctx);

                // Full type name, which is what ReadXElement passes to GetTypeByName.
                modEl.SetAttributeValue("Type", modification.GetType().FullName);

                modListEl.Add(modEl);
            }

            elmt.Add(modListEl);

            return elmt;
        }
    }
}
