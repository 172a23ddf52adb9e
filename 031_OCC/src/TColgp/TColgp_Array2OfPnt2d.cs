/*
 * Gives managed code a two-dimensional array of gp_Pnt2d values backed by a native object. Each
 * member forwards to OCCwrapCSharpPINVOKE and then throws whatever SWIGPendingException holds
 * pending. The class keeps the raw native pointer in swigCPtr, while its base TColgp_Array1OfPnt2d
 * is built from the pointer returned by the upcast function. Public constructors create owning
 * wrappers that delete the native array on Dispose; Assign and Move return non-owning wrappers
 * with this as parent. Dispose zeroes this layer's handle before calling the base Dispose.
 */
namespace OCC.TColgp {

using System;
using System.Runtime.InteropServices;

public class TColgp_Array2OfPnt2d : TColgp_Array1OfPnt2d {
  /// <summary>
  /// Unconverted native pointer used for every call in this class; IntPtr.Zero after Dispose means
  /// this layer has let go of the array.
  /// </summary>
  private HandleRef swigCPtr;
  
  /// <summary>
  /// The upcast pointer and the cMemoryOwn flag go to the base, and swigCPtr is set afterward from
  /// the original cPtr.
  /// </summary>
  public TColgp_Array2OfPnt2d(IntPtr cPtr, bool cMemoryOwn) : base(OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_Array2OfPnt2d_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// This variant also hands Parent to the base; Assign and Move call it with false and this.
  /// </summary>
  public TColgp_Array2OfPnt2d(IntPtr cPtr, bool cMemoryOwn, object Parent) : base(OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_Array2OfPnt2d_SWIGUpcast(cPtr), cMemoryOwn, Parent) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null argument maps to a zero handle rather than an exception, so native functions receive
  /// IntPtr.Zero for a missing object.
  /// </summary>
  public static HandleRef getCPtr(TColgp_Array2OfPnt2d obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The finalizer runs the same Dispose logic, whose guards prevent a second native delete.
  /// </summary>
  ~TColgp_Array2OfPnt2d() {
    Dispose();
  }

  public override void Dispose() {
    // The lock on this object keeps the check of swigCPtr and its reset together for each caller.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // Non-owning wrappers skip the delete; owning ones clear swigCMemOwn before deleting, so a
        // second Dispose cannot call delete_TColgp_Array2OfPnt2d again.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_TColgp_Array2OfPnt2d(swigCPtr);
        }
        // The reset happens for owning and non-owning wrappers alike, so neither reaches the
        // native array after disposal.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      // Called last, after this class's handle is gone and the finalizer has been suppressed.
      base.Dispose();
    }
  }

