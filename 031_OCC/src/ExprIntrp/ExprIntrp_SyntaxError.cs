namespace OCC.ExprIntrp {

using System;
using System.Runtime.InteropServices;
using OCC.TCollection;
using OCC.Standard;

/// <summary>
/// raised if  <ExprIntrp_Analysis> detects a
/// syntax error in a string.
/// </summary>
public class ExprIntrp_SyntaxError : Standard_Failure {
  /// <summary>
  /// Shadows the Standard_Failure pointer field, holding the pointer before it is upcast.
  /// </summary>
  internal new HandleRef swigCPtr;

  /// <summary>
  /// Standard_Failure is given the upcast pointer; cMemoryOwn decides ownership.
  /// </summary>
  public ExprIntrp_SyntaxError(global::System.IntPtr cPtr, bool cMemoryOwn) : base(OCC.SWIG.OCCwrapCSharpPINVOKE.ExprIntrp_SyntaxError_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public ExprIntrp_SyntaxError(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) : base(OCC.SWIG.OCCwrapCSharpPINVOKE.ExprIntrp_SyntaxError_SWIGUpcast(cPtr), cMemoryOwn, Parent) {
    swigCPtr = new HandleRef(this, cPtr);
  }
  /// <summary>
  /// Internal pointer to the native object, if still instantiated.
  /// </summary>
  /// <param name="obj">ExprIntrp_SyntaxError the instance of the native object to get a pointer to</param>
  /// <returns>null if the instance has no native side or the native pointer is null</returns>
  public static HandleRef getCPtr(ExprIntrp_SyntaxError obj) {
    // Gives a zero handle for null instead of dereferencing it.
    return (obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Fallback release when Dispose was never called; Dispose suppresses this finalizer.
  /// </summary>
  ~ExprIntrp_SyntaxError() {
    Dispose();
  }
  /// <summary>
  ///   Releases unmanaged and - optionally - managed resources
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag belongs to the base, so clearing it before delete prevents a second free from
          // a repeated Dispose or from base.Dispose.
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_ExprIntrp_SyntaxError(swigCPtr);
        }
        swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      // Standard_Failure cleans up only after this level's handle is gone.
      base.Dispose();
    }
  }

  public ExprIntrp_SyntaxError() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_ExprIntrp_SyntaxError__SWIG_0(), true) {
    // A native constructor failure is recorded as pending and thrown here.
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public ExprIntrp_SyntaxError(string theMessage) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_ExprIntrp_SyntaxError__SWIG_1(theMessage), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public ExprIntrp_SyntaxError(string theMessage, string theStackTrace) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_ExprIntrp_SyntaxError__SWIG_2(theMessage, theStackTrace), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public static string get_type_name() {
    string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ExprIntrp_SyntaxError_get_type_name();
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
