/*
 * Wraps a native numeric-error object as a direct Standard_Failure subclass, with construction,
 * deletion and type-name lookup done through OCCwrapCSharpPINVOKE. The public constructors own
 * what they create, while the pointer constructors leave ownership to cMemoryOwn. Dispose deletes
 * an owned native object once, zeroes its pointer, suppresses finalization and then runs the base
 * cleanup.
 */
namespace OCC.Standard {

using System;
using System.Runtime.InteropServices;
using OCC.SWIG;

public class Standard_NumericError : Standard_Failure {
  private HandleRef swigCPtr;

  public Standard_NumericError(IntPtr cPtr, bool cMemoryOwn) : base(OCCwrapCSharpPINVOKE.Standard_NumericError_SWIGUpcast(cPtr), cMemoryOwn) {
    // HandleRef ties this wrapper to the pointer so the wrapper stays reachable while a native
    // call is using it.
    swigCPtr = new HandleRef(this, cPtr);
  }

  public Standard_NumericError(IntPtr cPtr, bool cMemoryOwn, object Parent) : base(OCCwrapCSharpPINVOKE.Standard_NumericError_SWIGUpcast(cPtr), cMemoryOwn, Parent) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(Standard_NumericError obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~Standard_NumericError() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      // A zero handle means the object was already released, so only the finalizer suppression and
      // base cleanup run.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          // Only this class's own pointer is deleted here, and the base class's pointer is left to
          // base.Dispose.
          OCCwrapCSharpPINVOKE.delete_Standard_NumericError(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public Standard_NumericError() : this(OCCwrapCSharpPINVOKE.new_Standard_NumericError__SWIG_0(), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Standard_NumericError(string theMessage) : this(OCCwrapCSharpPINVOKE.new_Standard_NumericError__SWIG_1(theMessage), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Standard_NumericError(string theMessage, string theStackTrace) : this(OCCwrapCSharpPINVOKE.new_Standard_NumericError__SWIG_2(theMessage, theStackTrace), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The name comes from the native side, and no instance or pointer is needed.
  /// </summary>
  public static string get_type_name() {
    string ret = OCCwrapCSharpPINVOKE.Standard_NumericError_get_type_name();
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
