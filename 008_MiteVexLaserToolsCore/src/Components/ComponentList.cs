using Serilog;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace MiteVex.LaserTools.Core.Components
{
    /// <summary>
    /// Component that holds a list of other components.
    /// </summary>
    public class ComponentList<T> : AComponent, IList<T> where T : AComponent
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        public ComponentList()
            : base()
        {
        }

        /// <summary>
        /// The elements
        /// </summary>
        private List<T> m_Components = new List<T>();

        /// <summary>
        /// The number of items in this list.
        /// </summary>
        public int Count => m_Components?.Count ?? 0;

        /// <summary>
        /// Components are always writable through this list.
        /// </summary>
        public bool IsReadOnly => false;

        public T this[int index]
        {
            get => m_Components[index];
            set
            {
                // Reference comparison: assigning the same instance fires no event and does not
                // subscribe it twice.
                if (value != m_Components[index])
                {
                    if (m_Components[index] != null)
                        m_Components[index].Changed -= Comp_Changed;
                    m_Components[index] = value;
                    if (value != null)
                        value.Changed += Comp_Changed;
                    NotifyChanged();
                }
            }
        }

        /// <summary>
        /// Any change in a child component bubbles up as a change of the list itself.
        /// </summary>
        private void Comp_Changed(object sender, EventArgs e)
        {
            NotifyChanged();
        }

        /// <summary>
        /// Renumber all elements so that their names are consecutive.
        /// </summary>
        /// <param name="template">Template to use, default is "Element {0}".</param>
        public void RenumberElements(string template = null)
        {
            // Names only: renumbering raises no Changed event.
            for (int i = 0; i < m_Components.Count; i++)
            {
                if (template == null)
                    m_Components[i].Name = "Element " + i;
                else
                    m_Components[i].Name = string.Format(template, i);
            }
        }

        /// <inheritdoc />
        public override void WriteToXElement(XElement parent, Serialization.FeatureSerializationContext ctx)
        {
            var listRoot = new XElement(Name);
            foreach (var comp in m_Components)
            {
                // Each entry records its concrete type, so subclasses of T come back as the same
                // type.
                var xComp = new XElement("Entry");
                xComp.SetAttributeValue("Type", comp.GetType().FullName);
                // Every child is renamed "Element" for good, because children store their value
                // under their Name and the reader looks it up under the same fixed key; any
                // earlier name is lost.
                comp.Name = "Element";
                comp.WriteToXElement(xComp, ctx);
                listRoot.Add(xComp);
            }
            parent.Add(listRoot);
        }

        /// <inheritdoc />
        public override void ReadFromXElement(XElement parent, Serialization.FeatureSerializationContext ctx)
        {
            // A missing list element leaves the current contents untouched; existing items are not
            // cleared before loading.
            var listRoot = parent.Element(Name);
            if (listRoot != null)
            {
                foreach (var child in listRoot.Elements())
                {
                    // Entries without a Type attribute are created as T itself, which then needs a
                    // public parameterless constructor.
                    T obj = default(T);

                    var typeAttr = child.Attribute("Type");
                    if (typeAttr != null)
                    {
                        var type = Serialization.Util.GetTypeByName(typeAttr.Value);
                        // The stored type must be T or a subclass of T; anything else aborts the
                        // load.
                        if (type == null || !typeof(T).IsAssignableFrom(type))
                            throw new Exception("Failed to load element: type '" + typeAttr.Value + "' is not a " + typeof(T).FullName + ".");
                        obj = Activator.CreateInstance(type) as T;
                    }
                    else
                    {
                        obj = Activator.CreateInstance<T>();
                    }

                    // This must match the name used when writing, or ReadFromXElement finds no
                    // value.
                    obj.Name = "Element";
                    obj.ReadFromXElement(child, ctx);

                    Add(obj);
                }
            }
        }

        /// <inheritdoc />
        public override Type DataType => typeof(List<T>);

        /// <inheritdoc />
        public override object GetData()
        {
            return m_Components.ToList();
        }

        /// <inheritdoc />
        public override void SetData(object data)
        {
            // Like Clear, this unsubscribes the old items' Changed handlers, and the new items are
            // subscribed.
            foreach (var item in m_Components)
            {
                if (item != null)
                    item.Changed -= Comp_Changed;
            }
            m_Components.Clear();
            if (data != null)
            {
                m_Components.AddRange((IEnumerable<T>)data);
                foreach (var item in m_Components)
                {
                    if (item != null)
                        item.Changed += Comp_Changed;
                }
            }
            NotifyChanged();
        }

        /// <summary>
        /// Get the index of an item.
        /// </summary>
        /// <param name="item">The item.</param>
        /// <returns>The index or -1</returns>
        public int IndexOf(T item)
        {
            return m_Components.IndexOf(item);
        }

        /// <summary>
        /// Insert an item at a specific index.
        /// </summary>
        /// <param name="index">The index.</param>
        /// <param name="item">The item.</param>
        public void Insert(int index, T item)
        {
            m_Components.Insert(index, item);
            // A null item throws here after it has already been inserted.
            item.Changed += Comp_Changed;
            NotifyChanged();
        }

        /// <summary>
        /// Remove an item at an index.
        /// </summary>
        /// <param name="index">The item to remove.</param>
        public void RemoveAt(int index)
        {
            // The handler is removed before removal; an index out of range throws before anything
            // changes.
            m_Components[index].Changed -= Comp_Changed;
            m_Components.RemoveAt(index);
            NotifyChanged();
        }

        /// <summary>
        /// Add an item.
        /// </summary>
        /// <param name="item">The item.</param>
        public void Add(T item)
        {
            // Subscribing before adding means a null item throws before the list is changed.
            item.Changed += Comp_Changed;
            m_Components.Add(item);
            NotifyChanged();
        }

        /// <summary>
        /// Empty this list.
        /// </summary>
        public void Clear()
        {
            // An empty list raises no Changed event.
            if (m_Components.Count == 0) return;

            foreach (var item in m_Components)
            {
                item.Changed -= Comp_Changed;
            }
            m_Components.Clear();
            NotifyChanged();
        }

        public void Reverse()
        {
            // Reversing changes only the order; subscriptions stay as they are, and Changed is
            // raised even for zero or one item.
            m_Components.Reverse();
            NotifyChanged();
        }

        /// <summary>
        /// Check if the list contains an item.
        /// </summary>
        /// <param name="item">The item.</param>
        /// <returns>True if it Does.</returns>
        public bool Contains(T item)
        {
            return m_Components.Contains(item);
        }

        /// <summary>
        /// Copy the list to another array.
        /// </summary>
        /// <param name="array">The destination array.</param>
        /// <param name="arrayIndex">The array offset.</param>
        public void CopyTo(T[] array, int arrayIndex)
        {
            m_Components.CopyTo(array, arrayIndex);
        }

        /// <summary>
        /// Remove an item.
        /// </summary>
        /// <param name="item">The item.</param>
        /// <returns>True on success.</returns>
        public bool Remove(T item)
        {
            // The handler is removed only if the item was actually in the list.
            if (m_Components.Remove(item))
            {
                item.Changed -= Comp_Changed;
                NotifyChanged();
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Get an enumerator.
        /// </summary>
        /// <returns>The enumerator.</returns>
        public IEnumerator<T> GetEnumerator()
        {
            return m_Components.GetEnumerator();
        }

        /// <summary>
        /// Get an enumerator.
        /// </summary>
        /// <returns>The enumerator.</returns>
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return m_Components.GetEnumerator();
        }
    }
}
