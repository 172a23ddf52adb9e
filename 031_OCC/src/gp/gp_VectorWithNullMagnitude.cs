/*
 * Wraps a native exception object as a managed Standard_DomainError subclass. It keeps its own
 * handle to the native pointer, while the base class receives an upcast pointer. Constructors
 * either adopt an existing pointer with an ownership flag or ask the native side to create one,
 * then rethrow any exception the native call left pending. Dispose deletes the native object only
 * when owned, then chains to the base Dispose.
 */
using System;
using System.Runtime.InteropServices;
using OCC.SWIG;
using OCC.Standard;

namespace OCC.gp {

public class gp_VectorWithNullMagnitude : Standard_DomainError {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the pointer converted by the upcast call, while swigCPtr keeps the original
  /// for calls specific to this class.
  /// </summary>
  public gp_VectorWithNullMagnitude(IntPtr cPtr, bool cMemoryOwn) : base(OCCwrapCSharpPINVOKE.gp_VectorWithNullMagnitude_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public gp_VectorWithNullMagnitude(IntPtr cPtr, bool cMemoryOwn, object Parent) : base(OCCwrapCSharpPINVOKE.gp_VectorWithNullMagnitude_SWIGUpcast(cPtr), cMemoryOwn, Parent) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(gp_VectorWithNullMagnitude obj) {
    // A null wrapper maps to a zero handle, so native calls receive a null pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~gp_VectorWithNullMagnitude() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // swigCMemOwn is not declared here, so it is the base class's flag, and clearing it is
        // visible to base.Dispose.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_gp_VectorWithNullMagnitude(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public gp_VectorWithNullMagnitude() : this(OCCwrapCSharpPINVOKE.new_gp_VectorWithNullMagnitude__SWIG_0(), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public gp_VectorWithNullMagnitude(string theMessage) : this(OCCwrapCSharpPINVOKE.new_gp_VectorWithNullMagnitude__SWIG_1(theMessage), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public gp_VectorWithNullMagnitude(string theMessage, string theStackTrace) : this(OCCwrapCSharpPINVOKE.new_gp_VectorWithNullMagnitude__SWIG_2(theMessage, theStackTrace), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The new modifier hides the base class's static get_type_name, so each class reports its own
  /// native type name.
  /// </summary>
  new public static string get_type_name() {
    string ret = OCCwrapCSharpPINVOKE.gp_VectorWithNullMagnitude_get_type_name();
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
