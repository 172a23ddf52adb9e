/*
 * Wraps a native plugin failure object as a subclass of Standard_Failure. The base class receives
 * the pointer converted by Plugin_Failure_SWIGUpcast, while this class keeps the unconverted
 * pointer for its own native calls, so each level holds a handle of its own type. Dispose releases
 * this level first and then calls base.Dispose.
 */
using System;
using System.Runtime.InteropServices;
using OCC.SWIG;
using OCC;

namespace OCC.Plugin {
public class Plugin_Failure : OCC.Standard.Standard_Failure {
  /// <summary>
  /// Handle to the derived native type; it is separate from the handle the base class stores.
  /// </summary>
  private HandleRef swigCPtr;

  public Plugin_Failure(IntPtr cPtr, bool cMemoryOwn) : base(OCCwrapCSharpPINVOKE.Plugin_Failure_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public Plugin_Failure(IntPtr cPtr, bool cMemoryOwn, object Parent) : base(OCCwrapCSharpPINVOKE.Plugin_Failure_SWIGUpcast(cPtr), cMemoryOwn, Parent) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(Plugin_Failure obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~Plugin_Failure() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // swigCMemOwn is inherited, so clearing it here means it is already false when
        // base.Dispose runs below.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_Plugin_Failure(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public Plugin_Failure() : this(OCCwrapCSharpPINVOKE.new_Plugin_Failure__SWIG_0(), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Plugin_Failure(string theMessage) : this(OCCwrapCSharpPINVOKE.new_Plugin_Failure__SWIG_1(theMessage), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Plugin_Failure(string theMessage, string theStackTrace) : this(OCCwrapCSharpPINVOKE.new_Plugin_Failure__SWIG_2(theMessage, theStackTrace), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public static string get_type_name() {
    string ret = OCCwrapCSharpPINVOKE.Plugin_Failure_get_type_name();
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
}
