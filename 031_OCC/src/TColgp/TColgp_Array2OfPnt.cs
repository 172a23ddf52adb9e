/*
 * Wraps a native two-dimensional array of gp_Pnt values in a managed class. Every member forwards
 * to a function in OCCwrapCSharpPINVOKE and then rethrows any exception the native side left
 * pending in SWIGPendingException. The wrapper keeps its own native handle in swigCPtr, while the
 * base TColgp_Array1OfPnt is given the pointer returned by the upcast function, so both layers
 * hold a handle. Ownership is fixed when the wrapper is built: the public constructors pass true,
 * whereas Assign and Move wrap their result with false and this as parent. Dispose releases this
 * layer's handle first and then disposes the base.
 */
namespace OCC.TColgp {

using System;
using System.Runtime.InteropServices;

public class TColgp_Array2OfPnt : TColgp_Array1OfPnt {
  /// <summary>
  /// Raw pointer as passed to the constructor, not the upcast one; getCPtr hands it to every native
  /// call, and Dispose resets it to IntPtr.Zero to mark the wrapper as released.
  /// </summary>
  private HandleRef swigCPtr;
  
  /// <summary>
  /// The base receives the upcast pointer and the ownership flag first; swigCPtr is assigned from
  /// the unchanged cPtr only after the base constructor has run.
  /// </summary>
  public TColgp_Array2OfPnt(IntPtr cPtr, bool cMemoryOwn) : base(OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_Array2OfPnt_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Same as the two-argument form, but Parent also goes to the base; Assign and Move build their
  /// results through this form with false and this.
  /// </summary>
  public TColgp_Array2OfPnt(IntPtr cPtr, bool cMemoryOwn, object Parent) : base(OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_Array2OfPnt_SWIGUpcast(cPtr), cMemoryOwn, Parent) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper yields a handle holding IntPtr.Zero, so passing null, for example to the copy
  /// constructor, sends a zero pointer to the native side instead of throwing here.
  /// </summary>
  public static HandleRef getCPtr(TColgp_Array2OfPnt obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The finalizer reuses Dispose, whose ownership and handle checks keep the native delete from
  /// running a second time.
  /// </summary>
  ~TColgp_Array2OfPnt() {
    Dispose();
  }

  public override void Dispose() {
    // Holding the lock on this object makes the handle check, the delete and the reset one step
    // for each caller.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // Only an owning wrapper deletes the native array, and the flag is cleared before the
        // call, so a repeated Dispose finds it false and skips delete_TColgp_Array2OfPnt.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_TColgp_Array2OfPnt(swigCPtr);
        }
        // The handle is zeroed whether or not it was owned, so a non-owning wrapper also stops
        // reaching the native array once disposed.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      // The base is disposed only after this class has released its own handle, still inside the
      // same lock.
      base.Dispose();
    }
  }

