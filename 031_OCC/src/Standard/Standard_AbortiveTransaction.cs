/*
 * Wraps a native Standard_AbortiveTransaction object for .NET, deriving from the Standard_Failure
 * wrapper. Every constructor ends by storing the native pointer in swigCPtr, while the base class
 * receives the same object cast up to its own type. The public constructors create the native
 * object, take ownership of it and rethrow any exception the native call left pending. Dispose
 * releases the native object only when this wrapper owns it, then hands off to base.Dispose.
 */
namespace OCC.Standard {

using System;
using System.Runtime.InteropServices;

public class Standard_AbortiveTransaction : Standard_Failure {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base gets the upcast pointer while swigCPtr keeps the original, so each level of the
  /// hierarchy holds the address for its own type.
  /// </summary>
  public Standard_AbortiveTransaction(IntPtr cPtr, bool cMemoryOwn) : base(SWIG.OCCwrapCSharpPINVOKE.Standard_AbortiveTransaction_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public Standard_AbortiveTransaction(IntPtr cPtr, bool cMemoryOwn, object Parent) : base(SWIG.OCCwrapCSharpPINVOKE.Standard_AbortiveTransaction_SWIGUpcast(cPtr), cMemoryOwn, Parent) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(Standard_AbortiveTransaction obj) {
    // A null wrapper yields a zero handle instead of throwing.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~Standard_AbortiveTransaction() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_Standard_AbortiveTransaction(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public Standard_AbortiveTransaction() : this(SWIG.OCCwrapCSharpPINVOKE.new_Standard_AbortiveTransaction__SWIG_0(), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Standard_AbortiveTransaction(string theMessage) : this(SWIG.OCCwrapCSharpPINVOKE.new_Standard_AbortiveTransaction__SWIG_1(theMessage), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Standard_AbortiveTransaction(string theMessage, string theStackTrace) : this(SWIG.OCCwrapCSharpPINVOKE.new_Standard_AbortiveTransaction__SWIG_2(theMessage, theStackTrace), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public static string get_type_name() {
    string ret = SWIG.OCCwrapCSharpPINVOKE.Standard_AbortiveTransaction_get_type_name();
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
