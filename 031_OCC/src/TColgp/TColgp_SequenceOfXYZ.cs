/*
 * Exposes a native sequence of gp_XYZ values as a managed class by forwarding each operation
 * through OCCwrapCSharpPINVOKE calls on the pointer held in swigCPtr. After each forwarding call,
 * the wrapper checks SWIGPendingException and rethrows any error the native side recorded, so
 * failures show up as managed exceptions right after the call. A wrapper either owns its native
 * object and deletes it in Dispose or the finalizer, or borrows it and keeps the owning wrapper in
 * swigParent. Enumeration goes through TColgp_SequenceOfXYZ_Iterator, which GetEnumerator and
 * elementsAsList create on demand.
 */
namespace OCC.TColgp {
    using System;
    using System.Runtime.InteropServices;

    public class TColgp_SequenceOfXYZ : global::System.Collections.Generic.IEnumerable<OCC.gp.gp_XYZ>, global::System.Collections.IEnumerable, global::System.IDisposable {
      /// <summary>
      /// Native pointer of the sequence. HandleRef keeps this wrapper reachable for the length of
      /// each native call that receives it, and Dispose resets it to zero.
      /// </summary>
      private global::System.Runtime.InteropServices.HandleRef swigCPtr;
      /// <summary>
      /// True when Dispose must delete the native sequence. It is false for borrowed objects, such
      /// as the one Assign returns.
      /// </summary>
      protected bool swigCMemOwn;
      /// <summary>
      /// Set only for borrowed wrappers, so the owning managed object stays reachable while this
      /// wrapper is in use, and its finalizer cannot free the memory this wrapper points into.
      /// </summary>
      protected object swigParent;
      
      /// <summary>
      /// Adopts an existing native pointer without a parent; with cMemoryOwn true, this wrapper
      /// becomes responsible for deleting it.
      /// </summary>
      public TColgp_SequenceOfXYZ(global::System.IntPtr cPtr, bool cMemoryOwn) {
        swigCMemOwn = cMemoryOwn;
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
      }

      public TColgp_SequenceOfXYZ(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) {
        swigCMemOwn = cMemoryOwn;
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
        // An owning wrapper needs no parent, so Parent is dropped when cMemoryOwn is true.
        if (!cMemoryOwn) {
          swigParent = Parent;
        }
      }
      
      /// <summary>
      /// Gives the handle to pass to native calls; a null wrapper maps to a zero handle instead of
      /// throwing.
      /// </summary>
      public static global::System.Runtime.InteropServices.HandleRef getCPtr(TColgp_SequenceOfXYZ obj) {
        return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
      }
    
      /// <summary>
      /// Runs only if Dispose was never called, because Dispose suppresses finalization.
      /// </summary>
      ~TColgp_SequenceOfXYZ() {
        Dispose();
      }
      
      public virtual void Dispose() {
        // Serialises Dispose on this instance; after the first call, the zero handle makes later
        // calls skip the delete.
        lock(this) {
          if (swigCPtr.Handle != global::System.IntPtr.Zero) {
            if (swigCMemOwn) {
              // The flag is cleared before the delete, so the native object is deleted once at
              // most.
              swigCMemOwn = false;
              OCC.SWIG.OCCwrapCSharpPINVOKE.delete_TColgp_SequenceOfXYZ(swigCPtr);
            }
            // Zeroing happens for borrowed wrappers too, so any later call on this wrapper passes
            // a zero pointer.
            swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
          }
          global::System.GC.SuppressFinalize(this);
        }
      }
        /// <summary>
        /// Each call builds a new native iterator over this sequence. The result is typed as the
        /// interface, so foreach uses the interface members rather than the iterator's
        /// Obsolete-marked ones.
        /// </summary>
        public global::System.Collections.Generic.IEnumerator<OCC.gp.gp_XYZ> GetEnumerator() {
          return new TColgp_SequenceOfXYZ_Iterator(this);
        }

        global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
          return new TColgp_SequenceOfXYZ_Iterator(this);
        }

