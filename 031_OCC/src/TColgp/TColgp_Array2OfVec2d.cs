/*
 * Exposes a native two-dimensional array of gp_Vec2d values as a managed class. Every instance
 * method sends swigCPtr and its arguments to an OCCwrapCSharpPINVOKE function, then rethrows any
 * exception the native side left pending, so errors appear only after the native call has
 * finished. The constructors pass the upcast pointer to the base and keep the original for this
 * class. The inherited swigCMemOwn flag tells Dispose whether it must delete the native object.
 * Allocating constructors set it to true, while Assign, Move and ChangeValue hand back non-owning
 * wrappers that name this array as Parent.
 */
namespace OCC.TColgp {
  using System;
  using System.Runtime.InteropServices;

  public class TColgp_Array2OfVec2d : TColgp_Array1OfVec2d {
    /// <summary>
    /// This class's own native pointer; HandleRef keeps the wrapper reachable during each P/Invoke
    /// call so finalization cannot release it mid-call.
    /// </summary>
    private HandleRef swigCPtr;

    /// <summary>
    /// Wraps an existing native pointer: the base receives the upcast form, and cMemoryOwn true
    /// makes Dispose responsible for deleting the object.
    /// </summary>
    public TColgp_Array2OfVec2d(IntPtr cPtr, bool cMemoryOwn) : base (OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_Array2OfVec2d_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new HandleRef(this, cPtr);
    }
    /// <summary>
    /// Adds Parent, forwarded to the base; used with cMemoryOwn false for the wrappers returned by
    /// Assign, Move and ChangeValue.
    /// </summary>
    public TColgp_Array2OfVec2d(IntPtr cPtr, bool cMemoryOwn, object Parent) : base (OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_Array2OfVec2d_SWIGUpcast(cPtr), cMemoryOwn, Parent) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    /// <summary>
    /// Null maps to a zero handle, so native calls get a null pointer for a null argument rather
    /// than a managed exception here.
    /// </summary>
    public static HandleRef getCPtr(TColgp_Array2OfVec2d obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// Runs only when Dispose was not called first, since Dispose suppresses finalization.
    /// </summary>
    ~TColgp_Array2OfVec2d() {
      Dispose();
    }

    public override void Dispose() {
      // Locking on the instance keeps two Dispose calls from both passing the ownership check.
      lock(this) {
        if (swigCPtr.Handle != IntPtr.Zero) {
          // Ownership is cleared before the native delete, so base.Dispose later sees the flag as
          // false.
          if (swigCMemOwn) {
            swigCMemOwn = false;
            OCC.SWIG.OCCwrapCSharpPINVOKE.delete_TColgp_Array2OfVec2d(swigCPtr);
          }
          // Zeroing the handle makes any repeat call skip the native part; calls after disposal
          // pass a zero pointer.
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        GC.SuppressFinalize(this);
        base.Dispose();
      }
    }

    /// <summary>
    /// Static: it needs no instance and returns the native result for the given bounds unchanged;
    /// arg1 sits in the row-upper slot.
    /// </summary>
    public static int BeginPosition(int theRowLower, int  arg1, int theColLower, int theColUpper) {
      int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_Array2OfVec2d_BeginPosition(theRowLower, arg1, theColLower, theColUpper);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Static like BeginPosition; all four bounds are forwarded as given.
    /// </summary>
    public static int LastPosition(int theRowLower, int theRowUpper, int theColLower, int theColUpper) {
      int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_Array2OfVec2d_LastPosition(theRowLower, theRowUpper, theColLower, theColUpper);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The exception check follows the chained constructor, which has already wrapped the new
    /// pointer with ownership true.
    /// </summary>
    public TColgp_Array2OfVec2d() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TColgp_Array2OfVec2d__SWIG_0(), true) {
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public TColgp_Array2OfVec2d(int theRowLower, int theRowUpper, int theColLower, int theColUpper) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TColgp_Array2OfVec2d__SWIG_1(theRowLower, theRowUpper, theColLower, theColUpper), true) {
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// A null theAlloc becomes a zero pointer through getCPtr before reaching the native
    /// constructor.
    /// </summary>
    public TColgp_Array2OfVec2d(OCC.SWIG.SWIGTYPE_p_NCollection_AllocatorT_gp_Vec2d_t theAlloc, int theRowLower, int theRowUpper, int theColLower, int theColUpper) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TColgp_Array2OfVec2d__SWIG_2(OCC.SWIG.SWIGTYPE_p_NCollection_AllocatorT_gp_Vec2d_t.getCPtr(theAlloc), theRowLower, theRowUpper, theColLower, theColUpper), true) {
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Copies theOther on the native side; a null theOther is sent as a zero pointer.
    /// </summary>
    public TColgp_Array2OfVec2d(TColgp_Array2OfVec2d theOther) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TColgp_Array2OfVec2d__SWIG_3(TColgp_Array2OfVec2d.getCPtr(theOther)), true) {
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// theBegin goes by pointer, followed by the row and column bounds.
    /// </summary>
    public TColgp_Array2OfVec2d(OCC.gp.gp_Vec2d theBegin, int theRowLower, int theRowUpper, int theColLower, int theColUpper) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TColgp_Array2OfVec2d__SWIG_5(OCC.gp.gp_Vec2d.getCPtr(theBegin), theRowLower, theRowUpper, theColLower, theColUpper), true) {
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// This and the following size and bound queries call into native code each time, so after
    /// Resize they return the new values with no stale cache.
    /// </summary>
    public int Size() {
      int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_Array2OfVec2d_Size(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public int Length() {
      int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_Array2OfVec2d_Length(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public int NbRows() {
      int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_Array2OfVec2d_NbRows(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public int NbColumns() {
      int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_Array2OfVec2d_NbColumns(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public int RowLength() {
      int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_Array2OfVec2d_RowLength(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public int ColLength() {
      int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_Array2OfVec2d_ColLength(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public int LowerRow() {
      int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_Array2OfVec2d_LowerRow(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public int UpperRow() {
      int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_Array2OfVec2d_UpperRow(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public int LowerCol() {
      int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_Array2OfVec2d_LowerCol(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public int UpperCol() {
      int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_Array2OfVec2d_UpperCol(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The result is a fresh non-owning wrapper around the returned pointer, not this C# object;
    /// disposing it deletes nothing.
    /// </summary>
    public TColgp_Array2OfVec2d Assign(TColgp_Array2OfVec2d theOther) {
      TColgp_Array2OfVec2d ret = new TColgp_Array2OfVec2d(OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_Array2OfVec2d_Assign(swigCPtr, TColgp_Array2OfVec2d.getCPtr(theOther)), false, this);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Same wrapping as Assign: ownership false, with this array as Parent.
    /// </summary>
    public TColgp_Array2OfVec2d Move(TColgp_Array2OfVec2d theOther) {
      TColgp_Array2OfVec2d ret = new TColgp_Array2OfVec2d(OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_Array2OfVec2d_Move__SWIG_0(swigCPtr, TColgp_Array2OfVec2d.getCPtr(theOther)), false, this);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The returned gp_Vec2d owns its native memory and frees it on its own Dispose, apart from the
    /// array.
    /// </summary>
    public OCC.gp.gp_Vec2d Value(int theRow, int theCol) {
      OCC.gp.gp_Vec2d ret = new OCC.gp.gp_Vec2d(OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_Array2OfVec2d_Value(swigCPtr, theRow, theCol), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Unlike Value, the element wrapper is non-owning, names this array as Parent, and is returned
    /// inside gp_Vec2d.CRef.
    /// </summary>
    public OCC.gp.gp_Vec2d.CRef ChangeValue(int theRow, int theCol) {
      OCC.gp.gp_Vec2d ret = new OCC.gp.gp_Vec2d(OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_Array2OfVec2d_ChangeValue(swigCPtr, theRow, theCol), false, this);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return new OCC.gp.gp_Vec2d.CRef(ret);
    }

    /// <summary>
    /// theItem is passed by pointer; null becomes a zero pointer via getCPtr.
    /// </summary>
    public void SetValue(int theRow, int theCol, OCC.gp.gp_Vec2d theItem) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_Array2OfVec2d_SetValue(swigCPtr, theRow, theCol, OCC.gp.gp_Vec2d.getCPtr(theItem));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// The bounds and theToCopyData reach the native call unchanged; read the resulting bounds back
    /// with LowerRow, UpperRow, LowerCol and UpperCol.
    /// </summary>
    public void Resize(int theRowLower, int theRowUpper, int theColLower, int theColUpper, bool theToCopyData) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_Array2OfVec2d_Resize(swigCPtr, theRowLower, theRowUpper, theColLower, theColUpper, theToCopyData);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

  }

}
