/*
 * Wraps a native string-to-string map in a managed object that holds the native pointer in
 * swigCPtr. Each method turns its arguments into native pointers with getCPtr, calls the native
 * entry point, then checks SWIGPendingException and rethrows anything the native call recorded, so
 * failures surface as managed exceptions right after the call. Wrappers built with cMemoryOwn true
 * delete the native map on Dispose or finalization. Wrappers built with false, such as the one
 * Assign returns, only borrow the pointer and keep a reference to their parent. Looked-up values
 * come back either as owning string wrappers or as borrowed ones inside a CRef.
 */
namespace OCC.TDataStd
{
    using OCC.SWIG;

    using System;
    using System.Runtime.InteropServices;

    public class TDataStd_DataMapOfStringString : IDisposable
    {
        /// <summary>
        /// Native map pointer; Dispose sets it to a zero handle, so any call made afterwards hands
        /// native code a null pointer.
        /// </summary>
        private HandleRef swigCPtr;
        /// <summary>
        /// True when this wrapper must delete the native object; Dispose clears it before deleting,
        /// so the delete happens at most once.
        /// </summary>
        protected bool swigCMemOwn;
        /// <summary>
        /// Set only for borrowed pointers: the reference keeps the parent wrapper reachable, so its
        /// finalizer cannot delete the native object this wrapper points into.
        /// </summary>
        protected object swigParent;
        public TDataStd_DataMapOfStringString(IntPtr cPtr, bool cMemoryOwn)
        {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new HandleRef(this, cPtr);
        }
        public TDataStd_DataMapOfStringString(IntPtr cPtr, bool cMemoryOwn, object Parent)
        {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new HandleRef(this, cPtr);
            // An owning wrapper needs no parent, so Parent is stored only when the pointer is
            // borrowed.
            if (!cMemoryOwn)
                swigParent = Parent;
        }
        public static HandleRef getCPtr(TDataStd_DataMapOfStringString obj)
        {
            // A null wrapper maps to a zero handle, so native code receives a null pointer rather
            // than the call failing with a managed NullReferenceException.
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }
        ~TDataStd_DataMapOfStringString() { Dispose(); }
        public virtual void Dispose()
        {
            // The lock serializes Dispose calls on this object. Clearing swigCMemOwn and zeroing
            // the handle make every later call a no-op, whether it comes from user code or the
            // finalizer.
            lock (this)
            {
                if (swigCPtr.Handle != IntPtr.Zero)
                {
                    if (swigCMemOwn)
                    {
                        swigCMemOwn = false;
                        OCCwrapCSharpPINVOKE.delete_TDataStd_DataMapOfStringString(swigCPtr);
                    }
                    swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
                // Runs even for borrowed or already cleared handles, so after any Dispose the
                // finalizer does not run.
                GC.SuppressFinalize(this);
            }
        }
        public TDataStd_DataMapOfStringString() : this(OCCwrapCSharpPINVOKE.new_TDataStd_DataMapOfStringString__SWIG_0(), true)
        {
            // Every constructor and method repeats this check: the native call leaves a pending
            // exception instead of throwing across the boundary, and it is rethrown here.
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// theNbBuckets and the allocator's native pointer go straight to the native constructor;
        /// the new wrapper owns the resulting map.
        /// </summary>
        public TDataStd_DataMapOfStringString(int theNbBuckets, OCC.NCollection.NCollection_BaseAllocator theAllocator) : this(OCCwrapCSharpPINVOKE.new_TDataStd_DataMapOfStringString__SWIG_1(theNbBuckets, OCC.Standard.Standard_Transient.getCPtr(theAllocator)), true)
        {
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public TDataStd_DataMapOfStringString(int theNbBuckets) : this(OCCwrapCSharpPINVOKE.new_TDataStd_DataMapOfStringString__SWIG_2(theNbBuckets), true)
        {
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Builds a new native map from theOther and owns it; a null theOther reaches native code
        /// as a null pointer through getCPtr.
        /// </summary>
        public TDataStd_DataMapOfStringString(TDataStd_DataMapOfStringString theOther) : this(OCCwrapCSharpPINVOKE.new_TDataStd_DataMapOfStringString__SWIG_3(TDataStd_DataMapOfStringString.getCPtr(theOther)), true)
        {
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// The ref argument is never reassigned here. Both wrappers keep their native pointers, and
        /// the native exchange call receives both of them.
        /// </summary>
        public void Exchange(ref TDataStd_DataMapOfStringString theOther)
        {
            OCCwrapCSharpPINVOKE.TDataStd_DataMapOfStringString_Exchange(swigCPtr, TDataStd_DataMapOfStringString.getCPtr(theOther)); 
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public TDataStd_DataMapOfStringString Assign(TDataStd_DataMapOfStringString theOther)
        {
            // The result borrows its pointer and has this map as parent, so disposing it never
            // deletes a map, and it keeps this wrapper reachable while it is referenced.
            TDataStd_DataMapOfStringString ret = new TDataStd_DataMapOfStringString(OCCwrapCSharpPINVOKE.TDataStd_DataMapOfStringString_Assign(swigCPtr, TDataStd_DataMapOfStringString.getCPtr(theOther)), false, this);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public void ReSize(int N)
        {
            OCCwrapCSharpPINVOKE.TDataStd_DataMapOfStringString_ReSize(swigCPtr, N); 
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public bool Bind(OCC.TCollection.TCollection_ExtendedString theKey, OCC.TCollection.TCollection_ExtendedString theItem)
        {
            bool ret = OCCwrapCSharpPINVOKE.TDataStd_DataMapOfStringString_Bind(swigCPtr, OCC.TCollection.TCollection_ExtendedString.getCPtr(theKey), OCC.TCollection.TCollection_ExtendedString.getCPtr(theItem));
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public bool IsBound(OCC.TCollection.TCollection_ExtendedString theKey)
        {
            bool ret = OCCwrapCSharpPINVOKE.TDataStd_DataMapOfStringString_IsBound(swigCPtr, OCC.TCollection.TCollection_ExtendedString.getCPtr(theKey));
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public bool UnBind(OCC.TCollection.TCollection_ExtendedString theKey)
        {
            bool ret = OCCwrapCSharpPINVOKE.TDataStd_DataMapOfStringString_UnBind(swigCPtr, OCC.TCollection.TCollection_ExtendedString.getCPtr(theKey));
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public OCC.TCollection.TCollection_ExtendedString Find(OCC.TCollection.TCollection_ExtendedString theKey)
        {
            // Returns an owning wrapper, so the caller gets a string object it disposes itself;
            // ChangeFind, by contrast, borrows.
            OCC.TCollection.TCollection_ExtendedString ret = new OCC.TCollection.TCollection_ExtendedString(OCCwrapCSharpPINVOKE.TDataStd_DataMapOfStringString_Find__SWIG_0(swigCPtr, OCC.TCollection.TCollection_ExtendedString.getCPtr(theKey)), true);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public bool Find(OCC.TCollection.TCollection_ExtendedString theKey, ref OCC.TCollection.TCollection_ExtendedString theValue)
        {
            // The boolean is the native result. theValue is passed by its native pointer and the
            // managed reference is not reassigned, so a value can reach the caller only through
            // that existing native object.
            bool ret = OCCwrapCSharpPINVOKE.TDataStd_DataMapOfStringString_Find__SWIG_1(swigCPtr, OCC.TCollection.TCollection_ExtendedString.getCPtr(theKey), OCC.TCollection.TCollection_ExtendedString.getCPtr(theValue));
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public OCC.TCollection.TCollection_ExtendedString.CRef ChangeFind(OCC.TCollection.TCollection_ExtendedString theKey)
        {
            // Borrowed pointer with this map as parent, wrapped in CRef; disposing it leaves the
            // native string untouched.
            OCC.TCollection.TCollection_ExtendedString ret = new OCC.TCollection.TCollection_ExtendedString(OCCwrapCSharpPINVOKE.TDataStd_DataMapOfStringString_ChangeFind(swigCPtr, OCC.TCollection.TCollection_ExtendedString.getCPtr(theKey)), false, this);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return new OCC.TCollection.TCollection_ExtendedString.CRef(ret);
        }

        public void Clear(bool doReleaseMemory)
        {
            // The three Clear overloads call separate native entry points: this one takes a flag,
            // the next takes nothing, and the last takes an allocator.
            OCCwrapCSharpPINVOKE.TDataStd_DataMapOfStringString_Clear__SWIG_0(swigCPtr, doReleaseMemory); 
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public void Clear()
        {
            OCCwrapCSharpPINVOKE.TDataStd_DataMapOfStringString_Clear__SWIG_1(swigCPtr); 
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public void Clear(OCC.NCollection.NCollection_BaseAllocator theAllocator)
        {
            OCCwrapCSharpPINVOKE.TDataStd_DataMapOfStringString_Clear__SWIG_2(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theAllocator)); 
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public int Size()
        {
            // Read from the native map on every call; nothing is cached on the managed side.
            int ret = OCCwrapCSharpPINVOKE.TDataStd_DataMapOfStringString_Size(swigCPtr);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

    }

}
