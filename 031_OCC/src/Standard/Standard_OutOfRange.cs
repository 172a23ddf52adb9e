/*
 * Exposes a native out-of-range error as a Standard_RangeError subclass. Constructors either adopt
 * an existing native pointer with a caller-chosen ownership flag or create a new native object
 * that this wrapper owns. getCPtr turns a wrapper, or null, into the handle that native calls
 * expect. Dispose releases the native object before the base chain clears its own handles.
 */
using System;
using System.Runtime.InteropServices;
using OCC.SWIG;

namespace OCC.Standard {

public class Standard_OutOfRange : Standard_RangeError {
  private new HandleRef swigCPtr;

  public Standard_OutOfRange(IntPtr cPtr, bool cMemoryOwn) : base(OCCwrapCSharpPINVOKE.Standard_OutOfRange_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public Standard_OutOfRange(IntPtr cPtr, bool cMemoryOwn, object Parent) : base(OCCwrapCSharpPINVOKE.Standard_OutOfRange_SWIGUpcast(cPtr), cMemoryOwn, Parent) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper yields a zero handle, so native calls are passed a null pointer rather than
  /// this method throwing.
  /// </summary>
  public static HandleRef getCPtr(Standard_OutOfRange obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~Standard_OutOfRange() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_Standard_OutOfRange(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public Standard_OutOfRange() : this(OCCwrapCSharpPINVOKE.new_Standard_OutOfRange__SWIG_0(), true) {
    // A native error raised during construction is held as pending and rethrown here as a managed
    // exception, after the wrapper object already exists.
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Standard_OutOfRange(string theMessage) : this(OCCwrapCSharpPINVOKE.new_Standard_OutOfRange__SWIG_1(theMessage), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Standard_OutOfRange(string theMessage, string theStackTrace) : this(OCCwrapCSharpPINVOKE.new_Standard_OutOfRange__SWIG_2(theMessage, theStackTrace), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public static string get_type_name() {
    string ret = OCCwrapCSharpPINVOKE.Standard_OutOfRange_get_type_name();
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

}
