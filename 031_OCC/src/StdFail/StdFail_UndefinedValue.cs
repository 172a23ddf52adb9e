/*
 * Exposes the native StdFail_UndefinedValue to .NET through a wrapper derived from
 * Standard_DomainError. The wrapper's handle is set once in a pointer constructor and cleared in
 * Dispose, which the finalizer also calls. The three public constructors differ only in whether
 * they pass no text, a message, or a message with a stack trace to the native side.
 */
namespace OCC.StdFail {

using System;
using System.Runtime.InteropServices;

public class StdFail_UndefinedValue : global::OCC.Standard.Standard_DomainError {
  private HandleRef swigCPtr;

  public StdFail_UndefinedValue(IntPtr cPtr, bool cMemoryOwn) : base(SWIG.OCCwrapCSharpPINVOKE.StdFail_UndefinedValue_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public StdFail_UndefinedValue(IntPtr cPtr, bool cMemoryOwn, object Parent) : base(SWIG.OCCwrapCSharpPINVOKE.StdFail_UndefinedValue_SWIGUpcast(cPtr), cMemoryOwn, Parent) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Static so it can accept null: a null wrapper gives a zero handle, otherwise the handle stored
  /// here, which is zero after Dispose.
  /// </summary>
  public static HandleRef getCPtr(StdFail_UndefinedValue obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~StdFail_UndefinedValue() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          // The delete uses this level's own pointer, not the upcast one held by the base wrapper.
          SWIG.OCCwrapCSharpPINVOKE.delete_StdFail_UndefinedValue(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public StdFail_UndefinedValue() : this(SWIG.OCCwrapCSharpPINVOKE.new_StdFail_UndefinedValue__SWIG_0(), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public StdFail_UndefinedValue(string theMessage) : this(SWIG.OCCwrapCSharpPINVOKE.new_StdFail_UndefinedValue__SWIG_1(theMessage), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public StdFail_UndefinedValue(string theMessage, string theStackTrace) : this(SWIG.OCCwrapCSharpPINVOKE.new_StdFail_UndefinedValue__SWIG_2(theMessage, theStackTrace), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public static string get_type_name() {
    string ret = SWIG.OCCwrapCSharpPINVOKE.StdFail_UndefinedValue_get_type_name();
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
