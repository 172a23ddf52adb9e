/*
 * Carries a native bad-value error into managed code, keeping a pointer to the derived object
 * while handing an upcast pointer to its out-of-range base. A wrapper either adopts an existing
 * pointer or creates a native object, with an optional message and stack trace. Disposal releases
 * the derived object first and then lets the base clean up.
 */
using System;
using System.Runtime.InteropServices;

namespace OCC {
  namespace V3d {

using OCC;
using OCC.Standard;

public class V3d_BadValue : Standard_OutOfRange {
  /// <summary>
  /// Points at the derived native object, while the base was given the upcast pointer, so the two
  /// may differ.
  /// </summary>
  private HandleRef swigCPtr;

  public V3d_BadValue(IntPtr cPtr, bool cMemoryOwn) : base(OCC.SWIG.OCCwrapCSharpPINVOKE.V3d_BadValue_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public V3d_BadValue(IntPtr cPtr, bool cMemoryOwn, Object Parent) : base(OCC.SWIG.OCCwrapCSharpPINVOKE.V3d_BadValue_SWIGUpcast(cPtr), cMemoryOwn, Parent) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(V3d_BadValue obj) {
    // A null wrapper gives a zero handle instead of throwing.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~V3d_BadValue() {
    Dispose();
  }

  public override void Dispose() {
    // The lock on the instance keeps the finalizer and an explicit caller from both entering this
    // body at the same time.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The ownership flag is cleared before the native delete, so a second Dispose cannot
          // delete twice, and base.Dispose later sees the same inherited flag as false.
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_V3d_BadValue(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      // Runs last, after this class has released and zeroed its own handle.
      base.Dispose();
    }
  }

  public V3d_BadValue() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_V3d_BadValue__SWIG_0(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public V3d_BadValue(string theMessage) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_V3d_BadValue__SWIG_1(theMessage), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public V3d_BadValue(string theMessage, string theStackTrace) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_V3d_BadValue__SWIG_2(theMessage, theStackTrace), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public static new string get_type_name() {
    string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.V3d_BadValue_get_type_name();
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

  }
}
