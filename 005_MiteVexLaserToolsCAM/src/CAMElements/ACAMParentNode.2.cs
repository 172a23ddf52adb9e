using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using MiteVex.LaserTools.CAM.Serialization;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Geometry;
using MiteVex.LaserTools.Core.Serialization;

namespace MiteVex.LaserTools.CAM.CAMElements
{
#if ACAMPARENTNODE_OTHER_VERSION
    // A repeat of the non-generic ACAMParentNode of ACAMParentNode.cs from another version (built on
    // ICAMParentNode, whose ACAMNode has NotifyElementsAdded/BroadcastMessage): ACAMNode here is the
    // version ACAMParentNode.cs goes with, so that copy is built and this one is not.
    /// <summary>
    /// Non-generic base for parent nodes, so callers can add, remove and search children without
    /// knowing the element type. Membership changes are passed on through BroadcastMessage rather
    /// than raised directly.
    /// </summary>
    public abstract class ACAMParentNode : ACAMNode, ICAMParentNode
    {
        #region Events

        /// <summary>
        /// Occurs when elements were added to the collection.
        /// </summary>
        public event EventHandler<CAMElementEventArgs> ElementsAdded;

        /// <summary>
        /// Occurs when elements were removed from the collection.
        /// </summary>
        public event EventHandler<CAMElementEventArgs> ElementsRemoved;


        /// <summary>
        /// Forwards the event of a child being added or removed.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public virtual void OnCAMElementsChanged(object sender, EventArgs e)
        {
            // A plain EventArgs, or any other type, becomes null here and is forwarded as null
            // args.
            var args = e as CAMHierarchyElementEventArgs;

            // Copying the handler into a local before the null check would keep a handler removed
            // on another thread from causing a null call.
            if (ElmtsChanged != null)
            {
                ElmtsChanged(sender, args);
            }
        }
        #endregion


        /// <summary>
        /// Initializes a new instance of the <see cref="ACAMParentNode" /> class.
        /// </summary>
        /// <param name="other">The other <see cref="ACAMParentNode" /> object.</param>
		/// <param name="registerParentFrameChanges">if set to <c>true</c> the method registers a callback at <paramref name="p" /> that indicates changes in its <see cref="IGlobalFrameProvider">global frame</see>.</param>
        protected ACAMParentNode(ACAMParentNode other, Boolean registerParentFrameChanges)
            : base(other, registerParentFrameChanges)
        { }

        /// <summary>
        /// Initializes a new instance of the <see cref="ACAMParentNode" /> class.
        /// </summary>
        /// <param name="n">The name of the object (at least, can be empty).</param>
        /// <param name="p">The CAMProject the object belongs to.</param>
		/// <param name="registerParentFrameChanges">if set to <c>true</c> the method registers a callback at <paramref name="p" /> that indicates changes in its <see cref="IGlobalFrameProvider">global frame</see>.</param>
        protected ACAMParentNode(String n, Project p, Boolean registerParentFrameChanges)
            : base(n, p, registerParentFrameChanges)
        { }

        /// <summary>
        /// Initializes a new instance of the <see cref="ACAMParentNode" /> class.
        /// </summary>
        /// <param name="elmt">The XElement the object should be initialized with.</param>
        /// <param name="registerParentFrameChanges">if set to <c>true</c> the method registers a callback at <paramref name="p"/> that indicates changes in its <see cref="IGlobalFrameProvider">global frame</see>.</param>
        /// <param name="ctx">The context.</param>
        /// <exception cref="System.Exception"></exception>
        protected ACAMParentNode(XElement elmt, CAMDefinitionSerializationContext ctx, Boolean registerParentFrameChanges)
            : base(elmt, ctx, registerParentFrameChanges)
        { }

        /// <summary>
        /// Adds an element to the collection.
        /// </summary>
        /// <param name="elmt">The element.</param>
        public abstract void Add(ACAMNode elmt);

