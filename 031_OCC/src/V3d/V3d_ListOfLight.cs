/*
 * Exposes a native list of Graphic3d_CLight items to C#. V3d_ListOfLight holds the list and
 * V3d_ListOfLight_Iterator walks it. Each class keeps a HandleRef to native memory plus a flag
 * saying whether it must delete that memory, and Dispose or the finalizer releases it at most
 * once. A C# foreach over the list creates a fresh iterator, whose MoveNext adapts the native
 * More/Next/Value cursor to IEnumerator. List operations that take a position pass the iterator's
 * native pointer alongside the list's own.
 */
namespace OCC.V3d {
    using System;
    using System.Runtime.InteropServices;
    using System.Collections;
    using System.Collections.Generic;
    using OCC.SWIG;

    public class V3d_ListOfLight : IEnumerable<OCC.Graphic3d.Graphic3d_CLight>, IEnumerable, IDisposable {
        /// <summary>
        /// HandleRef keeps this wrapper reachable for the duration of each native call that
        /// receives it. Dispose replaces it with a zero handle once released.
        /// </summary>
        private HandleRef swigCPtr;
        /// <summary>
        /// True when this wrapper must delete the native list. Dispose clears it before deleting,
        /// so a second call cannot delete twice.
        /// </summary>
        protected bool swigCMemOwn;
        /// <summary>
        /// Set only for non-owning wrappers, so the object they came from stays reachable while
        /// this wrapper exists.
        /// </summary>
        protected object swigParent;
        
        public V3d_ListOfLight(global::System.IntPtr cPtr, bool cMemoryOwn) {
            this.swigCMemOwn = cMemoryOwn;
            this.swigCPtr = new HandleRef(this, cPtr);
        }

        /// <summary>
        /// Only a non-owning wrapper records Parent. An owning one controls its own native lifetime
        /// and ignores it.
        /// </summary>
        public V3d_ListOfLight(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) {
            this.swigCMemOwn = cMemoryOwn;
            this.swigCPtr = new HandleRef(this, cPtr);
            if (!cMemoryOwn)
                this.swigParent = Parent;
        }

        /// <summary>
        /// A null wrapper maps to a zero handle, so passing null into a native call sends a null
        /// pointer instead of throwing in C#.
        /// </summary>
        public static HandleRef getCPtr(V3d_ListOfLight obj) {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }
        
        /// <summary>
        /// The finalizer reuses Dispose, which deletes native memory only if ownership is still
        /// held.
        /// </summary>
        ~V3d_ListOfLight() {
            Dispose();
        }
        
