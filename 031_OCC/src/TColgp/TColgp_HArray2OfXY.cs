/*
 * Wraps a native two-dimensional array of gp_XY items held through a transient handle, so that C#
 * code can build it, query its bounds and read or write cells. Each public method passes swigCPtr,
 * plus the native pointers of any wrapper arguments, to a matching OCCwrapCSharpPINVOKE function.
 * It then checks SWIGPendingException and rethrows any error the native side recorded before
 * returning. Constructors and DownCast produce wrappers that own their native object. Array2,
 * ChangeArray2 and ChangeValue return non-owning wrappers that are given this object, while Value
 * returns an owned gp_XY.
 */
using System;
using OCC.gp;
using OCC.Standard;
using OCC.SWIG;

namespace OCC.TColgp {
/// <summary>
/// Derives from Standard_Transient, so lifetime and pointer handling come from the base wrapper
/// rather than from this class.
/// </summary>
public class TColgp_HArray2OfXY : Standard_Transient {
  /// <summary>
  /// Adopts an existing native pointer; cMemoryOwn tells the base whether this wrapper is
  /// responsible for releasing it. Every other constructor here and DownCast route through this one
  /// with true.
  /// </summary>
  public TColgp_HArray2OfXY(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  protected override void disposeUnused() {
  }

  private void ensureTransientInheritance() {
    checkTransientInheritance();
  }

  public TColgp_HArray2OfXY(int theRowLow, int theRowUpp, int theColLow, int theColUpp, gp_XY theValue) : this(OCCwrapCSharpPINVOKE.new_TColgp_HArray2OfXY__SWIG_0(theRowLow, theRowUpp, theColLow, theColUpp, gp_XY.getCPtr(theValue)), true) {
    // Native errors cannot cross the P/Invoke boundary as exceptions, so they are parked as
    // pending and rethrown here. Without this check the caller would get a wrapper around whatever
    // pointer came back.
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same bounds as the filling overload but no fill value is passed, so cell contents are whatever
  /// the native constructor leaves.
  /// </summary>
  public TColgp_HArray2OfXY(int theRowLow, int theRowUpp, int theColLow, int theColUpp) : this(OCCwrapCSharpPINVOKE.new_TColgp_HArray2OfXY__SWIG_1(theRowLow, theRowUpp, theColLow, theColUpp), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Only theOther's native pointer is passed; how its cells are taken over is decided on the
  /// native side.
  /// </summary>
  public TColgp_HArray2OfXY(TColgp_Array2OfXY theOther) : this(OCCwrapCSharpPINVOKE.new_TColgp_HArray2OfXY__SWIG_2(TColgp_Array2OfXY.getCPtr(theOther)), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public TColgp_Array2OfXY Array2() {
    // The result is non-owning (false) and receives this object, so it views storage that belongs
    // to this array and must not outlive it.
    TColgp_Array2OfXY ret = new TColgp_Array2OfXY(OCCwrapCSharpPINVOKE.TColgp_HArray2OfXY_Array2(swigCPtr), false, this);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public TColgp_Array2OfXY ChangeArray2() {
    // Built like Array2 but through the ChangeArray2 entry point, so edits made through the
    // returned view reach this array's storage.
    TColgp_Array2OfXY ret = new TColgp_Array2OfXY(OCCwrapCSharpPINVOKE.TColgp_HArray2OfXY_ChangeArray2(swigCPtr), false, this);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Size() {
    // The size and bound getters each ask the native object every time, with no caching, so they
    // reflect any change made through ChangeArray2.
    int ret = OCCwrapCSharpPINVOKE.TColgp_HArray2OfXY_Size(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Length() {
    int ret = OCCwrapCSharpPINVOKE.TColgp_HArray2OfXY_Length(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int RowLength() {
    int ret = OCCwrapCSharpPINVOKE.TColgp_HArray2OfXY_RowLength(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int ColLength() {
    int ret = OCCwrapCSharpPINVOKE.TColgp_HArray2OfXY_ColLength(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int LowerRow() {
    int ret = OCCwrapCSharpPINVOKE.TColgp_HArray2OfXY_LowerRow(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int UpperRow() {
    int ret = OCCwrapCSharpPINVOKE.TColgp_HArray2OfXY_UpperRow(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int LowerCol() {
    int ret = OCCwrapCSharpPINVOKE.TColgp_HArray2OfXY_LowerCol(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int UpperCol() {
    int ret = OCCwrapCSharpPINVOKE.TColgp_HArray2OfXY_UpperCol(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public gp_XY Value(int theRow, int theCol) {
    // Passed true, so the returned gp_XY owns its native object independently of this array.
    gp_XY ret = new gp_XY(OCCwrapCSharpPINVOKE.TColgp_HArray2OfXY_Value(swigCPtr, theRow, theCol), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public gp_XY.CRef ChangeValue(int theRow, int theCol) {
    // Non-owning and tied to this object, then wrapped in CRef so callers edit the cell in place.
    gp_XY ret = new gp_XY(OCCwrapCSharpPINVOKE.TColgp_HArray2OfXY_ChangeValue(swigCPtr, theRow, theCol), false, this);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return new gp_XY.CRef(ret);
  }

  public void SetValue(int theRow, int theCol, gp_XY theItem) {
    // Only theItem's native pointer is passed; the managed theItem itself is not kept.
    OCCwrapCSharpPINVOKE.TColgp_HArray2OfXY_SetValue(swigCPtr, theRow, theCol, gp_XY.getCPtr(theItem));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  new public static TColgp_HArray2OfXY DownCast(Standard_Transient T) {
    // Takes any transient's pointer and wraps the native DownCast result with ownership.
    TColgp_HArray2OfXY ret = new TColgp_HArray2OfXY(OCCwrapCSharpPINVOKE.TColgp_HArray2OfXY_DownCast(Standard_Transient.getCPtr(T)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public new static Standard_Type TypeOf() {
    Standard_Type ret = new Standard_Type(OCCwrapCSharpPINVOKE.TColgp_HArray2OfXY_TypeOf(), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

}