        /// <summary>
        /// Adds the elements of the specified collection to the end of the collection.
        /// </summary>
        /// <param name="elmts">The elements.</param>
        public abstract void AddRange(IEnumerable<ACAMNode> elmts);

        /// <summary>
        /// Removes all items from the collection.
        /// </summary>
        public abstract void Clear();

        /// <summary>
        /// Determines whether the collection contains a specific value.
        /// </summary>
        /// <param name="elmt">The element.</param>
        public abstract bool Contains(ACAMNode elmt);
        /// <summary>
        /// Gets the element at the specified index.
        /// </summary>
        /// <param name="idx">The index.</param>
        public abstract ACAMNode GetElementAt(Int32 idx);

        /// <summary>
        /// Gets all children elements of the specified type. 
        /// If <paramref name="recursive"/> is <code>true</code>, the method is included children below the first level.
        /// </summary>
        /// <typeparam name="R">The type of the elements to get.</typeparam>
        /// <param name="recursive">if set to <c>true</c> the resulting includes children below the first level.</param>
        /// <param name="addEndOfParentElements"></param>
        /// <returns></returns>
        public abstract List<R> GetElements<R>(bool recursive = true, bool addEndOfParentElements = false) where R : ACAMNode;

        /// <summary>
        /// Gets the first element of the specified type. 
        /// If <paramref name="recursive"/> is <code>true</code>, the children are searched recursively.
        /// </summary>
        /// <typeparam name="R">The type of the element to get.</typeparam>
        /// <param name="recursive">if set to <c>true</c> the children are searched recursively.</param>
        /// <returns></returns>
        public abstract R GetFirstElement<R>(bool recursive) where R : ACAMNode;

        /// <summary>
        /// Gets the last element of the specified type. 
        /// If <paramref name="recursive"/> is <code>true</code>, the children are searched recursively.
        /// </summary>
        /// <typeparam name="R">The type of the element to get.</typeparam>
        /// <param name="recursive">if set to <c>true</c> the children are searched recursively.</param>
        /// <returns></returns>
        public abstract R GetLastElement<R>(bool recursive) where R : ACAMNode;
        /// <summary>
        /// Determines the index of a specific item in the collection.
        /// </summary>
        /// <param name="elmt">The element.</param>
        public abstract int IndexOf(ACAMNode elmt);

        /// <summary>
        /// Inserts an element to the collection at the specified index.
        /// </summary>
        /// <param name="insertIdx">The index to insert the element at.</param>
        /// <param name="elmt">The element.</param>
        public abstract void Insert(int insertIdx, ACAMNode elmt);

        /// <summary>
        /// Inserts the elements to the collection at the specified index.
        /// </summary>
        /// <param name="insertIdx">The index to insert the element at.</param>
        /// <param name="elmts">The elements.</param>
        public abstract void Insert(int insertIdx, IEnumerable<ACAMNode> elmts);

        /// <summary>
        /// Removes the first occurrence of a specific element from the collection.
        /// </summary>
        /// <param name="elmt">The object to remove from the collection.</param>
        /// <returns>true if item was successfully removed from the collection; otherwise, false. This method also returns false if item is not found in the collection.</returns>
        public abstract Boolean Remove(ACAMNode elmt);

        /// <summary>
        /// Removes the element at the specified index of the collection.
        /// </summary>
        /// <param name="index">The zero-based index of the item to remove.</param>
        /// <exception cref="System.ArgumentOutOfRangeException"></exception>
        public abstract void RemoveAt(int index);

        /// <summary>
        /// Removes the elements in the collection.
        /// </summary>
        /// <param name="elmt">The element.</param>
        public abstract void RemoveItems(IEnumerable<ACAMNode> elmt);


        /// <summary>
        /// Notifies about added elements.
        /// </summary>
        /// <param name="args">The args.</param>
        protected override void NotifyElementsAdded(CAMHierarchyElementEventArgs args)
        {
            // Additions and removals go out under the same message name, so receivers cannot tell
            // them apart by the message alone and have to inspect the args.
            BroadcastMessage("CAMElementsChanged", args);
        }

