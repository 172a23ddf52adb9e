/*
 * Gives managed code a two-dimensional array of 3D vectors backed by a native, handle-managed
 * object. Every method forwards swigCPtr and its arguments to a matching OCCwrapCSharpPINVOKE
 * function. Afterwards it checks SWIGPendingException, which turns an error recorded during the
 * native call into a thrown managed exception. Results created natively are owned by their
 * wrappers. Views into this array's storage (Array2, ChangeArray2, ChangeValue) are wrapped with
 * ownership off and linked to this object.
 */
namespace OCC
{
    namespace TColgp
    {

public class TColgp_HArray2OfVec : global::OCC.Standard.Standard_Transient {
  /// <summary>
  /// Every other constructor here, and DownCast, ends up in this one with cMemoryOwn true. It
  /// decides whether disposing this wrapper frees the native object.
  /// </summary>
  public TColgp_HArray2OfVec(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  protected override void disposeUnused() {
  }
  private void ensureTransientInheritance() {
    checkTransientInheritance();
  }
  /// <summary>
  /// Row and column bounds are inclusive, and every cell starts as theValue. For example, rows 0..1
  /// and columns 1..3 make a 2 by 3 array of 6 vectors.
  /// </summary>
  public TColgp_HArray2OfVec(int theRowLow, int theRowUpp, int theColLow, int theColUpp, OCC.gp.gp_Vec theValue) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TColgp_HArray2OfVec__SWIG_0(theRowLow, theRowUpp, theColLow, theColUpp, OCC.gp.gp_Vec.getCPtr(theValue)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public TColgp_HArray2OfVec(int theRowLow, int theRowUpp, int theColLow, int theColUpp) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TColgp_HArray2OfVec__SWIG_1(theRowLow, theRowUpp, theColLow, theColUpp), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Copies its contents from an existing plain array by passing that array's native pointer to the
  /// native constructor.
  /// </summary>
  public TColgp_HArray2OfVec(TColgp_Array2OfVec theOther) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TColgp_HArray2OfVec__SWIG_2(TColgp_Array2OfVec.getCPtr(theOther)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The returned plain-array wrapper does not own its pointer and is tied to this object. This
  /// array's native storage remains responsible for the data.
  /// </summary>
  public TColgp_Array2OfVec Array2() {
    global::System.IntPtr cPtr = OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_HArray2OfVec_Array2(swigCPtr);
    TColgp_Array2OfVec ret = new TColgp_Array2OfVec(cPtr, false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public TColgp_Array2OfVec ChangeArray2() {
    global::System.IntPtr cPtr = OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_HArray2OfVec_ChangeArray2(swigCPtr);
    TColgp_Array2OfVec ret = new TColgp_Array2OfVec(cPtr, false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Size() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_HArray2OfVec_Size(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the total number of cells, the same figure as Size, so the 2 by 3 example gives 6.
  /// </summary>
  public int Length() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_HArray2OfVec_Length(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// RowLength is the column count and ColLength is the row count. In the 0..1 by 1..3 example,
  /// RowLength is 3 and ColLength is 2.
  /// </summary>
  public int RowLength() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_HArray2OfVec_RowLength(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int ColLength() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_HArray2OfVec_ColLength(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int LowerRow() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_HArray2OfVec_LowerRow(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int UpperRow() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_HArray2OfVec_UpperRow(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Column indices run from LowerCol through UpperCol inclusive, so with 1..3 the first valid
  /// column is 1, not 0.
  /// </summary>
  public int LowerCol() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_HArray2OfVec_LowerCol(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int UpperCol() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_HArray2OfVec_UpperCol(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The vector comes back in a wrapper that owns its native object, unlike ChangeValue below.
  /// </summary>
  public OCC.gp.gp_Vec Value(int theRow, int theCol) {
    OCC.gp.gp_Vec ret = new OCC.gp.gp_Vec(OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_HArray2OfVec_Value(swigCPtr, theRow, theCol), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Gives a CRef around a non-owning wrapper of the cell itself. The wrapper is linked to this
  /// array, and the storage remains the array's.
  /// </summary>
  public OCC.gp.gp_Vec.CRef ChangeValue(int theRow, int theCol) {
    OCC.gp.gp_Vec tmp_ret = new OCC.gp.gp_Vec(OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_HArray2OfVec_ChangeValue(swigCPtr, theRow, theCol), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    OCC.gp.gp_Vec.CRef ret = new OCC.gp.gp_Vec.CRef(tmp_ret);
    return ret;
  }

  /// <summary>
  /// Writes theItem into the cell at theRow, theCol. The only possible outcome reported to managed
  /// code is an exception from the pending-exception check.
  /// </summary>
  public void SetValue(int theRow, int theCol, OCC.gp.gp_Vec theItem) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_HArray2OfVec_SetValue(swigCPtr, theRow, theCol, OCC.gp.gp_Vec.getCPtr(theItem));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Casts the object behind T on the native side and wraps the returned pointer as an owning array
  /// wrapper.
  /// </summary>
  public static TColgp_HArray2OfVec DownCast(OCC.Standard.Standard_Transient T) {
    TColgp_HArray2OfVec ret = new TColgp_HArray2OfVec(OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_HArray2OfVec_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OCC.Standard.Standard_Type TypeOf() {
    OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_HArray2OfVec_TypeOf(), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
}
