/*
 * Wraps a native draft builder. The constructor takes a shape, a direction and an angle, the
 * SetOptions and SetDraft overloads pass settings, the Perform overloads pass a length, a surface
 * or a stop shape, and Shell returns the result. Each method forwards to its own
 * OCCwrapCSharpPINVOKE entry point and afterwards rethrows any pending native exception. An
 * overload with fewer arguments calls a separate entry point that receives no value for the
 * trailing parameters it omits. Only an owning instance deletes the native builder on Dispose.
 */
namespace OCC.BRepOffsetAPI {

using System;
using System.Runtime.InteropServices;
using OCC.SWIG;

public class BRepOffsetAPI_MakeDraft : BRepBuilderAPI.BRepBuilderAPI_MakeShape {
  /// <summary>
  /// Pointer for this class's own type; the base class holds the upcast pointer to the same native
  /// object.
  /// </summary>
  private HandleRef swigCPtr;

  public BRepOffsetAPI_MakeDraft(global::System.IntPtr cPtr, bool cMemoryOwn) : base(OCCwrapCSharpPINVOKE.BRepOffsetAPI_MakeDraft_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public BRepOffsetAPI_MakeDraft(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) : base(OCCwrapCSharpPINVOKE.BRepOffsetAPI_MakeDraft_SWIGUpcast(cPtr), cMemoryOwn, Parent) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(BRepOffsetAPI_MakeDraft obj) {
    // A null wrapper becomes a zero handle, which native calls receive as a null pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~BRepOffsetAPI_MakeDraft() {
    Dispose();
  }

  public override void Dispose() {
    // The lock and the zero-handle check make repeated Dispose calls delete the native builder at
    // most once.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_BRepOffsetAPI_MakeDraft(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Angle goes to native code as a raw double; this side does no unit conversion or range check.
  /// </summary>
  public BRepOffsetAPI_MakeDraft(TopoDS.TopoDS_Shape Shape, gp.gp_Dir Dir, double Angle) : this(OCCwrapCSharpPINVOKE.new_BRepOffsetAPI_MakeDraft(TopoDS.TopoDS_Shape.getCPtr(Shape), gp.gp_Dir.getCPtr(Dir), Angle), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetOptions(BRepBuilderAPI.BRepBuilderAPI_TransitionMode Style, double AngleMin, double AngleMax) {
    // The transition-mode enum is cast to int, so its values must match the native numbering.
    OCCwrapCSharpPINVOKE.BRepOffsetAPI_MakeDraft_SetOptions__SWIG_0(swigCPtr, (int)Style, AngleMin, AngleMax);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetOptions(BRepBuilderAPI.BRepBuilderAPI_TransitionMode Style, double AngleMin) {
    // Omits AngleMax; this entry point receives only the style and the minimum angle.
    OCCwrapCSharpPINVOKE.BRepOffsetAPI_MakeDraft_SetOptions__SWIG_1(swigCPtr, (int)Style, AngleMin);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetOptions(BRepBuilderAPI.BRepBuilderAPI_TransitionMode Style) {
    OCCwrapCSharpPINVOKE.BRepOffsetAPI_MakeDraft_SetOptions__SWIG_2(swigCPtr, (int)Style);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetOptions() {
    // Passes no settings at all to native code.
    OCCwrapCSharpPINVOKE.BRepOffsetAPI_MakeDraft_SetOptions__SWIG_3(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetDraft(bool IsInternal) {
    OCCwrapCSharpPINVOKE.BRepOffsetAPI_MakeDraft_SetDraft__SWIG_0(swigCPtr, IsInternal);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetDraft() {
    // Calls the entry point that takes no IsInternal value.
    OCCwrapCSharpPINVOKE.BRepOffsetAPI_MakeDraft_SetDraft__SWIG_1(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Perform(double LengthMax) {
    OCCwrapCSharpPINVOKE.BRepOffsetAPI_MakeDraft_Perform__SWIG_0(swigCPtr, LengthMax);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Perform(Geom.Geom_Surface Surface, bool KeepInsideSurface) {
    // The surface's pointer is taken through Standard_Transient.getCPtr, its handle-based base
    // type.
    OCCwrapCSharpPINVOKE.BRepOffsetAPI_MakeDraft_Perform__SWIG_1(swigCPtr, Standard.Standard_Transient.getCPtr(Surface), KeepInsideSurface);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Perform(Geom.Geom_Surface Surface) {
    OCCwrapCSharpPINVOKE.BRepOffsetAPI_MakeDraft_Perform__SWIG_2(swigCPtr, Standard.Standard_Transient.getCPtr(Surface));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Perform(TopoDS.TopoDS_Shape StopShape, bool KeepOutSide) {
    // KeepOutSide goes to native code as-is; the one-argument overload below omits it.
    OCCwrapCSharpPINVOKE.BRepOffsetAPI_MakeDraft_Perform__SWIG_3(swigCPtr, TopoDS.TopoDS_Shape.getCPtr(StopShape), KeepOutSide);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Perform(TopoDS.TopoDS_Shape StopShape) {
    OCCwrapCSharpPINVOKE.BRepOffsetAPI_MakeDraft_Perform__SWIG_4(swigCPtr, TopoDS.TopoDS_Shape.getCPtr(StopShape));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public TopoDS.TopoDS_Shell Shell() {
    // The shell is wrapped as owned, so the returned wrapper is responsible for its native memory.
    TopoDS.TopoDS_Shell ret = new TopoDS.TopoDS_Shell(OCCwrapCSharpPINVOKE.BRepOffsetAPI_MakeDraft_Shell(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
