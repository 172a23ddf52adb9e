/*
 * Exposes a native negative-value error as a Standard_RangeError subclass, forwarding
 * construction, deletion and the type-name query to OCCwrapCSharpPINVOKE. Each wrapper keeps its
 * own pointer alongside the upcast pointer held by the base. Disposal deletes the native object
 * only when ownership is recorded, then zeroes the pointer and hands on to the base class.
 */
namespace OCC.Standard {

using System;
using System.Runtime.InteropServices;
using OCC.SWIG;

public class Standard_NegativeValue : Standard_RangeError {
  private HandleRef swigCPtr;

  public Standard_NegativeValue(IntPtr cPtr, bool cMemoryOwn) : base(OCCwrapCSharpPINVOKE.Standard_NegativeValue_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// The Parent argument is passed to the base constructor unchanged, and this class does nothing
  /// else with it.
  /// </summary>
  public Standard_NegativeValue(IntPtr cPtr, bool cMemoryOwn, object Parent) : base(OCCwrapCSharpPINVOKE.Standard_NegativeValue_SWIGUpcast(cPtr), cMemoryOwn, Parent) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Passing null yields a zero handle, so a missing argument reaches native code as a null
  /// pointer.
  /// </summary>
  public static HandleRef getCPtr(Standard_NegativeValue obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// This only runs if Dispose was never called, because Dispose suppresses finalization.
  /// </summary>
  ~Standard_NegativeValue() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_Standard_NegativeValue(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Passing true records ownership, so a later Dispose deletes the native object this call
  /// creates.
  /// </summary>
  public Standard_NegativeValue() : this(OCCwrapCSharpPINVOKE.new_Standard_NegativeValue__SWIG_0(), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Standard_NegativeValue(string theMessage) : this(OCCwrapCSharpPINVOKE.new_Standard_NegativeValue__SWIG_1(theMessage), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Standard_NegativeValue(string theMessage, string theStackTrace) : this(OCCwrapCSharpPINVOKE.new_Standard_NegativeValue__SWIG_2(theMessage, theStackTrace), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public static string get_type_name() {
    string ret = OCCwrapCSharpPINVOKE.Standard_NegativeValue_get_type_name();
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
