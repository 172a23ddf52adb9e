/*
 * Exposes a native exception object as a managed subclass of OSD_Exception through the SWIG
 * P/Invoke layer. The public constructors create the native object and hold it as owned. After the
 * native call they throw any exception left pending. Both Dispose and the finalizer release the
 * native object, and a guard keeps this to a single release.
 */
namespace OCC.OSD {

using System;
using System.Runtime.InteropServices;

public class OSD_Exception_STACK_OVERFLOW : OSD_Exception {
  /// Please, do not remove the HandleRef swigCPtr field declaration.
  private HandleRef swigCPtr;

  /// <summary>
  /// The Upcast result goes to the base constructor, and swigCPtr stores the original pointer that
  /// this class later passes to delete.
  /// </summary>
  public OSD_Exception_STACK_OVERFLOW(IntPtr cPtr, bool cMemoryOwn) : base(SWIG.OCCwrapCSharpPINVOKE.OSD_Exception_STACK_OVERFLOW_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public OSD_Exception_STACK_OVERFLOW(IntPtr cPtr, bool cMemoryOwn, object Parent) : base(SWIG.OCCwrapCSharpPINVOKE.OSD_Exception_STACK_OVERFLOW_SWIGUpcast(cPtr), cMemoryOwn, Parent) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// For null input this returns a zero handle rather than throwing.
  /// </summary>
  public static HandleRef getCPtr(OSD_Exception_STACK_OVERFLOW obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~OSD_Exception_STACK_OVERFLOW() {
    Dispose();
  }

  public override void Dispose() {
    // The lock together with clearing the flag before the delete keeps a concurrent or repeated
    // Dispose from deleting twice.
    lock (this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_OSD_Exception_STACK_OVERFLOW(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Passing true as cMemoryOwn means this wrapper's Dispose deletes the native object.
  /// </summary>
  public OSD_Exception_STACK_OVERFLOW() : this(SWIG.OCCwrapCSharpPINVOKE.new_OSD_Exception_STACK_OVERFLOW__SWIG_0(), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public OSD_Exception_STACK_OVERFLOW(string theMessage) : this(SWIG.OCCwrapCSharpPINVOKE.new_OSD_Exception_STACK_OVERFLOW__SWIG_1(theMessage), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public OSD_Exception_STACK_OVERFLOW(string theMessage, string theStackTrace) : this(SWIG.OCCwrapCSharpPINVOKE.new_OSD_Exception_STACK_OVERFLOW__SWIG_2(theMessage, theStackTrace), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public static string get_type_name() {
    string ret = SWIG.OCCwrapCSharpPINVOKE.OSD_Exception_STACK_OVERFLOW_get_type_name();
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
