/*
 * Keeps three views of an object's attributes: the ones set on it directly, the ones it inherits,
 * and the effective set that lookups, Contains and XML output use. Add and Remove keep the
 * effective set in step with the own set. An own entry takes the place of an inherited one of the
 * same name and is flagged as inherited and overridden. The same CAMAttribute object is usually
 * held in both the own and the effective collection, so changing its Value through one shows in
 * the other. Clone rebuilds all three collections from new objects while keeping that sharing.
 */
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace MiteVex.LaserTools.CAM.Attributes
{
    public class CAMAttributes
    {
        #region Construction

        public CAMAttributes()
        {
            OwnAttributes = new CAMAttributeCollection();
            InheritedAttributes = new CAMAttributeCollection();
            EffectiveAttributes = new CAMAttributeCollection();
        }

        /// <summary>
        /// Everything read from XML becomes an own attribute and nothing is inherited, so a set
        /// written by ConvertToXElement and read back here no longer tells own entries from
        /// inherited ones. The TryGetValue check keeps only the first of duplicate names in the
        /// effective set, since its Add would throw on the second.
        /// </summary>
        public CAMAttributes(XElement elmt)
        {
            if (elmt != null)
            {
                OwnAttributes = new CAMAttributeCollection(elmt);
            }
            else
            {
                OwnAttributes = new CAMAttributeCollection();
            }

            InheritedAttributes = new CAMAttributeCollection();
            EffectiveAttributes = new CAMAttributeCollection();
            foreach (CAMAttribute own_attr in OwnAttributes)
            {
                if (!EffectiveAttributes.TryGetValue(own_attr.InternalName, out CAMAttribute dummy)) EffectiveAttributes.Add(own_attr);
            }
        }

        #endregion Construction

        #region Properties

        public CAMAttributeCollection OwnAttributes { get; set; }

        public CAMAttributeCollection InheritedAttributes { get; set; }
        public CAMAttributeCollection EffectiveAttributes { get; set; }

        #endregion Properties

        #region Methods

        /// <summary>
        /// When the name already exists as an own attribute, only its Value changes and displayName
        /// is ignored; otherwise this behaves as Add.
        /// </summary>
        public void AddOrSet(string name, object val, string displayName = null)
        {
            if (OwnAttributes.TryGetValue(name, out CAMAttribute attr))
            {
                attr.Value = val;
            }
            else
            {
                Add(name, val, displayName);
            }
        }

        public void Add(string name, object val, string displayName = null)
        {
            // Only own attributes block the call; an inherited entry of the same name is allowed
            // and becomes overridden below.
            if (OwnAttributes.Any(a => a.InternalName == name)) throw new System.Exception($"Attributes already contain entry \"{name}\".");

            if (displayName == null) displayName = name;

            CAMAttribute nativeAttr = new CAMAttribute { DisplayName = displayName, InternalName = name, Value = val };

            if (InheritedAttributes.Any(a => a.InternalName == name))
            {
                nativeAttr.Inherited = true;
                nativeAttr.Overridden = true;
            }

            OwnAttributes.Add(nativeAttr);
            // If an inherited entry of this name is already effective, the new own entry replaces
            // it there.
            CAMAttribute effectiveAttr = EffectiveAttributes.FirstOrDefault(a => a.InternalName == name);
            if (effectiveAttr != null) EffectiveAttributes.Remove(effectiveAttr);
            EffectiveAttributes.Add(nativeAttr);
        }

        /// <summary>
        /// Does nothing for an unknown name. An own entry marked Inherited stays in
        /// EffectiveAttributes with Overridden cleared; any other entry leaves the effective set as
        /// well.
        /// </summary>
        public void Remove(string name)
        {
            CAMAttribute toRemove = OwnAttributes.FirstOrDefault(a => a.InternalName == name);
            if (toRemove == null) return;
            OwnAttributes.Remove(toRemove);
            if (toRemove.Inherited)
            {
                toRemove.Overridden = false;
            }
            else EffectiveAttributes.Remove(toRemove);
        }

        /// <summary>
        /// Throws InvalidOperationException when the name is not in the effective set.
        /// </summary>
        public CAMAttribute GetAttribute(string name)
        {
            return EffectiveAttributes[name];
        }

        public bool TryGetAttribute(string name, out CAMAttribute attr)
        {
            return EffectiveAttributes.TryGetValue(name, out attr);
        }

        public bool Contains(string name, bool ownAttributesOnly = false)
        {
            if (ownAttributesOnly)
            {
                return OwnAttributes.Any(a => a.InternalName == name);
            }
            else
            {
                return EffectiveAttributes.Any(a => a.InternalName == name);
            }
        }

        /// <summary>
        /// Inherited and own entries are rebuilt property by property into new CAMAttribute
        /// objects. Then, for each effective entry, the clone reuses its own object of that name if
        /// there is one, so own and effective entries stay the same object in the clone. Effective
        /// entries without an own counterpart get a fresh copy, and effective order follows the
        /// source.
        /// </summary>
        public CAMAttributes Clone()
        {
            CAMAttributes clone = new CAMAttributes();
            InheritedAttributes.ToList().ConvertAll(iA => new CAMAttribute
            {
                DisplayName = iA.DisplayName,
                DefaultExpression = iA.DefaultExpression,
                DefaultValue = iA.DefaultValue,
                Expression = iA.Expression,
                Inherited = iA.Inherited,
                InternalName = iA.InternalName,
                Overridden = iA.Overridden,
                Type = iA.Type,
                Value = iA.Value,
            }).ForEach(iA => clone.InheritedAttributes.Add(iA));
            OwnAttributes.ToList().ConvertAll(oA => new CAMAttribute
            {
                DisplayName = oA.DisplayName,
                DefaultExpression = oA.DefaultExpression,
                DefaultValue = oA.DefaultValue,
                Expression = oA.Expression,
                Inherited = oA.Inherited,
                InternalName = oA.InternalName,
                Overridden = oA.Overridden,
                Type = oA.Type,
                Value = oA.Value,
            }).ForEach(oA => clone.OwnAttributes.Add(oA));
            foreach (CAMAttribute effA in this.EffectiveAttributes)
            {
                if (clone.OwnAttributes.TryGetValue(effA.InternalName, out CAMAttribute ownA))
                {
                    clone.EffectiveAttributes.Add(ownA);
                }
                else
                {
                    clone.EffectiveAttributes.Add(new CAMAttribute
                    {
                        DisplayName = effA.DisplayName,
                        DefaultExpression = effA.DefaultExpression,
                        DefaultValue = effA.DefaultValue,
                        Expression = effA.Expression,
                        Inherited = effA.Inherited,
                        InternalName = effA.InternalName,
                        Overridden = effA.Overridden,
                        Type = effA.Type,
                        Value = effA.Value,
                    });
                }
            }
            return clone;
        }

        #endregion Methods

        #region Internal

        /// <summary>
        /// Only the effective set is written.
        /// </summary>
        internal XElement ConvertToXElement(string name)
        {
            return EffectiveAttributes.ConvertToXElement(name);
        }

        #endregion Internal
    }
}
