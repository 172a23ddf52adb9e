/*
 * Wraps the native Standard_DimensionMismatch one level below the Standard_DimensionError wrapper,
 * so each instance is also a Standard_DimensionError and a Standard_DomainError. Each wrapper
 * level keeps its own HandleRef, and this level passes an upcast pointer down the chain at
 * construction. Dispose runs at each level in turn: this one deletes the native object if it owns
 * it, then calls base.Dispose.
 */
namespace OCC.Standard {

using System;
using System.Runtime.InteropServices;

public class Standard_DimensionMismatch : Standard_DimensionError {
  private HandleRef swigCPtr;

  public Standard_DimensionMismatch(IntPtr cPtr, bool cMemoryOwn) : base(SWIG.OCCwrapCSharpPINVOKE.Standard_DimensionMismatch_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// The Parent overload forwards the extra object to the base constructor unchanged; this level
  /// stores only the pointer.
  /// </summary>
  public Standard_DimensionMismatch(IntPtr cPtr, bool cMemoryOwn, object Parent) : base(SWIG.OCCwrapCSharpPINVOKE.Standard_DimensionMismatch_SWIGUpcast(cPtr), cMemoryOwn, Parent) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(Standard_DimensionMismatch obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~Standard_DimensionMismatch() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_Standard_DimensionMismatch(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Finalization is suppressed inside the lock, after the native release, so a disposed
      // wrapper is not finalized again.
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public Standard_DimensionMismatch() : this(SWIG.OCCwrapCSharpPINVOKE.new_Standard_DimensionMismatch__SWIG_0(), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Standard_DimensionMismatch(string theMessage) : this(SWIG.OCCwrapCSharpPINVOKE.new_Standard_DimensionMismatch__SWIG_1(theMessage), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Standard_DimensionMismatch(string theMessage, string theStackTrace) : this(SWIG.OCCwrapCSharpPINVOKE.new_Standard_DimensionMismatch__SWIG_2(theMessage, theStackTrace), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public static string get_type_name() {
    string ret = SWIG.OCCwrapCSharpPINVOKE.Standard_DimensionMismatch_get_type_name();
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
