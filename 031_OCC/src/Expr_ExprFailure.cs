/*
 * Wraps a native expression-failure exception object for managed code. Each instance keeps its own
 * handle to the native object, while the constructors pass an upcast pointer to the base failure
 * class, so both layers address the same native object. The constructors and the static type-name
 * query call into native code and then rethrow any exception the native side left pending. Dispose
 * deletes the native object only when this wrapper owns it, then passes control to the base class.
 */
namespace OCC {
namespace Expr {

using System;
using System.Runtime.InteropServices;
using OCC.SWIG;

public class Expr_ExprFailure : Standard.Standard_Failure {
  /// <summary>
  /// Pointer to the native object as this type sees it. It is kept apart from the upcast pointer
  /// that the base class receives in the constructors below.
  /// </summary>
  private HandleRef swigCPtr;

  public Expr_ExprFailure(IntPtr cPtr, bool cMemoryOwn) : base(OCCwrapCSharpPINVOKE.Expr_ExprFailure_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public Expr_ExprFailure(IntPtr cPtr, bool cMemoryOwn, object Parent) : base(OCCwrapCSharpPINVOKE.Expr_ExprFailure_SWIGUpcast(cPtr), cMemoryOwn, Parent) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(Expr_ExprFailure obj) {
    // A null wrapper maps to a zero handle, so native calls receive a zero pointer instead of a
    // managed null.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~Expr_ExprFailure() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // The ownership flag is inherited. Clearing it before the delete means the base Dispose,
        // and any later call, won't free the same native object again.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_Expr_ExprFailure(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public Expr_ExprFailure() : this(OCCwrapCSharpPINVOKE.new_Expr_ExprFailure__SWIG_0(), true) {
    // The native constructor reports errors by leaving an exception pending rather than throwing,
    // so it is rethrown here once the wrapper is built.
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Expr_ExprFailure(string theMessage) : this(OCCwrapCSharpPINVOKE.new_Expr_ExprFailure__SWIG_1(theMessage), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Expr_ExprFailure(string theMessage, string theStackTrace) : this(OCCwrapCSharpPINVOKE.new_Expr_ExprFailure__SWIG_2(theMessage, theStackTrace), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public static string get_type_name() {
    string ret = OCCwrapCSharpPINVOKE.Expr_ExprFailure_get_type_name();
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
}
