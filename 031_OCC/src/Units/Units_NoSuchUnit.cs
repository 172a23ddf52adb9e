/*
 * Wraps a native exception object as a subclass of Standard_NoSuchObject, built the same way as
 * Units_NoSuchType. The base class receives the pointer after Units_NoSuchUnit_SWIGUpcast, and
 * this class keeps the original cPtr for its own delete in Dispose. The three public constructors
 * differ only in which strings (none, a message, or a message and a stack trace) go to the native
 * constructor.
 */
using System;
using System.Runtime.InteropServices;
using OCC.Standard;
using OCC.SWIG;

namespace OCC.Units {

  public class Units_NoSuchUnit : Standard_NoSuchObject {
    private HandleRef swigCPtr;

    public Units_NoSuchUnit(IntPtr cPtr, bool cMemoryOwn) : base(OCCwrapCSharpPINVOKE.Units_NoSuchUnit_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    public Units_NoSuchUnit(IntPtr cPtr, bool cMemoryOwn, object Parent) : base(OCCwrapCSharpPINVOKE.Units_NoSuchUnit_SWIGUpcast(cPtr), cMemoryOwn, Parent) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    public static HandleRef getCPtr(Units_NoSuchUnit obj) {
      // Passing null yields a zero handle rather than a NullReferenceException.
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    ~Units_NoSuchUnit() {
      Dispose();
    }

    /// <summary>
    /// lock(this) serialises concurrent Dispose calls, and clearing swigCMemOwn first means
    /// delete_Units_NoSuchUnit runs at most once. SuppressFinalize stops the finalizer from
    /// repeating the work after an explicit call.
    /// </summary>
    public override void Dispose() {
      lock(this) {
        if (swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            OCCwrapCSharpPINVOKE.delete_Units_NoSuchUnit(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        global::System.GC.SuppressFinalize(this);
        base.Dispose();
      }
    }

    public Units_NoSuchUnit() : this(OCCwrapCSharpPINVOKE.new_Units_NoSuchUnit__SWIG_0(), true) {
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public Units_NoSuchUnit(string theMessage) : this(OCCwrapCSharpPINVOKE.new_Units_NoSuchUnit__SWIG_1(theMessage), true) {
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public Units_NoSuchUnit(string theMessage, string theStackTrace) : this(OCCwrapCSharpPINVOKE.new_Units_NoSuchUnit__SWIG_2(theMessage, theStackTrace), true) {
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public static String get_type_name() {
      String ret = OCCwrapCSharpPINVOKE.Units_NoSuchUnit_get_type_name();
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

  }

}
