/*
 * Wraps the native StdFail_UndefinedDerivative for .NET as a subclass of the Standard_DomainError
 * wrapper from OCC.Standard. Every public constructor funnels into the pointer constructor, which
 * upcasts the pointer for the base and keeps the original in swigCPtr. Disposal deletes the native
 * object only if this wrapper owns it, zeroes the handle, and then disposes the base wrapper.
 */
namespace OCC.StdFail {

using System;
using System.Runtime.InteropServices;

public class StdFail_UndefinedDerivative : global::OCC.Standard.Standard_DomainError {
  private HandleRef swigCPtr;

  public StdFail_UndefinedDerivative(IntPtr cPtr, bool cMemoryOwn) : base(SWIG.OCCwrapCSharpPINVOKE.StdFail_UndefinedDerivative_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public StdFail_UndefinedDerivative(IntPtr cPtr, bool cMemoryOwn, object Parent) : base(SWIG.OCCwrapCSharpPINVOKE.StdFail_UndefinedDerivative_SWIGUpcast(cPtr), cMemoryOwn, Parent) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(StdFail_UndefinedDerivative obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~StdFail_UndefinedDerivative() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_StdFail_UndefinedDerivative(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// The check can only run after the chained constructor has stored the returned pointer, since a
  /// constructor body follows its this(...) call.
  /// </summary>
  public StdFail_UndefinedDerivative() : this(SWIG.OCCwrapCSharpPINVOKE.new_StdFail_UndefinedDerivative__SWIG_0(), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public StdFail_UndefinedDerivative(string theMessage) : this(SWIG.OCCwrapCSharpPINVOKE.new_StdFail_UndefinedDerivative__SWIG_1(theMessage), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public StdFail_UndefinedDerivative(string theMessage, string theStackTrace) : this(SWIG.OCCwrapCSharpPINVOKE.new_StdFail_UndefinedDerivative__SWIG_2(theMessage, theStackTrace), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static, so it needs no native instance.
  /// </summary>
  public static string get_type_name() {
    string ret = SWIG.OCCwrapCSharpPINVOKE.StdFail_UndefinedDerivative_get_type_name();
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
