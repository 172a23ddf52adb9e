namespace OCC.TColStd {
    using System;
    using System.Runtime.InteropServices;
    
    /// <summary>
    /// Wraps one native hash set of int keys; an owning wrapper deletes that set on Dispose, while
    /// a non-owning one only points at memory freed elsewhere.
    /// </summary>
    public class TColStd_MapOfInteger : IDisposable {
        private HandleRef swigCPtr;
        protected bool swigCMemOwn;
        protected object swigParent;
        /// <summary>
        /// Passing true makes this wrapper responsible for deleting cPtr; two owning wrappers over
        /// one pointer would delete it twice.
        /// </summary>
        public TColStd_MapOfInteger(IntPtr cPtr, bool cMemoryOwn) {
          swigCMemOwn = cMemoryOwn;
          swigCPtr = new HandleRef(this, cPtr);
        }

        /// <summary>
        /// Parent is stored only for non-owning views, so the owner of the memory stays alive as
        /// long as the view does.
        /// </summary>
        public TColStd_MapOfInteger(IntPtr cPtr, bool cMemoryOwn, object Parent) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new HandleRef(this, cPtr);
            if (!cMemoryOwn)
              swigParent = Parent;
        }

        /// <summary>
        /// A null wrapper becomes a zero pointer rather than an exception.
        /// </summary>
        public static HandleRef getCPtr(TColStd_MapOfInteger obj) {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        ~TColStd_MapOfInteger() {
            Dispose();
        }
        /// <summary>
        /// Repeated calls do nothing after the first, because the handle is zeroed.
        /// </summary>
        public virtual void Dispose() {
            lock(this) {
			if (swigCPtr.Handle != IntPtr.Zero) {
			  if (swigCMemOwn) {
				// Cleared before the delete so the set cannot be deleted twice.
				swigCMemOwn = false;
				OCC.SWIG.OCCwrapCSharpPINVOKE.delete_TColStd_MapOfInteger(swigCPtr);
			  }
			  swigCPtr = new HandleRef(null, IntPtr.Zero);
			}
			GC.SuppressFinalize(this);
      }
    }

        /// <summary>
        /// Default constructor  
        /// </summary>
        public TColStd_MapOfInteger() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TColStd_MapOfInteger__SWIG_0(), true) {
            // Rethrows any exception the native side parked during the call; without it the error
            // would appear on a later unrelated call.
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Constructor  
        /// NbBuckets establishes the number of buckets  
        /// default_ressources provides utilities to allocate memory  
        /// </summary>
        public TColStd_MapOfInteger(int theNbBuckets, OCC.NCollection.NCollection_BaseAllocator theAllocator) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TColStd_MapOfInteger__SWIG_1(theNbBuckets, OCC.Standard.Standard_Transient.getCPtr(theAllocator)), true) {
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Constructor  
        /// NbBuckets establishes the number of buckets  
        /// </summary>
        public TColStd_MapOfInteger(int theNbBuckets) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TColStd_MapOfInteger__SWIG_2(theNbBuckets), true) {
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Copy constructor  
        /// </summary>
        public TColStd_MapOfInteger(TColStd_MapOfInteger theOther) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TColStd_MapOfInteger__SWIG_3(TColStd_MapOfInteger.getCPtr(theOther)), true) {
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Exchange the content of two maps without re-allocations.  
        /// Notice that allocators will be swapped as well!  
        /// </summary>
        public void Exchange(ref TColStd_MapOfInteger theOther) {
            // Only native contents swap; each wrapper still owns and disposes the same native
            // pointer as before.
            OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_MapOfInteger_Exchange(swigCPtr, TColStd_MapOfInteger.getCPtr(theOther));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Assignment. This method does not change the internal allocator.  
        /// </summary>
        public TColStd_MapOfInteger Assign(TColStd_MapOfInteger theOther) {
            // The result is a non-owning view of this same set; it frees nothing when disposed and
            // must not outlive this map.
            TColStd_MapOfInteger ret = new TColStd_MapOfInteger(OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_MapOfInteger_Assign(swigCPtr, TColStd_MapOfInteger.getCPtr(theOther)), false, this);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// ReSize  
        /// </summary>
        public void ReSize(int N) {
            OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_MapOfInteger_ReSize(swigCPtr, N);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Add K to the Map, returns True if K does not already exist  
        /// </summary>
        public bool Add(int theKey) {
            // False means the key was already present and nothing changed.
            bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_MapOfInteger_Add(swigCPtr, theKey);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Add K to the Map, returns its key if K already exists  
        /// </summary>
        public int Added(int theKey) {
            // Returns the stored key, which for int keys always equals theKey whether or not it
            // was newly added.
            int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_MapOfInteger_Added(swigCPtr, theKey);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Returns True if K is contained in the Map  
        /// </summary>
        public bool Contains(int theKey) {
            bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_MapOfInteger_Contains__SWIG_0(swigCPtr, theKey);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Removes element from the map, returns False if not found  
        /// </summary>
        public bool Remove(int K) {
            bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_MapOfInteger_Remove(swigCPtr, K);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Clear this map deallocating all the object memory, with the possibility to conditionally release the memory,  
        /// Clear data without deallocation and reuse at the next allocation of data.  
        /// Current allocator is preserved and will be used for subsequent allocations in this map.  
        /// </summary>
        public void Clear(bool doReleaseMemory) {
            // True also frees the bucket memory; false keeps it for reuse.
            OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_MapOfInteger_Clear__SWIG_0(swigCPtr, doReleaseMemory);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Clear data without deallocation and reuse at the next allocation of data.  
        /// Current allocator is preserved and will be used for subsequent allocations in this map.  
        /// </summary>
        public void Clear() {
            OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_MapOfInteger_Clear__SWIG_1(swigCPtr);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Clear this map deallocating all the object memory and change allocator to the specified one,  
        /// all object memory will be allocated by new allocator!  
        /// </summary>
        public void Clear(OCC.NCollection.NCollection_BaseAllocator theAllocator) {
            OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_MapOfInteger_Clear__SWIG_2(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theAllocator));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Size  
        /// </summary>
        public int Size() {
            // Number of keys; 0 for an empty set.
            int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_MapOfInteger_Size(swigCPtr);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Returns true if this map is equal to theOther map. Two DataMap are equal if they have the same pairs of <Key, Item> and not depending on ordering.  
        /// </summary>
        public bool IsEqual(TColStd_MapOfInteger theOther) {
            // Order of insertion does not affect the result.
            bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_MapOfInteger_IsEqual(swigCPtr, TColStd_MapOfInteger.getCPtr(theOther));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Returns true if this map contains all items of other map. Two DataMap are equal if they have the same pairs of <Key, Item> and not depending on ordering.  
        /// </summary>
        public bool Contains(TColStd_MapOfInteger theOther) {
            // Subset test; an empty theOther always gives true.
            bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_MapOfInteger_Contains__SWIG_1(swigCPtr, TColStd_MapOfInteger.getCPtr(theOther));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Fills the current map with items from the both given maps.  
        /// </summary>
        public void Union(TColStd_MapOfInteger theLeft, TColStd_MapOfInteger theRight) {
            // Replaces the current contents; keys held before the call are dropped unless present
            // in an argument.
            OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_MapOfInteger_Union(swigCPtr, TColStd_MapOfInteger.getCPtr(theLeft), TColStd_MapOfInteger.getCPtr(theRight));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Makes unions of current map with another one.  
        /// </summary>
        public bool Unite(TColStd_MapOfInteger theOther) {
            // The bool reports whether any new key was added.
            bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_MapOfInteger_Unite(swigCPtr, TColStd_MapOfInteger.getCPtr(theOther));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Returns True if the current map has common items with another one.  
        /// </summary>
        public bool HasIntersection(TColStd_MapOfInteger theMap) {
            bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_MapOfInteger_HasIntersection(swigCPtr, TColStd_MapOfInteger.getCPtr(theMap));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Fills the current map with intersection of the both given maps.  
        /// </summary>
        public void Intersection(TColStd_MapOfInteger theLeft, TColStd_MapOfInteger theRight) {
            // Worked example: {1,2,3} and {2,3,4} give {2,3}.
            OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_MapOfInteger_Intersection(swigCPtr, TColStd_MapOfInteger.getCPtr(theLeft), TColStd_MapOfInteger.getCPtr(theRight));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Makes intersection of current map with another one.  
        /// </summary>
        public bool Intersect(TColStd_MapOfInteger theOther) {
            // The bool reports whether any key was removed.
            bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_MapOfInteger_Intersect(swigCPtr, TColStd_MapOfInteger.getCPtr(theOther));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Fills the current map with subtraction of the both given maps.  
        /// </summary>
        public void Subtraction(TColStd_MapOfInteger theLeft, TColStd_MapOfInteger theRight) {
            // Worked example: {1,2,3} minus {2} gives {1,3}; swapping the arguments gives an empty
            // set.
            OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_MapOfInteger_Subtraction(swigCPtr, TColStd_MapOfInteger.getCPtr(theLeft), TColStd_MapOfInteger.getCPtr(theRight));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Fills the current map with subtraction with another one.  
        /// </summary>
        public bool Subtract(TColStd_MapOfInteger theOther) {
            // The bool reports whether any key was removed.
            bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_MapOfInteger_Subtract(swigCPtr, TColStd_MapOfInteger.getCPtr(theOther));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Fills the current map with symmetric subtraction of the both given maps.  
        /// Symmetric subtraction is an union of differneces :  
        /// Z = X ^ Y = (X - Y) U (Y - X)  
        /// </summary>
        public void Difference(TColStd_MapOfInteger theLeft, TColStd_MapOfInteger theRight) {
            // Worked example: {1,2,3} and {2,3,4} give {1,4}.
            OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_MapOfInteger_Difference(swigCPtr, TColStd_MapOfInteger.getCPtr(theLeft), TColStd_MapOfInteger.getCPtr(theRight));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Makes symmetric subtraction of current map with another one.  
        /// Symmetric subtraction is an union of differneces :  
        /// X.Differ(Y) = X.Subtract(Y) U Y.Subtract(X)  
        /// </summary>
        public bool Differ(TColStd_MapOfInteger theOther) {
            // The bool reports whether this set changed.
            bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_MapOfInteger_Differ(swigCPtr, TColStd_MapOfInteger.getCPtr(theOther));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

    }
}
