/*
 * Holds a native exception object behind a managed class derived from OSD_Exception. The native
 * object is created and reached only through the SWIG P/Invoke layer. Public constructors take
 * ownership of the new object and then turn any pending native exception into a managed throw.
 * Dispose deletes the native object once, and the finalizer calls Dispose as well.
 */
namespace OCC.OSD {

using System;
using System.Runtime.InteropServices;

public class OSD_Exception_STATUS_NO_MEMORY : OSD_Exception {
  /// Please, do not remove the HandleRef swigCPtr field declaration.
  private HandleRef swigCPtr;

  /// <summary>
  /// The base class gets the upcast pointer, while this class keeps the raw pointer in swigCPtr for
  /// its own delete.
  /// </summary>
  public OSD_Exception_STATUS_NO_MEMORY(IntPtr cPtr, bool cMemoryOwn) : base(SWIG.OCCwrapCSharpPINVOKE.OSD_Exception_STATUS_NO_MEMORY_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public OSD_Exception_STATUS_NO_MEMORY(IntPtr cPtr, bool cMemoryOwn, object Parent) : base(SWIG.OCCwrapCSharpPINVOKE.OSD_Exception_STATUS_NO_MEMORY_SWIGUpcast(cPtr), cMemoryOwn, Parent) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null argument produces a handle to IntPtr.Zero.
  /// </summary>
  public static HandleRef getCPtr(OSD_Exception_STATUS_NO_MEMORY obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~OSD_Exception_STATUS_NO_MEMORY() {
    Dispose();
  }

  public override void Dispose() {
    // Clearing swigCMemOwn before the delete and zeroing the handle afterwards ensure a second
    // call does no native work.
    lock (this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_OSD_Exception_STATUS_NO_MEMORY(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// true hands ownership of the new native object to this wrapper.
  /// </summary>
  public OSD_Exception_STATUS_NO_MEMORY() : this(SWIG.OCCwrapCSharpPINVOKE.new_OSD_Exception_STATUS_NO_MEMORY__SWIG_0(), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public OSD_Exception_STATUS_NO_MEMORY(string theMessage) : this(SWIG.OCCwrapCSharpPINVOKE.new_OSD_Exception_STATUS_NO_MEMORY__SWIG_1(theMessage), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public OSD_Exception_STATUS_NO_MEMORY(string theMessage, string theStackTrace) : this(SWIG.OCCwrapCSharpPINVOKE.new_OSD_Exception_STATUS_NO_MEMORY__SWIG_2(theMessage, theStackTrace), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The pending-exception check runs before the string is returned, so a native failure surfaces
  /// as a throw instead of a result.
  /// </summary>
  public static string get_type_name() {
    string ret = SWIG.OCCwrapCSharpPINVOKE.OSD_Exception_STATUS_NO_MEMORY_get_type_name();
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