        /// <summary>
        /// Builds a new List on every read by enumerating the whole sequence; an empty sequence
        /// gives an empty list. Each entry is an owning gp_XYZ wrapper from the iterator's Value,
        /// so entries are disposed independently of this sequence.
        /// </summary>
        public System.Collections.Generic.List<OCC.gp.gp_XYZ> elementsAsList {
          get {
            System.Collections.Generic.List<OCC.gp.gp_XYZ> elementsList = new System.Collections.Generic.List<OCC.gp.gp_XYZ>();
            foreach(OCC.gp.gp_XYZ element in this) {
              elementsList.Add(element);
            }
            return elementsList;
	  }
        }
/// <summary>
/// Creates a native sequence from no arguments and owns it. The pending-exception check runs only
/// after the chained constructor has already stored the pointer.
/// </summary>
public TColgp_SequenceOfXYZ() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TColgp_SequenceOfXYZ__SWIG_0(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The allocator is passed as its native handle through Standard_Transient.getCPtr; a null
  /// allocator becomes a zero pointer.
  /// </summary>
  public TColgp_SequenceOfXYZ(OCC.NCollection.NCollection_BaseAllocator theAllocator) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TColgp_SequenceOfXYZ__SWIG_1(OCC.Standard.Standard_Transient.getCPtr(theAllocator)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds a new native sequence from theOther's native object. This wrapper owns the result
  /// regardless of theOther's own ownership flag.
  /// </summary>
  public TColgp_SequenceOfXYZ(TColgp_SequenceOfXYZ theOther) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TColgp_SequenceOfXYZ__SWIG_2(TColgp_SequenceOfXYZ.getCPtr(theOther)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public int Size() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_SequenceOfXYZ_Size(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Length() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_SequenceOfXYZ_Length(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Lower and Upper report the native index bounds. The int indices taken by Value, SetValue,
  /// Remove and the insert methods are passed through unchanged, with no range check on the managed
  /// side.
  /// </summary>
  public int Lower() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_SequenceOfXYZ_Lower(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Upper() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_SequenceOfXYZ_Upper(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsEmpty() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_SequenceOfXYZ_IsEmpty(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Reverse() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_SequenceOfXYZ_Reverse(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Exchange(int I, int J) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_SequenceOfXYZ_Exchange(swigCPtr, I, J);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The allocator travels as its native handle; the parameterless overload below calls a different
  /// native entry point.
  /// </summary>
  public void Clear(OCC.NCollection.NCollection_BaseAllocator theAllocator) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_SequenceOfXYZ_Clear__SWIG_0(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theAllocator));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Clear() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_SequenceOfXYZ_Clear__SWIG_1(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Wraps the pointer that the native assignment returns as a borrowed object, with ownership
  /// false and parent this. Disposing the result therefore never deletes native memory, and the
  /// result keeps this sequence reachable while it lives.
  /// </summary>
  public TColgp_SequenceOfXYZ Assign(TColgp_SequenceOfXYZ theOther) {
    TColgp_SequenceOfXYZ ret = new TColgp_SequenceOfXYZ(OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_SequenceOfXYZ_Assign(swigCPtr, TColgp_SequenceOfXYZ.getCPtr(theOther)), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Removes at the iterator's native position; a null iterator is sent as a zero pointer.
  /// </summary>
  public void Remove(TColgp_SequenceOfXYZ_Iterator thePosition) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_SequenceOfXYZ_Remove__SWIG_0(swigCPtr, TColgp_SequenceOfXYZ_Iterator.getCPtr(thePosition));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Remove(int theIndex) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_SequenceOfXYZ_Remove__SWIG_1(swigCPtr, theIndex);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Both bounds are passed unchanged to the native call.
  /// </summary>
  public void Remove(int theFromIndex, int theToIndex) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_SequenceOfXYZ_Remove__SWIG_2(swigCPtr, theFromIndex, theToIndex);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Append(OCC.gp.gp_XYZ theItem) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_SequenceOfXYZ_Append__SWIG_0(swigCPtr, OCC.gp.gp_XYZ.getCPtr(theItem));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The ref keyword does not change theSeq here, because only its native handle is read and the
  /// managed reference is never reassigned. The same holds for Prepend, InsertBefore, InsertAfter
  /// and Split when they take a sequence.
  /// </summary>
  public void Append(ref TColgp_SequenceOfXYZ theSeq) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_SequenceOfXYZ_Append__SWIG_1(swigCPtr, TColgp_SequenceOfXYZ.getCPtr(theSeq));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Prepend(OCC.gp.gp_XYZ theItem) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_SequenceOfXYZ_Prepend__SWIG_0(swigCPtr, OCC.gp.gp_XYZ.getCPtr(theItem));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Prepend(ref TColgp_SequenceOfXYZ theSeq) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_SequenceOfXYZ_Prepend__SWIG_1(swigCPtr, TColgp_SequenceOfXYZ.getCPtr(theSeq));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertBefore(int theIndex, OCC.gp.gp_XYZ theItem) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_SequenceOfXYZ_InsertBefore__SWIG_0(swigCPtr, theIndex, OCC.gp.gp_XYZ.getCPtr(theItem));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertBefore(int theIndex, ref TColgp_SequenceOfXYZ theSeq) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_SequenceOfXYZ_InsertBefore__SWIG_1(swigCPtr, theIndex, TColgp_SequenceOfXYZ.getCPtr(theSeq));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Unlike the index-based overloads, this one takes the position from an iterator's native
  /// handle.
  /// </summary>
  public void InsertAfter(TColgp_SequenceOfXYZ_Iterator thePosition, OCC.gp.gp_XYZ theItem) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_SequenceOfXYZ_InsertAfter__SWIG_0(swigCPtr, TColgp_SequenceOfXYZ_Iterator.getCPtr(thePosition), OCC.gp.gp_XYZ.getCPtr(theItem));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertAfter(int theIndex, ref TColgp_SequenceOfXYZ theSeq) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_SequenceOfXYZ_InsertAfter__SWIG_1(swigCPtr, theIndex, TColgp_SequenceOfXYZ.getCPtr(theSeq));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertAfter(int theIndex, OCC.gp.gp_XYZ theItem) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_SequenceOfXYZ_InsertAfter__SWIG_2(swigCPtr, theIndex, OCC.gp.gp_XYZ.getCPtr(theItem));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Split(int theIndex, ref TColgp_SequenceOfXYZ theSeq) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_SequenceOfXYZ_Split(swigCPtr, theIndex, TColgp_SequenceOfXYZ.getCPtr(theSeq));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns a borrowed view of the native element inside a gp_XYZ.CRef, with ownership false and
  /// parent this. Disposing the view deletes nothing, and the view keeps this sequence reachable;
  /// ChangeLast follows the same pattern.
  /// </summary>
  public OCC.gp.gp_XYZ.CRef ChangeFirst() {
    OCC.gp.gp_XYZ ret = new OCC.gp.gp_XYZ(OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_SequenceOfXYZ_ChangeFirst(swigCPtr), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return new OCC.gp.gp_XYZ.CRef(ret);
  }

  public OCC.gp.gp_XYZ.CRef ChangeLast() {
    OCC.gp.gp_XYZ ret = new OCC.gp.gp_XYZ(OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_SequenceOfXYZ_ChangeLast(swigCPtr), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return new OCC.gp.gp_XYZ.CRef(ret);
  }

  /// <summary>
  /// Unlike ChangeValue, the gp_XYZ built here owns its native pointer, so disposing or finalizing
  /// it deletes that native object.
  /// </summary>
  public OCC.gp.gp_XYZ Value(int theIndex) {
    OCC.gp.gp_XYZ ret = new OCC.gp.gp_XYZ(OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_SequenceOfXYZ_Value(swigCPtr, theIndex), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same borrowed pattern as ChangeFirst, taken at theIndex.
  /// </summary>
  public OCC.gp.gp_XYZ.CRef ChangeValue(int theIndex) {
    OCC.gp.gp_XYZ ret = new OCC.gp.gp_XYZ(OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_SequenceOfXYZ_ChangeValue(swigCPtr, theIndex), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return new OCC.gp.gp_XYZ.CRef(ret);
  }

  /// <summary>
  /// Passes theItem's native handle; a null theItem becomes a zero pointer.
  /// </summary>
  public void SetValue(int theIndex, OCC.gp.gp_XYZ theItem) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_SequenceOfXYZ_SetValue(swigCPtr, theIndex, OCC.gp.gp_XYZ.getCPtr(theItem));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

}
}
