/*
 * Wraps a native two-dimensional array of doubles reached through swigCPtr, forwarding each call
 * to one entry point of the P/Invoke layer. The three public constructors create the native array
 * (filled with a value, unfilled, or built from a TColStd_Array2OfReal) and mark it as owned by
 * this wrapper. Every method makes its native call and then throws any exception the native side
 * left pending, before returning a result. Array2 and ChangeArray2 return non-owning views, each
 * given this wrapper as its third argument.
 */
namespace OCC.TColStd {
using System;
using OCC.Standard;

public class TColStd_HArray2OfReal : Standard_Transient {
  /// <summary>
  /// Adopts an existing native pointer; cMemoryOwn tells the base class whether this wrapper owns
  /// the native object. The public constructors and DownCast pass true.
  /// </summary>
  public TColStd_HArray2OfReal(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  /// <summary>
  /// Empty override, so this type adds nothing to the base class hook.
  /// </summary>
  protected override void disposeUnused() { }
  private void ensureTransientInheritance() {checkTransientInheritance();
  }

  /// <summary>
  /// Bounds are inclusive in the native collection, e.g. rows 1..2 and columns 1..2 give 4 cells,
  /// each set to theValue. The native object is owned (true).
  /// </summary>
  public TColStd_HArray2OfReal(int theRowLow, int theRowUpp, int theColLow, int theColUpp, double theValue) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TColStd_HArray2OfReal__SWIG_0(theRowLow, theRowUpp, theColLow, theColUpp, theValue), true) {
    // Checked before returning, so a failed native construction throws here rather than completing
    // normally.
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// No fill value is passed, so cells hold whatever the native constructor leaves.
  /// </summary>
  public TColStd_HArray2OfReal(int theRowLow, int theRowUpp, int theColLow, int theColUpp) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TColStd_HArray2OfReal__SWIG_1(theRowLow, theRowUpp, theColLow, theColUpp), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// getCPtr extracts theOther's native handle; the native array built from it is owned by this
  /// wrapper.
  /// </summary>
  public TColStd_HArray2OfReal(TColStd_Array2OfReal theOther) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TColStd_HArray2OfReal__SWIG_2(TColStd_Array2OfReal.getCPtr(theOther)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public TColStd_Array2OfReal Array2() {
    // Ownership false means disposing the view does not release storage that belongs to this
    // array.
    TColStd_Array2OfReal ret = new TColStd_Array2OfReal(OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_HArray2OfReal_Array2(swigCPtr), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public TColStd_Array2OfReal ChangeArray2() {
    // Uses the native ChangeArray2 entry point instead of Array2 and is likewise non-owning.
    TColStd_Array2OfReal ret = new TColStd_Array2OfReal(OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_HArray2OfReal_ChangeArray2(swigCPtr), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Size() {
    // Size and the accessors below are single native calls with no managed caching, so each
    // reflects the native object when called.
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_HArray2OfReal_Size(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Length() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_HArray2OfReal_Length(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int RowLength() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_HArray2OfReal_RowLength(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int ColLength() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_HArray2OfReal_ColLength(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int LowerRow() {
    // Indexes given to Value, ChangeValue and SetValue must fall within the row and column bounds
    // reported by these four methods.
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_HArray2OfReal_LowerRow(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int UpperRow() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_HArray2OfReal_UpperRow(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int LowerCol() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_HArray2OfReal_LowerCol(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int UpperCol() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_HArray2OfReal_UpperCol(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double Value(int theRow, int theCol) {
    // Indexes follow the array's own bounds, not zero-based offsets: for rows and columns 1..2 the
    // first cell is Value(1, 1).
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_HArray2OfReal_Value(swigCPtr, theRow, theCol);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double ChangeValue(int theRow, int theCol) {
    // The result is a plain double in managed code, so assigning to it leaves the array unchanged;
    // SetValue writes a cell.
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_HArray2OfReal_ChangeValue(swigCPtr, theRow, theCol);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetValue(int theRow, int theCol, double theItem) {
    // Any exception from the native write is rethrown by the pending check that follows.
    OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_HArray2OfReal_SetValue(swigCPtr, theRow, theCol, theItem);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public static new TColStd_HArray2OfReal DownCast(OCC.Standard.Standard_Transient T) {
    // The down-cast result is wrapped with ownership true, unlike the non-owning views from
    // Array2.
    TColStd_HArray2OfReal ret = new TColStd_HArray2OfReal(OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_HArray2OfReal_DownCast(Standard_Transient.getCPtr(T)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static new Standard_Type TypeOf() {
    // The new modifier hides the base class's static TypeOf; the returned Standard_Type wrapper
    // owns its native pointer.
    Standard_Type ret = new Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_HArray2OfReal_TypeOf(), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

} // namespace OCC.TColStd
