/*
 * Wraps a native signal object as a subclass of OSD_Signal. The base receives a pointer converted
 * by OSD_SIGHUP_SWIGUpcast, while this class keeps the original. Dispose deletes through
 * delete_OSD_SIGHUP when owning and then defers to base.Dispose. Constructors accept nothing, a
 * message, or a message and stack trace.
 */
using System;
using System.Runtime.InteropServices;
using OCC.SWIG;

namespace OCC {
namespace OSD {

public class OSD_SIGHUP : OSD_Signal {
  /// <summary>
  /// Original pointer, separate from the converted one the base stores.
  /// </summary>
  private HandleRef swigCPtr;

  public OSD_SIGHUP(IntPtr cPtr, bool cMemoryOwn) : base(OCCwrapCSharpPINVOKE.OSD_SIGHUP_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public OSD_SIGHUP(IntPtr cPtr, bool cMemoryOwn, object Parent) : base(OCCwrapCSharpPINVOKE.OSD_SIGHUP_SWIGUpcast(cPtr), cMemoryOwn, Parent) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(OSD_SIGHUP obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~OSD_SIGHUP() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Clearing the shared, inherited flag first leaves swigCMemOwn false by the time
          // base.Dispose runs.
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_OSD_SIGHUP(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      // Called after this class's pointer is zeroed, within the same lock.
      base.Dispose();
    }
  }

  public OSD_SIGHUP() : this(OCCwrapCSharpPINVOKE.new_OSD_SIGHUP__SWIG_0(), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public OSD_SIGHUP(string theMessage) : this(OCCwrapCSharpPINVOKE.new_OSD_SIGHUP__SWIG_1(theMessage), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public OSD_SIGHUP(string theMessage, string theStackTrace) : this(OCCwrapCSharpPINVOKE.new_OSD_SIGHUP__SWIG_2(theMessage, theStackTrace), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static query of the native type name; no instance is needed.
  /// </summary>
  public static string get_type_name() {
    string ret = OCCwrapCSharpPINVOKE.OSD_SIGHUP_get_type_name();
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
}
