/*
 * Wraps a native delta object as a TDF_AttributeDelta subclass, exposing its runtime type name,
 * its type descriptor and a downcast from any Standard_Transient handle. Each static call goes
 * into the native layer and then rethrows any exception the native side left pending.
 */
using System;
using OCC.SWIG;

namespace OCC.TDF {
  public class TDF_DeltaOnRemoval : TDF_AttributeDelta {
    public TDF_DeltaOnRemoval(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
    }
    protected override void disposeUnused() {
    }
    private void ensureTransientInheritance() {
      checkTransientInheritance();
    }
    public static string get_type_name() {
      string ret = OCCwrapCSharpPINVOKE.TDF_DeltaOnRemoval_get_type_name();
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The result always owns its pointer and is never null itself, since a wrapper is built from
    /// whatever pointer comes back.
    /// </summary>
    public static TDF_DeltaOnRemoval DownCast(OCC.Standard.Standard_Transient T) {
      TDF_DeltaOnRemoval ret = new TDF_DeltaOnRemoval(OCCwrapCSharpPINVOKE.TDF_DeltaOnRemoval_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
    public static OCC.Standard.Standard_Type TypeOf() {
      OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCCwrapCSharpPINVOKE.TDF_DeltaOnRemoval_TypeOf(), true);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  }
}
