/*
 * Wraps a native exception object in a managed class derived from OSD_Exception, using the SWIG
 * P/Invoke layer. Each public constructor creates the native object, takes ownership of it, and
 * then rethrows any exception the native call left pending. Dispose frees the native object at
 * most once, and the finalizer goes through the same path.
 */
namespace OCC.OSD {

using System;
using System.Runtime.InteropServices;

public class OSD_Exception_PRIV_INSTRUCTION : OSD_Exception {
  /// Please, do not remove the HandleRef swigCPtr field declaration.
  private HandleRef swigCPtr;

  /// <summary>
  /// The base class receives the pointer converted by the Upcast call, while swigCPtr keeps the
  /// unconverted pointer for this class's own delete call.
  /// </summary>
  public OSD_Exception_PRIV_INSTRUCTION(IntPtr cPtr, bool cMemoryOwn) : base(SWIG.OCCwrapCSharpPINVOKE.OSD_Exception_PRIV_INSTRUCTION_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public OSD_Exception_PRIV_INSTRUCTION(IntPtr cPtr, bool cMemoryOwn, object Parent) : base(SWIG.OCCwrapCSharpPINVOKE.OSD_Exception_PRIV_INSTRUCTION_SWIGUpcast(cPtr), cMemoryOwn, Parent) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a handle holding IntPtr.Zero, so callers can pass it on without a null
  /// check.
  /// </summary>
  public static HandleRef getCPtr(OSD_Exception_PRIV_INSTRUCTION obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~OSD_Exception_PRIV_INSTRUCTION() {
    Dispose();
  }

  public override void Dispose() {
    lock (this) {
      // Ownership is cleared before the native delete, so a repeated Dispose skips the delete.
      // Zeroing the handle then makes later calls skip the whole block.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_OSD_Exception_PRIV_INSTRUCTION(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Passing true makes the wrapper own the new native object.
  /// </summary>
  public OSD_Exception_PRIV_INSTRUCTION() : this(SWIG.OCCwrapCSharpPINVOKE.new_OSD_Exception_PRIV_INSTRUCTION__SWIG_0(), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public OSD_Exception_PRIV_INSTRUCTION(string theMessage) : this(SWIG.OCCwrapCSharpPINVOKE.new_OSD_Exception_PRIV_INSTRUCTION__SWIG_1(theMessage), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public OSD_Exception_PRIV_INSTRUCTION(string theMessage, string theStackTrace) : this(SWIG.OCCwrapCSharpPINVOKE.new_OSD_Exception_PRIV_INSTRUCTION__SWIG_2(theMessage, theStackTrace), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public static string get_type_name() {
    string ret = SWIG.OCCwrapCSharpPINVOKE.OSD_Exception_PRIV_INSTRUCTION_get_type_name();
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
