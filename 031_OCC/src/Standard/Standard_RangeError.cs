/*
 * Wraps a native range error as a Standard_DomainError subclass and serves as the base of
 * Standard_OutOfRange. Each object has two handles: this class's private one, holding the native
 * pointer as this type, and the base chain's, holding the upcast pointer. A subclass Dispose runs
 * first, so by the time this Dispose runs, the ownership flag is already false and it only clears
 * its handle.
 */
using System;
using System.Runtime.InteropServices;
using OCC.SWIG;

namespace OCC.Standard {

public class Standard_RangeError : Standard_DomainError {
  private new HandleRef swigCPtr;

  public Standard_RangeError(IntPtr cPtr, bool cMemoryOwn) : base(OCCwrapCSharpPINVOKE.Standard_RangeError_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public Standard_RangeError(IntPtr cPtr, bool cMemoryOwn, object Parent) : base(OCCwrapCSharpPINVOKE.Standard_RangeError_SWIGUpcast(cPtr), cMemoryOwn, Parent) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(Standard_RangeError obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~Standard_RangeError() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      // A zero handle means this level was already disposed or was built around a null pointer, so
      // nothing is deleted.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_Standard_RangeError(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public Standard_RangeError() : this(OCCwrapCSharpPINVOKE.new_Standard_RangeError__SWIG_0(), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Standard_RangeError(string theMessage) : this(OCCwrapCSharpPINVOKE.new_Standard_RangeError__SWIG_1(theMessage), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Standard_RangeError(string theMessage, string theStackTrace) : this(OCCwrapCSharpPINVOKE.new_Standard_RangeError__SWIG_2(theMessage, theStackTrace), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static and tied to no instance, it asks the native side for the name of this error type.
  /// </summary>
  public static string get_type_name() {
    string ret = OCCwrapCSharpPINVOKE.Standard_RangeError_get_type_name();
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

}
