/*
 * Wraps a native signal object as a subclass of OSD_Signal. The wrapper holds a HandleRef to the
 * native pointer and upcasts it for the base class. Constructors either adopt a given pointer with
 * an ownership flag, or create the native object and own it. Native exceptions left pending by any
 * call are rethrown here. Dispose deletes an owned native object, then zeroes the handle and
 * passes on to the base Dispose.
 */
namespace OCC.OSD {
public class OSD_SIGSYS : OSD_Signal {
  /// <summary>
  /// The HandleRef roots this wrapper for the length of each native call that uses it.
  /// </summary>
  private System.Runtime.InteropServices.HandleRef swigCPtr;

  public OSD_SIGSYS(global::System.IntPtr cPtr, bool cMemoryOwn) : base(OCC.SWIG.OCCwrapCSharpPINVOKE.OSD_SIGSYS_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public OSD_SIGSYS(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) : base(OCC.SWIG.OCCwrapCSharpPINVOKE.OSD_SIGSYS_SWIGUpcast(cPtr), cMemoryOwn, Parent) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public static System.Runtime.InteropServices.HandleRef getCPtr(OCC.OSD.OSD_SIGSYS obj) {
    // Null maps to a zero native pointer.
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~OSD_SIGSYS() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      // An already zeroed handle means the release has already happened, so nothing is deleted
      // again.
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          // Only an owning wrapper frees the native memory; the flag is reset first so the delete
          // runs at most once.
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_OSD_SIGSYS(swigCPtr);
        }
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// The new native object is owned (true), so the wrapper is responsible for deleting it.
  /// </summary>
  public OSD_SIGSYS() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_OSD_SIGSYS__SWIG_0(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public OSD_SIGSYS(string theMessage) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_OSD_SIGSYS__SWIG_1(theMessage), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public OSD_SIGSYS(string theMessage, string theStackTrace) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_OSD_SIGSYS__SWIG_2(theMessage, theStackTrace), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public static string get_type_name() {
    string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.OSD_SIGSYS_get_type_name();
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
