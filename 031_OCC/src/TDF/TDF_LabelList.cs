/*
 * Wraps a native list of labels and makes it enumerable from C#, so foreach and LINQ can walk it.
 * GetEnumerator creates a TDF_LabelList_Iterator over this list, and elementsAsList drains that
 * enumeration into a managed List. Mutators and accessors forward to native entry points and then
 * rethrow any error the native side left pending. Methods that return a single element wrap it as
 * a non-owning label parented to this list inside a CRef, so the list wrapper stays referenced
 * while the result is held. Dispose, called directly or from the finalizer, deletes the native
 * list only when it is owned.
 */
using global::System;
using global::System.Collections;
using global::System.Collections.Generic;
using global::System.Runtime.InteropServices;

namespace OCC.TDF {
    public class TDF_LabelList : IEnumerable<TDF_Label>, IDisposable {
        /// <summary>
        /// Pairs the native list pointer with this wrapper for the duration of P/Invoke calls; it
        /// is zeroed on disposal.
        /// </summary>
        private global::System.Runtime.InteropServices.HandleRef swigCPtr;
        /// <summary>
        /// Decides whether Dispose deletes the native list.
        /// </summary>
        protected bool swigCMemOwn;
        /// <summary>
        /// Held only by non-owning wrappers, so the object they were taken from cannot be collected
        /// first.
        /// </summary>
        protected object swigParent;
    
        public TDF_LabelList(global::System.IntPtr cPtr, bool cMemoryOwn) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
        }

        public TDF_LabelList(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) {
        swigCMemOwn = cMemoryOwn;
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
        if (!cMemoryOwn) { swigParent = Parent; }
    }

      /// <summary>
      /// A null list maps to a zero handle, which is what native calls receive for a null argument.
      /// </summary>
      public static global::System.Runtime.InteropServices.HandleRef getCPtr(TDF_LabelList obj) {
        return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
      }
    
      ~TDF_LabelList()
    
          {
            Dispose();
          }
    
          public virtual void Dispose()
          {
            // The lock keeps a direct Dispose and the finalizer from both deleting an owned native
            // list.
            lock(this)
          {
              if (swigCPtr.Handle != global::System.IntPtr.Zero)
              {
                  if (swigCMemOwn)
                  {
                      swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_TDF_LabelList(swigCPtr);
                  }
                  swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
              }
              global::System.GC.SuppressFinalize(this);
            }
          }
    
    
          /// <summary>
          /// Each call creates a fresh owning native iterator, so separate enumerations of one list
          /// do not share a position.
          /// </summary>
          public IEnumerator<TDF_Label> GetEnumerator()
          {
              return new TDF_LabelList_Iterator(this);
          }
    
          /// <summary>
          /// The non-generic path builds the same iterator type, so both interfaces enumerate
          /// alike.
          /// </summary>
          IEnumerator IEnumerable.GetEnumerator()
          {
              return new TDF_LabelList_Iterator(this);
          }
    
          public List<TDF_Label> elementsAsList
          {
              get
              {
                  // A new managed list is built on every read. foreach disposes the enumerator
                  // when it finishes, which frees its native iterator.
                  var result = new List<OCC.TDF.TDF_Label>();
                  // Each element is an owning label from the iterator's Value, so the result holds
                  // separate wrappers in list order; a native list of three labels gives Count 3.
                  foreach (OCC.TDF.TDF_Label c in this)
                      result.Add(c);
                  return result;
              }
          }
    
