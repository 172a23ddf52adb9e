/*
 * Wraps a native map from label keys to label values in a managed object that holds the native
 * pointer, an ownership flag and an optional parent reference. Each constructor and method
 * forwards to a native entry point through OCCwrapCSharpPINVOKE. It then checks
 * SWIGPendingException.Pending and rethrows any error the native call recorded, so native failures
 * surface as managed exceptions right after the call. Dispose, reached directly or from the
 * finalizer, deletes the native map only when this wrapper owns it. Assign and ChangeFind return
 * wrappers that do not own their pointer and keep this object referenced as their parent.
 */
using global::System;
using global::System.Runtime.InteropServices;

namespace OCC.TDF {
    public class TDF_LabelDataMap : IDisposable {
        /// <summary>
        /// Pairs the native pointer with this wrapper so the wrapper stays reachable for the whole
        /// of each P/Invoke call that receives it; it is replaced by a zero handle once disposed.
        /// </summary>
        private global::System.Runtime.InteropServices.HandleRef swigCPtr;
        /// <summary>
        /// True only when Dispose must delete the native map; it is cleared just before the delete
        /// call, so the delete is attempted at most once.
        /// </summary>
        protected bool swigCMemOwn;
        /// <summary>
        /// Set only for non-owning wrappers; holding the parent keeps its wrapper from being
        /// collected and finalized, so its native storage is not deleted while this view is still
        /// in use.
        /// </summary>
        protected object swigParent;
    
        public TDF_LabelDataMap(global::System.IntPtr cPtr, bool cMemoryOwn) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
        }

        public TDF_LabelDataMap(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) {
        swigCMemOwn = cMemoryOwn;
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
        // An owning wrapper needs no parent, so Parent is dropped when cMemoryOwn is true.
        if (!cMemoryOwn) { swigParent = Parent; }
    }

      /// <summary>
      /// A null wrapper becomes a zero handle, so passing null to any native call that takes a map
      /// sends a null pointer instead of failing in managed code.
      /// </summary>
      public static global::System.Runtime.InteropServices.HandleRef getCPtr(TDF_LabelDataMap obj) {
        return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
      }
    
      /// <summary>
      /// If Dispose is never called, an owning wrapper still frees its native map through this
      /// finalizer.
      /// </summary>
      ~TDF_LabelDataMap()
    
          {
            Dispose();
          }
    
