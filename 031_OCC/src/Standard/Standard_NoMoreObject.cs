/*
 * Wraps a native no-more-object error as a Standard_DomainError subclass, with every operation
 * delegated to OCCwrapCSharpPINVOKE. The wrapper owns native objects it creates itself and adopts
 * others according to cMemoryOwn. Dispose and the finalizer share one cleanup path that frees the
 * native object once and then defers to the base.
 */
namespace OCC.Standard {

using System;
using System.Runtime.InteropServices;
using OCC.SWIG;

public class Standard_NoMoreObject : Standard_DomainError {
  private HandleRef swigCPtr;

  public Standard_NoMoreObject(IntPtr cPtr, bool cMemoryOwn) : base(OCCwrapCSharpPINVOKE.Standard_NoMoreObject_SWIGUpcast(cPtr), cMemoryOwn) {
    // HandleRef keeps this wrapper reachable during a P/Invoke call, so the finalizer cannot
    // delete the native object mid-call.
    swigCPtr = new HandleRef(this, cPtr);
  }

  public Standard_NoMoreObject(IntPtr cPtr, bool cMemoryOwn, object Parent) : base(OCCwrapCSharpPINVOKE.Standard_NoMoreObject_SWIGUpcast(cPtr), cMemoryOwn, Parent) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(Standard_NoMoreObject obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~Standard_NoMoreObject() {
    Dispose();
  }

  public override void Dispose() {
    // Locking on the instance keeps a concurrent Dispose and finalizer from both passing the
    // handle check.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // swigCMemOwn is inherited. A wrapper built with cMemoryOwn false leaves the native object
        // alive and only drops its pointer.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_Standard_NoMoreObject(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public Standard_NoMoreObject() : this(OCCwrapCSharpPINVOKE.new_Standard_NoMoreObject__SWIG_0(), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Standard_NoMoreObject(string theMessage) : this(OCCwrapCSharpPINVOKE.new_Standard_NoMoreObject__SWIG_1(theMessage), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Standard_NoMoreObject(string theMessage, string theStackTrace) : this(OCCwrapCSharpPINVOKE.new_Standard_NoMoreObject__SWIG_2(theMessage, theStackTrace), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Any native error raised while fetching the name is rethrown here instead of returning a value.
  /// </summary>
  public static string get_type_name() {
    string ret = OCCwrapCSharpPINVOKE.Standard_NoMoreObject_get_type_name();
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
