/*
 * Wraps a native exception type as a managed object derived from Standard_DomainError. Instances
 * can be created with no text, with a message, or with a message and a stack-trace string. Each
 * constructor takes ownership of the native object and rethrows any pending native exception.
 * get_type_name queries the native side for the type's name without needing an instance. Dispose
 * deletes the native object once and then calls the base class.
 */
using System;

namespace OCC.GProp {

public class GProp_UndefinedAxis : OCC.Standard.Standard_DomainError {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;

  /// <summary>
  /// The base receives the upcast pointer, while this class keeps the raw one for its own delete
  /// call.
  /// </summary>
  public GProp_UndefinedAxis(global::System.IntPtr cPtr, bool cMemoryOwn) : base(OCC.SWIG.OCCwrapCSharpPINVOKE.GProp_UndefinedAxis_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }
  public GProp_UndefinedAxis(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) : base(OCC.SWIG.OCCwrapCSharpPINVOKE.GProp_UndefinedAxis_SWIGUpcast(cPtr), cMemoryOwn, Parent) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle.
  /// </summary>
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(GProp_UndefinedAxis obj) {
    return obj != null ? obj.swigCPtr : new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
  }

  ~GProp_UndefinedAxis() {
    Dispose();
  }

  /// <summary>
  /// Clearing swigCMemOwn before the delete keeps repeated Dispose calls from freeing the native
  /// object twice. base.Dispose then releases the base's handle.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_GProp_UndefinedAxis(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public GProp_UndefinedAxis() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_GProp_UndefinedAxis__SWIG_0(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public GProp_UndefinedAxis(string theMessage) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_GProp_UndefinedAxis__SWIG_1(theMessage), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Both strings are passed to the native constructor unchanged. The managed side does not check
  /// for null or empty text.
  /// </summary>
  public GProp_UndefinedAxis(string theMessage, string theStackTrace) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_GProp_UndefinedAxis__SWIG_2(theMessage, theStackTrace), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static, so it makes no use of swigCPtr and can be called before any instance exists.
  /// </summary>
  public static string get_type_name() {
    string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.GProp_UndefinedAxis_get_type_name();
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
