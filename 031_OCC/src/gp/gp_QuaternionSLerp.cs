/*
 * Wraps a native spherical-linear-interpolation object for quaternions and forwards every call to
 * it through P/Invoke. Endpoints are set by the two-argument constructor, Init or InitFromUnit,
 * and the instance Interpolate then reads them from the native object. The static Interpolate
 * needs no instance. After each native call, any pending native error is rethrown as a managed
 * exception. Dispose frees the native object only when this wrapper owns it.
 */
namespace OCC.gp
{

public class gp_QuaternionSLerp : global::System.IDisposable {
  /// <summary>
  /// Handle to the native object; Dispose sets it to zero, after which native calls receive a null
  /// pointer.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// When true, Dispose deletes the native object; borrowed pointers leave it alive.
  /// </summary>
  protected bool swigCMemOwn;
  protected object swigParent;

  public gp_QuaternionSLerp(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }
  public gp_QuaternionSLerp(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  // The parent is kept only for borrowed pointers, so the object that owns the native memory
  // cannot be collected while this wrapper still uses it.
  if (!cMemoryOwn) swigParent = Parent;
  }

  public static global::System.Runtime.InteropServices.HandleRef getCPtr(gp_QuaternionSLerp obj) {
    // A null wrapper maps to a zero handle, so the native side receives a null pointer.
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~gp_QuaternionSLerp() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          // Ownership is cleared before the delete, so a second Dispose or the finalizer cannot
          // free the same native object twice.
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_gp_QuaternionSLerp(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }

  public static gp_Quaternion Interpolate(gp_Quaternion theQStart, gp_Quaternion theQEnd, double theT) {
    // The result owns its native quaternion, so disposing it frees that memory.
    gp_Quaternion ret = new gp_Quaternion(OCC.SWIG.OCCwrapCSharpPINVOKE.gp_QuaternionSLerp_Interpolate__SWIG_0(gp_Quaternion.getCPtr(theQStart), gp_Quaternion.getCPtr(theQEnd), theT), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public struct CRef {

    public gp_QuaternionSLerp Ptr;

    /// <summary>Conversion constructor</summary>
    public CRef(gp_QuaternionSLerp ptr) {
        this.Ptr = ptr;
    }

    public gp_QuaternionSLerp AsReference() {
        return this.Ptr;
    }

    public gp_QuaternionSLerp AsCopy() {
        // Gives an independent native copy; a default CRef has a null Ptr and throws here.
        return this.Ptr.MakeCopy();
    }
}
  public gp_QuaternionSLerp() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_gp_QuaternionSLerp__SWIG_0(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public gp_QuaternionSLerp(gp_Quaternion theQStart, gp_Quaternion theQEnd) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_gp_QuaternionSLerp__SWIG_1(gp_Quaternion.getCPtr(theQStart), gp_Quaternion.getCPtr(theQEnd)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Init(gp_Quaternion theQStart, gp_Quaternion theQEnd) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.gp_QuaternionSLerp_Init(swigCPtr, gp_Quaternion.getCPtr(theQStart), gp_Quaternion.getCPtr(theQEnd));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InitFromUnit(gp_Quaternion theQStart, gp_Quaternion theQEnd) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.gp_QuaternionSLerp_InitFromUnit(swigCPtr, gp_Quaternion.getCPtr(theQStart), gp_Quaternion.getCPtr(theQEnd));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Interpolate(double theT, ref gp_Quaternion theResultQ) {
    // The native call overwrites the quaternion behind theResultQ; the managed reference itself is
    // never reassigned.
    OCC.SWIG.OCCwrapCSharpPINVOKE.gp_QuaternionSLerp_Interpolate__SWIG_1(swigCPtr, theT, gp_Quaternion.getCPtr(theResultQ));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public gp_QuaternionSLerp MakeCopy() {
    // The copy owns its own native object and is freed separately from this one.
    gp_QuaternionSLerp ret = new gp_QuaternionSLerp(OCC.SWIG.OCCwrapCSharpPINVOKE.gp_QuaternionSLerp_MakeCopy(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
