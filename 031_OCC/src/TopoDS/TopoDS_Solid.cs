/*
 * Wraps a native solid as a TopoDS_Shape subclass. The base class gets an upcast pointer, and this
 * class keeps the original pointer for solid-specific calls. Ownership governs Dispose, which
 * deletes through the solid's destructor before the base cleanup. CRef offers the same wrapper or
 * an owned copy made by MakeCopy.
 */
namespace OCC.TopoDS {
using System;
using System.Runtime.InteropServices;

public class TopoDS_Solid : TopoDS_Shape {
  private HandleRef swigCPtr;

  /// <summary>
  /// Two handles to one native object: the upcast one lives in the base class, and the solid one
  /// lives here.
  /// </summary>
  public TopoDS_Solid(IntPtr cPtr, bool cMemoryOwn) : base(OCC.SWIG.OCCwrapCSharpPINVOKE.TopoDS_Solid_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public TopoDS_Solid(IntPtr cPtr, bool cMemoryOwn, Object Parent) : base(OCC.SWIG.OCCwrapCSharpPINVOKE.TopoDS_Solid_SWIGUpcast(cPtr), cMemoryOwn, Parent) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(TopoDS_Solid obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~TopoDS_Solid() {
    Dispose();
  }

  /// <summary>
  /// Ownership is cleared before base.Dispose runs, because the flag is the inherited field shared
  /// with the base class.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_TopoDS_Solid(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public TopoDS_Solid() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TopoDS_Solid(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public TopoDS_Solid MakeCopy() {
    // The new wrapper owns the copied native solid.
    TopoDS_Solid ret = new TopoDS_Solid(OCC.SWIG.OCCwrapCSharpPINVOKE.TopoDS_Solid_MakeCopy(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  public struct CRef {
    public TopoDS_Solid Ptr;
    public CRef(TopoDS_Solid ptr) { Ptr = ptr; }
    /// <summary>
    /// AsReference returns the same wrapper, so changes made through it reach the shape held in
    /// Ptr.
    /// </summary>
    public TopoDS_Solid AsReference() { return Ptr; }
    public TopoDS_Solid AsCopy() { return Ptr.MakeCopy(); }
  }
}
}
