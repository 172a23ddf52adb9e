/*
 * Wraps a native Draw_Failure exception object as a subclass of Standard_Failure. It keeps its own
 * handle to the object, while the base receives an upcast pointer to the same object. Dispose
 * deletes through this class's handle and then lets the base dispose.
 */
using System;
using System.Runtime.InteropServices;

namespace OCC.Draw {
public class Draw_Failure : OCC.Standard.Standard_Failure {
  /// <summary>
  /// Hides the base field: the base holds the upcast pointer, this one the original.
  /// </summary>
  internal new HandleRef swigCPtr;

  public Draw_Failure(IntPtr cPtr, bool cMemoryOwn) : base(OCC.SWIG.OCCwrapCSharpPINVOKE.Draw_Failure_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public Draw_Failure(IntPtr cPtr, bool cMemoryOwn, object Parent) : base(OCC.SWIG.OCCwrapCSharpPINVOKE.Draw_Failure_SWIGUpcast(cPtr), cMemoryOwn, Parent) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(Draw_Failure obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~Draw_Failure() {
    Dispose();
  }

  /// <summary>
  /// Clears the inherited swigCMemOwn before deleting, so base.Dispose afterwards sees the object
  /// as not owned.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_Draw_Failure(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public Draw_Failure() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Draw_Failure__SWIG_0(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Draw_Failure(string theMessage) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Draw_Failure__SWIG_1(theMessage), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Draw_Failure(string theMessage, string theStackTrace) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Draw_Failure__SWIG_2(theMessage, theStackTrace), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Hides the base static, so the type named in the call decides which name is returned.
  /// </summary>
  new public static string get_type_name() {
    string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Draw_Failure_get_type_name();
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
}
