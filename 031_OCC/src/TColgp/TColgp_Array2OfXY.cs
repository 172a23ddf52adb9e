/*
 * Wraps a native two-dimensional array of gp_XY values in a managed class and forwards every
 * operation through the OCCwrapCSharpPINVOKE bridge, using the native pointer held in swigCPtr.
 * Each wrapper method makes one native call and then checks SWIGPendingException, so an error
 * recorded on the native side becomes a managed exception before any result is returned. Ownership
 * is tracked through the inherited swigCMemOwn flag. Wrappers built by the public constructors own
 * their native array and delete it in Dispose. The objects returned by Assign, Move and
 * ChangeValue are built without ownership and pass this array as their parent.
 */
namespace OCC.TColgp {
    
    using System;
    using System.Runtime.InteropServices;
    
    public class TColgp_Array2OfXY : TColgp_Array1OfXY {
        /// <summary>
        /// Pointer to the native object typed as this class, while the base class is given the
        /// upcast pointer instead, so calls specific to this class must go through this field.
        /// Because it is a HandleRef, this wrapper stays reachable until each native call that
        /// receives it has returned.
        /// </summary>
        private HandleRef swigCPtr;
        /// <summary>
        /// cMemoryOwn decides whether Dispose deletes the native array; pass false for a pointer
        /// whose lifetime is managed elsewhere.
        /// </summary>
        public TColgp_Array2OfXY(IntPtr cPtr, bool cMemoryOwn) : base(OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_Array2OfXY_SWIGUpcast(cPtr), cMemoryOwn) {
            swigCPtr = new HandleRef(this, cPtr);
        }
        /// <summary>
        /// Same as the overload above, but also forwards Parent to the base constructor. Assign,
        /// Move and ChangeValue use this form with cMemoryOwn false and this array as the parent.
        /// </summary>
        public TColgp_Array2OfXY(IntPtr cPtr, bool cMemoryOwn, Object Parent) : base(OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_Array2OfXY_SWIGUpcast(cPtr), cMemoryOwn, Parent) {
            swigCPtr = new HandleRef(this, cPtr);
        }
        /// <summary>
        /// A null wrapper maps to a zero handle, so callers such as the copy constructor pass a
        /// null native pointer on to the bridge instead of throwing here.
        /// </summary>
        public static HandleRef getCPtr(TColgp_Array2OfXY obj) {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }
        /// <summary>
        /// The finalizer runs the same Dispose, and Dispose then suppresses any further
        /// finalization.
        /// </summary>
        ~TColgp_Array2OfXY() {
            Dispose();
        }
        /// <summary>
        /// The lock serializes Dispose between an explicit call and the finalizer. Ownership is
        /// cleared before delete_TColgp_Array2OfXY is issued, and the handle is zeroed afterwards,
        /// so a second call skips both steps. Because swigCMemOwn is inherited, it is already false
        /// by the time base.Dispose runs.
        /// </summary>
        public override void Dispose() {
            lock(this) {
                if (swigCPtr.Handle != IntPtr.Zero) {
                    if (swigCMemOwn) {
                        swigCMemOwn = false;
                        OCC.SWIG.OCCwrapCSharpPINVOKE.delete_TColgp_Array2OfXY(swigCPtr);
                    }
                    swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
                GC.SuppressFinalize(this);
                base.Dispose();
            }
        }
  /// <summary>
  /// Static helper that forwards the four bounds to the native side; it reads no instance state and
  /// can be called without creating an array.
  /// </summary>
  public static int BeginPosition(int theRowLower, int arg1, int theColLower, int theColUpper) {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_Array2OfXY_BeginPosition(theRowLower, arg1, theColLower, theColUpper);
    // Rethrows any exception the native call left pending. Every wrapper method below repeats this
    // check right after its call and before returning.
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static int LastPosition(int theRowLower, int theRowUpper, int theColLower, int theColUpper) {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_Array2OfXY_LastPosition(theRowLower, theRowUpper, theColLower, theColUpper);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native object is created and wrapped with ownership inside this(...), so the wrapper
  /// already exists when the pending-exception check throws.
  /// </summary>
  public TColgp_Array2OfXY() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TColgp_Array2OfXY__SWIG_0(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The managed side does not check the bounds; any rejection by the native constructor comes back
  /// through the pending-exception check.
  /// </summary>
  public TColgp_Array2OfXY(int theRowLower, int theRowUpper, int theColLower, int theColUpper) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TColgp_Array2OfXY__SWIG_1(theRowLower, theRowUpper, theColLower, theColUpper), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// theAlloc travels as its native handle, and a null allocator becomes a zero pointer through
  /// getCPtr.
  /// </summary>
  public TColgp_Array2OfXY(OCC.SWIG.SWIGTYPE_p_NCollection_AllocatorT_gp_XY_t theAlloc, int theRowLower, int theRowUpper, int theColLower, int theColUpper) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TColgp_Array2OfXY__SWIG_2(OCC.SWIG.SWIGTYPE_p_NCollection_AllocatorT_gp_XY_t.getCPtr(theAlloc), theRowLower, theRowUpper, theColLower, theColUpper), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds a new owned native array from theOther's native pointer, and the new wrapper is
  /// separate from theOther.
  /// </summary>
  public TColgp_Array2OfXY(TColgp_Array2OfXY theOther) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TColgp_Array2OfXY__SWIG_3(TColgp_Array2OfXY.getCPtr(theOther)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// theBegin is passed by its native pointer, together with the four bounds, to the native
  /// constructor.
  /// </summary>
  public TColgp_Array2OfXY(OCC.gp.gp_XY theBegin, int theRowLower, int theRowUpper, int theColLower, int theColUpper) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TColgp_Array2OfXY__SWIG_5(OCC.gp.gp_XY.getCPtr(theBegin), theRowLower, theRowUpper, theColLower, theColUpper), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Size, Length and the bound getters below each query the native array directly. Nothing is
  /// cached on the managed side, so each call reflects the array's current native state.
  /// </summary>
  public int Size() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_Array2OfXY_Size(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Length() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_Array2OfXY_Length(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int NbRows() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_Array2OfXY_NbRows(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int NbColumns() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_Array2OfXY_NbColumns(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int RowLength() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_Array2OfXY_RowLength(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int ColLength() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_Array2OfXY_ColLength(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int LowerRow() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_Array2OfXY_LowerRow(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int UpperRow() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_Array2OfXY_UpperRow(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int LowerCol() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_Array2OfXY_LowerCol(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int UpperCol() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_Array2OfXY_UpperCol(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a new wrapper around the pointer the native Assign returns, without ownership and with
  /// this array as parent. It is a different managed object from this, and disposing it does not
  /// delete native memory.
  /// </summary>
  public TColgp_Array2OfXY Assign(TColgp_Array2OfXY theOther) {
    TColgp_Array2OfXY ret = new TColgp_Array2OfXY(OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_Array2OfXY_Assign(swigCPtr, TColgp_Array2OfXY.getCPtr(theOther)), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wrapped the same way as Assign: theOther goes in by native pointer, and the result is wrapped
  /// without ownership and with this array as parent.
  /// </summary>
  public TColgp_Array2OfXY Move(TColgp_Array2OfXY theOther) {
    TColgp_Array2OfXY ret = new TColgp_Array2OfXY(OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_Array2OfXY_Move__SWIG_0(swigCPtr, TColgp_Array2OfXY.getCPtr(theOther)), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The returned gp_XY wrapper owns the native object the call hands back and deletes it when
  /// disposed, unlike the element wrapper from ChangeValue.
  /// </summary>
  public OCC.gp.gp_XY Value(int theRow, int theCol) {
    OCC.gp.gp_XY ret = new OCC.gp.gp_XY(OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_Array2OfXY_Value(swigCPtr, theRow, theCol), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The element wrapper is built without ownership and with this array as parent, then placed in a
  /// CRef, so disposing it never deletes the native element.
  /// </summary>
  public OCC.gp.gp_XY.CRef ChangeValue(int theRow, int theCol) {
    OCC.gp.gp_XY ret = new OCC.gp.gp_XY(OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_Array2OfXY_ChangeValue(swigCPtr, theRow, theCol), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return new OCC.gp.gp_XY.CRef(ret);
  }

  /// <summary>
  /// theItem is passed by its native pointer, and a null item becomes a zero pointer through
  /// getCPtr.
  /// </summary>
  public void SetValue(int theRow, int theCol, OCC.gp.gp_XY theItem) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_Array2OfXY_SetValue(swigCPtr, theRow, theCol, OCC.gp.gp_XY.getCPtr(theItem));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// All five arguments go straight to the native Resize, and any error it raises surfaces through
  /// the pending-exception check.
  /// </summary>
  public void Resize(int theRowLower, int theRowUpper, int theColLower, int theColUpper, bool theToCopyData) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_Array2OfXY_Resize(swigCPtr, theRowLower, theRowUpper, theColLower, theColUpper, theToCopyData);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

}
}
