/*
 * Holds an ordered list of CAMAttribute objects that can be reached by position or by internal
 * name, and reads and writes them as child "Attribute" elements of an XML element. Add is the one
 * member that rejects a second entry whose internal name is already present. The XML constructor,
 * Insert and the index setter put items straight into the list without that check. The string
 * indexer and TryGetValue both take the first match by InternalName, so they agree on which entry
 * wins if duplicates are present.
 */
using MiteVex.LaserTools.Core;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace MiteVex.LaserTools.CAM.Attributes
{
    public class CAMAttributeCollection : IList<CAMAttribute>
    {
        private List<CAMAttribute> m_Values;

        public CAMAttributeCollection()
        {
            m_Values = new List<CAMAttribute>();
        }

        /// <summary>
        /// A null element yields an empty collection. Entries are appended straight to the list, so
        /// two Attribute elements with the same internal name both stay.
        /// </summary>
        public CAMAttributeCollection(XElement elmt)
            : this()
        {
            if (elmt != null)
            {
                foreach (XElement xmlAttrib in elmt.Elements("Attribute"))
                {
                    m_Values.Add(new CAMAttribute(xmlAttrib));
                }
            }
        }

        public CAMAttribute this[int index]
        {
            get { return m_Values[index]; }
            set { m_Values[index] = value; }
        }

        /// <summary>
        /// Throws InvalidOperationException from First when no entry has this internal name; use
        /// TryGetValue when absence is expected.
        /// </summary>
        public CAMAttribute this[string internalAttrName]
        {
            get { return m_Values.First(a => a.InternalName == internalAttrName); }
        }

        public int Count
        {
            get { return m_Values.Count; }
        }

        public void Add(CAMAttribute item)
        {
            if (m_Values.Any(a => a.InternalName == item.InternalName)) throw new System.Exception("Collection already contains attribute with same internal name.");
            m_Values.Add(item);
        }

        public void Clear()
        {
            m_Values.Clear();
        }

        public bool Contains(CAMAttribute item)
        {
            return m_Values.Contains(item);
        }

        public bool TryGetValue(string name, out CAMAttribute attr)
        {
            attr = m_Values.FirstOrDefault(item => item.InternalName == name);
            return attr != null;
        }

        public void CopyTo(CAMAttribute[] array, int arrayIndex)
        {
            m_Values.CopyTo(array, arrayIndex);
        }

        public IEnumerator<CAMAttribute> GetEnumerator()
        {
            return m_Values.GetEnumerator();
        }

        public int IndexOf(CAMAttribute item)
        {
            return m_Values.IndexOf(item);
        }

        public void Insert(int index, CAMAttribute item)
        {
            m_Values.Insert(index, item);
        }

        public bool IsReadOnly
        {
            get; set;
        }

        public bool Remove(CAMAttribute item)
        {
            return m_Values.Remove(item);
        }

        public void RemoveAt(int index)
        {
            m_Values.RemoveAt(index);
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return m_Values.GetEnumerator();
        }

        /// <summary>
        /// Writes each entry in list order as an "Attribute" child, which is the element name the
        /// XML constructor reads back.
        /// </summary>
        internal XElement ConvertToXElement(string name)
        {
            var elmt = new XElement(name);
            foreach (CAMAttribute a in m_Values)
            {
                elmt.Add(a.ConvertToXElement("Attribute"));
            }
            return elmt;
        }
    }
}
