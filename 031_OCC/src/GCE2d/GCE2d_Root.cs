/*
 * Base wrapper that holds a native pointer and an ownership flag, and reports whether native
 * construction succeeded and with what error status. Derived wrappers share the protected
 * swigCMemOwn flag, so whichever Dispose clears it first performs the single native delete.
 */
using OCC.SWIG;

namespace OCC.GCE2d {
public class GCE2d_Root : global::System.IDisposable {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  protected bool swigCMemOwn;
  protected object swigParent;

  public GCE2d_Root(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public GCE2d_Root(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    // Keeping a reference to the parent only for non-owning wrappers stops the parent from being
    // collected while this object still points into its memory.
    if (!cMemoryOwn) {
      swigParent = Parent;
    }
  }

  public static global::System.Runtime.InteropServices.HandleRef getCPtr(GCE2d_Root obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~GCE2d_Root() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      // A zero handle means the object is already disposed, or was built from a null pointer, so
      // nothing is freed.
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_GCE2d_Root(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }

  public bool IsDone() {
    bool ret = OCCwrapCSharpPINVOKE.GCE2d_Root_IsDone(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OCC.gce.gce_ErrorType Status() {
    // The native status integer is cast directly to gce_ErrorType, so the enum values must match
    // the native numbering.
    OCC.gce.gce_ErrorType ret = (OCC.gce.gce_ErrorType)OCCwrapCSharpPINVOKE.GCE2d_Root_Status(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates and owns a fresh native root object, then rethrows any exception the native
  /// constructor left pending.
  /// </summary>
  public GCE2d_Root() : this(OCCwrapCSharpPINVOKE.new_GCE2d_Root(), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
