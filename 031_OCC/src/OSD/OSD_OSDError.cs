/*
 * Wraps a native OS-services error object as a managed subclass of the Standard_Failure wrapper.
 * Each constructor hands the base an upcast pointer and keeps the derived pointer here. Disposal
 * releases this wrapper's pointer first and then the base's.
 */
using System;
using System.Runtime.InteropServices;
using OCC.SWIG;

namespace OCC.OSD {

/*!
 \brief An error status has been detected by the OCCT unit `OSD`.

 To be raised when Operating System Dependent Services unit
 has detected an error.
*/
public class OSD_OSDError : OCC.Standard.Standard_Failure {
  /// <summary>
  /// Kept apart from the base class's pointer, which holds the upcast address of the same native
  /// object.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the address converted by OSD_OSDError_SWIGUpcast, while this class stores
  /// the unconverted cPtr.
  /// </summary>
  public OSD_OSDError(IntPtr cPtr, bool cMemoryOwn) : base(OCCwrapCSharpPINVOKE.OSD_OSDError_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public OSD_OSDError(IntPtr cPtr, bool cMemoryOwn, object Parent) : base(OCCwrapCSharpPINVOKE.OSD_OSDError_SWIGUpcast(cPtr), cMemoryOwn, Parent) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(OSD_OSDError obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~OSD_OSDError() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // swigCMemOwn is inherited, so clearing it before the delete stops base.Dispose from
        // deleting the same native object a second time.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_OSD_OSDError(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// Empty constructor.

  public OSD_OSDError() : this(OCCwrapCSharpPINVOKE.new_OSD_OSDError__SWIG_0(), true) {
  // Any error raised by the native constructor is rethrown here as a managed exception.
  if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// Constructor with warning message.

  public OSD_OSDError(string theMessage) : this(OCCwrapCSharpPINVOKE.new_OSD_OSDError__SWIG_1(theMessage), true) {
  if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public OSD_OSDError(string theMessage, string theStackTrace) : this(OCCwrapCSharpPINVOKE.new_OSD_OSDError__SWIG_2(theMessage, theStackTrace), true) {
  if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The new modifier hides the base class's static get_type_name.
  /// </summary>
  public static new string get_type_name() {
    string ret = OCCwrapCSharpPINVOKE.OSD_OSDError_get_type_name();
   if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); 
    return ret;
  }

}

}
