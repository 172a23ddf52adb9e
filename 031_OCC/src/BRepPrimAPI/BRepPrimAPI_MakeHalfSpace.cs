/*
 * Wraps a native half-space builder: a face or a shell plus a reference point go to the native
 * constructor, and Solid returns the result as a new owning wrapper. The object keeps its own
 * typed pointer, and the base class receives the upcast one. After each native call, any pending
 * native error is rethrown as a managed exception.
 */
namespace OCC.BRepPrimAPI {

using global::System;
using global::System.Runtime.InteropServices;

public class BRepPrimAPI_MakeHalfSpace : OCC.BRepBuilderAPI.BRepBuilderAPI_MakeShape {
  /// <summary>
  /// Pointer typed for this class. The base holds the upcast pointer to the same native object, and
  /// Dispose zeroes this one.
  /// </summary>
  private HandleRef swigCPtr;

  public BRepPrimAPI_MakeHalfSpace(IntPtr cPtr, bool cMemoryOwn) : base(OCC.SWIG.OCCwrapCSharpPINVOKE.BRepPrimAPI_MakeHalfSpace_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public BRepPrimAPI_MakeHalfSpace(IntPtr cPtr, bool cMemoryOwn, object Parent) : base(OCC.SWIG.OCCwrapCSharpPINVOKE.BRepPrimAPI_MakeHalfSpace_SWIGUpcast(cPtr), cMemoryOwn, Parent) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(BRepPrimAPI_MakeHalfSpace obj) {
    // A null wrapper maps to a zero handle, so native code receives a null pointer instead of this
    // method throwing.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~BRepPrimAPI_MakeHalfSpace() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The owning flag is cleared before the delete. A second Dispose, such as the finalizer
          // after an explicit call, therefore cannot free the native object twice.
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_BRepPrimAPI_MakeHalfSpace(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public BRepPrimAPI_MakeHalfSpace(OCC.TopoDS.TopoDS_Face Face, OCC.gp.gp_Pnt RefPnt) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BRepPrimAPI_MakeHalfSpace__SWIG_0(OCC.TopoDS.TopoDS_Face.getCPtr(Face), OCC.gp.gp_Pnt.getCPtr(RefPnt)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public BRepPrimAPI_MakeHalfSpace(OCC.TopoDS.TopoDS_Shell Shell, OCC.gp.gp_Pnt RefPnt) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BRepPrimAPI_MakeHalfSpace__SWIG_1(OCC.TopoDS.TopoDS_Shell.getCPtr(Shell), OCC.gp.gp_Pnt.getCPtr(RefPnt)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public OCC.TopoDS.TopoDS_Solid Solid() {
    OCC.TopoDS.TopoDS_Solid ret = new OCC.TopoDS.TopoDS_Solid(OCC.SWIG.OCCwrapCSharpPINVOKE.BRepPrimAPI_MakeHalfSpace_Solid(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
