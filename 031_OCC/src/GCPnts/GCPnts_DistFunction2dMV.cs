/*
 * Wraps a native multi-variable function built from a GCPnts_DistFunction2d, as a
 * math_MultipleVarFunction subclass. Its pointer constructor and getCPtr are internal to the
 * assembly. Disposal follows the same derived-then-base order as the other function wrappers here.
 */
namespace OCC.GCPnts {

using System;
using System.Runtime.InteropServices;

public class GCPnts_DistFunction2dMV : OCC.math.math_MultipleVarFunction {
  private HandleRef swigCPtr;

  internal GCPnts_DistFunction2dMV(IntPtr cPtr, bool cMemoryOwn) : base(OCC.SWIG.OCCwrapCSharpPINVOKE.GCPnts_DistFunction2dMV_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(GCPnts_DistFunction2dMV obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~GCPnts_DistFunction2dMV() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_GCPnts_DistFunction2dMV(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// The ref parameter is only read through getCPtr and never reassigned. A null argument becomes a
  /// zero handle.
  /// </summary>
  public GCPnts_DistFunction2dMV(ref GCPnts_DistFunction2d theCurvLinDist) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_GCPnts_DistFunction2dMV(OCC.GCPnts.GCPnts_DistFunction2d.getCPtr(theCurvLinDist)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }
}

}
