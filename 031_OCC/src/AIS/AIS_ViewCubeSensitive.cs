/*
 * Wraps a native sensitive primitive array built from an entity owner and a triangle array. Like
 * the owner wrapper, each native call is followed by a pending-exception check that rethrows on
 * the managed side.
 */
using System;
using OCC.Graphic3d;
using OCC.Select3D;
using OCC.SelectMgr;
using OCC.Standard;
using OCC.SWIG;

namespace OCC.AIS {
public class AIS_ViewCubeSensitive : Select3D_SensitivePrimitiveArray {
  public AIS_ViewCubeSensitive(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  protected override void disposeUnused() {
  }

  private void ensureTransientInheritance() {
    checkTransientInheritance();
  }

  public new static string get_type_name() {
    string ret = OCCwrapCSharpPINVOKE.AIS_ViewCubeSensitive_get_type_name();
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Both arguments reach native code only as raw pointers from Standard_Transient.getCPtr, and the
  /// new wrapper owns the created object.
  /// </summary>
  public AIS_ViewCubeSensitive(SelectMgr_EntityOwner theOwner, Graphic3d_ArrayOfTriangles theTris) : this(OCCwrapCSharpPINVOKE.new_AIS_ViewCubeSensitive(Standard_Transient.getCPtr(theOwner), Standard_Transient.getCPtr(theTris)), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The result is wrapped with ownership set to true, whatever the native cast returns.
  /// </summary>
  public static AIS_ViewCubeSensitive DownCast(Standard_Transient T) {
    AIS_ViewCubeSensitive ret = new AIS_ViewCubeSensitive(OCCwrapCSharpPINVOKE.AIS_ViewCubeSensitive_DownCast(Standard_Transient.getCPtr(T)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Hides the base TypeOf, so the returned descriptor depends on the static type used at the call
  /// site.
  /// </summary>
  public new static Standard_Type TypeOf() {
    Standard_Type ret = new Standard_Type(OCCwrapCSharpPINVOKE.AIS_ViewCubeSensitive_TypeOf(), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
