/*
 * Wraps a native divide-by-zero failure in a .NET class under Standard_NumericError, so it can be
 * thrown and caught like the other Standard failures. Each constructor gets a native pointer,
 * gives an upcast form of it to the base chain and keeps the original in its own handle. Dispose
 * releases the native object once and then passes control to the base Dispose.
 */
using System;
using System.Runtime.InteropServices;
using OCC.SWIG;

namespace OCC.Standard {
  public class Standard_DivideByZero : Standard_NumericError {
    private HandleRef swigCPtr;

    /// <summary>
    /// The base receives the pointer converted by the upcast call, while this class keeps cPtr
    /// itself, so each level of the hierarchy holds a pointer of its own type.
    /// </summary>
    public Standard_DivideByZero(IntPtr cPtr, bool cMemoryOwn) : base(OCCwrapCSharpPINVOKE.Standard_DivideByZero_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    public Standard_DivideByZero(IntPtr cPtr, bool cMemoryOwn, object Parent) : base(OCCwrapCSharpPINVOKE.Standard_DivideByZero_SWIGUpcast(cPtr), cMemoryOwn, Parent) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    public static HandleRef getCPtr(Standard_DivideByZero obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    ~Standard_DivideByZero() {
      Dispose();
    }

    public override void Dispose() {
      lock(this) {
        if(swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            // swigCMemOwn was cleared just above, and the base Dispose reads that same inherited
            // flag, so only this delete frees the native object.
            OCCwrapCSharpPINVOKE.delete_Standard_DivideByZero(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        global::System.GC.SuppressFinalize(this);
        base.Dispose();
      }
    }

    /// <summary>
    /// The new native object is marked as owned (true); if the native constructor left an error
    /// pending, it is thrown here after the wrapper exists.
    /// </summary>
    public Standard_DivideByZero() : this(OCCwrapCSharpPINVOKE.new_Standard_DivideByZero__SWIG_0(), true) {
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public Standard_DivideByZero(string theMessage) : this(OCCwrapCSharpPINVOKE.new_Standard_DivideByZero__SWIG_1(theMessage), true) {
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public Standard_DivideByZero(string theMessage, string theStackTrace) : this(OCCwrapCSharpPINVOKE.new_Standard_DivideByZero__SWIG_2(theMessage, theStackTrace), true) {
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public static string get_type_name() {
      string ret = OCCwrapCSharpPINVOKE.Standard_DivideByZero_get_type_name();
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

  }

}
