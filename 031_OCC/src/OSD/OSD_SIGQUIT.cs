/*
 * Wraps a native signal object as a managed OSD_Signal subclass, holding its native pointer in a
 * HandleRef. Constructors either take an existing pointer with an ownership flag, or ask the
 * native layer to create the object and then own it. After every native call, any pending native
 * exception is rethrown as a managed one. Disposal deletes the native object only when this
 * wrapper owns it. It then zeroes the handle and calls the base Dispose, so every level of the
 * hierarchy releases its own pointer.
 */
namespace OCC.OSD {
public class OSD_SIGQUIT : OSD_Signal {
  /// <summary>
  /// This class's pointer to the native object; the base constructor is given the upcast form of
  /// the same pointer.
  /// </summary>
  private System.Runtime.InteropServices.HandleRef swigCPtr;

  public OSD_SIGQUIT(global::System.IntPtr cPtr, bool cMemoryOwn) : base(OCC.SWIG.OCCwrapCSharpPINVOKE.OSD_SIGQUIT_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public OSD_SIGQUIT(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) : base(OCC.SWIG.OCCwrapCSharpPINVOKE.OSD_SIGQUIT_SWIGUpcast(cPtr), cMemoryOwn, Parent) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public static System.Runtime.InteropServices.HandleRef getCPtr(OCC.OSD.OSD_SIGQUIT obj) {
    // Returns a zero handle for a null wrapper, so a native call receives a null pointer.
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~OSD_SIGQUIT() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      // Skips the delete when the handle is already zero, which makes repeated Dispose calls
      // harmless.
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          // Ownership is dropped before the delete call, so a wrapper that adopted a pointer
          // without owning it only forgets it.
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_OSD_SIGQUIT(swigCPtr);
        }
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Each public constructor creates its native object through a different native overload and
  /// marks the wrapper as owner.
  /// </summary>
  public OSD_SIGQUIT() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_OSD_SIGQUIT__SWIG_0(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public OSD_SIGQUIT(string theMessage) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_OSD_SIGQUIT__SWIG_1(theMessage), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public OSD_SIGQUIT(string theMessage, string theStackTrace) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_OSD_SIGQUIT__SWIG_2(theMessage, theStackTrace), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public static string get_type_name() {
    string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.OSD_SIGQUIT_get_type_name();
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
