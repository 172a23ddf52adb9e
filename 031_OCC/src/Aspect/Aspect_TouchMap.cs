/*
 * Wraps a native map from ulong keys to Aspect_Touch items that can also be addressed by int
 * index, as the paired key and index methods show. The map object is owned per swigCMemOwn and
 * released by Dispose or the finalizer. Lookups return items in two ways. FindFromIndex and
 * FindFromKey give owning wrappers, while ChangeFromIndex and ChangeFromKey give borrowed wrappers
 * whose swigParent holds this map alive, packed in Aspect_Touch.CRef. Every native call is
 * followed by a check that rethrows any pending native exception.
 */
namespace OCC.Aspect {

    public class Aspect_TouchMap : System.IDisposable {
        /// <summary>
        /// Native map address; zero once disposed.
        /// </summary>
        private System.Runtime.InteropServices.HandleRef swigCPtr;
        /// <summary>
        /// True when Dispose must delete the native map. Dispose clears it first so the delete
        /// happens at most once.
        /// </summary>
        protected bool swigCMemOwn;
        /// <summary>
        /// Set when this wrapper borrows a map owned elsewhere, such as the result of Assign.
        /// </summary>
        protected object swigParent;

        public Aspect_TouchMap(nint cPtr, bool cMemoryOwn) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
        }

