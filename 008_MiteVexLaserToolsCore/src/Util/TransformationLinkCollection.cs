/*
 * Maps each transformable object to the FixedTransformationLink that ties it to a parent frame,
 * exposing the map through IDictionary. Nearly every member forwards directly to an inner
 * Dictionary. The added members are GetOrCreateLink, GetLink and DestroyLink. GetOrCreateLink
 * keeps at most one link per object. DestroyLink is the only removal path that deactivates the
 * link, whereas Remove, Clear and the indexer setter only change the map. Keys are compared with
 * the dictionary's default equality for ITransformable.
 */
using MiteVex.LaserTools.Core.Geometry;
using System.Collections.Generic;
using System.Linq;

namespace MiteVex.LaserTools.Core.Util {
    public class TransformationLinkCollection : IDictionary<ITransformable, FixedTransformationLink> {

        private Dictionary<ITransformable, FixedTransformationLink> m_Links;

        public TransformationLinkCollection() {
            this.m_Links = new Dictionary<ITransformable, FixedTransformationLink>();
        }

        public ICollection<ITransformable> Keys {
            get { return this.m_Links.Keys; }
        }

        public ICollection<FixedTransformationLink> Values {
            get { return this.m_Links.Values; }
        }

        public int Count {
            get { return this.m_Links.Count; }
        }

        public bool IsReadOnly {
            get { return ((ICollection<KeyValuePair<ITransformable, FixedTransformationLink>>)this.m_Links).IsReadOnly; }
        }

        public FixedTransformationLink this[ITransformable key] {
            get { return this.m_Links[key]; }
            set { this.m_Links[key] = value; }
        }

        /// <summary>
        /// The parent is used only when a new link is made; when obj already has a link, that link
        /// is returned unchanged even if it was created with a different parent. A null obj returns
        /// null without creating anything.
        /// </summary>
        public FixedTransformationLink GetOrCreateLink(IGlobalFrameProvider parent, ITransformable obj) {
            if(obj == null) return null;

            // Looking the key up first keeps Add below from throwing on a duplicate key.
            if(this.m_Links.TryGetValue(obj, out var fixedTransformationLink)) {
                return fixedTransformationLink;
            }

            fixedTransformationLink = new FixedTransformationLink(parent, obj);
            this.Add(obj, fixedTransformationLink);

            return fixedTransformationLink;
        }

        public FixedTransformationLink GetLink(ITransformable obj) {
            if(obj == null) return null;

            if(this.m_Links.TryGetValue(obj, out var fixedTransformationLink)) {
                return fixedTransformationLink;
            }

            return null;
        }

        /// <summary>
        /// Deactivate is called before the entry is removed, so a destroyed link is inactive as
        /// well as no longer found. An object with no link is ignored.
        /// </summary>
        public void DestroyLink(ITransformable obj) {
            if(this.m_Links.TryGetValue(obj, out var fixedTransformationLink)) {
                fixedTransformationLink.Deactivate();
                this.m_Links.Remove(obj);
            }
        }

        public bool ContainsKey(ITransformable key) {
            return this.m_Links.ContainsKey(key);
        }

        public void Add(ITransformable key, FixedTransformationLink value) {
            this.m_Links.Add(key, value);
        }

        /// <summary>
        /// Remove only takes the entry out of the map; the link is not deactivated, unlike
        /// DestroyLink.
        /// </summary>
        public bool Remove(ITransformable key) {
            return this.m_Links.Remove(key);
        }

        public bool TryGetValue(ITransformable key, out FixedTransformationLink value) {
            return this.m_Links.TryGetValue(key, out value);
        }

        public void Add(KeyValuePair<ITransformable, FixedTransformationLink> item) {
            ((IDictionary<ITransformable, FixedTransformationLink>)this.m_Links).Add(item);
        }

        public void Clear() {
            ((IDictionary<ITransformable, FixedTransformationLink>)this.m_Links).Clear();
        }

        public bool Contains(KeyValuePair<ITransformable, FixedTransformationLink> item) {
            return ((IDictionary<ITransformable, FixedTransformationLink>)this.m_Links).Contains(item);
        }

        public void CopyTo(KeyValuePair<ITransformable, FixedTransformationLink>[] array, int arrayIndex) {
            ((IDictionary<ITransformable, FixedTransformationLink>)this.m_Links).CopyTo(array, arrayIndex);
        }

        public bool Remove(KeyValuePair<ITransformable, FixedTransformationLink> item) {
            return ((IDictionary<ITransformable, FixedTransformationLink>)this.m_Links).Remove(item);
        }

        public IEnumerator<KeyValuePair<ITransformable, FixedTransformationLink>> GetEnumerator() {
            return ((IDictionary<ITransformable, FixedTransformationLink>)this.m_Links).GetEnumerator();
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            return this.m_Links.GetEnumerator();
        }
    }
}