          public virtual void Dispose()
          {
            // Locking on the wrapper stops two Dispose calls, including one from the finalizer
            // thread, from both seeing a live handle and deleting the native map twice.
            lock(this)
          {
              if (swigCPtr.Handle != global::System.IntPtr.Zero)
              {
                  if (swigCMemOwn)
                  {
                      swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_TDF_LabelDataMap(swigCPtr);
                  }
                  // Zeroing the handle makes every later Dispose call skip the delete branch.
                  swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
              }
              // After explicit disposal there is nothing left for the finalizer to do, so it is
              // suppressed.
              global::System.GC.SuppressFinalize(this);
            }
          }
    
    
          /// <summary>
          /// The chained constructor stores the owning pointer first, and only then does the
          /// pending-exception check run.
          /// </summary>
          public TDF_LabelDataMap() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TDF_LabelDataMap__SWIG_0(), true) {
                    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
    
          /// <summary>
          /// The allocator is passed as a Standard_Transient pointer, so a null allocator becomes a
          /// zero pointer.
          /// </summary>
          public TDF_LabelDataMap(int theNbBuckets, OCC.NCollection.NCollection_BaseAllocator theAllocator) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TDF_LabelDataMap__SWIG_1(theNbBuckets, OCC.Standard.Standard_Transient.getCPtr(theAllocator)), true) {
                    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
    
          public TDF_LabelDataMap(int theNbBuckets) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TDF_LabelDataMap__SWIG_2(theNbBuckets), true) {
                    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
    
          /// <summary>
          /// Copy constructor: the new wrapper owns its own native map, which is built from
          /// theOther's native pointer.
          /// </summary>
          public TDF_LabelDataMap(TDF_LabelDataMap theOther) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TDF_LabelDataMap__SWIG_3(TDF_LabelDataMap.getCPtr(theOther)), true) {
                    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
    
          /// <summary>
          /// Only theOther's native pointer is passed; the ref variable itself is never reassigned
          /// here.
          /// </summary>
          public void Exchange(ref TDF_LabelDataMap theOther) {
            OCC.SWIG.OCCwrapCSharpPINVOKE.TDF_LabelDataMap_Exchange(swigCPtr, TDF_LabelDataMap.getCPtr(theOther));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
          }
    
          public TDF_LabelDataMap Assign(TDF_LabelDataMap theOther) {
            // The returned wrapper does not own its pointer and keeps this map referenced as its
            // parent, so disposing it never deletes native memory.
            TDF_LabelDataMap ret = new TDF_LabelDataMap(OCC.SWIG.OCCwrapCSharpPINVOKE.TDF_LabelDataMap_Assign(swigCPtr, TDF_LabelDataMap.getCPtr(theOther)), false, this);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
          }
    
          public void ReSize(int N) {
            OCC.SWIG.OCCwrapCSharpPINVOKE.TDF_LabelDataMap_ReSize(swigCPtr, N);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
          }
    
          public bool Bind(TDF_Label theKey, TDF_Label theItem) {
            bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TDF_LabelDataMap_Bind(swigCPtr, TDF_Label.getCPtr(theKey), TDF_Label.getCPtr(theItem));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
          }
    
          public bool IsBound(TDF_Label theKey) {
            bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TDF_LabelDataMap_IsBound(swigCPtr, TDF_Label.getCPtr(theKey));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
          }
    
          public bool UnBind(TDF_Label theKey) {
            bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TDF_LabelDataMap_UnBind(swigCPtr, TDF_Label.getCPtr(theKey));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
          }
    
          public TDF_Label Find(TDF_Label theKey) {
            // The returned label owns its native object and frees it on Dispose, separately from
            // this map.
            TDF_Label ret = new TDF_Label(OCC.SWIG.OCCwrapCSharpPINVOKE.TDF_LabelDataMap_Find__SWIG_0(swigCPtr, TDF_Label.getCPtr(theKey)), true);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
          }
    
          public bool Find(TDF_Label theKey, ref TDF_Label theValue) {
            // theValue's native pointer is passed so the native side can write the found value
            // into it. The C# reference is not replaced despite ref, and a null theValue sends a
            // zero pointer.
            bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TDF_LabelDataMap_Find__SWIG_1(swigCPtr, TDF_Label.getCPtr(theKey), TDF_Label.getCPtr(theValue));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
          }
    
          public TDF_Label.CRef ChangeFind(TDF_Label theKey) {
            // The result is a non-owning label parented to this map, wrapped in a CRef, so
            // disposing the label frees nothing and the map wrapper stays referenced while the
            // result is held.
            TDF_Label ret = new TDF_Label(OCC.SWIG.OCCwrapCSharpPINVOKE.TDF_LabelDataMap_ChangeFind(swigCPtr, TDF_Label.getCPtr(theKey)), false, this);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return new OCC.TDF.TDF_Label.CRef(ret);
          }
    
          /// <summary>
          /// The three Clear overloads differ only in which native Clear variant they call;
          /// doReleaseMemory and the allocator are passed on unchanged.
          /// </summary>
          public void Clear(bool doReleaseMemory) {
            OCC.SWIG.OCCwrapCSharpPINVOKE.TDF_LabelDataMap_Clear__SWIG_0(swigCPtr, doReleaseMemory);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
          }
    
          public void Clear() {
            OCC.SWIG.OCCwrapCSharpPINVOKE.TDF_LabelDataMap_Clear__SWIG_1(swigCPtr);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
          }
    
          public void Clear(OCC.NCollection.NCollection_BaseAllocator theAllocator) {
            OCC.SWIG.OCCwrapCSharpPINVOKE.TDF_LabelDataMap_Clear__SWIG_2(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theAllocator));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
          }
    
          public int Size() {
            int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TDF_LabelDataMap_Size(swigCPtr);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
          }
    
    }
}
