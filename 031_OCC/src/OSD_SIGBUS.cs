/*
 * Wraps a native signal object as a subclass of OSD_Signal. Each constructor gives the base a
 * pointer converted by OSD_SIGBUS_SWIGUpcast and keeps the unconverted one here. Dispose deletes
 * through delete_OSD_SIGBUS and then calls base.Dispose. The public constructors take nothing, a
 * message, or a message and stack trace.
 */
using System;
using System.Runtime.InteropServices;
using OCC.SWIG;

namespace OCC {
namespace OSD {

public class OSD_SIGBUS : OSD_Signal {
  /// <summary>
  /// Derived-type pointer, kept separately from the converted pointer handed to the base.
  /// </summary>
  private HandleRef swigCPtr;

  public OSD_SIGBUS(IntPtr cPtr, bool cMemoryOwn) : base(OCCwrapCSharpPINVOKE.OSD_SIGBUS_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public OSD_SIGBUS(IntPtr cPtr, bool cMemoryOwn, object Parent) : base(OCCwrapCSharpPINVOKE.OSD_SIGBUS_SWIGUpcast(cPtr), cMemoryOwn, Parent) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(OSD_SIGBUS obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~OSD_SIGBUS() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The ownership flag is inherited, so clearing it here means base.Dispose runs with
          // swigCMemOwn already false.
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_OSD_SIGBUS(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      // The base is disposed last, after this pointer is cleared and still inside the lock.
      base.Dispose();
    }
  }

  public OSD_SIGBUS() : this(OCCwrapCSharpPINVOKE.new_OSD_SIGBUS__SWIG_0(), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public OSD_SIGBUS(string theMessage) : this(OCCwrapCSharpPINVOKE.new_OSD_SIGBUS__SWIG_1(theMessage), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public OSD_SIGBUS(string theMessage, string theStackTrace) : this(OCCwrapCSharpPINVOKE.new_OSD_SIGBUS__SWIG_2(theMessage, theStackTrace), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static, so it needs no instance.
  /// </summary>
  public static string get_type_name() {
    string ret = OCCwrapCSharpPINVOKE.OSD_SIGBUS_get_type_name();
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
}
