/*
 * Wraps a native iterator over a TColStd_MapOfAsciiString and exposes its stepping calls to
 * managed code. The constructor passes the map's native handle to the native side and keeps the
 * returned iterator pointer in swigCPtr, which More, Next and Value forward on each call. After
 * every native call, any exception the native side recorded is rethrown as a managed exception.
 * Dispose, or the finalizer, deletes the native iterator only when this wrapper owns it.
 */
namespace OCC.TColStd {
    using System;
    using System.Runtime.InteropServices;
    
    public class TColStd_MapOfAsciiString_Iterator : IDisposable {
        private HandleRef swigCPtr;
        /// <summary>
        /// True when this wrapper must delete the native iterator; Dispose clears it before
        /// deleting so the delete runs at most once.
        /// </summary>
        protected bool swigCMemOwn;
        /// <summary>
        /// Set only for non-owning wrappers, so the referenced owner object stays reachable while
        /// this wrapper uses its pointer.
        /// </summary>
        protected object swigParent;
        public TColStd_MapOfAsciiString_Iterator(IntPtr cPtr, bool cMemoryOwn) {
          swigCMemOwn = cMemoryOwn;
          swigCPtr = new HandleRef(this, cPtr);
        }

        public TColStd_MapOfAsciiString_Iterator(IntPtr cPtr, bool cMemoryOwn, object Parent) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new HandleRef(this, cPtr);
            if (!cMemoryOwn)
              swigParent = Parent;
        }

        /// <summary>
        /// A null wrapper maps to a zero handle, so the native side receives a null pointer.
        /// </summary>
        public static HandleRef getCPtr(TColStd_MapOfAsciiString_Iterator obj) {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        ~TColStd_MapOfAsciiString_Iterator() {
            Dispose();
        }
        public virtual void Dispose() {
            lock(this) {
			if (swigCPtr.Handle != IntPtr.Zero) {
			  if (swigCMemOwn) {
				swigCMemOwn = false;
				OCC.SWIG.OCCwrapCSharpPINVOKE.delete_TColStd_MapOfAsciiString_Iterator(swigCPtr);
			  }
			  // With the handle zeroed, later Dispose calls, including the one from the finalizer,
			  // skip the delete.
			  swigCPtr = new HandleRef(null, IntPtr.Zero);
			}
			GC.SuppressFinalize(this);
      }
    }

        /// <summary>
        /// Constructor  
        /// </summary>
        public TColStd_MapOfAsciiString_Iterator(TColStd_MapOfAsciiString arg0) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TColStd_MapOfAsciiString_Iterator(TColStd_MapOfAsciiString.getCPtr(arg0)), true) {
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Check end  
        /// </summary>
        public bool More() {
            bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_MapOfAsciiString_Iterator_More(swigCPtr);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Make a step along the iteration  
        /// </summary>
        public void Next() {
            OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_MapOfAsciiString_Iterator_Next(swigCPtr);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Returns the item value  
        /// </summary>
        public OCC.TCollection.TCollection_AsciiString Value() {
            // The result wrapper is created as owning, so disposing it deletes the native string
            // it points to.
            OCC.TCollection.TCollection_AsciiString ret = new OCC.TCollection.TCollection_AsciiString(OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_MapOfAsciiString_Iterator_Value(swigCPtr), true);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

    }
}
