/*
 * Wraps a native signal object as a subclass of OSD_Signal. Every constructor passes the base a
 * pointer converted by OSD_SIGILL_SWIGUpcast and stores the unconverted pointer locally. Dispose
 * first deletes through delete_OSD_SIGILL if owning, then calls base.Dispose. There are
 * constructors for no arguments, a message, and a message with a stack trace.
 */
using System;
using System.Runtime.InteropServices;
using OCC.SWIG;

namespace OCC {
namespace OSD {

public class OSD_SIGILL : OSD_Signal {
  /// <summary>
  /// Unconverted pointer; the base holds the converted one.
  /// </summary>
  private HandleRef swigCPtr;

  public OSD_SIGILL(IntPtr cPtr, bool cMemoryOwn) : base(OCCwrapCSharpPINVOKE.OSD_SIGILL_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public OSD_SIGILL(IntPtr cPtr, bool cMemoryOwn, object Parent) : base(OCCwrapCSharpPINVOKE.OSD_SIGILL_SWIGUpcast(cPtr), cMemoryOwn, Parent) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(OSD_SIGILL obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~OSD_SIGILL() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // swigCMemOwn belongs to the base, so resetting it here means base.Dispose sees it as
          // false.
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_OSD_SIGILL(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      // Runs last, once this pointer is zero, still under the lock.
      base.Dispose();
    }
  }

  public OSD_SIGILL() : this(OCCwrapCSharpPINVOKE.new_OSD_SIGILL__SWIG_0(), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public OSD_SIGILL(string theMessage) : this(OCCwrapCSharpPINVOKE.new_OSD_SIGILL__SWIG_1(theMessage), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public OSD_SIGILL(string theMessage, string theStackTrace) : this(OCCwrapCSharpPINVOKE.new_OSD_SIGILL__SWIG_2(theMessage, theStackTrace), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static; returns the native type name without an instance.
  /// </summary>
  public static string get_type_name() {
    string ret = OCCwrapCSharpPINVOKE.OSD_SIGILL_get_type_name();
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
}
