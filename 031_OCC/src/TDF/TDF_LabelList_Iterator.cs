/*
 * Adapts a native label-list iterator to IEnumerator<TDF_Label> so TDF_LabelList can be walked
 * with foreach. The native side offers only More, Next and Value, and MoveNext treats a fresh
 * native iterator as already positioned on its first element. IEnumerator, by contrast, expects
 * MoveNext before the first Current, and myIsPreFirst bridges the two by making the first MoveNext
 * only test More. Current reads Value, which returns a new owning label each time. Dispose, called
 * directly or from the finalizer, deletes the native iterator only when it is owned.
 */
using global::System;
using global::System.Collections;
using global::System.Collections.Generic;
using global::System.Runtime.InteropServices;

namespace OCC.TDF {
    public class TDF_LabelList_Iterator : IEnumerator<TDF_Label>, IDisposable, IEnumerator {
        private global::System.Runtime.InteropServices.HandleRef swigCPtr;
        protected bool swigCMemOwn;
        protected object swigParent;
        /// <summary>
        /// True until the first MoveNext; while it is set, Current throws rather than reading a
        /// position the enumerator has not yet reported.
        /// </summary>
        private bool myIsPreFirst = true;
    
        public TDF_LabelList_Iterator(global::System.IntPtr cPtr, bool cMemoryOwn) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
        }

        public TDF_LabelList_Iterator(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) {
        swigCMemOwn = cMemoryOwn;
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
        // The parent is kept only for non-owning iterators, so its wrapper outlives this one.
        if (!cMemoryOwn) { swigParent = Parent; }
    }

      public static global::System.Runtime.InteropServices.HandleRef getCPtr(TDF_LabelList_Iterator obj) {
        return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
      }
    
      ~TDF_LabelList_Iterator()
    
          {
            Dispose();
          }
    
          public virtual void Dispose()
          {
            // The lock stops a direct Dispose and the finalizer from both deleting an owned native
            // iterator.
            lock(this)
          {
              if (swigCPtr.Handle != global::System.IntPtr.Zero)
              {
                  if (swigCMemOwn)
                  {
                      swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_TDF_LabelList_Iterator(swigCPtr);
                  }
                  swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
              }
              global::System.GC.SuppressFinalize(this);
            }
          }
    
    
          /// <summary>
          /// The error-level Obsolete blocks direct calls on the class type, but foreach over
          /// TDF_LabelList still compiles because it calls through the IEnumerator&lt;TDF_Label&gt;
          /// that GetEnumerator returns. For labels A and B, successive calls return true (on A, no
          /// Next), true (after Next, on B) and false; an empty list returns false on the first
          /// call.
          /// </summary>
          [Obsolete("Internal method for IEnumerator interface.", true)]
          public virtual bool MoveNext()
          {
              if (myIsPreFirst)
              {
                  myIsPreFirst = false;
                  return More();
              }
              Next();
              return More();
          }
    
          [Obsolete("Internal method for IEnumerator interface.", true)]
          public virtual void Reset()
          {
              // An enumeration cannot be restarted; calling GetEnumerator on the list gives a
              // fresh iterator.
              throw new InvalidOperationException("Not implemented");
          }
    
          [Obsolete("Internal method for IEnumerator interface.", true)]
          object IEnumerator.Current
          {
              get
              {
                  // Each read calls Value, so reading Current twice yields two separate owning
                  // wrappers.
                  if (myIsPreFirst)
                      throw new InvalidOperationException("Enumerator at invalid position");
                  else
                      return Value();
              }
          }
    
          [Obsolete("Internal method for IEnumerator interface.", true)]
          public TDF_Label Current
          {
              get
              {
                  // The generic Current follows the same rule as the non-generic one, throwing
                  // before the first MoveNext.
                  if (myIsPreFirst)
                      throw new InvalidOperationException("Enumerator at invalid position");
                  else
                      return this.Value();
              }
          }
    
          /// <summary>
          /// value is a plain alias for Value() with no pre-first check, so it works when stepping
          /// manually with More and Next.
          /// </summary>
          public TDF_Label value => Value();
    
    
          /// <summary>
          /// Only the list's native pointer is passed; this wrapper keeps no reference to the list
          /// object.
          /// </summary>
          public TDF_LabelList_Iterator(TDF_LabelList arg0) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TDF_LabelList_Iterator(TDF_LabelList.getCPtr(arg0)), true) {
                    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
    
          public bool More() {
            bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TDF_LabelList_Iterator_More(swigCPtr);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
          }
    
          public void Next() {
            OCC.SWIG.OCCwrapCSharpPINVOKE.TDF_LabelList_Iterator_Next(swigCPtr);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
          }
    
          public TDF_Label Value() {
            // Each call returns a new owning label that frees its native object on Dispose.
            TDF_Label ret = new TDF_Label(OCC.SWIG.OCCwrapCSharpPINVOKE.TDF_LabelList_Iterator_Value(swigCPtr), true);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
          }
    
          public TDF_Label.CRef ChangeValue() {
            // ChangeValue's label is non-owning and parented to this iterator, so the CRef keeps
            // the iterator wrapper referenced.
            TDF_Label ret = new TDF_Label(OCC.SWIG.OCCwrapCSharpPINVOKE.TDF_LabelList_Iterator_ChangeValue(swigCPtr), false, this);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return new OCC.TDF.TDF_Label.CRef(ret);
          }
    
    }
}