        /// <summary>
        /// Notifies about removed elements.
        /// </summary>
        /// <param name="args">The args.</param>
        protected override void NotifyElementsRemoved(CAMHierarchyElementEventArgs args)
        {
            BroadcastMessage("CAMElementsChanged", args);
        }
    }
#endif


    /// <summary>
    /// Represents an element that groups other elements together
    /// </summary>
    public abstract class ACAMParentNode<T> : ACAMParentNode, IEnumerable<T>
        where T : ACAMNode
    {
        #region Members
        /// <summary>
        /// The elements
        /// </summary>
        protected SynchronizedCollection<T> m_Elements;

        /// <summary>
        /// Determine if this instance is disposed already.
        /// </summary>
        private Boolean m_Disposed;
        #endregion

        /// <summary>
        /// Initializes a new instance of the <see cref="ACAMParentNode" /> class.
        /// </summary>
        /// <param name="other">The other <see cref="ACAMParentNode" /> object.</param>
		/// <param name="registerParentFrameChanges">if set to <c>true</c> the method registers a callback at <paramref name="p" /> that indicates changes in its <see cref="IGlobalFrameProvider">global frame</see>.</param>
        protected ACAMParentNode(ACAMParentNode<T> other, Boolean registerParentFrameChanges = true)
            : base(other, registerParentFrameChanges)
        {
            // Call Constructor before adding elements
            m_Elements = new SynchronizedCollection<T>();

            // Add elements
            foreach (T elmt in other)
            {
                // Children are deep-copied and re-parented to the copy, so the clone never shares
                // child nodes with the source.
                Add(elmt.Clone() as T);
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ACAMParentNode" /> class.
        /// </summary>
        /// <param name="n">The name of the object (at least, can be empty).</param>
        /// <param name="p">The project the object belongs to.</param>
		/// <param name="registerParentFrameChanges">if set to <c>true</c> the method registers a callback at <paramref name="p" /> that indicates changes in its <see cref="IGlobalFrameProvider">global frame</see>.</param>
        protected ACAMParentNode(String n, Project p,Boolean registerParentFrameChanges = true)
            : base(n, p,registerParentFrameChanges)
        {
            // The collection has to exist before any derived constructor body adds children.
            m_Elements = new SynchronizedCollection<T>();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ACAMParentNode" /> class.
        /// </summary>
        /// <param name="elmt">The XElement the object should be initialized with.</param>
        /// <param name="registerParentFrameChanges">if set to <c>true</c> the method registers a callback at <paramref name="p"/> that indicates changes in its <see cref="IGlobalFrameProvider">global frame</see>.</param>
        /// <param name="ctx">The context.</param>
        /// <exception cref="System.Exception"></exception>
        protected ACAMParentNode(XElement elmt, CAMDefinitionSerializationContext ctx,Boolean registerParentFrameChanges = true)
			: base(elmt, ctx,registerParentFrameChanges)
        {
            // Created before the loop below because Add writes into it.
            m_Elements = new SynchronizedCollection<T>();

            // Only direct children named "CAMElmt" are read; other child elements are ignored. A
            // missing "Type" attribute throws a NullReferenceException on the next line.
            foreach (XElement c in elmt.Elements("CAMElmt"))
            {
                // Get type attribute. 
                String v = c.Attribute("Type").Value;

                // Get the deserializer from the context.
                // All ACAMNode objects must be pluggin into the CAMContext.
                ASerializationContext<ACAMNode, CAMDefinitionSerializationContext>.DeserializationDelegate vv = ctx.GetDeserializationDelegate(v);
                // A type name that is not registered with the context stops the whole load; no
                // partial tree is returned.
                if (vv == null)
                    throw new Exception("unknown type \"" + v + "\".");

                // The cast throws InvalidCastException when the registered type is not a T, for
                // example a node that does not belong in this kind of group.
                T cc;
                // Call Constructor before adding elements
                cc = (T)vv(c, ctx);
                // Add raises an added notification for every single child as it is loaded.
                Add(cc);
            }
        }
        /// <summary>
        /// Gets the number of elements in the collection.
        /// </summary>
        /// <value>
        /// The number of elements contained in the collection.
        /// </value>
        public override int Count
        {
            get { return m_Elements.Count; }
        }

        /// <summary>
        /// Gets the element with the specified index.
        /// </summary>
        /// <param name="idx">The index.</param>
        /// <returns></returns>
        public T this[int idx]
        {
            get
            {
                // This indexer throws IndexOutOfRangeException; GetElementAt and RemoveAt throw
                // ArgumentOutOfRangeException instead.
                if (idx < 0 || idx >= m_Elements.Count)
                {
                    throw new IndexOutOfRangeException();
                }


                return m_Elements[idx];
            }
        }

        /// <summary>
        /// Adds an element to the collection.
        /// </summary>
        /// <param name="elmt">The element.</param>
        public override void Add(ACAMNode elmt)
        {
            // A node that is not a T becomes null and is silently dropped by the typed Add,
            // without any error.
            Add(elmt as T);
        }

        /// <summary>
        /// Adds an element to the collection.
        /// </summary>
        /// <param name="elmt">The element.</param>
        public void Add(T elmt)
        {
            // A null element, including a failed cast from the overload above, is ignored without
            // notice.
            if (elmt == null)
                return;

			// The node is stored before Parent is set, so a ParentChanged handler already sees it
			// as a member.
			m_Elements.Add(elmt);
			elmt.Parent = this;
            NotifyElementsAdded(new CAMElementEventArgs(elmt));
        }

        /// <summary>
        /// Adds the elements of the specified collection to the end of the collection.
        /// </summary>
        /// <param name="elmts">The elements.</param>
        public override void AddRange(IEnumerable<ACAMNode> elmts)
        {
            // A non-T node becomes null here and the typed AddRange then throws on elmt.Parent,
            // possibly after earlier items were already added.
            AddRange(elmts.Select(elmt => elmt as T));
        }

        /// <summary>
        /// Adds the elements of the specified collection to the end of the collection.
        /// </summary>
        /// <param name="elmts">The elements.</param>
        public void AddRange(IEnumerable<T> elmts)
        {
            // The sequence is walked twice, here and again when the args are built, so a lazy
            // sequence such as the Select above runs twice. The notification only goes out after
            // all items are added.
            foreach (var elmt in elmts)
            {
                // There is no null skip here, unlike in Add. A null item is stored and then throws
                // on the next line.
                m_Elements.Add(elmt);
				elmt.Parent = this;
            }

            // Enumerating the projected sequence from the untyped overload again produces new null
            // projections if the source yields nodes that are not T.
            this.NotifyElementsAdded(new CAMElementEventArgs((IEnumerable<ACAMNode>)elmts));
        }

        /// <summary>
        /// Removes all items from the collection.
        /// </summary>
        public override void Clear()
        {
            // An empty collection raises no removed notification.
            if (m_Elements.Count > 0)
            {
                // The args copy the elements into their own list before the clear below, so
                // listeners still receive the removed nodes.
                var args = new CAMElementEventArgs((IEnumerable<ACAMNode>)m_Elements);
                foreach (var elmt in m_Elements) 
                {
                    elmt.Parent = null;
                }
                // Parents are reset before the clear, so ParentChanged handlers still see each
                // node inside the collection.
                m_Elements.Clear();

                NotifyElementsRemoved(args);
            }
        }

        /// <summary>
        /// Determines whether the collection contains a specific value.
        /// </summary>
        /// <param name="elmt">The element.</param>
        public override bool Contains(ACAMNode elmt)
        {
            // Membership is checked with the collection's default equality, so it depends on how
            // nodes compare for equality.
            return m_Elements.Contains(elmt);
        }

        /// <summary>
        /// Gets an <see cref="XElement" /> that represents this object and writes group specific information into the attributes.
        /// </summary>
        /// <param name="ctx">The context.</param>
        /// <returns></returns>
        public override XElement ConvertToXElement(CAMDefinitionSerializationContext ctx)
        {
            // Children are appended after the base attributes, in collection order. The XML
            // constructor relies on that order to rebuild the same sequence.
            XElement elmt = base.ConvertToXElement(ctx);
            foreach (ACAMNode cElmt in m_Elements)
                elmt.Add(cElmt.ConvertToXElement(ctx));

            return elmt;
        }
        
        /// <summary>
        /// Gets the element at the specified index.
        /// </summary>
        /// <param name="idx">The index.</param>
        public override ACAMNode GetElementAt(int idx)
        {
            // No range check here. An invalid index throws ArgumentOutOfRangeException from the
            // collection.
            return m_Elements[idx];
        }

        /// <summary>
        /// Gets all children elements of the specified type. 
        /// If <paramref name="recursive"/> is <code>true</code>, the method is included children below the first level.
        /// </summary>
        /// <typeparam name="R">The type of the elements to get.</typeparam>
        /// <param name="recursive">if set to <c>true</c> the resulting includes children below the first level.</param>
        /// <param name="addEndOfParentElements">if set to <c>true</c> the resulting includes <see cref="EndOfParentElement"/>s added after each recursively resulting elements</param>
        /// <returns></returns>
        public override List<R> GetElements<R>(bool recursive = true, bool addEndOfParentElements = false)
        {
            // Example: children [A (a parent holding x, y), z] with recursive and
            // addEndOfParentElements give A, x, y, End(A), z, provided A is an R. A parent's own
            // match always comes before its descendants.
            var result = new List<R>();
            // Locking only this node keeps concurrent readers of this node apart. Nested nodes
            // take their own locks while this lock is still held.
            lock (this)
            {
                // A snapshot copy lets children change during the walk without breaking the
                // enumeration.
                foreach (T n in m_Elements.ToList())
                {
                    var vvv = n as R;
                    if (vvv != null)
                    {
                        result.Add(vvv);
                    }

                    if (recursive)
                    {
                        var parent = n as ACAMParentNode;
                        if (parent != null)
                        {
                            result.AddRange(parent.GetElements<R>(true,addEndOfParentElements));

                            if (addEndOfParentElements)
                            {
                                // The end marker is only added when the parent itself matches R,
                                // so a filtered list never gets markers for groups it does not
                                // contain.
                                var eopEven = parent as R;
                                if (eopEven != null)
                                {
                                    // The marker is created fresh on every call and uses this
                                    // node's project, not the child's project.
                                    result.Add(new EndOfParentElement(eopEven, this.Project) as R);
                                }
                            }
                        }
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Gets the first element of the specified type. 
        /// If <paramref name="recursive"/> is <code>true</code>, the children are searched recursively.
        /// </summary>
        /// <typeparam name="R">The type of the element to get.</typeparam>
        /// <param name="recursive">if set to <c>true</c> the children are searched recursively.</param>
        /// <returns></returns>
        public override R GetFirstElement<R>(bool recursive)
        {
            lock (this)
            {
                // The search is depth-first in list order. A child that matches is returned before
                // its own descendants are searched.
                foreach (T n in m_Elements.ToList())
                {
                    {
                        var r = n as R;
                        // R is a reference type through the ACAMNode constraint, so this check is
                        // a plain null test.
                        if (r != default(R))
                        {
                            return r;
                        }
                    }

                    if (recursive)
                    {
                        var g = n as ACAMParentNode;
                        if (g != null)
                        {
                            var r = g.GetFirstElement<R>(true);
                            if (!EqualityComparer<R>.Default.Equals(r, default(R)))
                                return r;
                        }
                    }
                }
            }

            return default(R);
        }

        /// <summary>
        /// Gets the last element of the specified type. 
        /// If <paramref name="recursive"/> is <code>true</code>, the children are searched recursively.
        /// </summary>
        /// <typeparam name="R">The type of the element to get.</typeparam>
        /// <param name="recursive">if set to <c>true</c> the children are searched recursively.</param>
        /// <returns></returns>
        public override R GetLastElement<R>(bool recursive)
        {
            lock (this)
            {
                // A reversed snapshot searches from the end. A matching parent is still returned
                // before its descendants, so the result is not necessarily the last node in
                // document order.
                List<T> tmp = m_Elements.ToList();
                tmp.Reverse();

                foreach (T n in tmp)
                {
                    {
                        var r = n as R;
                        if (r != default(R))
                        {
                            return r;
                        }
                    }

                    if (recursive)
                    {
                        var g = n as ACAMParentNode;
                        if (g != null)
                        {
                            var r = g.GetLastElement<R>(true);
                            if (!EqualityComparer<R>.Default.Equals(r, default(R)))
                                return r;
                        }
                    }
                }
            }

            return default(R);
        }

        /// <summary>
        /// Determines the index of a specific item in the collection.
        /// </summary>
        /// <param name="elmt">The element.</param>
        public override int IndexOf(ACAMNode elmt)
        {
            // A node that is not a T is looked up as null and gives -1.
            return m_Elements.IndexOf(elmt as T);
        }

        /// <summary>
        /// Inserts an element to the collection at the specified index.
        /// </summary>
        /// <param name="insertIdx">The index to insert the element at.</param>
        /// <param name="elmt">The element.</param>
        public override void Insert(int insertIdx, ACAMNode elmt)
        {
            // Unlike Add, a node that is not a T reaches the typed Insert as null and throws
            // NullReferenceException there, after null has already been stored in the collection.
            Insert(insertIdx, elmt as T);
        }

        /// <summary>
        /// Inserts the elements to the collection at the specified index.
        /// </summary>
        /// <param name="insertIdx">The index to insert the element at.</param>
        /// <param name="elmts">The elements.</param>
        public override void Insert(int insertIdx, IEnumerable<ACAMNode> elmts)
        {
            Insert(insertIdx, elmts.Select(elmt => elmt as T));
        }

        /// <summary>
        /// Inserts the elements to the collection at the specified index.
        /// </summary>
        /// <param name="idx">The index to insert the element at.</param>
        /// <param name="elmts">The elements.</param>
        public void Insert(int idx, IEnumerable<T> elmts)
        {
            // The offset j keeps the inserted items in their given order. For example, inserting
            // [a, b] at 2 puts a at 2 and b at 3.
            int j = 0;
            foreach (T elmt in elmts)
            {
                m_Elements.Insert(idx + j, elmt);
                elmt.Parent = this;
                j++;
            }

            // As with AddRange, the sequence is enumerated a second time for the args.
            this.NotifyElementsAdded(new CAMElementEventArgs((IEnumerable<ACAMNode>)elmts));
        }
        
        /// <summary>
        /// Inserts an element to the collection at the specified index.
        /// </summary>
        /// <param name="idx">The index to insert the element at.</param>
        /// <param name="elmt">The element.</param>
        public void Insert(int idx, T elmt)
        {
            // There is no null check. idx equal to Count appends; values outside 0..Count throw
            // ArgumentOutOfRangeException.
            m_Elements.Insert(idx, elmt);
            elmt.Parent = this;
            NotifyElementsAdded(new CAMElementEventArgs(elmt));
        }
        
        /// <summary>
        /// Inserts the elements before a specific element.
        /// </summary>
        /// <param name="elmts">The elements.</param>
        /// <param name="before">The element the elements will be added in front of.</param>
        /// <exception cref="System.ArgumentException">Element 'before' not found.</exception>
        public void InsertBefore(IEnumerable<T> elmts, T before)
        {
            // The position is looked up once and then the items are inserted at that index, so the
            // 'before' element ends up after all of them.
            int i = m_Elements.IndexOf(before);
            if (i == -1)
                throw new ArgumentException("Element 'before' not found.");

            Insert(i, elmts);
        }

        /// <summary>
        /// Inserts the element before a specific element.
        /// </summary>
        /// <param name="elmt">The element.</param>
        /// <param name="before">The element the element will be added in front of.</param>
        /// <exception cref="System.ArgumentException">Element 'before' not found.</exception>
        public void InsertBefore(T elmt, T before)
        {
            int i = m_Elements.IndexOf(before);
            if (i == -1)
                throw new ArgumentException("Element 'before' not found.");

            Insert(i, elmt);
        }


        /// <summary>
        /// Removes the first occurrence of a specific element from the collection.
        /// </summary>
        /// <param name="elmt">The object to remove from the collection.</param>
        /// <returns>true if item was successfully removed from the collection; otherwise, false. This method also returns false if item is not found in the collection.</returns>
        public override bool Remove(ACAMNode elmt)
        {
            return Remove(elmt as T);
        }

        /// <summary>
        /// Removes the first occurrence of a specific element from the collection.
        /// </summary>
        /// <param name="elmt">The object to remove from the collection.</param>
        /// <returns>true if item was successfully removed from the collection; otherwise, false. This method also returns false if item is not found in the collection.</returns>
        public Boolean Remove(T elmt)
        {
            // Also reached when the untyped overload gets a node that is not a T.
            if (elmt == null)
            {
                return false;
            }

            if (m_Elements.Remove(elmt))
            {
                elmt.Parent = null;
                // A removal is reported through NotifyElementsAdded here, not
                // NotifyElementsRemoved, and both currently broadcast the same message.
                NotifyElementsAdded(new CAMElementEventArgs(elmt));
                return true;
            }
            
            return false;
        }

        /// <summary>
        /// Removes the element at the specified index of the collection.
        /// </summary>
        /// <param name="index">The zero-based index of the item to remove.</param>
        /// <exception cref="System.ArgumentOutOfRangeException">index</exception>
        public override void RemoveAt(int index)
        {
            // The index is checked here first, so the message names the parameter instead of
            // coming from the collection.
            if (index < 0 || index >= m_Elements.Count)
            {
                throw new ArgumentOutOfRangeException("index");
            }


            // The node is taken before removal so its Parent can be reset and it can be reported
            // afterwards.
            T temp = m_Elements[index];

            m_Elements.RemoveAt(index);
            temp.Parent = null;

            NotifyElementsAdded(new CAMElementEventArgs(temp));
        }

        /// <summary>
        /// Removes the elements in the collection.
        /// </summary>
        /// <param name="elmt">The element.</param>
        public override void RemoveItems(IEnumerable<ACAMNode> elmt)
        {
            // Each Remove already sends its own notification. Items that were not present are
            // still listed in the final removed notification.
            foreach (var item in elmt) 
            {
                Remove(item);
            }

            NotifyElementsRemoved(new CAMElementEventArgs((IEnumerable<ACAMNode>)elmt));
        }

        #region IEnumerable<T> Members
        /// <summary>
        /// Gets the enumerator.
        /// </summary>
        public IEnumerator<T> GetEnumerator()
        {
            // This enumerator runs over the live collection. The lookup methods above use ToList
            // snapshots instead.
            return m_Elements.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return m_Elements.GetEnumerator();
        }
        #endregion

        
        /// <summary>
        /// Invoked when the object is disposed.
        /// </summary>
        /// <param name="disposing">Determines whether we are disposing explicitly or via garbage collection.</param>
        protected override void Dispose(Boolean disposing)
        {
            // A second Dispose call does nothing.
            if (m_Disposed)
                return;

            // Children are disposed only for an explicit Dispose; on the finalizer path they are
            // left alone.
            base.Dispose(disposing);

            // Managed resources: Only when disposing is called explicitly.
            if (disposing && (m_Elements != null))
            {
                foreach (T elmt in m_Elements)
                {
                    elmt.Dispose();
                }

                m_Elements.Clear();
                // After disposal the collection is null, so any later member access throws
                // NullReferenceException.
                m_Elements = null;
            }

            m_Disposed = true;
        }
    }
}
