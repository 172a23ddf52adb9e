/*
 * Wraps a native helper that interpolates between two quaternions, using the same ownership and
 * pending-exception pattern as gp_Quaternion. It can be used statically through the three-argument
 * Interpolate, which returns a new owning gp_Quaternion. It can also be used as an instance that
 * receives its endpoints once, through the two-argument constructor, Init or InitFromUnit. The
 * instance is then asked for results at different parameters through Interpolate(theT, ref
 * theResultQ).
 */
namespace OCC.gp {
using System;
using System.Runtime.InteropServices;

public class gp_QuaternionNLerp : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  protected object swigParent;

  public gp_QuaternionNLerp(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public gp_QuaternionNLerp(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    if (!cMemoryOwn)
      swigParent = Parent;
  }

  public static HandleRef getCPtr(gp_QuaternionNLerp obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~gp_QuaternionNLerp() {
    Dispose();
  }

  /// <summary>
  /// Same disposal rules as gp_Quaternion. Only an owning wrapper deletes the native object, and
  /// the zeroed handle turns repeated calls into no-ops.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_gp_QuaternionNLerp(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Needs no gp_QuaternionNLerp instance. The returned gp_Quaternion owns its native object, so
  /// the caller is responsible for disposing it.
  /// </summary>
  public static gp_Quaternion Interpolate(gp_Quaternion theQStart, gp_Quaternion theQEnd, double theT) {
    gp_Quaternion ret = new gp_Quaternion(OCC.SWIG.OCCwrapCSharpPINVOKE.gp_QuaternionNLerp_Interpolate__SWIG_0(gp_Quaternion.getCPtr(theQStart), gp_Quaternion.getCPtr(theQEnd), theT), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public gp_QuaternionNLerp() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_gp_QuaternionNLerp__SWIG_0(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public gp_QuaternionNLerp(gp_Quaternion theQStart, gp_Quaternion theQEnd) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_gp_QuaternionNLerp__SWIG_1(gp_Quaternion.getCPtr(theQStart), gp_Quaternion.getCPtr(theQEnd)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Replaces the endpoints that later calls to the instance Interpolate work from.
  /// </summary>
  public void Init(gp_Quaternion theQStart, gp_Quaternion theQEnd) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.gp_QuaternionNLerp_Init(swigCPtr, gp_Quaternion.getCPtr(theQStart), gp_Quaternion.getCPtr(theQEnd));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InitFromUnit(gp_Quaternion theQStart, gp_Quaternion theQEnd) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.gp_QuaternionNLerp_InitFromUnit(swigCPtr, gp_Quaternion.getCPtr(theQStart), gp_Quaternion.getCPtr(theQEnd));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Writes into the native object that theResultQ already wraps, so it must be an existing
  /// gp_Quaternion; ref does not rebind it. Reusing one result across many parameter values avoids
  /// a new native quaternion per step.
  /// </summary>
  public void Interpolate(double theT, ref gp_Quaternion theResultQ) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.gp_QuaternionNLerp_Interpolate__SWIG_1(swigCPtr, theT, gp_Quaternion.getCPtr(theResultQ));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public gp_QuaternionNLerp MakeCopy() {
    gp_QuaternionNLerp ret = new gp_QuaternionNLerp(OCC.SWIG.OCCwrapCSharpPINVOKE.gp_QuaternionNLerp_MakeCopy(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same sharing choice as gp_Quaternion.CRef: AsReference shares this wrapper and AsCopy takes an
  /// independent MakeCopy result.
  /// </summary>
  public struct CRef {
    public gp_QuaternionNLerp Ptr;
    public CRef(gp_QuaternionNLerp ptr) { Ptr = ptr; }
    public gp_QuaternionNLerp AsReference() { return this.Ptr; }
    public gp_QuaternionNLerp AsCopy() { return this.Ptr.MakeCopy(); }
  }

}

}
