/*
 * Wraps a native attribute that derives from TDataStd_GenericEmpty and adds no data accessors of
 * its own. Callers attach it to a label with Set and use GetId, DownCast and TypeOf to identify
 * it, and each call rethrows any pending native exception.
 */
using System;
using OCC.SWIG;
using OCC.Standard;
using OCC.TDF;

namespace OCC.TDataStd {
  public class TDataStd_Tick : TDataStd_GenericEmpty {
    public TDataStd_Tick(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
    }

    protected override void disposeUnused() {
    }

    private void ensureTransientInheritance() {
      checkTransientInheritance();
    }

    /// <summary>
    /// Takes only the label, as the class has no value to pass; the returned wrapper owns its
    /// native reference.
    /// </summary>
    public static TDataStd_Tick Set(TDF_Label label) {
      TDataStd_Tick ret = new TDataStd_Tick(OCCwrapCSharpPINVOKE.TDataStd_Tick_Set(TDF_Label.getCPtr(label)), true);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Builds a native instance not tied to any label and checks for a pending exception after the
    /// chained constructor has already taken ownership.
    /// </summary>
    public TDataStd_Tick() : this(OCCwrapCSharpPINVOKE.new_TDataStd_Tick(), true) {
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public static string get_type_name() {
      string ret = OCCwrapCSharpPINVOKE.TDataStd_Tick_get_type_name();
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public static Standard_GUID GetId() {
      Standard_GUID ret = new Standard_GUID(OCCwrapCSharpPINVOKE.TDataStd_Tick_GetId(), true);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Wraps the native result with ownership true, without any managed type test.
    /// </summary>
    public static TDataStd_Tick DownCast(Standard_Transient T) {
      TDataStd_Tick ret = new TDataStd_Tick(OCCwrapCSharpPINVOKE.TDataStd_Tick_DownCast(Standard_Transient.getCPtr(T)), true);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public static Standard_Type TypeOf() {
      Standard_Type ret = new Standard_Type(OCCwrapCSharpPINVOKE.TDataStd_Tick_TypeOf(), true);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

  }
}
