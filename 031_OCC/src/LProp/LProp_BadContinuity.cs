/*
 * Wraps a native failure object reached through P/Invoke so it can be created, identified and
 * released from .NET. Each constructor or static call runs the native entry point and then
 * rethrows any exception the native side left pending. The wrapper deletes the native object on
 * Dispose or finalization only while it owns it.
 */
using System;
using System.Runtime.InteropServices;

namespace OCC.LProp {

  public class LProp_BadContinuity : global::OCC.Standard.Standard_Failure {
    private HandleRef swigCPtr;

    /// <summary>
    /// The base class gets the pointer returned by the upcast call, while swigCPtr keeps the
    /// pointer exactly as given, so this class deletes through its own pointer.
    /// </summary>
    public LProp_BadContinuity(IntPtr cPtr, bool cMemoryOwn) : base(OCC.SWIG.OCCwrapCSharpPINVOKE.LProp_BadContinuity_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    /// <summary>
    /// Passes Parent on to the base class as well.
    /// </summary>
    public LProp_BadContinuity(IntPtr cPtr, bool cMemoryOwn, object Parent) : base(OCC.SWIG.OCCwrapCSharpPINVOKE.LProp_BadContinuity_SWIGUpcast(cPtr), cMemoryOwn, Parent) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    /// <summary>
    /// A null wrapper maps to a zero handle, so native calls get a null pointer instead of this
    /// method throwing.
    /// </summary>
    public static HandleRef getCPtr(LProp_BadContinuity obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    ~LProp_BadContinuity() {
      Dispose();
    }

    /// <summary>
    /// The ownership flag comes from the base class and is cleared before the delete, so a second
    /// call cannot delete twice; the zeroed handle makes later calls skip straight to base.Dispose.
    /// </summary>
    public override void Dispose() {
      lock(this) {
        if (swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            OCC.SWIG.OCCwrapCSharpPINVOKE.delete_LProp_BadContinuity(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        global::System.GC.SuppressFinalize(this);
        base.Dispose();
      }
    }

    /// <summary>
    /// Passing true makes this wrapper the owner, so Dispose deletes the object created here.
    /// </summary>
    public LProp_BadContinuity() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_LProp_BadContinuity__SWIG_0(), true) {
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public LProp_BadContinuity(string theMessage) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_LProp_BadContinuity__SWIG_1(theMessage), true) {
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public LProp_BadContinuity(string theMessage, string theStackTrace) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_LProp_BadContinuity__SWIG_2(theMessage, theStackTrace), true) {
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// The new modifier hides the base class's static with the same name.
    /// </summary>
    public static new string get_type_name()  {
      string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.LProp_BadContinuity_get_type_name();
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

  }

}
