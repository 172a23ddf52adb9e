/*
 * Wraps a native error type so managed code can create it with no message, with a message, or with
 * a message plus a stack trace, and then free it. Each public constructor calls a native factory
 * and passes the raw pointer, with ownership, to the (IntPtr, bool) constructor. Each then
 * rethrows any exception the native call left pending. The class keeps its own handle to the
 * derived object alongside the upcast pointer handed to the base, and Dispose releases that handle
 * before chaining to the base.
 */
namespace OCC
{
	namespace WNT
	{
		
using global::System;
using global::System.Runtime.InteropServices;

using global::OCC.Standard;
using global::OCC.SWIG;

public class WNT_ClassDefinitionError : Standard_ConstructionError {
  /// <summary>
  /// Hides the base field so this class holds the derived pointer, while the base constructor
  /// receives the upcast one.
  /// </summary>
  private new HandleRef swigCPtr;

  public WNT_ClassDefinitionError(IntPtr cPtr, bool cMemoryOwn) : base(OCCwrapCSharpPINVOKE.WNT_ClassDefinitionError_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public WNT_ClassDefinitionError(IntPtr cPtr, bool cMemoryOwn, object Parent) : base(OCCwrapCSharpPINVOKE.WNT_ClassDefinitionError_SWIGUpcast(cPtr), cMemoryOwn, Parent) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(WNT_ClassDefinitionError obj) {
    // A null wrapper maps to a zero handle, so native calls receive a null pointer rather than a
    // managed NullReferenceException.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~WNT_ClassDefinitionError() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Ownership is cleared before the delete, and the handle is zeroed just after, so a
          // second Dispose or the finalizer skips the native delete.
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_WNT_ClassDefinitionError(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // The finalizer is suppressed here because the native side has already been handled, then
      // base.Dispose runs while the lock is still held.
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public WNT_ClassDefinitionError() : this(OCCwrapCSharpPINVOKE.new_WNT_ClassDefinitionError__SWIG_0(), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public WNT_ClassDefinitionError(string theMessage) : this(OCCwrapCSharpPINVOKE.new_WNT_ClassDefinitionError__SWIG_1(theMessage), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public WNT_ClassDefinitionError(string theMessage, string theStackTrace) : this(OCCwrapCSharpPINVOKE.new_WNT_ClassDefinitionError__SWIG_2(theMessage, theStackTrace), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public static string get_type_name() {
    string ret = OCCwrapCSharpPINVOKE.WNT_ClassDefinitionError_get_type_name();
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

	}
}
