/*
 * Wraps a native indexed map of Graphic3d_CStructure keys, in which each key also has an integer
 * index. Lookups run both ways: FindIndex goes from key to index and FindKey from index to key.
 * Swap, Substitute and the removal methods edit entries by index or by key. The wrapper owns its
 * native map only when one of its allocating constructors created it. Views returned by Assign
 * borrow the native map and hold the source wrapper as their parent. Each member calls one native
 * function and then rethrows any exception the native side left pending.
 */
namespace OCC.Graphic3d {
    
    using global::System;
    using global::System.Runtime.InteropServices;
    
    public class Graphic3d_IndexedMapOfStructure : global::System.IDisposable {
        
        /// <summary>
        /// Pointer to the native map; reset to zero once disposed.
        /// </summary>
        private HandleRef swigCPtr;
        /// <summary>
        /// True when Dispose must delete the native map; false for borrowed views.
        /// </summary>
        protected bool swigCMemOwn;
        /// <summary>
        /// Set only for non-owning wrappers, so the object they were obtained from stays reachable
        /// as long as they are.
        /// </summary>
        protected object swigParent;

        /// <summary>
        /// Two-argument form keeps no parent, even when the wrapper does not own the pointer.
        /// </summary>
        public Graphic3d_IndexedMapOfStructure(IntPtr cPtr, bool cMemoryOwn) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new HandleRef(this, cPtr);
        }

