/*
 * Wraps a native two-dimensional array of cartesian point handles, addressed by row and column
 * within bounds the caller supplies. Every method passes the held native pointer to a native entry
 * point and then rethrows any exception that call left pending. Constructors create a native array
 * and own it. Assign and Move return non-owning wrappers of the native result. Dispose and the
 * finalizer delete the native array only when this wrapper owns it, and then let the base class
 * release its own part.
 */
using OCC.SWIG;
using OCC.Standard;

namespace OCC {
namespace StepGeom {
public class StepGeom_Array2OfCartesianPoint : StepGeom_Array1OfCartesianPoint {
  /// <summary>
  /// Native pointer typed as this class; the base class is handed a separately upcast pointer, so
  /// each level holds a pointer of its own type.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;

  /// <summary>
  /// The base receives the upcast pointer while the original is kept here; cMemoryOwn decides
  /// whether Dispose later deletes the native array.
  /// </summary>
  public StepGeom_Array2OfCartesianPoint(global::System.IntPtr cPtr, bool cMemoryOwn) : base(OCCwrapCSharpPINVOKE.StepGeom_Array2OfCartesianPoint_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// Same as the two-argument form but also forwards Parent to the base; Assign and Move use this
  /// form with this array as Parent.
  /// </summary>
  public StepGeom_Array2OfCartesianPoint(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) : base(OCCwrapCSharpPINVOKE.StepGeom_Array2OfCartesianPoint_SWIGUpcast(cPtr), cMemoryOwn, Parent) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns a zero handle for a null argument, so native calls receive a null pointer instead of a
  /// managed exception being thrown here.
  /// </summary>
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(StepGeom_Array2OfCartesianPoint obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only when Dispose was not called first, because Dispose suppresses finalization.
  /// </summary>
  ~StepGeom_Array2OfCartesianPoint() {
    Dispose();
  }

  public override void Dispose() {
    // The instance lock serializes concurrent Dispose calls on the same wrapper.
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        // Ownership is cleared before deleting, and non-owning wrappers such as those returned by
        // Assign or Move skip the delete entirely.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_StepGeom_Array2OfCartesianPoint(swigCPtr);
        }
        // Zeroing the handle marks this level as released, so a repeated Dispose skips this block
        // and later calls pass a null pointer.
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      // The base releases its own upcast pointer only after this level has been cleared.
      base.Dispose();
    }
  }

