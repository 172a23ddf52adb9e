/*
 * Wraps a native two-dimensional array of booleans reached through swigCPtr, forwarding each call
 * to one entry point of the P/Invoke layer. The three public constructors create the native array
 * (filled with a given value, unfilled, or built from a TColStd_Array2OfBoolean) and mark it as
 * owned by this wrapper. After every native call the wrapper checks for an exception left pending
 * by the native side and throws it before any result is returned. Array2 and ChangeArray2 hand out
 * views flagged as non-owning, each given this wrapper as its third argument.
 */
namespace OCC.TColStd {
using System;
using OCC.Standard;

public class TColStd_HArray2OfBoolean : Standard_Transient {
  /// <summary>
  /// Adopts an existing native pointer; cMemoryOwn tells the base class whether this wrapper owns
  /// the native object. The public constructors and DownCast pass true here.
  /// </summary>
  public TColStd_HArray2OfBoolean(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  /// <summary>
  /// Overridden with an empty body, so this type adds no work to the base class hook.
  /// </summary>
  protected override void disposeUnused() { }
  private void ensureTransientInheritance() {checkTransientInheritance();
  }

  /// <summary>
  /// Both bounds are inclusive in the native collection, e.g. rows 1..3 and columns 1..4 give a 3
  /// by 4 grid of 12 cells, each set to theValue. The native object is created as owned (true).
  /// </summary>
  public TColStd_HArray2OfBoolean(int theRowLow, int theRowUpp, int theColLow, int theColUpp, bool theValue) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TColStd_HArray2OfBoolean__SWIG_0(theRowLow, theRowUpp, theColLow, theColUpp, theValue), true) {
    // Checked before the constructor returns, so a native failure surfaces as a managed exception
    // rather than a normally completed construction.
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same bounds as the filling constructor but with no fill value, so cell contents are whatever
  /// the native constructor leaves.
  /// </summary>
  public TColStd_HArray2OfBoolean(int theRowLow, int theRowUpp, int theColLow, int theColUpp) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TColStd_HArray2OfBoolean__SWIG_1(theRowLow, theRowUpp, theColLow, theColUpp), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// getCPtr pulls the native handle out of theOther, and the new native array built from it is
  /// owned by this wrapper.
  /// </summary>
  public TColStd_HArray2OfBoolean(TColStd_Array2OfBoolean theOther) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TColStd_HArray2OfBoolean__SWIG_2(TColStd_Array2OfBoolean.getCPtr(theOther)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public TColStd_Array2OfBoolean Array2() {
    // The view is created with ownership false, so disposing it does not release storage that
    // belongs to this array.
    TColStd_Array2OfBoolean ret = new TColStd_Array2OfBoolean(OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_HArray2OfBoolean_Array2(swigCPtr), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public TColStd_Array2OfBoolean ChangeArray2() {
    // Reaches the native ChangeArray2 entry point instead of Array2 and is likewise non-owning.
    TColStd_Array2OfBoolean ret = new TColStd_Array2OfBoolean(OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_HArray2OfBoolean_ChangeArray2(swigCPtr), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Size() {
    // Size and the accessors below are each a single native call with no managed caching, so the
    // value reflects the native object at the moment of the call.
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_HArray2OfBoolean_Size(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Length() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_HArray2OfBoolean_Length(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int RowLength() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_HArray2OfBoolean_RowLength(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int ColLength() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_HArray2OfBoolean_ColLength(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int LowerRow() {
    // Indexes passed to Value, ChangeValue and SetValue must lie between the lower and upper row
    // and column bounds reported by these four methods.
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_HArray2OfBoolean_LowerRow(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int UpperRow() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_HArray2OfBoolean_UpperRow(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int LowerCol() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_HArray2OfBoolean_LowerCol(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int UpperCol() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_HArray2OfBoolean_UpperCol(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool Value(int theRow, int theCol) {
    // Indexes use the array's own bounds, not zero-based offsets: with rows and columns starting
    // at 1 the first cell is Value(1, 1).
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_HArray2OfBoolean_Value(swigCPtr, theRow, theCol);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool ChangeValue(int theRow, int theCol) {
    // The result is a plain bool returned into managed code, so assigning to it leaves the array
    // untouched; SetValue is the way to write a cell.
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_HArray2OfBoolean_ChangeValue(swigCPtr, theRow, theCol);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetValue(int theRow, int theCol, bool theItem) {
    // Any exception raised by the native write is rethrown by the pending check that follows.
    OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_HArray2OfBoolean_SetValue(swigCPtr, theRow, theCol, theItem);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public static new TColStd_HArray2OfBoolean DownCast(OCC.Standard.Standard_Transient T) {
    // The down-cast result is wrapped with ownership true, unlike the non-owning views from
    // Array2.
    TColStd_HArray2OfBoolean ret = new TColStd_HArray2OfBoolean(OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_HArray2OfBoolean_DownCast(Standard_Transient.getCPtr(T)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static new Standard_Type TypeOf() {
    // The new modifier hides the base class's static TypeOf; the returned Standard_Type wrapper
    // owns its native pointer.
    Standard_Type ret = new Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_HArray2OfBoolean_TypeOf(), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

} // namespace OCC.TColStd
