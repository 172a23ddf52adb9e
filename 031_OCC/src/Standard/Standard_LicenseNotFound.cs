/*
 * Wraps a native license-error object as a managed Standard_LicenseError subclass that is reached
 * only through OCCwrapCSharpPINVOKE calls. The public constructors create a native object and own
 * it, while the pointer constructors adopt an existing one. Dispose is reached directly or from
 * the finalizer, and it deletes the native object at most once and only when this wrapper owns it.
 */
namespace OCC.Standard {

using System;
using System.Runtime.InteropServices;
using OCC.SWIG;

public class Standard_LicenseNotFound : Standard_LicenseError {
  /// <summary>
  /// This holds the pointer to this class's native object, while the base class is given the upcast
  /// pointer instead.
  /// </summary>
  private HandleRef swigCPtr;

  public Standard_LicenseNotFound(IntPtr cPtr, bool cMemoryOwn) : base(OCCwrapCSharpPINVOKE.Standard_LicenseNotFound_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public Standard_LicenseNotFound(IntPtr cPtr, bool cMemoryOwn, object Parent) : base(OCCwrapCSharpPINVOKE.Standard_LicenseNotFound_SWIGUpcast(cPtr), cMemoryOwn, Parent) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(Standard_LicenseNotFound obj) {
    // A null wrapper maps to a zero handle, so native calls receive a null pointer rather than
    // throwing.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~Standard_LicenseNotFound() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the delete so that a repeated Dispose cannot free the same
          // object twice.
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_Standard_LicenseNotFound(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public Standard_LicenseNotFound() : this(OCCwrapCSharpPINVOKE.new_Standard_LicenseNotFound__SWIG_0(), true) {
    // A native failure during construction is recorded as pending and rethrown here, after the
    // wrapper object already exists.
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Standard_LicenseNotFound(string theMessage) : this(OCCwrapCSharpPINVOKE.new_Standard_LicenseNotFound__SWIG_1(theMessage), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Standard_LicenseNotFound(string theMessage, string theStackTrace) : this(OCCwrapCSharpPINVOKE.new_Standard_LicenseNotFound__SWIG_2(theMessage, theStackTrace), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public static string get_type_name() {
    string ret = OCCwrapCSharpPINVOKE.Standard_LicenseNotFound_get_type_name();
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
