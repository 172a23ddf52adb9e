/*
 * Exposes a native two-dimensional array of gp_Vec values as a managed class. Each method passes
 * its arguments to a matching OCCwrapCSharpPINVOKE function, then checks SWIGPendingException and
 * rethrows any error the native side recorded, so a failure surfaces as a managed exception only
 * after the native call has returned. The wrapper keeps its own raw pointer in swigCPtr, while the
 * base class receives the pointer converted by the upcast function. The inherited swigCMemOwn flag
 * decides whether Dispose deletes the native object. Constructors that allocate set ownership to
 * true, while Assign, Move and ChangeValue return wrappers that have ownership false and name this
 * array as Parent.
 */
namespace OCC.TColgp {
  using System;
  using System.Runtime.InteropServices;

  public class TColgp_Array2OfVec : TColgp_Array1OfVec {
    /// <summary>
    /// Pointer used by this class's own native calls; wrapping it in HandleRef keeps this object
    /// reachable until each P/Invoke call returns, so the finalizer cannot run in the middle of
    /// one.
    /// </summary>
    private HandleRef swigCPtr;

    /// <summary>
    /// Adopts an existing native array: the base gets the upcast pointer, this class keeps cPtr as
    /// given, and cMemoryOwn true makes Dispose delete the native object.
    /// </summary>
    public TColgp_Array2OfVec(IntPtr cPtr, bool cMemoryOwn) : base (OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_Array2OfVec_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new HandleRef(this, cPtr);
    }
    /// <summary>
    /// Same as the two-argument form, but Parent is also forwarded to the base; Assign, Move and
    /// ChangeValue use this form with cMemoryOwn false and this array as Parent.
    /// </summary>
    public TColgp_Array2OfVec(IntPtr cPtr, bool cMemoryOwn, object Parent) : base (OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_Array2OfVec_SWIGUpcast(cPtr), cMemoryOwn, Parent) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    /// <summary>
    /// A null array yields a zero handle, so a native call receives a null pointer instead of this
    /// method throwing.
    /// </summary>
    public static HandleRef getCPtr(TColgp_Array2OfVec obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// Only runs if Dispose was never called, because Dispose suppresses finalization.
    /// </summary>
    ~TColgp_Array2OfVec() {
      Dispose();
    }

    public override void Dispose() {
      // The lock serialises concurrent Dispose calls so the ownership check and the delete cannot
      // interleave.
      lock(this) {
        if (swigCPtr.Handle != IntPtr.Zero) {
          // The shared ownership flag is cleared before the delete, so the base.Dispose call below
          // sees it as false.
          if (swigCMemOwn) {
            swigCMemOwn = false;
            OCC.SWIG.OCCwrapCSharpPINVOKE.delete_TColgp_Array2OfVec(swigCPtr);
          }
          // The handle is zeroed even for a non-owning wrapper, so a second Dispose skips the
          // native part and later calls pass a zero pointer.
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        GC.SuppressFinalize(this);
        base.Dispose();
      }
    }

    /// <summary>
    /// Static, so no array instance is needed: the four bounds go straight to the native function
    /// and its result is returned unchanged. The second parameter keeps the name arg1 and fills the
    /// row-upper position of the call.
    /// </summary>
    public static int BeginPosition(int theRowLower, int  arg1, int theColLower, int theColUpper) {
      int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_Array2OfVec_BeginPosition(theRowLower, arg1, theColLower, theColUpper);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public static int LastPosition(int theRowLower, int theRowUpper, int theColLower, int theColUpper) {
      int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_Array2OfVec_LastPosition(theRowLower, theRowUpper, theColLower, theColUpper);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The pending-exception check runs only after the chained constructor has already wrapped the
    /// returned pointer with ownership true.
    /// </summary>
    public TColgp_Array2OfVec() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TColgp_Array2OfVec__SWIG_0(), true) {
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public TColgp_Array2OfVec(int theRowLower, int theRowUpper, int theColLower, int theColUpper) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TColgp_Array2OfVec__SWIG_1(theRowLower, theRowUpper, theColLower, theColUpper), true) {
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// A null theAlloc reaches the native constructor as a zero pointer via getCPtr.
    /// </summary>
    public TColgp_Array2OfVec(OCC.SWIG.SWIGTYPE_p_NCollection_AllocatorT_gp_Vec_t theAlloc, int theRowLower, int theRowUpper, int theColLower, int theColUpper) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TColgp_Array2OfVec__SWIG_2(OCC.SWIG.SWIGTYPE_p_NCollection_AllocatorT_gp_Vec_t.getCPtr(theAlloc), theRowLower, theRowUpper, theColLower, theColUpper), true) {
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Copy construction happens natively from theOther's pointer; the new wrapper owns the result.
    /// </summary>
    public TColgp_Array2OfVec(TColgp_Array2OfVec theOther) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TColgp_Array2OfVec__SWIG_3(TColgp_Array2OfVec.getCPtr(theOther)), true) {
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// theBegin is passed by pointer together with the four bounds.
    /// </summary>
    public TColgp_Array2OfVec(OCC.gp.gp_Vec theBegin, int theRowLower, int theRowUpper, int theColLower, int theColUpper) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TColgp_Array2OfVec__SWIG_5(OCC.gp.gp_Vec.getCPtr(theBegin), theRowLower, theRowUpper, theColLower, theColUpper), true) {
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Size and each query below read the native array on every call, with nothing cached, so their
    /// results reflect a Resize at once.
    /// </summary>
    public int Size() {
      int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_Array2OfVec_Size(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public int Length() {
      int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_Array2OfVec_Length(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public int NbRows() {
      int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_Array2OfVec_NbRows(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public int NbColumns() {
      int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_Array2OfVec_NbColumns(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public int RowLength() {
      int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_Array2OfVec_RowLength(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public int ColLength() {
      int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_Array2OfVec_ColLength(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public int LowerRow() {
      int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_Array2OfVec_LowerRow(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public int UpperRow() {
      int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_Array2OfVec_UpperRow(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public int LowerCol() {
      int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_Array2OfVec_LowerCol(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public int UpperCol() {
      int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_Array2OfVec_UpperCol(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Returns a new wrapper around the pointer the native call gives back, not this same C#
    /// object; it has ownership false, so disposing it frees nothing.
    /// </summary>
    public TColgp_Array2OfVec Assign(TColgp_Array2OfVec theOther) {
      TColgp_Array2OfVec ret = new TColgp_Array2OfVec(OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_Array2OfVec_Assign(swigCPtr, TColgp_Array2OfVec.getCPtr(theOther)), false, this);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public TColgp_Array2OfVec Move(TColgp_Array2OfVec theOther) {
      TColgp_Array2OfVec ret = new TColgp_Array2OfVec(OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_Array2OfVec_Move__SWIG_0(swigCPtr, TColgp_Array2OfVec.getCPtr(theOther)), false, this);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Ownership true: the returned gp_Vec frees its own native memory on Dispose, apart from the
    /// array.
    /// </summary>
    public OCC.gp.gp_Vec Value(int theRow, int theCol) {
      OCC.gp.gp_Vec ret = new OCC.gp.gp_Vec(OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_Array2OfVec_Value(swigCPtr, theRow, theCol), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Unlike Value, the wrapper is non-owning, names this array as Parent, and is handed out
    /// inside gp_Vec.CRef.
    /// </summary>
    public OCC.gp.gp_Vec.CRef ChangeValue(int theRow, int theCol) {
      OCC.gp.gp_Vec ret = new OCC.gp.gp_Vec(OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_Array2OfVec_ChangeValue(swigCPtr, theRow, theCol), false, this);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return new OCC.gp.gp_Vec.CRef(ret);
    }

    /// <summary>
    /// theItem travels by pointer; a null theItem becomes a zero pointer through getCPtr.
    /// </summary>
    public void SetValue(int theRow, int theCol, OCC.gp.gp_Vec theItem) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_Array2OfVec_SetValue(swigCPtr, theRow, theCol, OCC.gp.gp_Vec.getCPtr(theItem));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// theToCopyData is passed through unchanged; the new bounds can be read afterwards with
    /// LowerRow, UpperRow, LowerCol and UpperCol.
    /// </summary>
    public void Resize(int theRowLower, int theRowUpper, int theColLower, int theColUpper, bool theToCopyData) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_Array2OfVec_Resize(swigCPtr, theRowLower, theRowUpper, theColLower, theColUpper, theToCopyData);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

  }

}
