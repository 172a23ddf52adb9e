/*
 * Wraps a native object behind an IntPtr and offers two static calls that turn a Geom_Curve into a
 * Geom2d_Curve and back, each relative to a gp_Pln. After every native call a pending-exception
 * flag is checked, so a native error is thrown as a .NET exception right after that call. The
 * ownership flag set at construction decides whether Dispose, or the finalizer calling it, passes
 * the pointer to delete_GeomAPI.
 */
namespace OCC.GeomAPI {

using System;
using System.Runtime.InteropServices;

public class GeomAPI : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// True while Dispose must still pass the pointer to delete_GeomAPI; it is cleared before that
  /// call so the delete cannot run twice.
  /// </summary>
  protected bool swigCMemOwn;
  protected object swigParent;

  public GeomAPI(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public GeomAPI(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    // Parent is stored only for a non-owning wrapper, so that object stays reachable for as long
    // as this wrapper is.
    if( !cMemoryOwn) swigParent = Parent;
  }

  public static HandleRef getCPtr(GeomAPI obj) {
    // A null wrapper maps to a zero handle, so null can be passed straight through to native
    // calls.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

#pragma warning disable 414
  #pragma warning restore 414

  ~GeomAPI() {
    Dispose();
  }

  public virtual void Dispose() {
    lock (this) {
      // After the first Dispose the handle is zero, so a repeat call or the finalizer skips all
      // native work.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_GeomAPI(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public static OCC.Geom2d.Geom2d_Curve To2d(OCC.Geom.Geom_Curve C, OCC.gp.gp_Pln P) {
    // The result is wrapped with ownership true before the exception check, so if an exception is
    // pending the new wrapper is dropped and left to its finalizer.
    OCC.Geom2d.Geom2d_Curve ret = new OCC.Geom2d.Geom2d_Curve(OCC.SWIG.OCCwrapCSharpPINVOKE.GeomAPI_To2d(OCC.Standard.Standard_Transient.getCPtr(C), OCC.gp.gp_Pln.getCPtr(P)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OCC.Geom.Geom_Curve To3d(OCC.Geom2d.Geom2d_Curve C, OCC.gp.gp_Pln P) {
    OCC.Geom.Geom_Curve ret = new OCC.Geom.Geom_Curve(OCC.SWIG.OCCwrapCSharpPINVOKE.GeomAPI_To3d(OCC.Standard.Standard_Transient.getCPtr(C), OCC.gp.gp_Pln.getCPtr(P)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public GeomAPI() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_GeomAPI(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
