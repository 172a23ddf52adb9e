/*
 * Represents a native signal object as a managed wrapper derived from OSD_Signal. The wrapper
 * stores a HandleRef to the native object; the base class receives the upcast pointer. Public
 * constructors create the native object with an optional message and stack trace, and take
 * ownership of it. Every native call is checked for a pending native exception, which is rethrown.
 * Dispose and the finalizer delete the native object once, then clear the handle and chain to the
 * base.
 */
namespace OCC.OSD {
public class OSD_SIGSEGV : OSD_Signal {
  /// <summary>
  /// Pointer used for this class's native calls. It is zeroed after release so that later Dispose
  /// calls do nothing.
  /// </summary>
  private System.Runtime.InteropServices.HandleRef swigCPtr;

  public OSD_SIGSEGV(global::System.IntPtr cPtr, bool cMemoryOwn) : base(OCC.SWIG.OCCwrapCSharpPINVOKE.OSD_SIGSEGV_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public OSD_SIGSEGV(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) : base(OCC.SWIG.OCCwrapCSharpPINVOKE.OSD_SIGSEGV_SWIGUpcast(cPtr), cMemoryOwn, Parent) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public static System.Runtime.InteropServices.HandleRef getCPtr(OCC.OSD.OSD_SIGSEGV obj) {
    // A null object yields a HandleRef with a zero pointer rather than throwing.
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~OSD_SIGSEGV() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      // Guards against a double release, because the handle is replaced with zero below.
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          // Clearing the ownership flag before deleting keeps a later Dispose from calling delete
          // again.
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_OSD_SIGSEGV(swigCPtr);
        }
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      // After an explicit Dispose, the finalizer will not run again for this object.
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public OSD_SIGSEGV() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_OSD_SIGSEGV__SWIG_0(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public OSD_SIGSEGV(string theMessage) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_OSD_SIGSEGV__SWIG_1(theMessage), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public OSD_SIGSEGV(string theMessage, string theStackTrace) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_OSD_SIGSEGV__SWIG_2(theMessage, theStackTrace), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public static string get_type_name() {
    string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.OSD_SIGSEGV_get_type_name();
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
