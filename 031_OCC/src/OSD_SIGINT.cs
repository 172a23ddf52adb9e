/*
 * Wraps a native signal object as a subclass of OSD_Signal. The base gets a pointer converted by
 * OSD_SIGINT_SWIGUpcast, and this class keeps the original for its own delete. Dispose deletes
 * through delete_OSD_SIGINT while owning, then hands over to base.Dispose. Constructors take no
 * arguments, a message, or a message plus stack trace.
 */
using System;
using System.Runtime.InteropServices;
using OCC.SWIG;

namespace OCC {
namespace OSD {

public class OSD_SIGINT : OSD_Signal {
  /// <summary>
  /// Original pointer, distinct from the converted pointer given to the base.
  /// </summary>
  private HandleRef swigCPtr;

  public OSD_SIGINT(IntPtr cPtr, bool cMemoryOwn) : base(OCCwrapCSharpPINVOKE.OSD_SIGINT_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public OSD_SIGINT(IntPtr cPtr, bool cMemoryOwn, object Parent) : base(OCCwrapCSharpPINVOKE.OSD_SIGINT_SWIGUpcast(cPtr), cMemoryOwn, Parent) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(OSD_SIGINT obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~OSD_SIGINT() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The inherited flag is cleared before the delete, so base.Dispose later finds it false.
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_OSD_SIGINT(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      // Base disposal follows the clearing of this pointer, inside the same lock.
      base.Dispose();
    }
  }

  public OSD_SIGINT() : this(OCCwrapCSharpPINVOKE.new_OSD_SIGINT__SWIG_0(), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public OSD_SIGINT(string theMessage) : this(OCCwrapCSharpPINVOKE.new_OSD_SIGINT__SWIG_1(theMessage), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public OSD_SIGINT(string theMessage, string theStackTrace) : this(OCCwrapCSharpPINVOKE.new_OSD_SIGINT__SWIG_2(theMessage, theStackTrace), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static, instance-free lookup of the native type name.
  /// </summary>
  public static string get_type_name() {
    string ret = OCCwrapCSharpPINVOKE.OSD_SIGINT_get_type_name();
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
}
