/*
 * Wraps a native light type derived from Graphic3d_CLight that adds only type lookup: its static
 * get_type_name, DownCast and TypeOf hide the base versions with new. Instances can be created
 * only by adopting an existing native pointer, and disposal is left to the base.
 */
namespace OCC.V3d {
using System;

public class V3d_PositionLight: OCC.Graphic3d.Graphic3d_CLight {
  public V3d_PositionLight(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  protected override void disposeUnused() {
  }

  private void ensureTransientInheritance() {
      checkTransientInheritance();
  }

  public static new string get_type_name() {
    string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.V3d_PositionLight_get_type_name();
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public new static V3d_PositionLight DownCast(OCC.Standard.Standard_Transient T) {
    // The result is always a new wrapper and never C# null, whatever the native cast returns.
    V3d_PositionLight ret = new V3d_PositionLight(OCC.SWIG.OCCwrapCSharpPINVOKE.V3d_PositionLight_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public new static OCC.Standard.Standard_Type TypeOf() {
    OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.V3d_PositionLight_TypeOf(), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
}
