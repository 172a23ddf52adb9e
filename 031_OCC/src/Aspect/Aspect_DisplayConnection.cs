/*
 * Wraps a native display-connection object as a Standard_Transient, so lifetime handling comes
 * from that base class. The constructors create the native object, optionally from a display name,
 * and the static members query its runtime type; every call rethrows any SWIGPendingException the
 * native side left pending.
 */
using System;
using System.Runtime.InteropServices;

namespace OCC.Aspect {

  /// <summary>
  /// Managed handle over a native connection to the display server (a no-op on Windows).
  /// </summary>
  public class Aspect_DisplayConnection : OCC.Standard.Standard_Transient {
    public Aspect_DisplayConnection(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
    }

    /// <summary>
    /// Overridden with an empty body, so this type adds no work of its own to this step of the base
    /// class.
    /// </summary>
    protected override void disposeUnused() {
    }

    private void ensureTransientInheritance() {
      checkTransientInheritance();
    }

    public Aspect_DisplayConnection() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Aspect_DisplayConnection__SWIG_0(), true) {
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public Aspect_DisplayConnection(string theDisplayName) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Aspect_DisplayConnection__SWIG_1(theDisplayName), true) {
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public static string get_type_name() {
      string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Aspect_DisplayConnection_get_type_name();
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Wraps the pointer returned by the native down-cast of T in a new wrapper marked as owning
    /// it; no managed type check on T is made here.
    /// </summary>
    public static OCC.Aspect.Aspect_DisplayConnection DownCast(OCC.Standard.Standard_Transient T) {
      OCC.Aspect.Aspect_DisplayConnection ret = new OCC.Aspect.Aspect_DisplayConnection(OCC.SWIG.OCCwrapCSharpPINVOKE.Aspect_DisplayConnection_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public static OCC.Standard.Standard_Type TypeOf() {
      OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.Aspect_DisplayConnection_TypeOf(), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  }
}
