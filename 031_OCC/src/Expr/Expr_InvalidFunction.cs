namespace OCC.Expr {

using System;
using System.Runtime.InteropServices;
using OCC.Standard;

/// <summary>
/// Raised when a function call fails in an Expression.
/// Typical reasons are:
/// - the function does not exist,
/// - functions names of a cascade, as f(x)(y) are not supported.
/// </summary>
public class Expr_InvalidFunction : Expr_ExprFailure {
  /// <summary>
  /// Hides the base field so this class keeps the pointer exactly as returned natively, while the
  /// base holds the upcast one.
  /// </summary>
  internal new HandleRef swigCPtr;

  /// <summary>
  /// The base receives the pointer converted to its own type; cMemoryOwn decides whether Dispose
  /// deletes the native object.
  /// </summary>
  public Expr_InvalidFunction(global::System.IntPtr cPtr, bool cMemoryOwn) : base(OCC.SWIG.OCCwrapCSharpPINVOKE.Expr_InvalidFunction_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public Expr_InvalidFunction(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) : base(OCC.SWIG.OCCwrapCSharpPINVOKE.Expr_InvalidFunction_SWIGUpcast(cPtr), cMemoryOwn, Parent) {
    swigCPtr = new HandleRef(this, cPtr);
  }
  /// <summary>
  /// Internal pointer to the native object, if still instantiated.
  /// </summary>
  /// <param name="obj">Expr_InvalidFunction the instance of the native object to get a pointer to</param>
  /// <returns>null if the instance has no native side or the native pointer is null</returns>
  public static HandleRef getCPtr(Expr_InvalidFunction obj) {
    // A null wrapper yields a zero handle instead of throwing.
    return (obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Covers wrappers never disposed explicitly; Dispose suppresses this finalizer afterwards.
  /// </summary>
  ~Expr_InvalidFunction() {
    Dispose();
  }
  /// <summary>
  ///   Releases unmanaged and - optionally - managed resources
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          // Cleared before deleting, and shared with the base, so neither a repeated Dispose nor
          // base.Dispose frees the object twice.
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_Expr_InvalidFunction(swigCPtr);
        }
        swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      // Runs last, after this level has dropped its pointer.
      base.Dispose();
    }
  }

/// <summary>
/// Constructors.
/// </summary>
  public Expr_InvalidFunction() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Expr_InvalidFunction__SWIG_0(), true) {
    // A native failure during construction is held as pending and rethrown here as a managed
    // exception.
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Expr_InvalidFunction(string theMessage) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Expr_InvalidFunction__SWIG_1(theMessage), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Expr_InvalidFunction(string theMessage, string theStackTrace) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Expr_InvalidFunction__SWIG_2(theMessage, theStackTrace), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public static string get_type_name() {
    string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Expr_InvalidFunction_get_type_name();
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
