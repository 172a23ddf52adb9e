/*
 * Exposes a native two-dimensional array of 2D vectors to managed code through a thin wrapper
 * class. All operations are forwarded by pointer to OCCwrapCSharpPINVOKE functions. Each is
 * followed by a SWIGPendingException check that throws any error the native call recorded.
 * Wrappers for newly produced objects own their native memory. Those that point into this array's
 * own storage do not, and they receive this along with the pointer.
 */
namespace OCC
{
    namespace TColgp
    {

public class TColgp_HArray2OfVec2d : global::OCC.Standard.Standard_Transient {
  public TColgp_HArray2OfVec2d(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  protected override void disposeUnused() {
  }
  private void ensureTransientInheritance() {
    checkTransientInheritance();
  }
  /// <summary>
  /// Creates the array with inclusive bounds and theValue in every cell. For instance, rows 2..4
  /// and columns 1..2 give 3 rows of 2, which is 6 cells.
  /// </summary>
  public TColgp_HArray2OfVec2d(int theRowLow, int theRowUpp, int theColLow, int theColUpp, OCC.gp.gp_Vec2d theValue) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TColgp_HArray2OfVec2d__SWIG_0(theRowLow, theRowUpp, theColLow, theColUpp, OCC.gp.gp_Vec2d.getCPtr(theValue)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public TColgp_HArray2OfVec2d(int theRowLow, int theRowUpp, int theColLow, int theColUpp) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TColgp_HArray2OfVec2d__SWIG_1(theRowLow, theRowUpp, theColLow, theColUpp), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a handle-managed array from a plain Array2 wrapper, passing only its native pointer to
  /// the native constructor.
  /// </summary>
  public TColgp_HArray2OfVec2d(TColgp_Array2OfVec2d theOther) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TColgp_HArray2OfVec2d__SWIG_2(TColgp_Array2OfVec2d.getCPtr(theOther)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public TColgp_Array2OfVec2d Array2() {
    global::System.IntPtr cPtr = OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_HArray2OfVec2d_Array2(swigCPtr);
    TColgp_Array2OfVec2d ret = new TColgp_Array2OfVec2d(cPtr, false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Like Array2, this wraps the pointer with cMemoryOwn false and this attached, so the result
  /// never releases the array's storage.
  /// </summary>
  public TColgp_Array2OfVec2d ChangeArray2() {
    global::System.IntPtr cPtr = OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_HArray2OfVec2d_ChangeArray2(swigCPtr);
    TColgp_Array2OfVec2d ret = new TColgp_Array2OfVec2d(cPtr, false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Size and Length return the same total cell count, for example 6 for the 3 by 2 array.
  /// </summary>
  public int Size() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_HArray2OfVec2d_Size(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Length() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_HArray2OfVec2d_Length(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the number of columns, UpperCol - LowerCol + 1; columns 1..2 give 2. ColLength gives
  /// the row count, 3 for rows 2..4.
  /// </summary>
  public int RowLength() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_HArray2OfVec2d_RowLength(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int ColLength() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_HArray2OfVec2d_ColLength(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// With rows 2..4, LowerRow returns 2 and UpperRow returns 4. Both ends are valid indices.
  /// </summary>
  public int LowerRow() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_HArray2OfVec2d_LowerRow(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int UpperRow() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_HArray2OfVec2d_UpperRow(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int LowerCol() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_HArray2OfVec2d_LowerCol(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int UpperCol() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_HArray2OfVec2d_UpperCol(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OCC.gp.gp_Vec2d Value(int theRow, int theCol) {
    OCC.gp.gp_Vec2d ret = new OCC.gp.gp_Vec2d(OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_HArray2OfVec2d_Value(swigCPtr, theRow, theCol), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The cell is wrapped without ownership and linked to this array before being wrapped in a CRef.
  /// The vector's storage still belongs to the array.
  /// </summary>
  public OCC.gp.gp_Vec2d.CRef ChangeValue(int theRow, int theCol) {
    OCC.gp.gp_Vec2d tmp_ret = new OCC.gp.gp_Vec2d(OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_HArray2OfVec2d_ChangeValue(swigCPtr, theRow, theCol), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    OCC.gp.gp_Vec2d.CRef ret = new OCC.gp.gp_Vec2d.CRef(tmp_ret);
    return ret;
  }

  /// <summary>
  /// Passes the native pointer of theItem along with both indices. Errors recorded natively are
  /// thrown by the following check.
  /// </summary>
  public void SetValue(int theRow, int theCol, OCC.gp.gp_Vec2d theItem) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_HArray2OfVec2d_SetValue(swigCPtr, theRow, theCol, OCC.gp.gp_Vec2d.getCPtr(theItem));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The cast is done natively on T's pointer, and the result is adopted with ownership true.
  /// </summary>
  public static TColgp_HArray2OfVec2d DownCast(OCC.Standard.Standard_Transient T) {
    TColgp_HArray2OfVec2d ret = new TColgp_HArray2OfVec2d(OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_HArray2OfVec2d_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns this class's native type descriptor, wrapped as an owned Standard_Type.
  /// </summary>
  public static OCC.Standard.Standard_Type TypeOf() {
    OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_HArray2OfVec2d_TypeOf(), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
}