  /// <summary>
  /// Static, so no array instance is needed; the position is computed natively from the bounds
  /// alone, and arg1 is passed through unchanged.
  /// </summary>
  public static int BeginPosition(int theRowLower, int arg1, int theColLower, int theColUpper) {
    int ret = OCCwrapCSharpPINVOKE.StepGeom_Array2OfCartesianPoint_BeginPosition(theRowLower, arg1, theColLower, theColUpper);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static counterpart of BeginPosition that takes both row bounds.
  /// </summary>
  public static int LastPosition(int theRowLower, int theRowUpper, int theColLower, int theColUpper) {
    int ret = OCCwrapCSharpPINVOKE.StepGeom_Array2OfCartesianPoint_LastPosition(theRowLower, theRowUpper, theColLower, theColUpper);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The pending-exception check runs only after the chained constructor has stored the new
  /// pointer, so a failed native call still leaves a wrapper that Dispose can handle.
  /// </summary>
  public StepGeom_Array2OfCartesianPoint() : this(OCCwrapCSharpPINVOKE.new_StepGeom_Array2OfCartesianPoint__SWIG_0(), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Allocates rows theRowLower..theRowUpper and columns theColLower..theColUpper; any error the
  /// native side reports for these bounds surfaces here as an exception.
  /// </summary>
  public StepGeom_Array2OfCartesianPoint(int theRowLower, int theRowUpper, int theColLower, int theColUpper) : this(OCCwrapCSharpPINVOKE.new_StepGeom_Array2OfCartesianPoint__SWIG_1(theRowLower, theRowUpper, theColLower, theColUpper), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same bounds as above, with the native allocator taken from theAlloc through its getCPtr.
  /// </summary>
  public StepGeom_Array2OfCartesianPoint(SWIGTYPE_p_NCollection_AllocatorT_opencascade__handleT_StepGeom_CartesianPoint_t_t theAlloc, int theRowLower, int theRowUpper, int theColLower, int theColUpper) : this(OCCwrapCSharpPINVOKE.new_StepGeom_Array2OfCartesianPoint__SWIG_2(SWIGTYPE_p_NCollection_AllocatorT_opencascade__handleT_StepGeom_CartesianPoint_t_t.getCPtr(theAlloc), theRowLower, theRowUpper, theColLower, theColUpper), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds a new owned native array from theOther; a null theOther is passed on as a null pointer.
  /// </summary>
  public StepGeom_Array2OfCartesianPoint(StepGeom_Array2OfCartesianPoint theOther) : this(OCCwrapCSharpPINVOKE.new_StepGeom_Array2OfCartesianPoint__SWIG_3(StepGeom_Array2OfCartesianPoint.getCPtr(theOther)), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// theBegin is passed as its Standard_Transient pointer together with the four bounds.
  /// </summary>
  public StepGeom_Array2OfCartesianPoint(StepGeom_CartesianPoint theBegin, int theRowLower, int theRowUpper, int theColLower, int theColUpper) : this(OCCwrapCSharpPINVOKE.new_StepGeom_Array2OfCartesianPoint__SWIG_5(Standard_Transient.getCPtr(theBegin), theRowLower, theRowUpper, theColLower, theColUpper), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// This and the size and bound getters below each read one value straight from the native array
  /// with no caching, so their results follow the latest Resize.
  /// </summary>
  public int Size() {
    int ret = OCCwrapCSharpPINVOKE.StepGeom_Array2OfCartesianPoint_Size(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Length() {
    int ret = OCCwrapCSharpPINVOKE.StepGeom_Array2OfCartesianPoint_Length(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int NbRows() {
    int ret = OCCwrapCSharpPINVOKE.StepGeom_Array2OfCartesianPoint_NbRows(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int NbColumns() {
    int ret = OCCwrapCSharpPINVOKE.StepGeom_Array2OfCartesianPoint_NbColumns(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int RowLength() {
    int ret = OCCwrapCSharpPINVOKE.StepGeom_Array2OfCartesianPoint_RowLength(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int ColLength() {
    int ret = OCCwrapCSharpPINVOKE.StepGeom_Array2OfCartesianPoint_ColLength(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int LowerRow() {
    int ret = OCCwrapCSharpPINVOKE.StepGeom_Array2OfCartesianPoint_LowerRow(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int UpperRow() {
    int ret = OCCwrapCSharpPINVOKE.StepGeom_Array2OfCartesianPoint_UpperRow(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int LowerCol() {
    int ret = OCCwrapCSharpPINVOKE.StepGeom_Array2OfCartesianPoint_LowerCol(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int UpperCol() {
    int ret = OCCwrapCSharpPINVOKE.StepGeom_Array2OfCartesianPoint_UpperCol(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native result is wrapped with cMemoryOwn false and this array as Parent, so disposing the
  /// returned wrapper never deletes the native object.
  /// </summary>
  public StepGeom_Array2OfCartesianPoint Assign(StepGeom_Array2OfCartesianPoint theOther) {
    StepGeom_Array2OfCartesianPoint ret = new StepGeom_Array2OfCartesianPoint(OCCwrapCSharpPINVOKE.StepGeom_Array2OfCartesianPoint_Assign(swigCPtr, StepGeom_Array2OfCartesianPoint.getCPtr(theOther)), false, this);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses the same non-owning wrapper as Assign, with theOther's pointer passed to the native move.
  /// </summary>
  public StepGeom_Array2OfCartesianPoint Move(StepGeom_Array2OfCartesianPoint theOther) {
    StepGeom_Array2OfCartesianPoint ret = new StepGeom_Array2OfCartesianPoint(OCCwrapCSharpPINVOKE.StepGeom_Array2OfCartesianPoint_Move__SWIG_0(swigCPtr, StepGeom_Array2OfCartesianPoint.getCPtr(theOther)), false, this);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike Assign and Move, the returned element pointer is wrapped with cMemoryOwn true.
  /// </summary>
  public StepGeom_CartesianPoint Value(int theRow, int theCol) {
    StepGeom_CartesianPoint ret = new StepGeom_CartesianPoint(OCCwrapCSharpPINVOKE.StepGeom_Array2OfCartesianPoint_Value(swigCPtr, theRow, theCol), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wrapped the same way as Value, and also takes the row first and then the column.
  /// </summary>
  public StepGeom_CartesianPoint ChangeValue(int theRow, int theCol) {
    StepGeom_CartesianPoint ret = new StepGeom_CartesianPoint(OCCwrapCSharpPINVOKE.StepGeom_Array2OfCartesianPoint_ChangeValue(swigCPtr, theRow, theCol), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The item is passed as its Standard_Transient pointer, so a null item reaches the native store
  /// as a null pointer.
  /// </summary>
  public void SetValue(int theRow, int theCol, StepGeom_CartesianPoint theItem) {
    OCCwrapCSharpPINVOKE.StepGeom_Array2OfCartesianPoint_SetValue(swigCPtr, theRow, theCol, Standard_Transient.getCPtr(theItem));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reallocates natively to the new bounds; theToCopyData chooses whether existing elements are
  /// carried over, and any native error surfaces after the call.
  /// </summary>
  public void Resize(int theRowLower, int theRowUpper, int theColLower, int theColUpper, bool theToCopyData) {
    OCCwrapCSharpPINVOKE.StepGeom_Array2OfCartesianPoint_Resize(swigCPtr, theRowLower, theRowUpper, theColLower, theColUpper, theToCopyData);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

}
}
}
