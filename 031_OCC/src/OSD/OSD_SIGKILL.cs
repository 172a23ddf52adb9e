/*
 * Wraps a native signal object as a managed OSD_Signal subclass. The native pointer is kept in a
 * HandleRef and released through a matching native delete call. Constructors either adopt an
 * existing pointer with an ownership flag, or create a new native object and own it. Each native
 * call is followed by a check that rethrows any exception the native layer left pending. Dispose
 * clears this level's pointer before handing over to the base class.
 */
namespace OCC.OSD {
public class OSD_SIGKILL : OSD_Signal {
  /// <summary>
  /// Pointer to this class's own view of the native object; the base class is given the upcast
  /// pointer instead. HandleRef keeps this wrapper alive while a native call is using the pointer.
  /// </summary>
  private System.Runtime.InteropServices.HandleRef swigCPtr;

  public OSD_SIGKILL(global::System.IntPtr cPtr, bool cMemoryOwn) : base(OCC.SWIG.OCCwrapCSharpPINVOKE.OSD_SIGKILL_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public OSD_SIGKILL(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) : base(OCC.SWIG.OCCwrapCSharpPINVOKE.OSD_SIGKILL_SWIGUpcast(cPtr), cMemoryOwn, Parent) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public static System.Runtime.InteropServices.HandleRef getCPtr(OCC.OSD.OSD_SIGKILL obj) {
    // A null wrapper maps to a zero handle, which the native side receives as a null pointer.
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~OSD_SIGKILL() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      // A zero handle means the object was already released, so a second Dispose call deletes
      // nothing.
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          // Only an owning wrapper deletes the native object, and the flag is cleared first so it
          // is never deleted twice.
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_OSD_SIGKILL(swigCPtr);
        }
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Constructors that build a new native object pass true for ownership, so Dispose or the
  /// finalizer later deletes it.
  /// </summary>
  public OSD_SIGKILL() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_OSD_SIGKILL__SWIG_0(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public OSD_SIGKILL(string theMessage) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_OSD_SIGKILL__SWIG_1(theMessage), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public OSD_SIGKILL(string theMessage, string theStackTrace) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_OSD_SIGKILL__SWIG_2(theMessage, theStackTrace), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public static string get_type_name() {
    string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.OSD_SIGKILL_get_type_name();
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
