/*
 * Wraps a native two-dimensional array of 2D points in a .NET class, so managed code can build
 * one, read its bounds, and read or replace its cells. Each member passes swigCPtr to a P/Invoke
 * entry in OCCwrapCSharpPINVOKE. It then checks SWIGPendingException, so a native error is
 * rethrown as a managed exception once the call returns. The constructors, DownCast, TypeOf and
 * Value wrap their results with cMemoryOwn true. Array2, ChangeArray2 and ChangeValue wrap theirs
 * without ownership and hand this over with the pointer.
 */
namespace OCC
{
    namespace TColgp
    {

public class TColgp_HArray2OfPnt2d : global::OCC.Standard.Standard_Transient {
  public TColgp_HArray2OfPnt2d(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  protected override void disposeUnused() {
  }
  private void ensureTransientInheritance() {
    checkTransientInheritance();
  }
  /// <summary>
  /// Builds an array with inclusive row and column bounds and fills every cell with theValue. For
  /// example, rows 1..3 and columns 0..4 give 3 rows of 5, which is 15 cells. The pending-exception
  /// check runs only after the pointer-adopting constructor has taken ownership of the new native
  /// array.
  /// </summary>
  public TColgp_HArray2OfPnt2d(int theRowLow, int theRowUpp, int theColLow, int theColUpp, OCC.gp.gp_Pnt2d theValue) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TColgp_HArray2OfPnt2d__SWIG_0(theRowLow, theRowUpp, theColLow, theColUpp, OCC.gp.gp_Pnt2d.getCPtr(theValue)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public TColgp_HArray2OfPnt2d(int theRowLow, int theRowUpp, int theColLow, int theColUpp) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TColgp_HArray2OfPnt2d__SWIG_1(theRowLow, theRowUpp, theColLow, theColUpp), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds a new handle-managed array from a plain Array2 wrapper; only that wrapper's native
  /// pointer crosses the boundary.
  /// </summary>
  public TColgp_HArray2OfPnt2d(TColgp_Array2OfPnt2d theOther) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TColgp_HArray2OfPnt2d__SWIG_2(TColgp_Array2OfPnt2d.getCPtr(theOther)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The plain array is wrapped with cMemoryOwn false and linked to this object. Disposing the
  /// result therefore never frees storage that still belongs to this array.
  /// </summary>
  public TColgp_Array2OfPnt2d Array2() {
    global::System.IntPtr cPtr = OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_HArray2OfPnt2d_Array2(swigCPtr);
    TColgp_Array2OfPnt2d ret = new TColgp_Array2OfPnt2d(cPtr, false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public TColgp_Array2OfPnt2d ChangeArray2() {
    global::System.IntPtr cPtr = OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_HArray2OfPnt2d_ChangeArray2(swigCPtr);
    TColgp_Array2OfPnt2d ret = new TColgp_Array2OfPnt2d(cPtr, false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Size and Length both report the total cell count, so the 3 by 5 example gives 15.
  /// </summary>
  public int Size() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_HArray2OfPnt2d_Size(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Length() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_HArray2OfPnt2d_Length(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Counts columns, which is the length of one row: UpperCol - LowerCol + 1. Columns 0..4
  /// therefore give 5. ColLength counts rows in the same way.
  /// </summary>
  public int RowLength() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_HArray2OfPnt2d_RowLength(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int ColLength() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_HArray2OfPnt2d_ColLength(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The bound getters return the inclusive limits given at construction. With LowerRow 1 and
  /// UpperRow 3, the valid row indices are 1, 2 and 3.
  /// </summary>
  public int LowerRow() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_HArray2OfPnt2d_LowerRow(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int UpperRow() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_HArray2OfPnt2d_UpperRow(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int LowerCol() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_HArray2OfPnt2d_LowerCol(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int UpperCol() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_HArray2OfPnt2d_UpperCol(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OCC.gp.gp_Pnt2d Value(int theRow, int theCol) {
    OCC.gp.gp_Pnt2d ret = new OCC.gp.gp_Pnt2d(OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_HArray2OfPnt2d_Value(swigCPtr, theRow, theCol), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wraps the cell's native address without ownership and attaches this array, then wraps that in
  /// a CRef. The point's storage stays owned by the array rather than by the returned object.
  /// </summary>
  public OCC.gp.gp_Pnt2d.CRef ChangeValue(int theRow, int theCol) {
    OCC.gp.gp_Pnt2d tmp_ret = new OCC.gp.gp_Pnt2d(OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_HArray2OfPnt2d_ChangeValue(swigCPtr, theRow, theCol), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    OCC.gp.gp_Pnt2d.CRef ret = new OCC.gp.gp_Pnt2d.CRef(tmp_ret);
    return ret;
  }

  /// <summary>
  /// Only theItem's native pointer is passed, together with the row and column. Any native failure
  /// is raised afterwards through the pending-exception check.
  /// </summary>
  public void SetValue(int theRow, int theCol, OCC.gp.gp_Pnt2d theItem) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_HArray2OfPnt2d_SetValue(swigCPtr, theRow, theCol, OCC.gp.gp_Pnt2d.getCPtr(theItem));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The native side performs the cast on T's pointer, and the result is wrapped with ownership
  /// true like a newly built array.
  /// </summary>
  public static TColgp_HArray2OfPnt2d DownCast(OCC.Standard.Standard_Transient T) {
    TColgp_HArray2OfPnt2d ret = new TColgp_HArray2OfPnt2d(OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_HArray2OfPnt2d_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OCC.Standard.Standard_Type TypeOf() {
    OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_HArray2OfPnt2d_TypeOf(), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
}