  /// <summary>
  /// Static helper: the values go directly to the native function, with the second one forwarded as
  /// arg1.
  /// </summary>
  public static int
    BeginPosition(int theRowLower,
    int arg1,
    int theColLower,
    int theColUpper) {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_Array2OfPnt2d_BeginPosition(theRowLower, arg1, theColLower, theColUpper); if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
 
  /// <summary>
  /// Static helper that forwards all four bounds and returns the native result.
  /// </summary>
  public static int
    LastPosition(int theRowLower,
    int theRowUpper,
    int theColLower,
    int theColUpper) {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_Array2OfPnt2d_LastPosition(theRowLower, theRowUpper, theColLower, theColUpper); if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
 
  /// <summary>
  /// The this(...) call builds the owning wrapper first, so a native failure is thrown only from
  /// this body, after the wrapper already exists.
  /// </summary>
  public TColgp_Array2OfPnt2d() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TColgp_Array2OfPnt2d__SWIG_0(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// No bound checking happens here; the native constructor gets the four values as given, and its
  /// errors arrive through the pending-exception check.
  /// </summary>
  public TColgp_Array2OfPnt2d(int theRowLower, int theRowUpper, int theColLower, int theColUpper) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TColgp_Array2OfPnt2d__SWIG_1(theRowLower, theRowUpper, theColLower, theColUpper), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes the same bounds as the four-argument constructor, with an allocator that is passed by
  /// its native handle.
  /// </summary>
  public TColgp_Array2OfPnt2d(OCC.SWIG.SWIGTYPE_p_NCollection_AllocatorT_gp_Pnt2d_t theAlloc, int theRowLower, int theRowUpper, int theColLower, int theColUpper) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TColgp_Array2OfPnt2d__SWIG_2(OCC.SWIG.SWIGTYPE_p_NCollection_AllocatorT_gp_Pnt2d_t.getCPtr(theAlloc), theRowLower, theRowUpper, theColLower, theColUpper), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates an owning wrapper over what new_TColgp_Array2OfPnt2d__SWIG_3 returns; a null theOther
  /// is sent as IntPtr.Zero through getCPtr.
  /// </summary>
  public TColgp_Array2OfPnt2d(TColgp_Array2OfPnt2d theOther) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TColgp_Array2OfPnt2d__SWIG_3(TColgp_Array2OfPnt2d.getCPtr(theOther)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public TColgp_Array2OfPnt2d(OCC.gp.gp_Pnt2d theBegin, int theRowLower, int theRowUpper, int theColLower, int theColUpper) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TColgp_Array2OfPnt2d__SWIG_5(OCC.gp.gp_Pnt2d.getCPtr(theBegin), theRowLower, theRowUpper, theColLower, theColUpper), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// This query and each one below it calls into the native array every time, so the values follow
  /// any Resize with no stale copy kept here.
  /// </summary>
  public int Size() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_Array2OfPnt2d_Size(swigCPtr); if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Length() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_Array2OfPnt2d_Length(swigCPtr); if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int NbRows() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_Array2OfPnt2d_NbRows(swigCPtr); if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int NbColumns() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_Array2OfPnt2d_NbColumns(swigCPtr); if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int RowLength() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_Array2OfPnt2d_RowLength(swigCPtr); if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int ColLength() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_Array2OfPnt2d_ColLength(swigCPtr); if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int LowerRow() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_Array2OfPnt2d_LowerRow(swigCPtr); if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int UpperRow() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_Array2OfPnt2d_UpperRow(swigCPtr); if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int LowerCol() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_Array2OfPnt2d_LowerCol(swigCPtr); if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int UpperCol() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_Array2OfPnt2d_UpperCol(swigCPtr); if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native assignment's returned pointer becomes a wrapper with false as owner flag and this
  /// as parent, so its Dispose only clears its handle.
  /// </summary>
  public TColgp_Array2OfPnt2d Assign(TColgp_Array2OfPnt2d theOther) {
    TColgp_Array2OfPnt2d ret = new TColgp_Array2OfPnt2d(OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_Array2OfPnt2d_Assign(swigCPtr, TColgp_Array2OfPnt2d.getCPtr(theOther)), false, this); if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Built the same way as Assign's result; theOther's contents after the call depend on the native
  /// move.
  /// </summary>
  public TColgp_Array2OfPnt2d Move(TColgp_Array2OfPnt2d theOther) {
    TColgp_Array2OfPnt2d ret = new TColgp_Array2OfPnt2d(OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_Array2OfPnt2d_Move__SWIG_0(swigCPtr, TColgp_Array2OfPnt2d.getCPtr(theOther)), false, this); if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Constructs the returned gp_Pnt2d with true as its ownership flag, in contrast to ChangeValue,
  /// which passes false and this.
  /// </summary>
  public OCC.gp.gp_Pnt2d Value(int theRow, int theCol) {
    OCC.gp.gp_Pnt2d ret = new OCC.gp.gp_Pnt2d(OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_Array2OfPnt2d_Value(swigCPtr, theRow, theCol), true); if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wraps the native element pointer as a non-owning gp_Pnt2d parented to this array and returns
  /// it inside a CRef.
  /// </summary>
  public OCC.gp.gp_Pnt2d.CRef ChangeValue(int theRow, int theCol) {
    OCC.gp.gp_Pnt2d __ref = new OCC.gp.gp_Pnt2d(OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_Array2OfPnt2d_ChangeValue(swigCPtr, theRow, theCol), false, this); if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return new OCC.gp.gp_Pnt2d.CRef(__ref);
  }

  /// <summary>
  /// Hands theItem to native code by its handle along with the row and column.
  /// </summary>
  public void SetValue(int theRow, int theCol, OCC.gp.gp_Pnt2d theItem) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_Array2OfPnt2d_SetValue(swigCPtr, theRow, theCol, OCC.gp.gp_Pnt2d.getCPtr(theItem)); if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The copy flag and the new bounds go unchanged to native code, and later bound and size queries
  /// report the new shape.
  /// </summary>
  public void Resize(int theRowLower, int theRowUpper, int theColLower, int theColUpper, bool theToCopyData) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_Array2OfPnt2d_Resize(swigCPtr, theRowLower, theRowUpper, theColLower, theColUpper, theToCopyData); if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }
}

}