        /// <summary>
        /// Safe to call more than once: the lock serialises concurrent calls, and the zero-handle
        /// test skips wrappers that were already released. A non-owning wrapper just drops its
        /// pointer. SuppressFinalize runs on every call, so an explicitly disposed object is not
        /// finalised again.
        /// </summary>
        public virtual void Dispose() {
            lock(this) {
                if(swigCPtr.Handle != IntPtr.Zero) {
                    if (swigCMemOwn) {
                        swigCMemOwn = false;
                        OCCwrapCSharpPINVOKE.delete_V3d_ListOfLight(swigCPtr);
                    }
                    swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
                GC.SuppressFinalize(this);
            }
        }
        
        /// <summary>
        /// Each enumeration gets a new iterator that starts before the first element, because the
        /// iterator's Reset only throws.
        /// </summary>
        public IEnumerator<OCC.Graphic3d.Graphic3d_CLight> GetEnumerator() {
            return new V3d_ListOfLight_Iterator(this);
        }
        
        IEnumerator IEnumerable.GetEnumerator() {
            return new V3d_ListOfLight_Iterator(this);
        }
        
        /// <summary>
        /// Copies every element into a new managed List on each access by running foreach over a
        /// fresh iterator. The result is a snapshot: later additions or removals in the native list
        /// do not appear in it, and every access costs a full walk.
        /// </summary>
        public List<OCC.Graphic3d.Graphic3d_CLight> elementsAsList {
            
            get {
                List<OCC.Graphic3d.Graphic3d_CLight> retList = new List<OCC.Graphic3d.Graphic3d_CLight>();
                foreach(OCC.Graphic3d.Graphic3d_CLight item in this) retList.Add(item);
                return retList;
            }
        }

        public V3d_ListOfLight() : this(OCCwrapCSharpPINVOKE.new_V3d_ListOfLight__SWIG_0(), true) {
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        
        /// <summary>
        /// The allocator crosses to native code through Standard_Transient.getCPtr.
        /// </summary>
        public V3d_ListOfLight(OCC.NCollection.NCollection_BaseAllocator theAllocator) : this(OCCwrapCSharpPINVOKE.new_V3d_ListOfLight__SWIG_1(OCC.Standard.Standard_Transient.getCPtr(theAllocator)), true) {
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        
        /// <summary>
        /// Copies theOther on the native side into a new list that this wrapper owns.
        /// </summary>
        public V3d_ListOfLight(OCC.V3d.V3d_ListOfLight theOther) : this(OCCwrapCSharpPINVOKE.new_V3d_ListOfLight__SWIG_2(OCC.V3d.V3d_ListOfLight.getCPtr(theOther)), true) {
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        
        /// <summary>
        /// Asks the native list for its count on every call; nothing is cached here.
        /// </summary>
        public int Size() {
            int ret = OCCwrapCSharpPINVOKE.V3d_ListOfLight_Size(swigCPtr);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        /// <summary>
        /// Returns a non-owning wrapper with this list as its parent. Disposing the result never
        /// deletes native memory, and holding it keeps this list reachable.
        /// </summary>
        public OCC.V3d.V3d_ListOfLight Assign(OCC.V3d.V3d_ListOfLight theOther) {
            OCC.V3d.V3d_ListOfLight ret = new OCC.V3d.V3d_ListOfLight(OCCwrapCSharpPINVOKE.V3d_ListOfLight_Assign(swigCPtr, OCC.V3d.V3d_ListOfLight.getCPtr(theOther)), false, this);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        /// <summary>
        /// This overload passes theAllocator to the native clear along with the list.
        /// </summary>
        public void Clear(OCC.NCollection.NCollection_BaseAllocator theAllocator) {
            OCCwrapCSharpPINVOKE.V3d_ListOfLight_Clear__SWIG_0(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theAllocator));
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        
        public void Clear() {
            OCCwrapCSharpPINVOKE.V3d_ListOfLight_Clear__SWIG_1(swigCPtr);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        
        /// <summary>
        /// First and Last each wrap the native result in a new owning Graphic3d_CLight, so two
        /// calls give two distinct C# objects.
        /// </summary>
        public OCC.Graphic3d.Graphic3d_CLight First() {
            OCC.Graphic3d.Graphic3d_CLight ret = new OCC.Graphic3d.Graphic3d_CLight(OCCwrapCSharpPINVOKE.V3d_ListOfLight_First(swigCPtr), true);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        public OCC.Graphic3d.Graphic3d_CLight Last() {
            OCC.Graphic3d.Graphic3d_CLight ret = new OCC.Graphic3d.Graphic3d_CLight(OCCwrapCSharpPINVOKE.V3d_ListOfLight_Last(swigCPtr), true);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        /// <summary>
        /// Returns an owning wrapper for the item the native append reports back.
        /// </summary>
        public OCC.Graphic3d.Graphic3d_CLight Append(OCC.Graphic3d.Graphic3d_CLight theItem) {
            OCC.Graphic3d.Graphic3d_CLight ret = new OCC.Graphic3d.Graphic3d_CLight(OCCwrapCSharpPINVOKE.V3d_ListOfLight_Append__SWIG_0(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theItem)), true);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        /// <summary>
        /// Passes theIter's native pointer along with the item and returns nothing.
        /// </summary>
        public void Append(OCC.Graphic3d.Graphic3d_CLight theItem, OCC.V3d.V3d_ListOfLight_Iterator theIter) {
            OCCwrapCSharpPINVOKE.V3d_ListOfLight_Append__SWIG_1(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theItem), OCC.V3d.V3d_ListOfLight_Iterator.getCPtr(theIter));
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        
        /// <summary>
        /// theOther is taken by ref, but only its native pointer is passed, so the caller's C#
        /// reference is never reassigned here.
        /// </summary>
        public void Append(ref OCC.V3d.V3d_ListOfLight theOther) {
            OCCwrapCSharpPINVOKE.V3d_ListOfLight_Append__SWIG_2(swigCPtr, OCC.V3d.V3d_ListOfLight.getCPtr(theOther));
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        
        /// <summary>
        /// Mirrors the single-item Append, but at the front, and also returns a new owning wrapper.
        /// </summary>
        public OCC.Graphic3d.Graphic3d_CLight Prepend(OCC.Graphic3d.Graphic3d_CLight theItem) {
            OCC.Graphic3d.Graphic3d_CLight ret = new OCC.Graphic3d.Graphic3d_CLight(OCCwrapCSharpPINVOKE.V3d_ListOfLight_Prepend__SWIG_0(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theItem)), true);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        public void Prepend(ref OCC.V3d.V3d_ListOfLight theOther) {
            OCCwrapCSharpPINVOKE.V3d_ListOfLight_Prepend__SWIG_1(swigCPtr, OCC.V3d.V3d_ListOfLight.getCPtr(theOther));
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        
        public void RemoveFirst() {
            OCCwrapCSharpPINVOKE.V3d_ListOfLight_RemoveFirst(swigCPtr);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        
        /// <summary>
        /// Removes at the position of theIter's native cursor. The iterator wrapper stays the same
        /// C# object.
        /// </summary>
        public void Remove(OCC.V3d.V3d_ListOfLight_Iterator theIter) {
            OCCwrapCSharpPINVOKE.V3d_ListOfLight_Remove(swigCPtr, OCC.V3d.V3d_ListOfLight_Iterator.getCPtr(theIter));
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        
        /// <summary>
        /// Inserts at the position of theIter's native cursor and returns a new owning wrapper for
        /// the native result.
        /// </summary>
        public OCC.Graphic3d.Graphic3d_CLight InsertBefore(OCC.Graphic3d.Graphic3d_CLight theItem, OCC.V3d.V3d_ListOfLight_Iterator theIter) {
            OCC.Graphic3d.Graphic3d_CLight ret = new OCC.Graphic3d.Graphic3d_CLight(OCCwrapCSharpPINVOKE.V3d_ListOfLight_InsertBefore__SWIG_0(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theItem), OCC.V3d.V3d_ListOfLight_Iterator.getCPtr(theIter)), true);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        /// <summary>
        /// Like the ref Append, only theOther's native pointer crosses, along with the iterator's.
        /// </summary>
        public void InsertBefore(ref OCC.V3d.V3d_ListOfLight theOther, OCC.V3d.V3d_ListOfLight_Iterator theIter) {
            OCCwrapCSharpPINVOKE.V3d_ListOfLight_InsertBefore__SWIG_1(swigCPtr, OCC.V3d.V3d_ListOfLight.getCPtr(theOther), OCC.V3d.V3d_ListOfLight_Iterator.getCPtr(theIter));
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        
        public OCC.Graphic3d.Graphic3d_CLight InsertAfter(OCC.Graphic3d.Graphic3d_CLight theItem, OCC.V3d.V3d_ListOfLight_Iterator theIter) {
            OCC.Graphic3d.Graphic3d_CLight ret = new OCC.Graphic3d.Graphic3d_CLight(OCCwrapCSharpPINVOKE.V3d_ListOfLight_InsertAfter__SWIG_0(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theItem), OCC.V3d.V3d_ListOfLight_Iterator.getCPtr(theIter)), true);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        public void InsertAfter(ref OCC.V3d.V3d_ListOfLight theOther, OCC.V3d.V3d_ListOfLight_Iterator theIter) {
            OCCwrapCSharpPINVOKE.V3d_ListOfLight_InsertAfter__SWIG_1(swigCPtr, OCC.V3d.V3d_ListOfLight.getCPtr(theOther), OCC.V3d.V3d_ListOfLight_Iterator.getCPtr(theIter));
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        
        public void Reverse() {
            OCCwrapCSharpPINVOKE.V3d_ListOfLight_Reverse(swigCPtr);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

    }
    
    
    /// <summary>
    /// Adapts the native More/Next/Value cursor to IEnumerator, using myIsPreFirst to tell the
    /// first MoveNext apart from later ones.
    /// </summary>
    public class V3d_ListOfLight_Iterator : global::System.Collections.Generic.IEnumerator<OCC.Graphic3d.Graphic3d_CLight> {
        /// <summary>
        /// True until the first MoveNext. MoveNext does not advance on that first call, so a new
        /// native iterator is treated as already positioned at the first element.
        /// </summary>
        private bool myIsPreFirst = true;
        
        private HandleRef swigCPtr;
        protected bool swigCMemOwn;
        protected object swigParent;
        
        public V3d_ListOfLight_Iterator(global::System.IntPtr cPtr, bool cMemoryOwn) {
            this.swigCMemOwn = cMemoryOwn;
            this.swigCPtr = new HandleRef(this, cPtr);
        }

        public V3d_ListOfLight_Iterator(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) {
            this.swigCMemOwn = cMemoryOwn;
            this.swigCPtr = new HandleRef(this, cPtr);
            if (!cMemoryOwn)
                this.swigParent = Parent;
        }

        /// <summary>
        /// As with the list, a null iterator becomes a zero handle for native calls.
        /// </summary>
        public static HandleRef getCPtr(V3d_ListOfLight_Iterator obj) {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }
        
        ~V3d_ListOfLight_Iterator() {
            Dispose();
        }
        
        /// <summary>
        /// Same release rules as the list's Dispose: lock, zero-handle test, clear ownership before
        /// deleting, and always suppress finalisation.
        /// </summary>
        public virtual void Dispose() {
            lock(this) {
                if(swigCPtr.Handle != IntPtr.Zero) {
                    if (swigCMemOwn) {
                        swigCMemOwn = false;
                        OCCwrapCSharpPINVOKE.delete_V3d_ListOfLight_Iterator(swigCPtr);
                    }
                    swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
                GC.SuppressFinalize(this);
            }
        }
        
        /// <summary>
        /// For a two-element list, the first call clears the flag and returns More() true on
        /// element 1. The second calls Next and returns true on element 2, and the third calls Next
        /// and returns false. Obsolete with error true rejects direct calls at compile time, while
        /// foreach still reaches this through the interface.
        /// </summary>
        [global::System.Obsolete("Internal method for IEnumerator interface.", true)]
        public virtual bool MoveNext() {
            if (myIsPreFirst) {
                myIsPreFirst = false;
                return More();
            }
            Next();
            return More();
        }
        
        /// <summary>
        /// Always throws, so an enumeration cannot restart; a fresh one comes from GetEnumerator.
        /// </summary>
        [global::System.Obsolete("Internal method for IEnumerator interface.", true)]
        public virtual void Reset() {
            throw new global::System.InvalidOperationException("Not implemented");
        }
        
        /// <summary>
        /// Both Current getters refuse to read before the first MoveNext, and each read builds a
        /// new owning wrapper through Value().
        /// </summary>
        [global::System.Obsolete("Internal method for IEnumerator interface.", true)]
        object global::System.Collections.IEnumerator.Current {
            get {
                if (myIsPreFirst) {
                    throw new global::System.InvalidOperationException("Enumerator at invalid position");
                }
                return Value();
            }
        }
        
        [global::System.Obsolete("Internal method for IEnumerator interface.", true)]
        public OCC.Graphic3d.Graphic3d_CLight Current {
            get {
                if (myIsPreFirst) {
                    throw new global::System.InvalidOperationException("Enumerator at invalid position");
                }
                return Value();
            }
        }
        
        /// <summary>
        /// Accessor for direct use with no pre-first check: it calls Value() in any state.
        /// </summary>
        public OCC.Graphic3d.Graphic3d_CLight value {
            
            get {
                return Value();
            }
        }

        /// <summary>
        /// Creates a native iterator over arg0 that this wrapper owns and deletes on Dispose.
        /// </summary>
        public V3d_ListOfLight_Iterator(OCC.V3d.V3d_ListOfLight arg0) : this(OCCwrapCSharpPINVOKE.new_V3d_ListOfLight_Iterator(OCC.V3d.V3d_ListOfLight.getCPtr(arg0)), true) {
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        
        /// <summary>
        /// More and Next are the native cursor steps that MoveNext combines.
        /// </summary>
        public bool More() {
            bool ret = OCCwrapCSharpPINVOKE.V3d_ListOfLight_Iterator_More(swigCPtr);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        public void Next() {
            OCCwrapCSharpPINVOKE.V3d_ListOfLight_Iterator_Next(swigCPtr);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        
        /// <summary>
        /// Value and ChangeValue both wrap the native result in a new owning Graphic3d_CLight on
        /// every call.
        /// </summary>
        public OCC.Graphic3d.Graphic3d_CLight Value() {
            OCC.Graphic3d.Graphic3d_CLight ret = new OCC.Graphic3d.Graphic3d_CLight(OCCwrapCSharpPINVOKE.V3d_ListOfLight_Iterator_Value(swigCPtr), true);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        public OCC.Graphic3d.Graphic3d_CLight ChangeValue() {
            OCC.Graphic3d.Graphic3d_CLight ret = new OCC.Graphic3d.Graphic3d_CLight(OCCwrapCSharpPINVOKE.V3d_ListOfLight_Iterator_ChangeValue(swigCPtr), true);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

    }
}
