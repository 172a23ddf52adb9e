/*
 * Wraps the native StdFail_NotDone failure for .NET, built on the Standard_Failure wrapper.
 * Construction stores the native pointer here and an upcast of it in the base wrapper; disposal
 * reverses that, releasing the native object at this level and then letting the base wrapper
 * dispose. Native calls leave errors pending, and each public constructor and get_type_name
 * rethrow them right after the call.
 */
namespace OCC.StdFail {

using System;
using System.Runtime.InteropServices;

public class StdFail_NotDone : global::OCC.Standard.Standard_Failure {
  private HandleRef swigCPtr;

  public StdFail_NotDone(IntPtr cPtr, bool cMemoryOwn) : base(SWIG.OCCwrapCSharpPINVOKE.StdFail_NotDone_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public StdFail_NotDone(IntPtr cPtr, bool cMemoryOwn, object Parent) : base(SWIG.OCCwrapCSharpPINVOKE.StdFail_NotDone_SWIGUpcast(cPtr), cMemoryOwn, Parent) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(StdFail_NotDone obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~StdFail_NotDone() {
    // The finalizer covers wrappers that were never disposed, freeing an owned native object when
    // the garbage collector reclaims the wrapper.
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_StdFail_NotDone(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Passing true makes this wrapper responsible for deleting the native object it just created.
  /// </summary>
  public StdFail_NotDone() : this(SWIG.OCCwrapCSharpPINVOKE.new_StdFail_NotDone__SWIG_0(), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public StdFail_NotDone(string theMessage) : this(SWIG.OCCwrapCSharpPINVOKE.new_StdFail_NotDone__SWIG_1(theMessage), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public StdFail_NotDone(string theMessage, string theStackTrace) : this(SWIG.OCCwrapCSharpPINVOKE.new_StdFail_NotDone__SWIG_2(theMessage, theStackTrace), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public static string get_type_name() {
    string ret = SWIG.OCCwrapCSharpPINVOKE.StdFail_NotDone_get_type_name();
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
