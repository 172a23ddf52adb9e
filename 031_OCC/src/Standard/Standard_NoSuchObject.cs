/*
 * Presents a native no-such-object error as a Standard_DomainError subclass whose lifetime is tied
 * to a native object through OCCwrapCSharpPINVOKE. Constructors either create and own the native
 * object or adopt a given pointer. Dispose deletes it only when owned, clears the pointer, and
 * then calls the base Dispose. Native calls report failure through a pending exception that is
 * checked after each call.
 */
namespace OCC.Standard {

using System;
using System.Runtime.InteropServices;
using OCC.SWIG;

public class Standard_NoSuchObject : Standard_DomainError {
  private HandleRef swigCPtr;

  public Standard_NoSuchObject(IntPtr cPtr, bool cMemoryOwn) : base(OCCwrapCSharpPINVOKE.Standard_NoSuchObject_SWIGUpcast(cPtr), cMemoryOwn) {
    // The raw cPtr is kept for this class's own native calls, such as the delete in Dispose.
    swigCPtr = new HandleRef(this, cPtr);
  }

  public Standard_NoSuchObject(IntPtr cPtr, bool cMemoryOwn, object Parent) : base(OCCwrapCSharpPINVOKE.Standard_NoSuchObject_SWIGUpcast(cPtr), cMemoryOwn, Parent) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(Standard_NoSuchObject obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~Standard_NoSuchObject() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_Standard_NoSuchObject(swigCPtr);
        }
        // The pointer is zeroed whether or not it was owned, so later calls see the wrapper as
        // released.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public Standard_NoSuchObject() : this(OCCwrapCSharpPINVOKE.new_Standard_NoSuchObject__SWIG_0(), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The message string is handed to the native constructor, and the resulting object is owned by
  /// this wrapper.
  /// </summary>
  public Standard_NoSuchObject(string theMessage) : this(OCCwrapCSharpPINVOKE.new_Standard_NoSuchObject__SWIG_1(theMessage), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// This overload also passes a stack trace string to the native side along with the message.
  /// </summary>
  public Standard_NoSuchObject(string theMessage, string theStackTrace) : this(OCCwrapCSharpPINVOKE.new_Standard_NoSuchObject__SWIG_2(theMessage, theStackTrace), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public static string get_type_name() {
    string ret = OCCwrapCSharpPINVOKE.Standard_NoSuchObject_get_type_name();
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
