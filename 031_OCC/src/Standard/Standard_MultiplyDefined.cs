/*
 * Gives managed code a Standard_DomainError subclass backed by a native object that it reaches
 * through OCCwrapCSharpPINVOKE. Objects made with the public constructors own their native
 * counterpart, and the pointer constructors pass cMemoryOwn on to the base instead. Native errors
 * are not thrown directly, so each native call is followed by a check for a pending exception.
 */
namespace OCC.Standard {

using System;
using System.Runtime.InteropServices;
using OCC.SWIG;

public class Standard_MultiplyDefined : Standard_DomainError {
  private HandleRef swigCPtr;

  /// <summary>
  /// cPtr is stored unchanged here, while the base constructor receives the pointer upcast to its
  /// own type.
  /// </summary>
  public Standard_MultiplyDefined(IntPtr cPtr, bool cMemoryOwn) : base(OCCwrapCSharpPINVOKE.Standard_MultiplyDefined_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public Standard_MultiplyDefined(IntPtr cPtr, bool cMemoryOwn, object Parent) : base(OCCwrapCSharpPINVOKE.Standard_MultiplyDefined_SWIGUpcast(cPtr), cMemoryOwn, Parent) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(Standard_MultiplyDefined obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~Standard_MultiplyDefined() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      // After a first Dispose the handle is zero, so a second call skips straight to
      // SuppressFinalize and base.Dispose.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_Standard_MultiplyDefined(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      // This runs last, after this class has released and cleared its own pointer.
      base.Dispose();
    }
  }

  public Standard_MultiplyDefined() : this(OCCwrapCSharpPINVOKE.new_Standard_MultiplyDefined__SWIG_0(), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Standard_MultiplyDefined(string theMessage) : this(OCCwrapCSharpPINVOKE.new_Standard_MultiplyDefined__SWIG_1(theMessage), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Standard_MultiplyDefined(string theMessage, string theStackTrace) : this(OCCwrapCSharpPINVOKE.new_Standard_MultiplyDefined__SWIG_2(theMessage, theStackTrace), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// It is static and needs no instance, and it reads the name from the native side and rethrows
  /// any pending native error before returning.
  /// </summary>
  public static string get_type_name() {
    string ret = OCCwrapCSharpPINVOKE.Standard_MultiplyDefined_get_type_name();
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
