/*
 * 2D counterpart of GCPnts_DistFunction: builds a native distance function over a 2D adaptor curve
 * between U1 and U2 and exposes it as a math_Function. Two handles exist, the upcast one held by
 * the base and the derived one in swigCPtr. Dispose releases the derived one before calling
 * base.Dispose.
 */
namespace OCC.GCPnts {

using System;
using System.Runtime.InteropServices;

public class GCPnts_DistFunction2d : OCC.math.math_Function {
  private HandleRef swigCPtr;

  public GCPnts_DistFunction2d(IntPtr cPtr, bool cMemoryOwn) : base(OCC.SWIG.OCCwrapCSharpPINVOKE.GCPnts_DistFunction2d_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public GCPnts_DistFunction2d(IntPtr cPtr, bool cMemoryOwn, object Parent) : base(OCC.SWIG.OCCwrapCSharpPINVOKE.GCPnts_DistFunction2d_SWIGUpcast(cPtr), cMemoryOwn, Parent) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(GCPnts_DistFunction2d obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~GCPnts_DistFunction2d() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_GCPnts_DistFunction2d(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      // base.Dispose runs last, after this class's handle is zeroed and the shared ownership flag
      // is cleared.
      base.Dispose();
    }
  }

  public GCPnts_DistFunction2d(OCC.Adaptor2d.Adaptor2d_Curve2d theCurve, double U1, double U2) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_GCPnts_DistFunction2d(OCC.Standard.Standard_Transient.getCPtr(theCurve), U1, U2), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
