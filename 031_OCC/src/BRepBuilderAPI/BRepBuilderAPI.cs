/*
 * Exposes two native module-level settings, a stored Geom_Plane and a precision value, as static
 * setter and getter pairs. It also carries the handle-and-ownership plumbing that every wrapper in
 * these files repeats. Each call forwards to OCCwrapCSharpPINVOKE and then rethrows any exception
 * the native side queued, so a native failure surfaces as a managed exception right after the call
 * that caused it.
 */
namespace OCC.BRepBuilderAPI {
using System;
using System.Runtime.InteropServices;

public class BRepBuilderAPI : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  protected object swigParent;

  public BRepBuilderAPI(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public BRepBuilderAPI(IntPtr cPtr, bool cMemoryOwn, object Parent ) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    // Parent is kept only for a non-owning wrapper, so the object that owns the native memory
    // stays reachable for as long as this view is.
    if (!cMemoryOwn) {
      swigParent = Parent;
    }
  }

  public static HandleRef getCPtr(BRepBuilderAPI obj) {
    // A null wrapper maps to a zero handle, so null can be passed straight through to native
    // calls.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~BRepBuilderAPI() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the delete, and the handle is zeroed afterwards, so a
          // second Dispose (such as the finalizer after an explicit call) neither deletes again
          // nor touches the native side.
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_BRepBuilderAPI(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }
  public static void Plane( OCC.Geom.Geom_Plane  P){
    OCC.SWIG.OCCwrapCSharpPINVOKE.BRepBuilderAPI_Plane__SWIG_0(OCC.Standard.Standard_Transient.getCPtr(P));
if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public static OCC.Geom.Geom_Plane Plane() {
    // The plane wrapper is built with cMemoryOwn true, so the caller's wrapper, not this class, is
    // responsible for that native object.
    OCC.Geom.Geom_Plane ret = new OCC.Geom.Geom_Plane(OCC.SWIG.OCCwrapCSharpPINVOKE.BRepBuilderAPI_Plane__SWIG_1(), true);
if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static void Precision( double P){
    OCC.SWIG.OCCwrapCSharpPINVOKE.BRepBuilderAPI_Precision__SWIG_0(P);
if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public static double Precision() {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.BRepBuilderAPI_Precision__SWIG_1();
if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public BRepBuilderAPI() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BRepBuilderAPI(), true) {
if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
