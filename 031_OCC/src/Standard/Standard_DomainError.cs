/*
 * Wraps a native domain-error failure as a .NET class directly under Standard_Failure. The
 * constructors that take a raw pointer hand Standard_Failure an upcast pointer and keep the
 * original for this class. The other constructors create an owned native object and throw any
 * pending native error. Dispose deletes the native object through this type's delete call before
 * it runs the base Dispose.
 */
using System;
using System.Runtime.InteropServices;
using OCC.SWIG;

namespace OCC.Standard {
  public class Standard_DomainError : Standard_Failure {
    /// <summary>
    /// Private to this class and separate from Standard_Failure's handle; both are zeroed during
    /// Dispose.
    /// </summary>
    private HandleRef swigCPtr;

    public Standard_DomainError(IntPtr cPtr, bool cMemoryOwn) : base(OCCwrapCSharpPINVOKE.Standard_DomainError_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    public Standard_DomainError(IntPtr cPtr, bool cMemoryOwn, object Parent) : base(OCCwrapCSharpPINVOKE.Standard_DomainError_SWIGUpcast(cPtr), cMemoryOwn, Parent) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    /// <summary>
    /// A null argument maps to a zero handle, so native calls see a null pointer instead of failing
    /// here.
    /// </summary>
    public static HandleRef getCPtr(Standard_DomainError obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    ~Standard_DomainError() {
      Dispose();
    }

    public override void Dispose() {
      lock(this) {
        if(swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            OCCwrapCSharpPINVOKE.delete_Standard_DomainError(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        global::System.GC.SuppressFinalize(this);
        // By now swigCMemOwn is false, so Standard_Failure.Dispose only zeroes its own handle and
        // does not delete again.
        base.Dispose();
      }
    }

    public Standard_DomainError() : this(OCCwrapCSharpPINVOKE.new_Standard_DomainError__SWIG_0(), true) {
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public Standard_DomainError(string theMessage) : this(OCCwrapCSharpPINVOKE.new_Standard_DomainError__SWIG_1(theMessage), true) {
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Message and stack trace strings both go to the native constructor; the result is owned by
    /// this wrapper.
    /// </summary>
    public Standard_DomainError(string theMessage, string theStackTrace) : this(OCCwrapCSharpPINVOKE.new_Standard_DomainError__SWIG_2(theMessage, theStackTrace), true) {
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public static string get_type_name() {
      string ret = OCCwrapCSharpPINVOKE.Standard_DomainError_get_type_name();
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

  }

}
