/*
 * Wraps a native two-dimensional array of Standard_Transient handles for C#, keeping its native
 * pointer in a HandleRef and forwarding each instance method to a matching P/Invoke entry point
 * with that pointer as the first argument. After every native call a pending-exception flag is
 * checked, so a native error is thrown as a C# exception right after the call that raised it. The
 * constructors pass an upcast pointer to the TColStd_Array1OfTransient base, so both layers point
 * at the same native object. Dispose releases this layer first and then calls the base.
 */
namespace OCC.TColStd {

using global::System;
using global::System.Runtime.InteropServices;

/// <summary>
/// swigCMemOwn is used here but not declared, so it is the field inherited from
/// TColStd_Array1OfTransient and is shared with the base's cleanup.
/// </summary>
public class TColStd_Array2OfTransient : TColStd_Array1OfTransient {
  /// <summary>
  /// The pointer typed as the two-dimensional array, separate from the upcast pointer the base
  /// keeps; after Dispose it is zero, so later calls pass a null pointer.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// With cMemoryOwn true this wrapper deletes the native array when disposed or finalized; with
  /// false it only refers to it.
  /// </summary>
  public TColStd_Array2OfTransient(IntPtr cPtr, bool cMemoryOwn) : base(OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_Array2OfTransient_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Assign and Move use this form with cMemoryOwn false, passing the source wrapper as Parent on
  /// to the base constructor.
  /// </summary>
  public TColStd_Array2OfTransient(IntPtr cPtr, bool cMemoryOwn, object Parent) : base(OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_Array2OfTransient_SWIGUpcast(cPtr), cMemoryOwn, Parent) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(TColStd_Array2OfTransient obj) {
    // A null wrapper maps to a zero handle, so native calls receive a null pointer rather than a
    // C# exception being raised here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only if Dispose was never called, because Dispose suppresses finalization.
  /// </summary>
  ~TColStd_Array2OfTransient() {
    Dispose();
  }

  public override void Dispose() {
    // The lock serializes explicit Dispose with other Dispose calls on the same object.
    lock(this) {
      // Once the handle is zero, repeated calls skip the native delete, so disposing twice deletes
      // at most once.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The owner flag is cleared before the delete; since the flag is inherited, base.Dispose
          // then sees false for this object.
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_TColStd_Array2OfTransient(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      // Reached on every call, including when the handle was already zero.
      base.Dispose();
    }
  }

  /// <summary>
  /// Static: needs no array instance and forwards its four integers unchanged, with arg1 in the
  /// second position.
  /// </summary>
  public static int BeginPosition(int theRowLower, int arg1, int theColLower, int theColUpper) {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_Array2OfTransient_BeginPosition(theRowLower, arg1, theColLower, theColUpper);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static int LastPosition(int theRowLower, int theRowUpper, int theColLower, int theColUpper) {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_Array2OfTransient_LastPosition(theRowLower, theRowUpper, theColLower, theColUpper);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The check runs after this(...) has finished, so if it throws, the wrapper already exists and
  /// owns the returned pointer.
  /// </summary>
  public TColStd_Array2OfTransient() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TColStd_Array2OfTransient__SWIG_0(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Bounds are given as row lower, row upper, column lower, column upper, and are forwarded in
  /// that order.
  /// </summary>
  public TColStd_Array2OfTransient(int theRowLower, int theRowUpper, int theColLower, int theColUpper) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TColStd_Array2OfTransient__SWIG_1(theRowLower, theRowUpper, theColLower, theColUpper), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A null allocator wrapper is passed as a zero pointer through its getCPtr.
  /// </summary>
  public TColStd_Array2OfTransient(OCC.SWIG.SWIGTYPE_p_NCollection_AllocatorT_opencascade__handleT_Standard_Transient_t_t theAlloc, int theRowLower, int theRowUpper, int theColLower, int theColUpper) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TColStd_Array2OfTransient__SWIG_2(OCC.SWIG.SWIGTYPE_p_NCollection_AllocatorT_opencascade__handleT_Standard_Transient_t_t.getCPtr(theAlloc), theRowLower, theRowUpper, theColLower, theColUpper), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The copy gets its own native object owned by the new wrapper; a null theOther is sent as a
  /// zero pointer.
  /// </summary>
  public TColStd_Array2OfTransient(TColStd_Array2OfTransient theOther) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TColStd_Array2OfTransient__SWIG_3(TColStd_Array2OfTransient.getCPtr(theOther)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// theBegin is passed by pointer together with the four bounds; the new wrapper owns the
  /// resulting native array.
  /// </summary>
  public TColStd_Array2OfTransient(OCC.Standard.Standard_Transient theBegin, int theRowLower, int theRowUpper, int theColLower, int theColUpper) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TColStd_Array2OfTransient__SWIG_5(OCC.Standard.Standard_Transient.getCPtr(theBegin), theRowLower, theRowUpper, theColLower, theColUpper), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public int Size() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_Array2OfTransient_Size(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Length() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_Array2OfTransient_Length(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int NbRows() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_Array2OfTransient_NbRows(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int NbColumns() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_Array2OfTransient_NbColumns(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// RowLength and ColLength are separate native queries from NbRows and NbColumns; this wrapper
  /// computes none of them.
  /// </summary>
  public int RowLength() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_Array2OfTransient_RowLength(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int ColLength() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_Array2OfTransient_ColLength(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int LowerRow() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_Array2OfTransient_LowerRow(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int UpperRow() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_Array2OfTransient_UpperRow(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int LowerCol() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_Array2OfTransient_LowerCol(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int UpperCol() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_Array2OfTransient_UpperCol(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public TColStd_Array2OfTransient Assign(TColStd_Array2OfTransient theOther) {
    // The result wraps the pointer the native Assign returns, with cMemoryOwn false and this as
    // Parent, so disposing the result never deletes the array.
    TColStd_Array2OfTransient ret = new TColStd_Array2OfTransient(OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_Array2OfTransient_Assign(swigCPtr, TColStd_Array2OfTransient.getCPtr(theOther)), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public TColStd_Array2OfTransient Move(TColStd_Array2OfTransient theOther) {
    // Built the same way as Assign: the returned wrapper does not own its pointer and holds this
    // as its parent.
    TColStd_Array2OfTransient ret = new TColStd_Array2OfTransient(OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_Array2OfTransient_Move__SWIG_0(swigCPtr, TColStd_Array2OfTransient.getCPtr(theOther)), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OCC.Standard.Standard_Transient Value(int theRow, int theCol) {
    // The returned Standard_Transient wrapper is created with cMemoryOwn true, so disposing or
    // finalizing it deletes whatever native object that pointer refers to.
    OCC.Standard.Standard_Transient ret = new OCC.Standard.Standard_Transient(OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_Array2OfTransient_Value(swigCPtr, theRow, theCol), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OCC.Standard.Standard_Transient ChangeValue(int theRow, int theCol) {
    // Wrapped with ownership exactly like Value, so the same disposal rule applies to the returned
    // object.
    OCC.Standard.Standard_Transient ret = new OCC.Standard.Standard_Transient(OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_Array2OfTransient_ChangeValue(swigCPtr, theRow, theCol), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetValue(int theRow, int theCol, OCC.Standard.Standard_Transient theItem) {
    // A null theItem is passed as a zero pointer via Standard_Transient.getCPtr.
    OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_Array2OfTransient_SetValue(swigCPtr, theRow, theCol, OCC.Standard.Standard_Transient.getCPtr(theItem));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Resize(int theRowLower, int theRowUpper, int theColLower, int theColUpper, bool theToCopyData) {
    // New bounds follow the constructor's order; theToCopyData is forwarded unchanged to the
    // native Resize.
    OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_Array2OfTransient_Resize(swigCPtr, theRowLower, theRowUpper, theColLower, theColUpper, theToCopyData);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }
}

}
