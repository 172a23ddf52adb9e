/*
 * Wraps a native iterator over a TDF_LabelDataMap; the iterator is created from a map and owned by
 * this wrapper. Callers test More, step with Next, and read each pair through Key, Value or
 * ChangeValue. Each call forwards to native code and then rethrows any error the native side left
 * pending. Dispose, called directly or from the finalizer, deletes the native iterator only when
 * this wrapper owns it.
 */
using global::System;
using global::System.Runtime.InteropServices;

namespace OCC.TDF {
    public class TDF_LabelDataMap_Iterator : IDisposable {
        /// <summary>
        /// Pairs the native iterator pointer with this wrapper so the wrapper stays alive during
        /// each P/Invoke call.
        /// </summary>
        private global::System.Runtime.InteropServices.HandleRef swigCPtr;
        protected bool swigCMemOwn;
        /// <summary>
        /// Set only for non-owning wrappers, so the parent object stays reachable while this one is
        /// in use.
        /// </summary>
        protected object swigParent;
    
        public TDF_LabelDataMap_Iterator(global::System.IntPtr cPtr, bool cMemoryOwn) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
        }

        public TDF_LabelDataMap_Iterator(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) {
        swigCMemOwn = cMemoryOwn;
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
        if (!cMemoryOwn) { swigParent = Parent; }
    }

      public static global::System.Runtime.InteropServices.HandleRef getCPtr(TDF_LabelDataMap_Iterator obj) {
        // A null iterator becomes a zero handle for native calls.
        return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
      }
    
      ~TDF_LabelDataMap_Iterator()
    
          {
            Dispose();
          }
    
          public virtual void Dispose()
          {
            // Under the lock, an owned native iterator is deleted once, then the handle is zeroed
            // so repeat calls do nothing.
            lock(this)
          {
              if (swigCPtr.Handle != global::System.IntPtr.Zero)
              {
                  if (swigCMemOwn)
                  {
                      swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_TDF_LabelDataMap_Iterator(swigCPtr);
                  }
                  swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
              }
              global::System.GC.SuppressFinalize(this);
            }
          }
    
    
          /// <summary>
          /// Only the map's native pointer is passed; this wrapper keeps no reference to the map
          /// object itself.
          /// </summary>
          public TDF_LabelDataMap_Iterator(TDF_LabelDataMap arg0) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TDF_LabelDataMap_Iterator(TDF_LabelDataMap.getCPtr(arg0)), true) {
                    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
    
          public bool More() {
            bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TDF_LabelDataMap_Iterator_More(swigCPtr);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
          }
    
          public void Next() {
            OCC.SWIG.OCCwrapCSharpPINVOKE.TDF_LabelDataMap_Iterator_Next(swigCPtr);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
          }
    
          public TDF_Label Key() {
            // Key and Value each return a new owning label wrapper, which frees its native object
            // on Dispose, separately from the iterator.
            TDF_Label ret = new TDF_Label(OCC.SWIG.OCCwrapCSharpPINVOKE.TDF_LabelDataMap_Iterator_Key(swigCPtr), true);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
          }
    
          public TDF_Label Value() {
            TDF_Label ret = new TDF_Label(OCC.SWIG.OCCwrapCSharpPINVOKE.TDF_LabelDataMap_Iterator_Value(swigCPtr), true);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
          }
    
          public TDF_Label.CRef ChangeValue() {
            // ChangeValue's label is non-owning and parented to this iterator, so the CRef keeps
            // the iterator wrapper referenced, not the map.
            TDF_Label ret = new TDF_Label(OCC.SWIG.OCCwrapCSharpPINVOKE.TDF_LabelDataMap_Iterator_ChangeValue(swigCPtr), false, this);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return new OCC.TDF.TDF_Label.CRef(ret);
          }
    
    }
}