        /// <summary>
        /// Parent is stored only when cMemoryOwn is false; for an owning wrapper it is ignored.
        /// </summary>
        public Graphic3d_IndexedMapOfStructure(IntPtr cPtr, bool cMemoryOwn, object Parent) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new HandleRef(this, cPtr);
            if (!cMemoryOwn) {
                swigParent = Parent;
            }
        }

        /// <summary>
        /// A null map gives a zero handle, so native calls receive a null pointer instead of a
        /// managed null reference.
        /// </summary>
        public static HandleRef getCPtr(Graphic3d_IndexedMapOfStructure obj) {
            if (obj != null) {
                return obj.swigCPtr;
            } else {
                return new HandleRef(null, IntPtr.Zero);
            }
        }

        /// <summary>
        /// The finalizer runs the same Dispose path, and Dispose suppresses finalization once it
        /// has run.
        /// </summary>
        ~Graphic3d_IndexedMapOfStructure() {
            Dispose();
        }

        /// <summary>
        /// Inside a lock, deletes the native map only if the pointer is non-zero and owned, then
        /// zeroes the pointer. A second call sees zero and does nothing. A borrowed view never
        /// deletes the map it points into.
        /// </summary>
        public virtual void Dispose() {
            lock (this) {
              if (swigCPtr.Handle != IntPtr.Zero) {
                if (swigCMemOwn) {
                  swigCMemOwn = false;
                  OCC.SWIG.OCCwrapCSharpPINVOKE.delete_Graphic3d_IndexedMapOfStructure(swigCPtr);
                }
                swigCPtr = new HandleRef(null, IntPtr.Zero);
              }
              global::System.GC.SuppressFinalize(this);
            }
        }

        /// <summary>
        /// Creates an empty native map with native default settings, owned by this wrapper.
        /// </summary>
        public Graphic3d_IndexedMapOfStructure() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Graphic3d_IndexedMapOfStructure__SWIG_0(), true) {
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// theNbBuckets is passed to the native constructor together with the allocator, which goes
        /// in as a transient handle pointer.
        /// </summary>
        public Graphic3d_IndexedMapOfStructure(int theNbBuckets, global::OCC.NCollection.NCollection_BaseAllocator theAllocator) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Graphic3d_IndexedMapOfStructure__SWIG_1(theNbBuckets, OCC.Standard.Standard_Transient.getCPtr(theAllocator)), true) {
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Same as the previous constructor but without an allocator, so the native side chooses
        /// one.
        /// </summary>
        public Graphic3d_IndexedMapOfStructure(int theNbBuckets) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Graphic3d_IndexedMapOfStructure__SWIG_2(theNbBuckets), true) {
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Builds a new native map from theOther's native map and owns it; theOther's wrapper is
        /// not kept.
        /// </summary>
        public Graphic3d_IndexedMapOfStructure(Graphic3d_IndexedMapOfStructure theOther) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Graphic3d_IndexedMapOfStructure__SWIG_3(Graphic3d_IndexedMapOfStructure.getCPtr(theOther)), true) {
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Exchanges the native contents of the two maps. The ref parameter is only read, so the
        /// caller's variable still points at the same wrapper afterwards.
        /// </summary>
        public void Exchange(ref Graphic3d_IndexedMapOfStructure theOther) {
            OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_IndexedMapOfStructure_Exchange(swigCPtr, Graphic3d_IndexedMapOfStructure.getCPtr(theOther));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Returns a non-owning wrapper around the native result, with this map as its parent.
        /// Disposing the result never deletes a native map, and this map stays reachable while the
        /// result is.
        /// </summary>
        public Graphic3d_IndexedMapOfStructure Assign(Graphic3d_IndexedMapOfStructure theOther) {
            Graphic3d_IndexedMapOfStructure ret = new Graphic3d_IndexedMapOfStructure(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_IndexedMapOfStructure_Assign(swigCPtr, Graphic3d_IndexedMapOfStructure.getCPtr(theOther)), false, this);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// theExtent is passed straight to the native resize.
        /// </summary>
        public void ReSize(int theExtent) {
            OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_IndexedMapOfStructure_ReSize(swigCPtr, theExtent);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Returns the index the native map reports for the key; the key is passed as a transient
        /// handle pointer.
        /// </summary>
        public int Add(global::OCC.Graphic3d.Graphic3d_CStructure theKey1) {
            int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_IndexedMapOfStructure_Add(swigCPtr, global::OCC.Standard.Standard_Transient.getCPtr(theKey1));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public bool Contains(global::OCC.Graphic3d.Graphic3d_CStructure theKey1) {
            bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_IndexedMapOfStructure_Contains(swigCPtr, global::OCC.Standard.Standard_Transient.getCPtr(theKey1));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Replaces the key stored at theIndex with theKey1, on the native side.
        /// </summary>
        public void Substitute(int theIndex, global::OCC.Graphic3d.Graphic3d_CStructure theKey1) {
            OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_IndexedMapOfStructure_Substitute(swigCPtr, theIndex, global::OCC.Standard.Standard_Transient.getCPtr(theKey1));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Swaps the entries at the two indices natively; both indices go through unchanged.
        /// </summary>
        public void Swap(int theIndex1, int theIndex2) {
            OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_IndexedMapOfStructure_Swap(swigCPtr, theIndex1, theIndex2);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public void RemoveLast() {
            OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_IndexedMapOfStructure_RemoveLast(swigCPtr);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public void RemoveFromIndex(int theIndex) {
            OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_IndexedMapOfStructure_RemoveFromIndex(swigCPtr, theIndex);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// The bool result is whatever the native removal reports.
        /// </summary>
        public bool RemoveKey(global::OCC.Graphic3d.Graphic3d_CStructure theKey1) {
            bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_IndexedMapOfStructure_RemoveKey(swigCPtr, global::OCC.Standard.Standard_Transient.getCPtr(theKey1));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// A zero native pointer gives null. Otherwise the key is wrapped without ownership, so
        /// disposing the returned object leaves the map's entry in place.
        /// </summary>
        public global::OCC.Graphic3d.Graphic3d_CStructure FindKey(int theIndex) {
            IntPtr cPtr = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_IndexedMapOfStructure_FindKey(swigCPtr, theIndex);
            global::OCC.Graphic3d.Graphic3d_CStructure ret = (cPtr == IntPtr.Zero) ? null : new global::OCC.Graphic3d.Graphic3d_CStructure(cPtr, false);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public int FindIndex(global::OCC.Graphic3d.Graphic3d_CStructure theKey1) {
            int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_IndexedMapOfStructure_FindIndex(swigCPtr, global::OCC.Standard.Standard_Transient.getCPtr(theKey1));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// The three Clear overloads call separate native functions: one with a release flag, one
        /// with native defaults, and one that passes a new allocator as a transient handle pointer.
        /// </summary>
        public void Clear(bool doReleaseMemory) {
            OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_IndexedMapOfStructure_Clear__SWIG_0(swigCPtr, doReleaseMemory);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public void Clear() {
            OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_IndexedMapOfStructure_Clear__SWIG_1(swigCPtr);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public void Clear(global::OCC.NCollection.NCollection_BaseAllocator theAllocator) {
            OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_IndexedMapOfStructure_Clear__SWIG_2(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theAllocator));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Number of entries, as reported by the native map.
        /// </summary>
        public int Size() {
            int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_IndexedMapOfStructure_Size(swigCPtr);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

    }

}
