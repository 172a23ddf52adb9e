namespace OCC.Expr {

using System;
using System.Runtime.InteropServices;
using OCC.Standard;

/// <summary>
/// Raised when Evaluate is called on a non evaluable class (i.e.
/// GeneralExpression).
/// </summary>
public class Expr_NotEvaluable : Expr_ExprFailure {
  /// <summary>
  /// Hides the inherited field; this copy is the pointer before conversion to the base type.
  /// </summary>
  internal new HandleRef swigCPtr;

  /// <summary>
  /// Ownership is set by cMemoryOwn; the base works with the upcast pointer.
  /// </summary>
  public Expr_NotEvaluable(global::System.IntPtr cPtr, bool cMemoryOwn) : base(OCC.SWIG.OCCwrapCSharpPINVOKE.Expr_NotEvaluable_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public Expr_NotEvaluable(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) : base(OCC.SWIG.OCCwrapCSharpPINVOKE.Expr_NotEvaluable_SWIGUpcast(cPtr), cMemoryOwn, Parent) {
    swigCPtr = new HandleRef(this, cPtr);
  }
  /// <summary>
  /// Internal pointer to the native object, if still instantiated.
  /// </summary>
  /// <param name="obj">Expr_NotEvaluable the instance of the native object to get a pointer to</param>
  /// <returns>null if the instance has no native side or the native pointer is null</returns>
  public static HandleRef getCPtr(Expr_NotEvaluable obj) {
    // Null maps to a zero handle.
    return (obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Frees native memory if the wrapper is collected without Dispose; Dispose then suppresses this
  /// call.
  /// </summary>
  ~Expr_NotEvaluable() {
    Dispose();
  }
  /// <summary>
  ///   Releases unmanaged and - optionally - managed resources
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          // Cleared first: the flag is the base's own, so this also keeps base.Dispose from
          // deleting the same object.
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_Expr_NotEvaluable(swigCPtr);
        }
        swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      // Runs after the derived pointer is zeroed.
      base.Dispose();
    }
  }

/// <summary>
/// Constructors.
/// </summary>
  public Expr_NotEvaluable() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Expr_NotEvaluable__SWIG_0(), true) {
    // Turns a failure left pending by the native constructor into a managed exception.
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Expr_NotEvaluable(string theMessage) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Expr_NotEvaluable__SWIG_1(theMessage), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Expr_NotEvaluable(string theMessage, string theStackTrace) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Expr_NotEvaluable__SWIG_2(theMessage, theStackTrace), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public static string get_type_name() {
    string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Expr_NotEvaluable_get_type_name();
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
}
