/*
 * Wraps a native one-dimensional array of Graphic3d_Attribute values held behind a pointer. Each
 * call goes through OCCwrapCSharpPINVOKE, and any exception the native side left pending is
 * rethrown in managed code. The wrapper owns the native array only when one of its own
 * constructors built it. Assign and Move return non-owning wrappers that are tied to this one
 * through the parent field. Element access comes in two kinds: Value returns a wrapper that owns
 * what the native call returned, while ChangeFirst, ChangeLast and ChangeValue return non-owning
 * element wrappers that keep this array reachable.
 */
namespace OCC.Graphic3d {
    using System;
    using System.Runtime.InteropServices;
    using System.Collections;
    using System.Collections.Generic;
    
public class Graphic3d_Array1OfAttribute : System.Collections.Generic.IEnumerable<Graphic3d_Attribute>, System.Collections.IEnumerable, IDisposable {
  /// <summary>
  /// Native pointer to the array. HandleRef keeps this wrapper from being collected while a native
  /// call that received the handle is still running, and Dispose resets it to zero.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when Dispose must delete the native array. It is false for the views returned by Assign
  /// and Move, and for any wrapper built with cMemoryOwn false.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Holds the owning wrapper for a non-owning view. This stops the garbage collector from
  /// finalizing the owner, and so deleting the native storage, while the view is still reachable.
  /// </summary>
  protected object swigParent;
  public Graphic3d_Array1OfAttribute(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public Graphic3d_Array1OfAttribute(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    // An owning wrapper never records a parent, because it controls its own native memory.
    if (!cMemoryOwn) {
      swigParent = Parent;
    }
  }

  public static HandleRef getCPtr(Graphic3d_Array1OfAttribute obj) {
    // A null wrapper becomes a zero handle, so null arguments pass through to native code as a
    // zero pointer rather than throwing here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~Graphic3d_Array1OfAttribute() {
    // Runs only if Dispose was never called, because Dispose suppresses finalization.
    Dispose();
  }

  public virtual void Dispose() {
    // The lock serialises concurrent Dispose calls, so only one of them can see the non-zero
    // handle and reach the native delete.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            // Cleared before the delete so that a repeated call cannot delete the same native
            // array again.
            swigCMemOwn = false;
            OCC.SWIG.OCCwrapCSharpPINVOKE.delete_Graphic3d_Array1OfAttribute(swigCPtr);
          }
        // The handle is zeroed for owned and borrowed pointers alike, so any later Dispose call
        // skips all native work.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public IEnumerator<Graphic3d_Attribute> GetEnumerator() {
    return new Graphic3d_Array1OfAttribute_Iterator(this);
  }
  IEnumerator IEnumerable.GetEnumerator() {
    return new Graphic3d_Array1OfAttribute_Iterator(this);
  }

  public List<Graphic3d_Attribute> elementsAsList {
    get {
      // Builds a new list on every access by walking the iterator. Adding to or removing from the
      // list never changes the native array, and each read costs a full pass.
      var elementList = new List<Graphic3d_Attribute>();
      foreach (var val in this) {
        elementList.Add(val);
      }
      return elementList;
    }
  }

