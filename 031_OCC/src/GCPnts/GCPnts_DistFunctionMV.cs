/*
 * 3D counterpart of GCPnts_DistFunction2dMV: wraps a native multi-variable function built from a
 * GCPnts_DistFunction. It has an internal pointer constructor and getCPtr, and it disposes its own
 * handle before the base's.
 */
namespace OCC.GCPnts {

using System;
using System.Runtime.InteropServices;

public class GCPnts_DistFunctionMV : OCC.math.math_MultipleVarFunction {
  private HandleRef swigCPtr;

  internal GCPnts_DistFunctionMV(IntPtr cPtr, bool cMemoryOwn) : base(OCC.SWIG.OCCwrapCSharpPINVOKE.GCPnts_DistFunctionMV_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(GCPnts_DistFunctionMV obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~GCPnts_DistFunctionMV() {
    Dispose();
  }

  /// <summary>
  /// The lock makes the check, delete and reset of the handle a single step for any thread calling
  /// Dispose on the same wrapper.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_GCPnts_DistFunctionMV(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Native construction uses only the pointer of theCurvLinDist, and this wrapper never disposes
  /// that argument.
  /// </summary>
  public GCPnts_DistFunctionMV(ref GCPnts_DistFunction theCurvLinDist) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_GCPnts_DistFunctionMV(OCC.GCPnts.GCPnts_DistFunction.getCPtr(theCurvLinDist)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }
}

}
