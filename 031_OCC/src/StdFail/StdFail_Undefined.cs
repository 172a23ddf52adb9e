/*
 * Holds a .NET wrapper for the native StdFail_Undefined failure, derived from the Standard_Failure
 * wrapper in OCC.Standard. Each instance pairs a HandleRef to the native object with an ownership
 * flag inherited from the base, and Dispose deletes the native object only while that flag is set.
 * The public constructors allocate a native object and own it; the pointer constructors adopt one.
 */
namespace OCC.StdFail {

using System;
using System.Runtime.InteropServices;

public class StdFail_Undefined : global::OCC.Standard.Standard_Failure {
  private HandleRef swigCPtr;

  /// <summary>
  /// cMemoryOwn decides whether disposing this wrapper deletes the native object; pass false for a
  /// pointer that something else will free.
  /// </summary>
  public StdFail_Undefined(IntPtr cPtr, bool cMemoryOwn) : base(SWIG.OCCwrapCSharpPINVOKE.StdFail_Undefined_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public StdFail_Undefined(IntPtr cPtr, bool cMemoryOwn, object Parent) : base(SWIG.OCCwrapCSharpPINVOKE.StdFail_Undefined_SWIGUpcast(cPtr), cMemoryOwn, Parent) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(StdFail_Undefined obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~StdFail_Undefined() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_StdFail_Undefined(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public StdFail_Undefined() : this(SWIG.OCCwrapCSharpPINVOKE.new_StdFail_Undefined__SWIG_0(), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public StdFail_Undefined(string theMessage) : this(SWIG.OCCwrapCSharpPINVOKE.new_StdFail_Undefined__SWIG_1(theMessage), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The message and stack trace strings are handed to the native constructor as they are.
  /// </summary>
  public StdFail_Undefined(string theMessage, string theStackTrace) : this(SWIG.OCCwrapCSharpPINVOKE.new_StdFail_Undefined__SWIG_2(theMessage, theStackTrace), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public static string get_type_name() {
    string ret = SWIG.OCCwrapCSharpPINVOKE.StdFail_Undefined_get_type_name();
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
