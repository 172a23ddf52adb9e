/*
 * Wraps the native Standard_DimensionError for .NET on top of the Standard_DomainError wrapper.
 * The native object is reached through swigCPtr, which the finalizer and Dispose both clear
 * through the same path. Public constructors call the native constructor, claim ownership by
 * passing true, and surface any pending native exception as a .NET throw.
 */
namespace OCC.Standard {

using System;
using System.Runtime.InteropServices;

public class Standard_DimensionError : Standard_DomainError {
  private HandleRef swigCPtr;

  public Standard_DimensionError(IntPtr cPtr, bool cMemoryOwn) : base(SWIG.OCCwrapCSharpPINVOKE.Standard_DimensionError_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public Standard_DimensionError(IntPtr cPtr, bool cMemoryOwn, object Parent) : base(SWIG.OCCwrapCSharpPINVOKE.Standard_DimensionError_SWIGUpcast(cPtr), cMemoryOwn, Parent) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(Standard_DimensionError obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~Standard_DimensionError() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      // A zero handle means the native side is already released or was never set, so only the
      // finalizer suppression and base disposal remain.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_Standard_DimensionError(swigCPtr);
        }
        // The handle is zeroed even when this wrapper does not own the object, so the wrapper no
        // longer refers to it after disposal.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public Standard_DimensionError() : this(SWIG.OCCwrapCSharpPINVOKE.new_Standard_DimensionError__SWIG_0(), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Standard_DimensionError(string theMessage) : this(SWIG.OCCwrapCSharpPINVOKE.new_Standard_DimensionError__SWIG_1(theMessage), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Standard_DimensionError(string theMessage, string theStackTrace) : this(SWIG.OCCwrapCSharpPINVOKE.new_Standard_DimensionError__SWIG_2(theMessage, theStackTrace), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public static string get_type_name() {
    // The name comes from the native side; a pending exception is thrown instead of returning it.
    string ret = SWIG.OCCwrapCSharpPINVOKE.Standard_DimensionError_get_type_name();
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
