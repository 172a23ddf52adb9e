/*
 * Wraps a native distance function over a 3D adaptor curve between U1 and U2, exposed as a
 * math_Function subclass. The base receives the pointer converted by the upcast call, while this
 * class keeps the original pointer in its own swigCPtr. Dispose deletes through the derived entry
 * and then lets the base dispose its copy.
 */
namespace OCC.GCPnts {

using System;
using System.Runtime.InteropServices;

public class GCPnts_DistFunction : OCC.math.math_Function {
  private HandleRef swigCPtr;

  public GCPnts_DistFunction(IntPtr cPtr, bool cMemoryOwn) : base(OCC.SWIG.OCCwrapCSharpPINVOKE.GCPnts_DistFunction_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public GCPnts_DistFunction(IntPtr cPtr, bool cMemoryOwn, object Parent) : base(OCC.SWIG.OCCwrapCSharpPINVOKE.GCPnts_DistFunction_SWIGUpcast(cPtr), cMemoryOwn, Parent) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(GCPnts_DistFunction obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~GCPnts_DistFunction() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // swigCMemOwn is the base's field. Clearing it here, before base.Dispose, means the base
        // sees no ownership when it runs.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_GCPnts_DistFunction(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public GCPnts_DistFunction(OCC.Adaptor3d.Adaptor3d_Curve theCurve, double U1, double U2) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_GCPnts_DistFunction(OCC.Standard.Standard_Transient.getCPtr(theCurve), U1, U2), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }
}

}
