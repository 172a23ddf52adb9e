/*
 * Wraps a native two-dimensional grid of gp_Pnt values addressed by row and column, with all work
 * done by OCCwrapCSharpPINVOKE calls on swigCPtr. The constructors take separate row and column
 * bounds and produce a native grid that this wrapper owns. The count and bound queries read the
 * native grid each time they are called. Array2, ChangeArray2 and ChangeValue return non-owning
 * wrappers tied to this instance, while Value returns an owned point. After every native call the
 * wrapper checks for a pending SWIG exception and rethrows it, so nothing is returned after a
 * native failure.
 */
namespace OCC.TColgp {
using System;

public class TColgp_HArray2OfPnt : OCC.Standard.Standard_Transient {
  /// <summary>
  /// Takes over an existing native pointer; cMemoryOwn tells the base class whether this wrapper is
  /// its owner.
  /// </summary>
  public TColgp_HArray2OfPnt(nint cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  /// <summary>
  /// Empty override, so no release work is added here beyond the base class.
  /// </summary>
  protected override void disposeUnused() {
  }

  private void ensureTransientInheritance() { checkTransientInheritance(); }

  /// <summary>
  /// Allocates a native grid with rows theRowLow..theRowUpp and columns theColLow..theColUpp, each
  /// cell set to theValue, owned by this wrapper; errors recorded natively are thrown before the
  /// constructor returns.
  /// </summary>
  public TColgp_HArray2OfPnt(int theRowLow, int theRowUpp, int theColLow, int theColUpp, OCC.gp.gp_Pnt theValue) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TColgp_HArray2OfPnt__SWIG_0(theRowLow, theRowUpp, theColLow, theColUpp, OCC.gp.gp_Pnt.getCPtr(theValue)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same row and column bounds as the filled overload, with no initial point passed.
  /// </summary>
  public TColgp_HArray2OfPnt(int theRowLow, int theRowUpp, int theColLow, int theColUpp) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TColgp_HArray2OfPnt__SWIG_1(theRowLow, theRowUpp, theColLow, theColUpp), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a new owned native grid from the one behind theOther.
  /// </summary>
  public TColgp_HArray2OfPnt(TColgp_Array2OfPnt theOther) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TColgp_HArray2OfPnt__SWIG_2(TColgp_Array2OfPnt.getCPtr(theOther)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the native Array2 as a wrapper that does not own it and that is given this, linking
  /// the view to the handle holding the storage.
  /// </summary>
  public TColgp_Array2OfPnt Array2() {
    TColgp_Array2OfPnt ret = new TColgp_Array2OfPnt(OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_HArray2OfPnt_Array2(swigCPtr), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same as Array2 but via the native ChangeArray2 entry, the form meant for editing cells in
  /// place.
  /// </summary>
  public TColgp_Array2OfPnt ChangeArray2() {
    TColgp_Array2OfPnt ret = new TColgp_Array2OfPnt(OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_HArray2OfPnt_ChangeArray2(swigCPtr), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Size and Length are each fetched from their own native entry point on every call.
  /// </summary>
  public int Size() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_HArray2OfPnt_Size(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Length() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_HArray2OfPnt_Length(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// RowLength and ColLength are separate native queries for the two dimensions and are not derived
  /// on the managed side.
  /// </summary>
  public int RowLength() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_HArray2OfPnt_RowLength(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int ColLength() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_HArray2OfPnt_ColLength(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The four bound queries report the native row and column limits; a grid built with rows 1..2
  /// and columns 1..3 reports LowerRow 1, UpperRow 2, LowerCol 1 and UpperCol 3.
  /// </summary>
  public int LowerRow() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_HArray2OfPnt_LowerRow(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int UpperRow() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_HArray2OfPnt_UpperRow(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int LowerCol() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_HArray2OfPnt_LowerCol(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int UpperCol() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_HArray2OfPnt_UpperCol(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the point at theRow, theCol as a wrapper created with cMemoryOwn true, so it does not
  /// borrow the cell the way ChangeValue does.
  /// </summary>
  public OCC.gp.gp_Pnt Value(int theRow, int theCol) {
    OCC.gp.gp_Pnt ret = new OCC.gp.gp_Pnt(OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_HArray2OfPnt_Value(swigCPtr, theRow, theCol), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wraps the native cell at theRow, theCol without ownership, ties it to this grid, and returns
  /// it as a CRef so that edits reach the stored point.
  /// </summary>
  public OCC.gp.gp_Pnt.CRef ChangeValue(int theRow, int theCol) {
    OCC.gp.gp_Pnt ret = new OCC.gp.gp_Pnt(OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_HArray2OfPnt_ChangeValue(swigCPtr, theRow, theCol), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return new OCC.gp.gp_Pnt.CRef(ret);
  }

  /// <summary>
  /// Passes theItem's native pointer to the native setter for the given cell; a rejected row or
  /// column surfaces as the retrieved pending exception.
  /// </summary>
  public void SetValue(int theRow, int theCol, OCC.gp.gp_Pnt theItem) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_HArray2OfPnt_SetValue(swigCPtr, theRow, theCol, OCC.gp.gp_Pnt.getCPtr(theItem));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Performs the downcast of T natively and wraps the result as an owned handle after the
  /// exception check.
  /// </summary>
  public static new TColgp_HArray2OfPnt DownCast(OCC.Standard.Standard_Transient T) {
    TColgp_HArray2OfPnt ret = new TColgp_HArray2OfPnt(OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_HArray2OfPnt_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static: wraps the native type descriptor for this grid class as an owned Standard_Type.
  /// </summary>
  public static new OCC.Standard.Standard_Type TypeOf() {
    OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_HArray2OfPnt_TypeOf(), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
