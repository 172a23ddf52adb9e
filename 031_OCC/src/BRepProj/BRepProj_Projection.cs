/*
 * Wraps a native projection built from a wire shape, a target shape and either a direction or a
 * point, and forwards each query to the native layer, rethrowing any pending native exception
 * after every call. Init, More, Next and Current keep no managed state, so any position they share
 * lives in the native object. Current and Shape each return a new wrapper marked as owning its
 * native pointer.
 */
namespace OCC.BRepProj {
using System;
using System.Runtime.InteropServices;

public class BRepProj_Projection : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public BRepProj_Projection(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public BRepProj_Projection(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    if (!cMemoryOwn)
    swigParent = Parent;
  }

  public static HandleRef getCPtr(BRepProj_Projection obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~BRepProj_Projection() {
    Dispose();
  }

  /// <summary>
  /// Deletes the native object at most once: the ownership flag is cleared before the delete call
  /// and the handle zeroed after it.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_BRepProj_Projection(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  protected object swigParent;
  /// <summary>
  /// The overload is picked by the third argument's type, gp_Dir or gp_Pnt, each mapping to its own
  /// native constructor; both wrap the result as owned.
  /// </summary>
  public BRepProj_Projection(OCC.TopoDS.TopoDS_Shape Wire, OCC.TopoDS.TopoDS_Shape Shape, OCC.gp.gp_Dir D) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BRepProj_Projection__SWIG_0(OCC.TopoDS.TopoDS_Shape.getCPtr(Wire), OCC.TopoDS.TopoDS_Shape.getCPtr(Shape), OCC.gp.gp_Dir.getCPtr(D)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public BRepProj_Projection(OCC.TopoDS.TopoDS_Shape Wire, OCC.TopoDS.TopoDS_Shape Shape, OCC.gp.gp_Pnt P) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BRepProj_Projection__SWIG_1(OCC.TopoDS.TopoDS_Shape.getCPtr(Wire), OCC.TopoDS.TopoDS_Shape.getCPtr(Shape), OCC.gp.gp_Pnt.getCPtr(P)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Nothing is cached: each call asks the native object again.
  /// </summary>
  public bool IsDone() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.BRepProj_Projection_IsDone(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Init() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.BRepProj_Projection_Init(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool More() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.BRepProj_Projection_More(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Next() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.BRepProj_Projection_Next(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public OCC.TopoDS.TopoDS_Wire Current() {
    // Each call creates a new managed wrapper marked as owning the returned pointer, so a loop
    // over the results makes one such wrapper per step.
    OCC.TopoDS.TopoDS_Wire ret = new OCC.TopoDS.TopoDS_Wire(OCC.SWIG.OCCwrapCSharpPINVOKE.BRepProj_Projection_Current(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same ownership as Current: a new compound wrapper is made on every call.
  /// </summary>
  public OCC.TopoDS.TopoDS_Compound Shape() {
    OCC.TopoDS.TopoDS_Compound ret = new OCC.TopoDS.TopoDS_Compound(OCC.SWIG.OCCwrapCSharpPINVOKE.BRepProj_Projection_Shape(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
