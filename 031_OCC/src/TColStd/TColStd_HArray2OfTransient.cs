/*
 * Wraps a native two-dimensional array of transient objects so .NET code can build it, read its
 * bounds and get or set cells. Each member passes swigCPtr and its arguments to a matching entry
 * in OCCwrapCSharpPINVOKE. It then checks SWIGPendingException.Pending and rethrows, so an error
 * recorded by the native side surfaces only after that call returns. The constructors create a
 * native object this wrapper owns. Array2 and ChangeArray2 return non-owning wrappers that are
 * given this instance, while cell reads and DownCast return new owning wrappers.
 */
namespace OCC.TColStd {
using System;

public class TColStd_HArray2OfTransient : OCC.Standard.Standard_Transient {
  public TColStd_HArray2OfTransient(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  /// <summary>
  /// Left empty because the class declares no fields of its own to release.
  /// </summary>
  protected override void disposeUnused() {

  }

  // avoid compile error (Excess name 'ensureTransientInheritance')
  private void ensureTransientInheritance() { checkTransientInheritance(); }

  /// <summary>
  /// Builds an owned native array over rows theRowLow..theRowUpp and columns theColLow..theColUpp,
  /// filled from theValue. Only theValue's native pointer crosses the boundary, through getCPtr.
  /// </summary>
  public TColStd_HArray2OfTransient(int theRowLow, int theRowUpp, int theColLow, int theColUpp, OCC.Standard.Standard_Transient theValue) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TColStd_HArray2OfTransient__SWIG_0(theRowLow, theRowUpp, theColLow, theColUpp, OCC.Standard.Standard_Transient.getCPtr(theValue)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes the same four bounds but passes no initial item, and uses a separate native entry.
  /// </summary>
  public TColStd_HArray2OfTransient(int theRowLow, int theRowUpp, int theColLow, int theColUpp) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TColStd_HArray2OfTransient__SWIG_1(theRowLow, theRowUpp, theColLow, theColUpp), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds a new owned native array from an existing TColStd_Array2OfTransient, passing only that
  /// array's native pointer.
  /// </summary>
  public TColStd_HArray2OfTransient(TColStd_Array2OfTransient theOther) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TColStd_HArray2OfTransient__SWIG_2(TColStd_Array2OfTransient.getCPtr(theOther)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The result is created with ownership false and this as its parent, so it is a view onto the
  /// inner array rather than an independent copy. ChangeArray2 does the same through its own native
  /// entry.
  /// </summary>
  public TColStd_Array2OfTransient Array2() {
    TColStd_Array2OfTransient ret = new TColStd_Array2OfTransient(OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_HArray2OfTransient_Array2(swigCPtr), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public TColStd_Array2OfTransient ChangeArray2() {
    TColStd_Array2OfTransient ret = new TColStd_Array2OfTransient(OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_HArray2OfTransient_ChangeArray2(swigCPtr), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Size and Length each ask the native side; nothing is cached on the managed side.
  /// </summary>
  public int Size() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_HArray2OfTransient_Size(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Length() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_HArray2OfTransient_Length(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int RowLength() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_HArray2OfTransient_RowLength(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int ColLength() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_HArray2OfTransient_ColLength(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The four bound getters query the native object on every call, so they reflect any change made
  /// through ChangeArray2.
  /// </summary>
  public int LowerRow() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_HArray2OfTransient_LowerRow(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int UpperRow() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_HArray2OfTransient_UpperRow(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int LowerCol() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_HArray2OfTransient_LowerCol(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int UpperCol() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_HArray2OfTransient_UpperCol(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each call creates a new owning wrapper, so two reads of the same cell give two distinct
  /// managed objects.
  /// </summary>
  public OCC.Standard.Standard_Transient Value(int theRow, int theCol) {
    OCC.Standard.Standard_Transient ret = new OCC.Standard.Standard_Transient(OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_HArray2OfTransient_Value(swigCPtr, theRow, theCol), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Like Value, this returns an owning wrapper. This differs from the sequence class, whose
  /// ChangeValue returns a view tied to this.
  /// </summary>
  public OCC.Standard.Standard_Transient ChangeValue(int theRow, int theCol) {
    OCC.Standard.Standard_Transient ret = new OCC.Standard.Standard_Transient(OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_HArray2OfTransient_ChangeValue(swigCPtr, theRow, theCol), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Row and column are forwarded without any managed-side check. Any out-of-range error can only
  /// appear through the pending-exception test.
  /// </summary>
  public void SetValue(int theRow, int theCol, OCC.Standard.Standard_Transient theItem) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_HArray2OfTransient_SetValue(swigCPtr, theRow, theCol, OCC.Standard.Standard_Transient.getCPtr(theItem));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The cast is done natively and the result is wrapped with ownership. No managed type check runs
  /// first.
  /// </summary>
  public static TColStd_HArray2OfTransient DownCast(OCC.Standard.Standard_Transient T) {
    TColStd_HArray2OfTransient ret = new TColStd_HArray2OfTransient(OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_HArray2OfTransient_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Declared with new, so it hides the base TypeOf, and the descriptor returned depends on the
  /// static type named in the call.
  /// </summary>
  public new static OCC.Standard.Standard_Type TypeOf() {
    OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_HArray2OfTransient_TypeOf(), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
