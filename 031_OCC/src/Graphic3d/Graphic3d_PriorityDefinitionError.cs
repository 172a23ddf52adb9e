/*
 * Wraps a native priority-definition error as a managed exception type derived from
 * Standard_OutOfRange, keeping its native pointer. Constructors create the native object through
 * the PInvoke layer and throw any exception that call left pending. Dispose deletes the native
 * object only when this wrapper owns it, then clears the pointer and calls the base Dispose.
 */
namespace OCC.Graphic3d {

using global::System;
using global::System.Runtime.InteropServices;
using global::OCC.SWIG;

public class Graphic3d_PriorityDefinitionError : global::OCC.Standard.Standard_OutOfRange {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the upcast pointer, while this class keeps the original pointer for its own
  /// native calls.
  /// </summary>
  public Graphic3d_PriorityDefinitionError(IntPtr cPtr, bool cMemoryOwn) : base(OCCwrapCSharpPINVOKE.Graphic3d_PriorityDefinitionError_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public Graphic3d_PriorityDefinitionError(IntPtr cPtr, bool cMemoryOwn, Object Parent) : base(OCCwrapCSharpPINVOKE.Graphic3d_PriorityDefinitionError_SWIGUpcast(cPtr), cMemoryOwn, Parent) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper yields a zero handle instead of throwing.
  /// </summary>
  public static HandleRef getCPtr(Graphic3d_PriorityDefinitionError obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~Graphic3d_PriorityDefinitionError() {
    Dispose();
  }

  public override void Dispose() {
    lock (this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // Ownership is cleared before deleting, so a later Dispose call, such as from the
        // finalizer, cannot delete the object twice.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_Graphic3d_PriorityDefinitionError(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public Graphic3d_PriorityDefinitionError() : this(OCCwrapCSharpPINVOKE.new_Graphic3d_PriorityDefinitionError__SWIG_0(), true) {
    // Native construction failures surface as a pending exception, thrown here.
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Graphic3d_PriorityDefinitionError(string theMessage) : this(OCCwrapCSharpPINVOKE.new_Graphic3d_PriorityDefinitionError__SWIG_1(theMessage), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Graphic3d_PriorityDefinitionError(string theMessage, string theStackTrace) : this(OCCwrapCSharpPINVOKE.new_Graphic3d_PriorityDefinitionError__SWIG_2(theMessage, theStackTrace), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The name is returned only when no exception is pending.
  /// </summary>
  public static string get_type_name() { string ret = OCCwrapCSharpPINVOKE.Graphic3d_PriorityDefinitionError_get_type_name(); if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); return ret; } 

  }

}
