/*
 * Represents a native null-value error as a Standard_RangeError subclass, forwarding work to
 * OCCwrapCSharpPINVOKE. Its lifecycle runs from construction, which either creates an owned native
 * object or adopts a pointer, to Dispose, which deletes the object if owned and then calls
 * base.Dispose. Native errors are surfaced as managed exceptions by checking the pending flag
 * after each call.
 */
namespace OCC.Standard {

using System;
using System.Runtime.InteropServices;
using OCC.SWIG;

public class Standard_NullValue : Standard_RangeError {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base gets the pointer upcast to its type, while this field keeps cPtr itself.
  /// </summary>
  public Standard_NullValue(IntPtr cPtr, bool cMemoryOwn) : base(OCCwrapCSharpPINVOKE.Standard_NullValue_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public Standard_NullValue(IntPtr cPtr, bool cMemoryOwn, object Parent) : base(OCCwrapCSharpPINVOKE.Standard_NullValue_SWIGUpcast(cPtr), cMemoryOwn, Parent) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(Standard_NullValue obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// This reaches the same cleanup as an explicit Dispose, but only when Dispose was never called.
  /// </summary>
  ~Standard_NullValue() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_Standard_NullValue(swigCPtr);
        }
        // The handle is cleared even for non-owned pointers, so no later call can use it.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public Standard_NullValue() : this(OCCwrapCSharpPINVOKE.new_Standard_NullValue__SWIG_0(), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Standard_NullValue(string theMessage) : this(OCCwrapCSharpPINVOKE.new_Standard_NullValue__SWIG_1(theMessage), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The message and stack trace strings both go to the native constructor, and this wrapper owns
  /// the result.
  /// </summary>
  public Standard_NullValue(string theMessage, string theStackTrace) : this(OCCwrapCSharpPINVOKE.new_Standard_NullValue__SWIG_2(theMessage, theStackTrace), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public static string get_type_name() {
    string ret = OCCwrapCSharpPINVOKE.Standard_NullValue_get_type_name();
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
