namespace OCC.TColStd {
    using System;
    using System.Runtime.InteropServices;
    
    /// <summary>
    /// Wraps one native hash set of text keys held through swigCPtr; a wrapper made by the owning
    /// constructors deletes that set on Dispose, while one built with cMemoryOwn false only points
    /// at memory something else frees.
    /// </summary>
    public class TColStd_MapOfAsciiString : IDisposable {
        private HandleRef swigCPtr;
        protected bool swigCMemOwn;
        protected object swigParent;
        /// <summary>
        /// The caller decides ownership: passing true makes this wrapper responsible for deleting
        /// cPtr, so the same pointer must never be handed to two owning wrappers or it is deleted
        /// twice.
        /// </summary>
        public TColStd_MapOfAsciiString(IntPtr cPtr, bool cMemoryOwn) {
          swigCMemOwn = cMemoryOwn;
          swigCPtr = new HandleRef(this, cPtr);
        }

        /// <summary>
        /// Used for views into memory owned by another object; Parent is stored only when this
        /// wrapper does not own the memory, so the owner stays reachable and is not finalized while
        /// the view is still in use.
        /// </summary>
        public TColStd_MapOfAsciiString(IntPtr cPtr, bool cMemoryOwn, object Parent) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new HandleRef(this, cPtr);
            if (!cMemoryOwn)
              swigParent = Parent;
        }

