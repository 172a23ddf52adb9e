/*
 * Managed wrapper for a native signal object, derived from Standard_Failure and used as the base
 * of the signal subclasses. It keeps its own HandleRef to the native object and passes an upcast
 * pointer to its base. Constructors adopt an existing pointer or create and own a new native
 * object. After each native call, any pending native exception is rethrown. Dispose frees an owned
 * object once, zeroes the handle and chains to Standard_Failure.
 */
namespace OCC.OSD {
public class OSD_Signal : OCC.Standard.Standard_Failure {
  /// <summary>
  /// Pointer to the native object as this class sees it; each subclass stores its own pointer
  /// separately.
  /// </summary>
  private System.Runtime.InteropServices.HandleRef swigCPtr;

  public OSD_Signal(global::System.IntPtr cPtr, bool cMemoryOwn) : base(OCC.SWIG.OCCwrapCSharpPINVOKE.OSD_Signal_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public OSD_Signal(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) : base(OCC.SWIG.OCCwrapCSharpPINVOKE.OSD_Signal_SWIGUpcast(cPtr), cMemoryOwn, Parent) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public static System.Runtime.InteropServices.HandleRef getCPtr(OCC.OSD.OSD_Signal obj) {
    // Null wrappers become a zero pointer for native calls.
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~OSD_Signal() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      // A zero handle marks a released object, so Dispose can be called again without effect.
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          // The ownership flag is cleared before the delete, so the native object is deleted at
          // most once.
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_OSD_Signal(swigCPtr);
        }
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      // Lets the base class release its own pointer after this level has released its own.
      base.Dispose();
    }
  }

  public OSD_Signal() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_OSD_Signal__SWIG_0(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public OSD_Signal(string theMessage) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_OSD_Signal__SWIG_1(theMessage), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public OSD_Signal(string theMessage, string theStackTrace) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_OSD_Signal__SWIG_2(theMessage, theStackTrace), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public static string get_type_name() {
    string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.OSD_Signal_get_type_name();
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