  /// <summary>
  /// Creates the native array first and hands its pointer to the pointer constructor with ownership
  /// true. The pending-exception check then turns a native failure into a managed exception.
  /// </summary>
  public Graphic3d_Array1OfAttribute() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Graphic3d_Array1OfAttribute__SWIG_0(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Graphic3d_Array1OfAttribute(int theLower, int theUpper) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Graphic3d_Array1OfAttribute__SWIG_1(theLower, theUpper), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Only the raw handle of theAlloc is passed, and this wrapper keeps no reference to it.
  /// </summary>
  public Graphic3d_Array1OfAttribute(OCC.SWIG.SWIGTYPE_p_NCollection_AllocatorT_Graphic3d_Attribute_t theAlloc, int theLower, int theUpper) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Graphic3d_Array1OfAttribute__SWIG_2(OCC.SWIG.SWIGTYPE_p_NCollection_AllocatorT_Graphic3d_Attribute_t.getCPtr(theAlloc), theLower, theUpper), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Only the native pointer of theBegin is passed along with the bounds, and no managed reference
  /// to theBegin is kept here.
  /// </summary>
  public Graphic3d_Array1OfAttribute(Graphic3d_Attribute theBegin, int theLower, int theUpper, bool theUseBuffer) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Graphic3d_Array1OfAttribute__SWIG_3(Graphic3d_Attribute.getCPtr(theBegin), theLower, theUpper, theUseBuffer), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Graphic3d_Array1OfAttribute(Graphic3d_Attribute theBegin, int theLower, int theUpper) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Graphic3d_Array1OfAttribute__SWIG_4(Graphic3d_Attribute.getCPtr(theBegin), theLower, theUpper), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds a new owned native array from the native array of theOther. A null theOther arrives as
  /// a zero handle.
  /// </summary>
  public Graphic3d_Array1OfAttribute(Graphic3d_Array1OfAttribute theOther) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Graphic3d_Array1OfAttribute__SWIG_5(Graphic3d_Array1OfAttribute.getCPtr(theOther)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Init(Graphic3d_Attribute theValue) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Array1OfAttribute_Init(swigCPtr, Graphic3d_Attribute.getCPtr(theValue));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public int Size() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Array1OfAttribute_Size(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// For bounds 1 and 5, the native array reports a Length of 5, which is Upper minus Lower plus
  /// one.
  /// </summary>
  public int Length() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Array1OfAttribute_Length(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsEmpty() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Array1OfAttribute_IsEmpty(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Lower() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Array1OfAttribute_Lower(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Upper() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Array1OfAttribute_Upper(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Graphic3d_Array1OfAttribute Assign(Graphic3d_Array1OfAttribute theOther) {
    // The returned wrapper does not own its pointer and records this array as its parent.
    // Disposing it therefore never deletes native memory, and it keeps this array reachable.
    Graphic3d_Array1OfAttribute ret = new Graphic3d_Array1OfAttribute(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Array1OfAttribute_Assign(swigCPtr, Graphic3d_Array1OfAttribute.getCPtr(theOther)), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Graphic3d_Array1OfAttribute Move(Graphic3d_Array1OfAttribute theOther) {
    // Same ownership rule as Assign: the result is a borrowed view with this array as its parent.
    Graphic3d_Array1OfAttribute ret = new Graphic3d_Array1OfAttribute(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Array1OfAttribute_Move__SWIG_0(swigCPtr, Graphic3d_Array1OfAttribute.getCPtr(theOther)), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Graphic3d_Attribute.CRef ChangeFirst() {
    // The element wrapper does not own its pointer and keeps this array as its parent before being
    // wrapped in a CRef.
    Graphic3d_Attribute tmp_obj = new Graphic3d_Attribute(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Array1OfAttribute_ChangeFirst(swigCPtr), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return new Graphic3d_Attribute.CRef(tmp_obj);
  }

  public Graphic3d_Attribute.CRef ChangeLast() {
    Graphic3d_Attribute tmp_obj = new Graphic3d_Attribute(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Array1OfAttribute_ChangeLast(swigCPtr), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return new Graphic3d_Attribute.CRef(tmp_obj);
  }

  public Graphic3d_Attribute Value(int theIndex) {
    // Unlike ChangeValue, the result owns the native object the call returned and keeps no parent,
    // so disposing it deletes that object.
    Graphic3d_Attribute ret = new Graphic3d_Attribute(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Array1OfAttribute_Value(swigCPtr, theIndex), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Graphic3d_Attribute.CRef ChangeValue(int theIndex) {
    Graphic3d_Attribute tmp_obj = new Graphic3d_Attribute(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Array1OfAttribute_ChangeValue(swigCPtr, theIndex), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return new Graphic3d_Attribute.CRef(tmp_obj);
  }

  public void SetValue(int theIndex, Graphic3d_Attribute theItem) {
    // Only the native pointer of theItem is passed; the managed theItem stays with the caller.
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Array1OfAttribute_SetValue(swigCPtr, theIndex, Graphic3d_Attribute.getCPtr(theItem));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void UpdateLowerBound(int theLower) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Array1OfAttribute_UpdateLowerBound(swigCPtr, theLower);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void UpdateUpperBound(int theUpper) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Array1OfAttribute_UpdateUpperBound(swigCPtr, theUpper);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Resize(int theLower, int theUpper, bool theToCopyData) {
    // theToCopyData goes straight to the native resize, and that call decides which elements
    // remain.
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Array1OfAttribute_Resize(swigCPtr, theLower, theUpper, theToCopyData);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool IsDeletable() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Array1OfAttribute_IsDeletable(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
