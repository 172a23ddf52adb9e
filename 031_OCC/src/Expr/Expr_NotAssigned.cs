namespace OCC.Expr {

using System;
using System.Runtime.InteropServices;
using OCC.Standard;

/// <summary>
/// Raised when an expression is evaluated but no
/// value has been assigned to one of the
/// expression variables.
/// </summary>
public class Expr_NotAssigned : Expr_ExprFailure {
  /// <summary>
  /// Separate from the inherited field: keeps the pointer as the native side returned it.
  /// </summary>
  internal new HandleRef swigCPtr;

  /// <summary>
  /// The base is built on the upcast pointer; when cMemoryOwn is true this wrapper owns the native
  /// object.
  /// </summary>
  public Expr_NotAssigned(global::System.IntPtr cPtr, bool cMemoryOwn) : base(OCC.SWIG.OCCwrapCSharpPINVOKE.Expr_NotAssigned_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public Expr_NotAssigned(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) : base(OCC.SWIG.OCCwrapCSharpPINVOKE.Expr_NotAssigned_SWIGUpcast(cPtr), cMemoryOwn, Parent) {
    swigCPtr = new HandleRef(this, cPtr);
  }
  /// <summary>
  /// Internal pointer to the native object, if still instantiated.
  /// </summary>
  /// <param name="obj">Expr_NotAssigned the instance of the native object to get a pointer to</param>
  /// <returns>null if the instance has no native side or the native pointer is null</returns>
  public static HandleRef getCPtr(Expr_NotAssigned obj) {
    // A null argument gives a zero handle, never an exception.
    return (obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Releases the native object when Dispose was not called; Dispose then suppresses finalization.
  /// </summary>
  ~Expr_NotAssigned() {
    Dispose();
  }
  /// <summary>
  ///   Releases unmanaged and - optionally - managed resources
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          // Reset before the delete call so repeated Dispose calls, or the base's own Dispose,
          // cannot free it again.
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_Expr_NotAssigned(swigCPtr);
        }
        swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      // The base releases only its own pointer.
      base.Dispose();
    }
  }

/// <summary>
/// Constructors.
/// </summary>
  public Expr_NotAssigned() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Expr_NotAssigned__SWIG_0(), true) {
    // Rethrows any exception the native constructor left pending.
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Expr_NotAssigned(string theMessage) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Expr_NotAssigned__SWIG_1(theMessage), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Expr_NotAssigned(string theMessage, string theStackTrace) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Expr_NotAssigned__SWIG_2(theMessage, theStackTrace), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public static string get_type_name() {
    string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Expr_NotAssigned_get_type_name();
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