        /// <summary>
        /// A null wrapper maps to a zero pointer rather than throwing, so the native side receives
        /// a null pointer for a null argument.
        /// </summary>
        public static HandleRef getCPtr(TColStd_MapOfAsciiString obj) {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        /// <summary>
        /// The finalizer only reaches native memory the program forgot to dispose; it runs on the
        /// finalizer thread, hence the lock in Dispose.
        /// </summary>
        ~TColStd_MapOfAsciiString() {
            Dispose();
        }
        /// <summary>
        /// Safe to call more than once: the pointer is zeroed after the first call, so a second
        /// call or the later finalizer does nothing.
        /// </summary>
        public virtual void Dispose() {
            lock(this) {
			if (swigCPtr.Handle != IntPtr.Zero) {
			  if (swigCMemOwn) {
				// The ownership flag is cleared before the native delete so that a repeated
				// Dispose cannot delete the same set again.
				swigCMemOwn = false;
				OCC.SWIG.OCCwrapCSharpPINVOKE.delete_TColStd_MapOfAsciiString(swigCPtr);
			  }
			  // Zeroing the handle is done even for non-owning wrappers, so any later member call
			  // passes a null pointer instead of a stale one.
			  swigCPtr = new HandleRef(null, IntPtr.Zero);
			}
			// The finalizer is suppressed after an explicit Dispose since nothing is left to free.
			GC.SuppressFinalize(this);
      }
    }

        /// <summary>
        /// Default constructor  
        /// </summary>
        public TColStd_MapOfAsciiString() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TColStd_MapOfAsciiString__SWIG_0(), true) {
            // Every native call is followed by this check: a native exception is parked by the
            // interop layer and must be rethrown here, otherwise it surfaces on some unrelated
            // later call.
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Constructor  
        /// NbBuckets establishes the number of buckets  
        /// default_ressources provides utilities to allocate memory  
        /// </summary>
        public TColStd_MapOfAsciiString(int theNbBuckets, OCC.NCollection.NCollection_BaseAllocator theAllocator) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TColStd_MapOfAsciiString__SWIG_1(theNbBuckets, OCC.Standard.Standard_Transient.getCPtr(theAllocator)), true) {
            // The allocator is passed by its native pointer only, so the native set decides how
            // long the allocator stays alive.
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Constructor  
        /// NbBuckets establishes the number of buckets  
        /// </summary>
        public TColStd_MapOfAsciiString(int theNbBuckets) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TColStd_MapOfAsciiString__SWIG_2(theNbBuckets), true) {
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Copy constructor  
        /// </summary>
        public TColStd_MapOfAsciiString(TColStd_MapOfAsciiString theOther) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TColStd_MapOfAsciiString__SWIG_3(TColStd_MapOfAsciiString.getCPtr(theOther)), true) {
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Exchange the content of two maps without re-allocations.  
        /// Notice that allocators will be swapped as well!  
        /// </summary>
        public void Exchange(ref TColStd_MapOfAsciiString theOther) {
            // Only the native contents move; both C# wrappers keep their own pointers and
            // ownership flags, so after the swap each one still disposes the set it was created
            // with.
            OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_MapOfAsciiString_Exchange(swigCPtr, TColStd_MapOfAsciiString.getCPtr(theOther));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Assignment. This method does not change the internal allocator.  
        /// </summary>
        public TColStd_MapOfAsciiString Assign(TColStd_MapOfAsciiString theOther) {
            // The returned wrapper is a non-owning view of this same native set with this as
            // parent; disposing it frees nothing, and it must not be used after this map is
            // disposed.
            TColStd_MapOfAsciiString ret = new TColStd_MapOfAsciiString(OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_MapOfAsciiString_Assign(swigCPtr, TColStd_MapOfAsciiString.getCPtr(theOther)), false, this);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// ReSize  
        /// </summary>
        public void ReSize(int N) {
            OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_MapOfAsciiString_ReSize(swigCPtr, N);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Add K to the Map, returns True if K does not already exist  
        /// </summary>
        public bool Add(OCC.TCollection.TCollection_AsciiString theKey) {
            // Returns false for a duplicate key and leaves the set unchanged, so the result
            // doubles as a first-seen test.
            bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_MapOfAsciiString_Add(swigCPtr, OCC.TCollection.TCollection_AsciiString.getCPtr(theKey));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Add K to the Map, returns its key if K already exists  
        /// </summary>
        public OCC.TCollection.TCollection_AsciiString Added(OCC.TCollection.TCollection_AsciiString theKey) {
            // The result is wrapped as owned, so it is a separate string the caller must dispose,
            // not a live reference into the set; changing it does not change the stored key.
            OCC.TCollection.TCollection_AsciiString ret = new OCC.TCollection.TCollection_AsciiString(OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_MapOfAsciiString_Added(swigCPtr, OCC.TCollection.TCollection_AsciiString.getCPtr(theKey)), true);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Returns True if K is contained in the Map  
        /// </summary>
        public bool Contains(OCC.TCollection.TCollection_AsciiString theKey) {
            bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_MapOfAsciiString_Contains__SWIG_0(swigCPtr, OCC.TCollection.TCollection_AsciiString.getCPtr(theKey));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Removes element from the map, returns False if not found  
        /// </summary>
        public bool Remove(OCC.TCollection.TCollection_AsciiString K) {
            bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_MapOfAsciiString_Remove(swigCPtr, OCC.TCollection.TCollection_AsciiString.getCPtr(K));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Clear this map deallocating all the object memory, with the possibility to conditionally release the memory,  
        /// Clear data without deallocation and reuse at the next allocation of data.  
        /// Current allocator is preserved and will be used for subsequent allocations in this map.  
        /// </summary>
        public void Clear(bool doReleaseMemory) {
            // With true the bucket memory is released as well; with false the buckets are kept for
            // reuse by later additions.
            OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_MapOfAsciiString_Clear__SWIG_0(swigCPtr, doReleaseMemory);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Clear data without deallocation and reuse at the next allocation of data.  
        /// Current allocator is preserved and will be used for subsequent allocations in this map.  
        /// </summary>
        public void Clear() {
            OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_MapOfAsciiString_Clear__SWIG_1(swigCPtr);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Clear this map deallocating all the object memory and change allocator to the specified one,  
        /// all object memory will be allocated by new allocator!  
        /// </summary>
        public void Clear(OCC.NCollection.NCollection_BaseAllocator theAllocator) {
            OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_MapOfAsciiString_Clear__SWIG_2(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theAllocator));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Size  
        /// </summary>
        public int Size() {
            // Counts keys, not buckets; an empty set gives 0.
            int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_MapOfAsciiString_Size(swigCPtr);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Returns true if this map is equal to theOther map. Two DataMap are equal if they have the same pairs of <Key, Item> and not depending on ordering.  
        /// </summary>
        public bool IsEqual(TColStd_MapOfAsciiString theOther) {
            // Order does not matter; two sets with the same keys added in a different order
            // compare equal.
            bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_MapOfAsciiString_IsEqual(swigCPtr, TColStd_MapOfAsciiString.getCPtr(theOther));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Returns true if this map contains all items of other map. Two DataMap are equal if they have the same pairs of <Key, Item> and not depending on ordering.  
        /// </summary>
        public bool Contains(TColStd_MapOfAsciiString theOther) {
            // Subset test: true when every key of theOther is also here, so an empty theOther
            // always gives true.
            bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_MapOfAsciiString_Contains__SWIG_1(swigCPtr, TColStd_MapOfAsciiString.getCPtr(theOther));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Fills the current map with items from the both given maps.  
        /// </summary>
        public void Union(TColStd_MapOfAsciiString theLeft, TColStd_MapOfAsciiString theRight) {
            // Replaces the current contents with the keys found in either argument; whatever this
            // set held before is not kept.
            OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_MapOfAsciiString_Union(swigCPtr, TColStd_MapOfAsciiString.getCPtr(theLeft), TColStd_MapOfAsciiString.getCPtr(theRight));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Makes unions of current map with another one.  
        /// </summary>
        public bool Unite(TColStd_MapOfAsciiString theOther) {
            // Adds theOther's keys in place; the bool reports whether this set changed, so false
            // means theOther added nothing new.
            bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_MapOfAsciiString_Unite(swigCPtr, TColStd_MapOfAsciiString.getCPtr(theOther));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Returns True if the current map has common items with another one.  
        /// </summary>
        public bool HasIntersection(TColStd_MapOfAsciiString theMap) {
            bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_MapOfAsciiString_HasIntersection(swigCPtr, TColStd_MapOfAsciiString.getCPtr(theMap));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Fills the current map with intersection of the both given maps.  
        /// </summary>
        public void Intersection(TColStd_MapOfAsciiString theLeft, TColStd_MapOfAsciiString theRight) {
            // Replaces the current contents with the keys present in both arguments.
            OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_MapOfAsciiString_Intersection(swigCPtr, TColStd_MapOfAsciiString.getCPtr(theLeft), TColStd_MapOfAsciiString.getCPtr(theRight));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Makes intersection of current map with another one.  
        /// </summary>
        public bool Intersect(TColStd_MapOfAsciiString theOther) {
            // Keeps only keys also in theOther; the bool reports whether anything was removed.
            bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_MapOfAsciiString_Intersect(swigCPtr, TColStd_MapOfAsciiString.getCPtr(theOther));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Fills the current map with subtraction of the both given maps.  
        /// </summary>
        public void Subtraction(TColStd_MapOfAsciiString theLeft, TColStd_MapOfAsciiString theRight) {
            // Replaces the current contents with the keys of theLeft that are not in theRight; the
            // order of the two arguments matters.
            OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_MapOfAsciiString_Subtraction(swigCPtr, TColStd_MapOfAsciiString.getCPtr(theLeft), TColStd_MapOfAsciiString.getCPtr(theRight));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Fills the current map with subtraction with another one.  
        /// </summary>
        public bool Subtract(TColStd_MapOfAsciiString theOther) {
            // Removes theOther's keys from this set in place; the bool reports whether anything
            // was removed.
            bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_MapOfAsciiString_Subtract(swigCPtr, TColStd_MapOfAsciiString.getCPtr(theOther));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Fills the current map with symmetric subtraction of the both given maps.  
        /// Symmetric subtraction is an union of differneces :  
        /// Z = X ^ Y = (X - Y) U (Y - X)  
        /// </summary>
        public void Difference(TColStd_MapOfAsciiString theLeft, TColStd_MapOfAsciiString theRight) {
            // Worked example: {a,b,c} and {b,c,d} give {a,d}.
            OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_MapOfAsciiString_Difference(swigCPtr, TColStd_MapOfAsciiString.getCPtr(theLeft), TColStd_MapOfAsciiString.getCPtr(theRight));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Makes symmetric subtraction of current map with another one.  
        /// Symmetric subtraction is an union of differneces :  
        /// X.Differ(Y) = X.Subtract(Y) U Y.Subtract(X)  
        /// </summary>
        public bool Differ(TColStd_MapOfAsciiString theOther) {
            // Worked example: this {1,2} with theOther {2,3} becomes {1,3}; the bool reports
            // whether this set changed.
            bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_MapOfAsciiString_Differ(swigCPtr, TColStd_MapOfAsciiString.getCPtr(theOther));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

    }
}