          public TDF_LabelList() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TDF_LabelList__SWIG_0(), true) {
                    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
    
          /// <summary>
          /// The allocator is passed as a Standard_Transient pointer, so null becomes a zero
          /// pointer.
          /// </summary>
          public TDF_LabelList(OCC.NCollection.NCollection_BaseAllocator theAllocator) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TDF_LabelList__SWIG_1(OCC.Standard.Standard_Transient.getCPtr(theAllocator)), true) {
                    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
    
          /// <summary>
          /// Copy constructor: owns a new native list built from theOther's pointer; a null
          /// theOther sends a zero pointer.
          /// </summary>
          public TDF_LabelList(TDF_LabelList theOther) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TDF_LabelList__SWIG_2(TDF_LabelList.getCPtr(theOther)), true) {
                    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
    
          public int Size() {
            int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TDF_LabelList_Size(swigCPtr);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
          }
    
          public TDF_LabelList Assign(TDF_LabelList theOther) {
            // The returned wrapper is non-owning and parented to this list, so disposing it frees
            // no native memory.
            TDF_LabelList ret = new TDF_LabelList(OCC.SWIG.OCCwrapCSharpPINVOKE.TDF_LabelList_Assign(swigCPtr, TDF_LabelList.getCPtr(theOther)), false, this);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
          }
    
          public void Clear(OCC.NCollection.NCollection_BaseAllocator theAllocator) {
            OCC.SWIG.OCCwrapCSharpPINVOKE.TDF_LabelList_Clear__SWIG_0(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theAllocator));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
          }
    
          public void Clear() {
            OCC.SWIG.OCCwrapCSharpPINVOKE.TDF_LabelList_Clear__SWIG_1(swigCPtr);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
          }
    
          public TDF_Label.CRef First() {
            // First and Last return a CRef over a non-owning label parented to this list; that
            // label frees nothing on Dispose.
            TDF_Label ret = new TDF_Label(OCC.SWIG.OCCwrapCSharpPINVOKE.TDF_LabelList_First(swigCPtr), false, this);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return new OCC.TDF.TDF_Label.CRef(ret);
          }
    
          public TDF_Label.CRef Last() {
            TDF_Label ret = new TDF_Label(OCC.SWIG.OCCwrapCSharpPINVOKE.TDF_LabelList_Last(swigCPtr), false, this);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return new OCC.TDF.TDF_Label.CRef(ret);
          }
    
          public TDF_Label.CRef Append(TDF_Label theItem) {
            // Returns the element reported by the native Append, wrapped the same non-owning way
            // as First.
            TDF_Label ret = new TDF_Label(OCC.SWIG.OCCwrapCSharpPINVOKE.TDF_LabelList_Append__SWIG_0(swigCPtr, TDF_Label.getCPtr(theItem)), false, this);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return new OCC.TDF.TDF_Label.CRef(ret);
          }
    
          public void Append(TDF_Label theItem, TDF_LabelList_Iterator theIter) {
            // theIter's native pointer is passed along with the item; a null or disposed iterator
            // sends a zero pointer.
            OCC.SWIG.OCCwrapCSharpPINVOKE.TDF_LabelList_Append__SWIG_1(swigCPtr, TDF_Label.getCPtr(theItem), TDF_LabelList_Iterator.getCPtr(theIter));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
          }
    
          public void Append(ref TDF_LabelList theOther) {
            // Only theOther's native pointer is passed; the ref variable is never reassigned here.
            OCC.SWIG.OCCwrapCSharpPINVOKE.TDF_LabelList_Append__SWIG_2(swigCPtr, TDF_LabelList.getCPtr(theOther));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
          }
    
          public TDF_Label.CRef Prepend(TDF_Label theItem) {
            TDF_Label ret = new TDF_Label(OCC.SWIG.OCCwrapCSharpPINVOKE.TDF_LabelList_Prepend__SWIG_0(swigCPtr, TDF_Label.getCPtr(theItem)), false, this);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return new OCC.TDF.TDF_Label.CRef(ret);
          }
    
          public void Prepend(ref TDF_LabelList theOther) {
            // As with Append, the ref parameter is only read for its native pointer.
            OCC.SWIG.OCCwrapCSharpPINVOKE.TDF_LabelList_Prepend__SWIG_1(swigCPtr, TDF_LabelList.getCPtr(theOther));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
          }
    
          public void RemoveFirst() {
            OCC.SWIG.OCCwrapCSharpPINVOKE.TDF_LabelList_RemoveFirst(swigCPtr);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
          }
    
          public void Remove(TDF_LabelList_Iterator theIter) {
            // The element is chosen by theIter's native pointer alone; the C# iterator wrapper
            // itself is not changed here.
            OCC.SWIG.OCCwrapCSharpPINVOKE.TDF_LabelList_Remove(swigCPtr, TDF_LabelList_Iterator.getCPtr(theIter));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
          }
    
          public TDF_Label.CRef InsertBefore(TDF_Label theItem, TDF_LabelList_Iterator theIter) {
            // InsertBefore and InsertAfter return the new element as a CRef parented to this list,
            // like Append.
            TDF_Label ret = new TDF_Label(OCC.SWIG.OCCwrapCSharpPINVOKE.TDF_LabelList_InsertBefore__SWIG_0(swigCPtr, TDF_Label.getCPtr(theItem), TDF_LabelList_Iterator.getCPtr(theIter)), false, this);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return new OCC.TDF.TDF_Label.CRef(ret);
          }
    
          public void InsertBefore(ref TDF_LabelList theOther, TDF_LabelList_Iterator theIter) {
            // The ref list and the iterator are both passed as native pointers only.
            OCC.SWIG.OCCwrapCSharpPINVOKE.TDF_LabelList_InsertBefore__SWIG_1(swigCPtr, TDF_LabelList.getCPtr(theOther), TDF_LabelList_Iterator.getCPtr(theIter));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
          }
    
          public TDF_Label.CRef InsertAfter(TDF_Label theItem, TDF_LabelList_Iterator theIter) {
            TDF_Label ret = new TDF_Label(OCC.SWIG.OCCwrapCSharpPINVOKE.TDF_LabelList_InsertAfter__SWIG_0(swigCPtr, TDF_Label.getCPtr(theItem), TDF_LabelList_Iterator.getCPtr(theIter)), false, this);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return new OCC.TDF.TDF_Label.CRef(ret);
          }
    
          public void InsertAfter(ref TDF_LabelList theOther, TDF_LabelList_Iterator theIter) {
            OCC.SWIG.OCCwrapCSharpPINVOKE.TDF_LabelList_InsertAfter__SWIG_1(swigCPtr, TDF_LabelList.getCPtr(theOther), TDF_LabelList_Iterator.getCPtr(theIter));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
          }
    
          public void Reverse() {
            // Reverse is a single native call with no managed state to update.
            OCC.SWIG.OCCwrapCSharpPINVOKE.TDF_LabelList_Reverse(swigCPtr);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
          }
    
    }
}
