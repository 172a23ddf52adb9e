/*
 * Wraps a native invalid-assignment failure as a subtype of the expression-failure wrapper, using
 * the same layering. This class keeps the derived handle, and the upcast pointer goes up the
 * constructor chain. Constructors create and own a native object, then rethrow any exception the
 * native code left pending. Dispose frees at this level first and then calls the base Dispose.
 */
namespace OCC {
namespace Expr {

using System;
using System.Runtime.InteropServices;
using OCC.SWIG;

public class Expr_InvalidAssignment : Expr_ExprFailure {
  /// <summary>
  /// Separate from the handle held by Expr_ExprFailure, which was built from the upcast pointer.
  /// </summary>
  private HandleRef swigCPtr;

  public Expr_InvalidAssignment(IntPtr cPtr, bool cMemoryOwn) : base(OCCwrapCSharpPINVOKE.Expr_InvalidAssignment_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public Expr_InvalidAssignment(IntPtr cPtr, bool cMemoryOwn, object Parent) : base(OCCwrapCSharpPINVOKE.Expr_InvalidAssignment_SWIGUpcast(cPtr), cMemoryOwn, Parent) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(Expr_InvalidAssignment obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~Expr_InvalidAssignment() {
    Dispose();
  }

  public override void Dispose() {
    // The lock keeps the finalizer and an explicit Dispose from deleting the native object at the
    // same time.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_Expr_InvalidAssignment(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      // Neither level declares swigCMemOwn, so both share one inherited flag. Once this level has
      // deleted the object and cleared the flag, the base Dispose sees false and only clears its
      // own handle.
      base.Dispose();
    }
  }

  /// <summary>
  /// The native object is created first and passed to the owning constructor with true, so this
  /// wrapper is responsible for deleting it.
  /// </summary>
  public Expr_InvalidAssignment() : this(OCCwrapCSharpPINVOKE.new_Expr_InvalidAssignment__SWIG_0(), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Expr_InvalidAssignment(string theMessage) : this(OCCwrapCSharpPINVOKE.new_Expr_InvalidAssignment__SWIG_1(theMessage), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Expr_InvalidAssignment(string theMessage, string theStackTrace) : this(OCCwrapCSharpPINVOKE.new_Expr_InvalidAssignment__SWIG_2(theMessage, theStackTrace), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public static string get_type_name() {
    string ret = OCCwrapCSharpPINVOKE.Expr_InvalidAssignment_get_type_name();
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
}
