/*
 * Wraps a native not-implemented error as a Standard_ProgramError subclass, delegating creation,
 * deletion and the type-name lookup to OCCwrapCSharpPINVOKE. The public constructors own what they
 * create, and the pointer constructors adopt an existing pointer. One Dispose path serves both
 * explicit disposal and finalization and deletes the native object at most once.
 */
namespace OCC.Standard {

using System;
using System.Runtime.InteropServices;
using OCC.SWIG;

public class Standard_NotImplemented : Standard_ProgramError {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the pointer converted by the upcast call, while this class stores cPtr as
  /// given.
  /// </summary>
  public Standard_NotImplemented(IntPtr cPtr, bool cMemoryOwn) : base(OCCwrapCSharpPINVOKE.Standard_NotImplemented_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public Standard_NotImplemented(IntPtr cPtr, bool cMemoryOwn, object Parent) : base(OCCwrapCSharpPINVOKE.Standard_NotImplemented_SWIGUpcast(cPtr), cMemoryOwn, Parent) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(Standard_NotImplemented obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~Standard_NotImplemented() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // Ownership is checked because wrappers built around borrowed pointers must not delete
        // them.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_Standard_NotImplemented(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Finalization is suppressed even when the handle was already zero, so the finalizer never
      // reruns this path.
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// If native construction fails, the pending exception is thrown only after the chained
  /// constructor has stored the pointer.
  /// </summary>
  public Standard_NotImplemented() : this(OCCwrapCSharpPINVOKE.new_Standard_NotImplemented__SWIG_0(), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Standard_NotImplemented(string theMessage) : this(OCCwrapCSharpPINVOKE.new_Standard_NotImplemented__SWIG_1(theMessage), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Standard_NotImplemented(string theMessage, string theStackTrace) : this(OCCwrapCSharpPINVOKE.new_Standard_NotImplemented__SWIG_2(theMessage, theStackTrace), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public static string get_type_name() {
    string ret = OCCwrapCSharpPINVOKE.Standard_NotImplemented_get_type_name();
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
