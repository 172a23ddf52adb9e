/*
 * Wraps a native license failure as a .NET class directly under Standard_Failure, so it can be
 * thrown and caught like any other Standard failure. Constructors either adopt a given pointer,
 * upcasting it for the base, or create an owned native object and throw any pending native error.
 * Dispose frees the native object through this type's delete call and then clears the base handle
 * through Standard_Failure.Dispose.
 */
using System;
using System.Runtime.InteropServices;
using OCC.SWIG;

namespace OCC.Standard {
  public class Standard_LicenseError : Standard_Failure {
    private HandleRef swigCPtr;

    public Standard_LicenseError(IntPtr cPtr, bool cMemoryOwn) : base(OCCwrapCSharpPINVOKE.Standard_LicenseError_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    /// <summary>
    /// When cMemoryOwn is false, Standard_Failure stores Parent, so the owner of the native memory
    /// cannot be collected before this wrapper.
    /// </summary>
    public Standard_LicenseError(IntPtr cPtr, bool cMemoryOwn, object Parent) : base(OCCwrapCSharpPINVOKE.Standard_LicenseError_SWIGUpcast(cPtr), cMemoryOwn, Parent) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    /// <summary>
    /// Returns a zero handle for a null argument, which lets callers pass null through to native
    /// code.
    /// </summary>
    public static HandleRef getCPtr(Standard_LicenseError obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    ~Standard_LicenseError() {
      Dispose();
    }

    public override void Dispose() {
      lock(this) {
        if(swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            // swigCMemOwn was set to false just before this call, so the base Dispose that follows
            // does not delete the object again.
            OCCwrapCSharpPINVOKE.delete_Standard_LicenseError(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        global::System.GC.SuppressFinalize(this);
        base.Dispose();
      }
    }

    /// <summary>
    /// The wrapper owns the new native object, so Dispose or the finalizer deletes it.
    /// </summary>
    public Standard_LicenseError() : this(OCCwrapCSharpPINVOKE.new_Standard_LicenseError__SWIG_0(), true) {
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public Standard_LicenseError(string theMessage) : this(OCCwrapCSharpPINVOKE.new_Standard_LicenseError__SWIG_1(theMessage), true) {
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public Standard_LicenseError(string theMessage, string theStackTrace) : this(OCCwrapCSharpPINVOKE.new_Standard_LicenseError__SWIG_2(theMessage, theStackTrace), true) {
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public static string get_type_name() {
      string ret = OCCwrapCSharpPINVOKE.Standard_LicenseError_get_type_name();
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

  }

}