        public Aspect_TouchMap(nint cPtr, bool cMemoryOwn, object Parent) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
            if (!cMemoryOwn) {
                swigParent = Parent;
            }
        }

        public static System.Runtime.InteropServices.HandleRef getCPtr(Aspect_TouchMap obj) {
            return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
        }

        ~Aspect_TouchMap() {
            Dispose();
        }

        public virtual void Dispose() {
            // Dispose and the finalizer share this lock, so only one of them can pass the
            // zero-handle check and delete.
            lock(this) {
                if (swigCPtr.Handle != System.IntPtr.Zero) {
                    if (swigCMemOwn) {
                        swigCMemOwn = false;
                        OCC.SWIG.OCCwrapCSharpPINVOKE.delete_Aspect_TouchMap(swigCPtr);
                    }
                    swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
                }
                System.GC.SuppressFinalize(this);
            }
        }

        /// <summary>
        /// Owns the newly created empty native map.
        /// </summary>
        public Aspect_TouchMap() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Aspect_TouchMap__SWIG_0(), true) {
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// The allocator is passed through Standard_Transient.getCPtr, and a null allocator arrives
        /// as a zero pointer. theNbBuckets is forwarded unchanged.
        /// </summary>
        public Aspect_TouchMap(int theNbBuckets, OCC.NCollection.NCollection_BaseAllocator theAllocator) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Aspect_TouchMap__SWIG_1(theNbBuckets, OCC.Standard.Standard_Transient.getCPtr(theAllocator)), true) {
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public Aspect_TouchMap(int theNbBuckets) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Aspect_TouchMap__SWIG_2(theNbBuckets), true) {
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Creates a separately owned native map from theOther's native pointer. A null theOther
        /// passes zero.
        /// </summary>
        public Aspect_TouchMap(Aspect_TouchMap theOther) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Aspect_TouchMap__SWIG_3(Aspect_TouchMap.getCPtr(theOther)), true) {
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Works on the two native maps only. Although theOther is passed by ref, the C# reference
        /// itself is never reassigned.
        /// </summary>
        public void Exchange(ref Aspect_TouchMap theOther) {
            OCC.SWIG.OCCwrapCSharpPINVOKE.Aspect_TouchMap_Exchange(swigCPtr, Aspect_TouchMap.getCPtr(theOther));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public Aspect_TouchMap Assign(Aspect_TouchMap theOther) {
            // The result is borrowed (cMemoryOwn false) with this map as parent. Disposing it
            // never frees a map, and holding it keeps this wrapper reachable.
            Aspect_TouchMap ret = new Aspect_TouchMap(OCC.SWIG.OCCwrapCSharpPINVOKE.Aspect_TouchMap_Assign(swigCPtr, Aspect_TouchMap.getCPtr(theOther)), false, this);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// N is forwarded as given, with no C# check.
        /// </summary>
        public void ReSize(int N) {
            OCC.SWIG.OCCwrapCSharpPINVOKE.Aspect_TouchMap_ReSize(swigCPtr, N);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public int Add(ulong theKey1, Aspect_Touch theItem) {
            // The int result comes straight from the native call. theItem is passed by native
            // pointer, so null arrives as zero.
            int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Aspect_TouchMap_Add(swigCPtr, theKey1, Aspect_Touch.getCPtr(theItem));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public bool Contains(ulong theKey1) {
            bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Aspect_TouchMap_Contains(swigCPtr, theKey1);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public void Substitute(int theIndex, ulong theKey1, Aspect_Touch theItem) {
            // theIndex, theKey1 and theItem's pointer are forwarded together in one native call.
            OCC.SWIG.OCCwrapCSharpPINVOKE.Aspect_TouchMap_Substitute(swigCPtr, theIndex, theKey1, Aspect_Touch.getCPtr(theItem));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public void Swap(int theIndex1, int theIndex2) {
            // Both indices are forwarded unchecked.
            OCC.SWIG.OCCwrapCSharpPINVOKE.Aspect_TouchMap_Swap(swigCPtr, theIndex1, theIndex2);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public void RemoveLast() {
            // Any error on an empty map surfaces only through the pending-exception check below.
            OCC.SWIG.OCCwrapCSharpPINVOKE.Aspect_TouchMap_RemoveLast(swigCPtr);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public void RemoveFromIndex(int theIndex) {
            OCC.SWIG.OCCwrapCSharpPINVOKE.Aspect_TouchMap_RemoveFromIndex(swigCPtr, theIndex);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public void RemoveKey(ulong theKey1) {
            // The key is forwarded as a ulong with no C# validation.
            OCC.SWIG.OCCwrapCSharpPINVOKE.Aspect_TouchMap_RemoveKey(swigCPtr, theKey1);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public ulong FindKey(int theIndex) {
            // The index is forwarded unchecked, and any native error is rethrown by the check
            // below.
            ulong ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Aspect_TouchMap_FindKey(swigCPtr, theIndex);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public Aspect_Touch FindFromIndex(int theIndex) {
            // The returned wrapper is owning, so its Dispose deletes the native object it was
            // given.
            Aspect_Touch ret = new Aspect_Touch(OCC.SWIG.OCCwrapCSharpPINVOKE.Aspect_TouchMap_FindFromIndex(swigCPtr, theIndex), true);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public Aspect_Touch.CRef ChangeFromIndex(int theIndex) {
            // The borrowed element wrapper gets this map as parent, keeping the map alive while
            // the CRef or its Ptr is in use.
            Aspect_Touch ret = new Aspect_Touch(OCC.SWIG.OCCwrapCSharpPINVOKE.Aspect_TouchMap_ChangeFromIndex(swigCPtr, theIndex), false, this);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return new Aspect_Touch.CRef(ret);
        }

        public int FindIndex(ulong theKey1) {
            // The int comes straight from the native lookup, with no C# translation of a missing
            // key.
            int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Aspect_TouchMap_FindIndex(swigCPtr, theKey1);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public Aspect_Touch FindFromKey(ulong theKey1) {
            // Same ownership as FindFromIndex: the caller's wrapper owns the returned native
            // object.
            Aspect_Touch ret = new Aspect_Touch(OCC.SWIG.OCCwrapCSharpPINVOKE.Aspect_TouchMap_FindFromKey__SWIG_0(swigCPtr, theKey1), true);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public Aspect_Touch.CRef ChangeFromKey(ulong theKey1) {
            // Borrowed like ChangeFromIndex. Use CRef.AsCopy to keep the value beyond the map's
            // changes.
            Aspect_Touch ret = new Aspect_Touch(OCC.SWIG.OCCwrapCSharpPINVOKE.Aspect_TouchMap_ChangeFromKey(swigCPtr, theKey1), false, this);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return new Aspect_Touch.CRef(ret);
        }

        public bool FindFromKey(ulong theKey1, ref Aspect_Touch theValue) {
            // theValue's existing native object is passed and the C# reference is not replaced. A
            // null theValue passes a zero pointer. The bool is the native result.
            bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Aspect_TouchMap_FindFromKey__SWIG_1(swigCPtr, theKey1, Aspect_Touch.getCPtr(theValue));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public void Clear(bool doReleaseMemory) {
            // doReleaseMemory is forwarded as given. The parameterless overload leaves that choice
            // to the native default.
            OCC.SWIG.OCCwrapCSharpPINVOKE.Aspect_TouchMap_Clear__SWIG_0(swigCPtr, doReleaseMemory);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public void Clear() {
            OCC.SWIG.OCCwrapCSharpPINVOKE.Aspect_TouchMap_Clear__SWIG_1(swigCPtr);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public void Clear(OCC.NCollection.NCollection_BaseAllocator theAllocator) {
            // The allocator goes through Standard_Transient.getCPtr, as in the constructor.
            OCC.SWIG.OCCwrapCSharpPINVOKE.Aspect_TouchMap_Clear__SWIG_2(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theAllocator));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public int Size() {
            // Reads the count from the native map on each call; nothing is cached in C#.
            int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Aspect_TouchMap_Size(swigCPtr);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

    }
}
