/*
 * Wraps a native free-bounds object in a C# class that manages its lifetime by hand. Constructors
 * either create the native object from the given tolerances and flags and take ownership, or adopt
 * an existing pointer. The getters then query that same object and return owning compound or shape
 * wrappers. Dispose, called directly or from the finalizer, frees an owned native object once and
 * clears the handle.
 */
using System;
using System.Runtime.InteropServices;
using OCC.SWIG;
using OCC.TopoDS;

namespace OCC.ShapeFix {

  public class ShapeFix_FreeBounds : IDisposable {
    /// <summary>
    /// Kept as a HandleRef so this wrapper stays reachable while a native call is using the
    /// pointer.
    /// </summary>
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;
    protected object swigParent;

    public ShapeFix_FreeBounds(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }
    public ShapeFix_FreeBounds(IntPtr cPtr, bool cMemoryOwn, object Parent) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
      // Parent is kept only for borrowed pointers. Holding it keeps the owner reachable, so it is
      // not collected while this wrapper still uses its memory.
      if (!cMemoryOwn) {
        swigParent = Parent;
      }
    }

    public static HandleRef getCPtr(ShapeFix_FreeBounds obj) {
      // A null wrapper maps to a zero handle, so the native side receives a null pointer.
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    ~ShapeFix_FreeBounds() {
      Dispose();
    }

    public virtual void Dispose() {
      lock(this) {
        if (swigCPtr.Handle != IntPtr.Zero) {
          // The flag is cleared before the delete, so a second Dispose, or the finalizer after an
          // explicit one, finds nothing to free. Resetting the handle to zero also skips this
          // block the next time.
          if (swigCMemOwn) {
            swigCMemOwn = false;
            OCCwrapCSharpPINVOKE.delete_ShapeFix_FreeBounds(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        // This runs even for non-owning or already disposed wrappers, so the finalizer never runs
        // after Dispose.
        global::System.GC.SuppressFinalize(this);
      }
    }

    public ShapeFix_FreeBounds() : this(OCCwrapCSharpPINVOKE.new_ShapeFix_FreeBounds__SWIG_0(), true) {
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// The two shape constructors differ only in sewtoler, and each one maps to its own native
    /// constructor.
    /// </summary>
    public ShapeFix_FreeBounds(TopoDS_Shape shape, double sewtoler, double closetoler, bool splitclosed, bool splitopen) : this(OCCwrapCSharpPINVOKE.new_ShapeFix_FreeBounds__SWIG_1(TopoDS_Shape.getCPtr(shape), sewtoler, closetoler, splitclosed, splitopen), true) {
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public ShapeFix_FreeBounds(TopoDS_Shape shape, double closetoler, bool splitclosed, bool splitopen) : this(OCCwrapCSharpPINVOKE.new_ShapeFix_FreeBounds__SWIG_2(TopoDS_Shape.getCPtr(shape), closetoler, splitclosed, splitopen), true) {
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public TopoDS_Compound GetClosedWires() {
      TopoDS_Compound ret = new TopoDS_Compound(OCCwrapCSharpPINVOKE.ShapeFix_FreeBounds_GetClosedWires(swigCPtr), true);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public TopoDS_Compound GetOpenWires() {
      TopoDS_Compound ret = new TopoDS_Compound(OCCwrapCSharpPINVOKE.ShapeFix_FreeBounds_GetOpenWires(swigCPtr), true);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public TopoDS_Shape GetShape() {
      TopoDS_Shape ret = new TopoDS_Shape(OCCwrapCSharpPINVOKE.ShapeFix_FreeBounds_GetShape(swigCPtr), true);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

  }

}
