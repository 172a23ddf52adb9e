/*
 * Wraps a native exception object as a subclass of Standard_NoSuchObject. The base class gets the
 * pointer converted by Units_NoSuchType_SWIGUpcast, while this class keeps the original cPtr in
 * its own swigCPtr. That kept pointer is the one deleted in Dispose, before base.Dispose runs. The
 * three public constructors differ only in whether a message and a stack trace string go to the
 * native constructor.
 */
using System;
using System.Runtime.InteropServices;
using OCC.Standard;
using OCC.SWIG;

namespace OCC.Units {

  public class Units_NoSuchType : Standard_NoSuchObject {
    private HandleRef swigCPtr;

    public Units_NoSuchType(IntPtr cPtr, bool cMemoryOwn) : base(OCCwrapCSharpPINVOKE.Units_NoSuchType_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    public Units_NoSuchType(IntPtr cPtr, bool cMemoryOwn, object Parent) : base(OCCwrapCSharpPINVOKE.Units_NoSuchType_SWIGUpcast(cPtr), cMemoryOwn, Parent) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    public static HandleRef getCPtr(Units_NoSuchType obj) {
      // A null wrapper maps to a zero handle instead of throwing, so null can be forwarded to
      // native code.
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    ~Units_NoSuchType() {
      Dispose();
    }

    /// <summary>
    /// Ownership is cleared before the delete, and swigCPtr is then reset to zero, so a second call
    /// from code or from the finalizer skips the delete. The inherited swigCMemOwn flag is already
    /// false when base.Dispose runs.
    /// </summary>
    public override void Dispose() {
      lock(this) {
        if (swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            OCCwrapCSharpPINVOKE.delete_Units_NoSuchType(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        global::System.GC.SuppressFinalize(this);
        base.Dispose();
      }
    }

    public Units_NoSuchType() : this(OCCwrapCSharpPINVOKE.new_Units_NoSuchType__SWIG_0(), true) {
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public Units_NoSuchType(string theMessage) : this(OCCwrapCSharpPINVOKE.new_Units_NoSuchType__SWIG_1(theMessage), true) {
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public Units_NoSuchType(string theMessage, string theStackTrace) : this(OCCwrapCSharpPINVOKE.new_Units_NoSuchType__SWIG_2(theMessage, theStackTrace), true) {
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public static String get_type_name() {
      String ret = OCCwrapCSharpPINVOKE.Units_NoSuchType_get_type_name();
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

  }

}
