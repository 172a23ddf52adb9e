/*
 * Wraps a native map whose keys and values are both Graphic3d_Aspects handles, forwarding each
 * public operation to a function in OCC.SWIG.OCCwrapCSharpPINVOKE together with the native pointer
 * held in swigCPtr. Arguments reach the native side as pointers taken from getCPtr helpers. After
 * each native call the wrapper checks SWIGPendingException and rethrows anything the native side
 * recorded. swigCMemOwn decides whether Dispose or the finalizer deletes the native map, and
 * swigParent keeps an owning wrapper reachable while a non-owning view of its memory is alive.
 */
namespace OCC.Graphic3d {
    using global::System;
    using global::System.Runtime.InteropServices;

    public class Graphic3d_MapOfAspectsToAspects : IDisposable {
        /// <summary>
        /// HandleRef pairs the native pointer with this wrapper, so the wrapper cannot be collected
        /// while a native call that received it is still running; Dispose replaces it with a zero
        /// handle.
        /// </summary>
        private HandleRef swigCPtr;
        
        /// <summary>
        /// Adopts an existing native pointer; cMemoryOwn true makes this wrapper responsible for
        /// deleting it when disposed or finalized.
        /// </summary>
        public Graphic3d_MapOfAspectsToAspects(IntPtr cPtr, bool cMemoryOwn) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new HandleRef(this, cPtr);
        }
        /// <summary>
        /// When cMemoryOwn is false, Parent is stored so that the object owning the native memory
        /// stays reachable as long as this view exists; when it is true, Parent is ignored.
        /// </summary>
        public Graphic3d_MapOfAspectsToAspects(IntPtr cPtr, bool cMemoryOwn, object Parent) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new HandleRef(this, cPtr);
            if(!cMemoryOwn) {
                swigParent = Parent;
            }
        }

        /// <summary>
        /// A null wrapper maps to a zero handle, so native calls receive a null pointer instead of
        /// the managed side throwing; a disposed wrapper also yields a zero handle.
        /// </summary>
        public static HandleRef getCPtr(Graphic3d_MapOfAspectsToAspects obj) {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        /// <summary>
        /// True only while this wrapper must delete the native map; Dispose clears it before
        /// deleting, so the delete cannot run twice.
        /// </summary>
        protected bool swigCMemOwn;

        /// <summary>
        /// Only assigned and never read here; it exists purely to extend the parent's lifetime.
        /// </summary>
        protected object swigParent;

        /// <summary>
        /// Lets an undisposed owning wrapper still free its native map when it is collected.
        /// </summary>
        ~Graphic3d_MapOfAspectsToAspects() {
            Dispose();
        }

        /// <summary>
        /// Trace for an owned wrapper: on the first call the handle is nonzero and the flag is
        /// true, so the flag is cleared, the native delete runs and the handle becomes zero; on a
        /// second call the zero check skips everything. The lock serializes racing calls, and
        /// SuppressFinalize runs on every call so the finalizer does not repeat the work.
        /// </summary>
        public virtual void Dispose() {
            lock(this) {
                if(swigCPtr.Handle != IntPtr.Zero) {
                    if(swigCMemOwn) {
                        swigCMemOwn = false;
                        OCC.SWIG.OCCwrapCSharpPINVOKE.delete_Graphic3d_MapOfAspectsToAspects(swigCPtr);
                    }
                    swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
                GC.SuppressFinalize(this);
            }
        }

        /// <summary>
        /// Each constructor creates the native object first, passes the pointer to the owning
        /// constructor, and only then checks for a pending native exception.
        /// </summary>
        public Graphic3d_MapOfAspectsToAspects() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Graphic3d_MapOfAspectsToAspects__SWIG_0(), true) {
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// theNbBuckets and the allocator's native handle are passed through unchanged; the managed
        /// side checks no range.
        /// </summary>
        public Graphic3d_MapOfAspectsToAspects(int theNbBuckets, OCC.NCollection.NCollection_BaseAllocator theAllocator) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Graphic3d_MapOfAspectsToAspects__SWIG_1(theNbBuckets, OCC.Standard.Standard_Transient.getCPtr(theAllocator)), true) {
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public Graphic3d_MapOfAspectsToAspects(int theNbBuckets) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Graphic3d_MapOfAspectsToAspects__SWIG_2(theNbBuckets), true) {
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// A null theOther reaches the native constructor as a zero pointer through getCPtr.
        /// </summary>
        public Graphic3d_MapOfAspectsToAspects(Graphic3d_MapOfAspectsToAspects theOther) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Graphic3d_MapOfAspectsToAspects__SWIG_3(Graphic3d_MapOfAspectsToAspects.getCPtr(theOther)), true) {
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Only the two native pointers are handed over; the ref parameter is never reassigned, so
        /// both managed wrappers keep the handles they had.
        /// </summary>
        public void Exchange(ref Graphic3d_MapOfAspectsToAspects theOther) {
            OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_MapOfAspectsToAspects_Exchange(swigCPtr, Graphic3d_MapOfAspectsToAspects.getCPtr(theOther));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// The result does not own its pointer and keeps this map as its parent, so disposing it
        /// detaches the handle without deleting any native memory.
        /// </summary>
        public Graphic3d_MapOfAspectsToAspects Assign(Graphic3d_MapOfAspectsToAspects theOther) {
            Graphic3d_MapOfAspectsToAspects ret = new Graphic3d_MapOfAspectsToAspects(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_MapOfAspectsToAspects_Assign(swigCPtr, Graphic3d_MapOfAspectsToAspects.getCPtr(theOther)), false, this);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public void ReSize(int N) {
            OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_MapOfAspectsToAspects_ReSize(swigCPtr, N);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// The key and item go across as Standard_Transient handles, and the native boolean is
        /// returned unchanged.
        /// </summary>
        public bool Bind(Graphic3d_Aspects theKey, Graphic3d_Aspects theItem) {
            bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_MapOfAspectsToAspects_Bind(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theKey), OCC.Standard.Standard_Transient.getCPtr(theItem));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public bool IsBound(Graphic3d_Aspects theKey) {
            bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_MapOfAspectsToAspects_IsBound(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theKey));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public bool UnBind(Graphic3d_Aspects theKey) {
            bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_MapOfAspectsToAspects_UnBind(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theKey));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// The returned pointer is wrapped with ownership set to true, so the new Graphic3d_Aspects
        /// wrapper takes on the release of what the native call returned.
        /// </summary>
        public Graphic3d_Aspects Find(Graphic3d_Aspects theKey) {
            Graphic3d_Aspects ret = new Graphic3d_Aspects(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_MapOfAspectsToAspects_Find__SWIG_0(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theKey)), true);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Unlike the one-argument overload, this one returns the native status and creates no
        /// wrapper; theValue is passed by value, so the caller's variable is never replaced.
        /// </summary>
        public bool Find(Graphic3d_Aspects theKey, Graphic3d_Aspects theValue) {
            bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_MapOfAspectsToAspects_Find__SWIG_1(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theKey), OCC.Standard.Standard_Transient.getCPtr(theValue));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Wrapped with ownership true, exactly as Find is; each call produces a separate managed
        /// object.
        /// </summary>
        public Graphic3d_Aspects ChangeFind(Graphic3d_Aspects theKey) {
            Graphic3d_Aspects ret = new Graphic3d_Aspects(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_MapOfAspectsToAspects_ChangeFind(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theKey)), true);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Each of the three Clear overloads calls its own native entry point: one with a flag, one
        /// with no argument, and one with an allocator handle.
        /// </summary>
        public void Clear(bool doReleaseMemory) {
            OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_MapOfAspectsToAspects_Clear__SWIG_0(swigCPtr, doReleaseMemory);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public void Clear() {
            OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_MapOfAspectsToAspects_Clear__SWIG_1(swigCPtr);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public void Clear(OCC.NCollection.NCollection_BaseAllocator theAllocator) {
            OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_MapOfAspectsToAspects_Clear__SWIG_2(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theAllocator));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Returns the native count without caching it, so each call crosses into native code.
        /// </summary>
        public int Size() {
            int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_MapOfAspectsToAspects_Size(swigCPtr);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

    }

}
