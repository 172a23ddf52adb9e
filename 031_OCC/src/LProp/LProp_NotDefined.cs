/*
 * Wraps a native failure object so .NET code can create it with an optional message and stack
 * trace, ask for its type name, and release it. Native calls are followed by a check that rethrows
 * any exception raised on the native side.
 */
using System;
using System.Runtime.InteropServices;

namespace OCC.LProp {

  public class LProp_NotDefined : global::OCC.Standard.Standard_Failure {
    private HandleRef swigCPtr;

    /// <summary>
    /// The base class gets the upcast pointer, while this class keeps cPtr for its own delete call.
    /// </summary>
    public LProp_NotDefined(IntPtr cPtr, bool cMemoryOwn) : base(OCC.SWIG.OCCwrapCSharpPINVOKE.LProp_NotDefined_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    public LProp_NotDefined(IntPtr cPtr, bool cMemoryOwn, object Parent) : base(OCC.SWIG.OCCwrapCSharpPINVOKE.LProp_NotDefined_SWIGUpcast(cPtr), cMemoryOwn, Parent) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    /// <summary>
    /// A null argument gives a zero handle rather than an exception.
    /// </summary>
    public static HandleRef getCPtr(LProp_NotDefined obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    ~LProp_NotDefined() {
      Dispose();
    }

    /// <summary>
    /// The handle is cleared and the ownership flag reset before base.Dispose, so repeat calls and
    /// the finalizer delete nothing again.
    /// </summary>
    public override void Dispose() {
      lock(this) {
        if (swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            OCC.SWIG.OCCwrapCSharpPINVOKE.delete_LProp_NotDefined(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        global::System.GC.SuppressFinalize(this);
        base.Dispose();
      }
    }

    /// <summary>
    /// Each public constructor makes this wrapper the owner of the new native object.
    /// </summary>
    public LProp_NotDefined() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_LProp_NotDefined__SWIG_0(), true) {
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public LProp_NotDefined(string theMessage) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_LProp_NotDefined__SWIG_1(theMessage), true) {
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public LProp_NotDefined(string theMessage, string theStackTrace) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_LProp_NotDefined__SWIG_2(theMessage, theStackTrace), true) {
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Hides the static get_type_name of Standard_Failure.
    /// </summary>
    public static new string get_type_name()  {
      string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.LProp_NotDefined_get_type_name();
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

  }

}