  /// <summary>
  /// Static, so no instance is needed: the four values go straight to the native function, and the
  /// second is passed as arg1 unchanged.
  /// </summary>
  public static int
    BeginPosition(int theRowLower,
    int arg1,
    int theColLower,
    int theColUpper) {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_Array2OfPnt_BeginPosition(theRowLower, arg1, theColLower, theColUpper); if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
 
  /// <summary>
  /// Also static; all four bounds are forwarded, and the native function computes the result.
  /// </summary>
  public static int
    LastPosition(int theRowLower,
    int theRowUpper,
    int theColLower,
    int theColUpper) {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_Array2OfPnt_LastPosition(theRowLower, theRowUpper, theColLower, theColUpper); if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
 
  /// <summary>
  /// The native constructor runs in the this(...) chain before this body, so if it left an
  /// exception pending, an owning wrapper already exists when the check here throws.
  /// </summary>
  public TColgp_Array2OfPnt() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TColgp_Array2OfPnt__SWIG_0(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The bounds reach the native constructor without checks on this side, and any error there
  /// surfaces only through the pending-exception check below.
  /// </summary>
  public TColgp_Array2OfPnt(int theRowLower, int theRowUpper, int theColLower, int theColUpper) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TColgp_Array2OfPnt__SWIG_1(theRowLower, theRowUpper, theColLower, theColUpper), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes the same four bounds as the previous form, plus an allocator that is passed by its
  /// native handle.
  /// </summary>
  public TColgp_Array2OfPnt(OCC.SWIG.SWIGTYPE_p_NCollection_AllocatorT_gp_Pnt_t theAlloc, int theRowLower, int theRowUpper, int theColLower, int theColUpper) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TColgp_Array2OfPnt__SWIG_2(OCC.SWIG.SWIGTYPE_p_NCollection_AllocatorT_gp_Pnt_t.getCPtr(theAlloc), theRowLower, theRowUpper, theColLower, theColUpper), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The new wrapper owns whatever new_TColgp_Array2OfPnt__SWIG_3 returns for theOther's handle; a
  /// null theOther arrives there as IntPtr.Zero.
  /// </summary>
  public TColgp_Array2OfPnt(TColgp_Array2OfPnt theOther) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TColgp_Array2OfPnt__SWIG_3(TColgp_Array2OfPnt.getCPtr(theOther)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public TColgp_Array2OfPnt(OCC.gp.gp_Pnt theBegin, int theRowLower, int theRowUpper, int theColLower, int theColUpper) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TColgp_Array2OfPnt__SWIG_5(OCC.gp.gp_Pnt.getCPtr(theBegin), theRowLower, theRowUpper, theColLower, theColUpper), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Size and the queries after it ask the native array through swigCPtr on each call and cache
  /// nothing, so they reflect a Resize at once.
  /// </summary>
  public int Size() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_Array2OfPnt_Size(swigCPtr); if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Length() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_Array2OfPnt_Length(swigCPtr); if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int NbRows() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_Array2OfPnt_NbRows(swigCPtr); if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int NbColumns() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_Array2OfPnt_NbColumns(swigCPtr); if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int RowLength() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_Array2OfPnt_RowLength(swigCPtr); if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int ColLength() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_Array2OfPnt_ColLength(swigCPtr); if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int LowerRow() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_Array2OfPnt_LowerRow(swigCPtr); if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int UpperRow() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_Array2OfPnt_UpperRow(swigCPtr); if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int LowerCol() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_Array2OfPnt_LowerCol(swigCPtr); if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int UpperCol() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_Array2OfPnt_UpperCol(swigCPtr); if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wraps the pointer returned by the native assignment as a non-owning object with this as
  /// parent, so disposing the result zeroes its handle but never deletes an array.
  /// </summary>
  public TColgp_Array2OfPnt Assign(TColgp_Array2OfPnt theOther) {
    TColgp_Array2OfPnt ret = new TColgp_Array2OfPnt(OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_Array2OfPnt_Assign(swigCPtr, TColgp_Array2OfPnt.getCPtr(theOther)), false, this); if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wrapped the same way as Assign; what remains in theOther after the native move is decided by
  /// native code.
  /// </summary>
  public TColgp_Array2OfPnt Move(TColgp_Array2OfPnt theOther) {
    TColgp_Array2OfPnt ret = new TColgp_Array2OfPnt(OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_Array2OfPnt_Move__SWIG_0(swigCPtr, TColgp_Array2OfPnt.getCPtr(theOther)), false, this); if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The returned point is constructed with true as its ownership flag, whereas ChangeValue passes
  /// false and this as parent.
  /// </summary>
  public OCC.gp.gp_Pnt Value(int theRow, int theCol) {
    OCC.gp.gp_Pnt ret = new OCC.gp.gp_Pnt(OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_Array2OfPnt_Value(swigCPtr, theRow, theCol), true); if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The point wrapper is non-owning and tied to this array as parent, then handed back inside a
  /// CRef.
  /// </summary>
  public OCC.gp.gp_Pnt.CRef ChangeValue(int theRow, int theCol) {
    OCC.gp.gp_Pnt __ref = new OCC.gp.gp_Pnt(OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_Array2OfPnt_ChangeValue(swigCPtr, theRow, theCol), false, this); if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return new OCC.gp.gp_Pnt.CRef(__ref);
  }

  public void SetValue(int theRow, int theCol, OCC.gp.gp_Pnt theItem) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_Array2OfPnt_SetValue(swigCPtr, theRow, theCol, OCC.gp.gp_Pnt.getCPtr(theItem)); if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// theToCopyData is passed straight through to native code, and the bound and size queries read
  /// the new shape on their next call.
  /// </summary>
  public void Resize(int theRowLower, int theRowUpper, int theColLower, int theColUpper, bool theToCopyData) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_Array2OfPnt_Resize(swigCPtr, theRowLower, theRowUpper, theColLower, theColUpper, theToCopyData); if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }
}

}
