namespace OCC.Expr {

using System;
using System.Runtime.InteropServices;
using OCC.Standard;

/// <summary>
/// Raised when the operands do not match with the operator.
/// Typical reasons :
/// - not enough operands
/// - operands are not of the right type
/// </summary>
public class Expr_InvalidOperand : Expr_ExprFailure {
  /// <summary>
  /// Shadows the base pointer field: this one holds the native pointer before upcasting, the base
  /// keeps the upcast copy.
  /// </summary>
  internal new HandleRef swigCPtr;

  /// <summary>
  /// The upcast pointer goes to the base; ownership follows cMemoryOwn.
  /// </summary>
  public Expr_InvalidOperand(global::System.IntPtr cPtr, bool cMemoryOwn) : base(OCC.SWIG.OCCwrapCSharpPINVOKE.Expr_InvalidOperand_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public Expr_InvalidOperand(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) : base(OCC.SWIG.OCCwrapCSharpPINVOKE.Expr_InvalidOperand_SWIGUpcast(cPtr), cMemoryOwn, Parent) {
    swigCPtr = new HandleRef(this, cPtr);
  }
  /// <summary>
  /// Internal pointer to the native object, if still instantiated.
  /// </summary>
  /// <param name="obj">Expr_InvalidOperand the instance of the native object to get a pointer to</param>
  /// <returns>null if the instance has no native side or the native pointer is null</returns>
  public static HandleRef getCPtr(Expr_InvalidOperand obj) {
    // Returns a zero handle for a null argument so callers can pass it to native code unchanged.
    return (obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Last-chance release; an explicit Dispose makes this finalizer not run.
  /// </summary>
  ~Expr_InvalidOperand() {
    Dispose();
  }
  /// <summary>
  ///   Releases unmanaged and - optionally - managed resources
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is inherited, so clearing it before delete also stops base.Dispose from
          // deleting through its pointer.
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_Expr_InvalidOperand(swigCPtr);
        }
        swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      // Called only once this level's handle is zeroed.
      base.Dispose();
    }
  }

/// <summary>
/// Constructors.
/// </summary>
  public Expr_InvalidOperand() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Expr_InvalidOperand__SWIG_0(), true) {
    // Errors raised in the native constructor surface here rather than inside the native call.
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Expr_InvalidOperand(string theMessage) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Expr_InvalidOperand__SWIG_1(theMessage), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Expr_InvalidOperand(string theMessage, string theStackTrace) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Expr_InvalidOperand__SWIG_2(theMessage, theStackTrace), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public static string get_type_name() {
    string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Expr_InvalidOperand_get_type_name();
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
}
