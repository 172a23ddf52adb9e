/*
 * Wraps a native program-error object as a Standard_Failure subclass and is itself the base of
 * Standard_OutOfMemory. Its constructors pass the upcast pointer to Standard_Failure and keep the
 * original. The pointer constructors also take a Parent object, which goes to the base unchanged.
 * Dispose deletes the native object once, through this type's delete call, then lets the base
 * chain reset its own handle.
 */
using System;
using System.Runtime.InteropServices;
using OCC.SWIG;

namespace OCC.Standard {

public class Standard_ProgramError : Standard_Failure {
  private new HandleRef swigCPtr;

  public Standard_ProgramError(IntPtr cPtr, bool cMemoryOwn) : base(OCCwrapCSharpPINVOKE.Standard_ProgramError_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Parent is forwarded to the base constructor untouched, and this class stores nothing from it.
  /// </summary>
  public Standard_ProgramError(IntPtr cPtr, bool cMemoryOwn, object Parent) : base(OCCwrapCSharpPINVOKE.Standard_ProgramError_SWIGUpcast(cPtr), cMemoryOwn, Parent) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(Standard_ProgramError obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~Standard_ProgramError() {
    Dispose();
  }

  public override void Dispose() {
    // Locking on the instance keeps a finalizer and an explicit Dispose from both reaching the
    // delete call at the same time.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_Standard_ProgramError(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public Standard_ProgramError() : this(OCCwrapCSharpPINVOKE.new_Standard_ProgramError__SWIG_0(), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Standard_ProgramError(string theMessage) : this(OCCwrapCSharpPINVOKE.new_Standard_ProgramError__SWIG_1(theMessage), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Standard_ProgramError(string theMessage, string theStackTrace) : this(OCCwrapCSharpPINVOKE.new_Standard_ProgramError__SWIG_2(theMessage, theStackTrace), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public static string get_type_name() {
    string ret = OCCwrapCSharpPINVOKE.Standard_ProgramError_get_type_name();
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

}
