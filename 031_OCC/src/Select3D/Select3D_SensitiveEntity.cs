/*
 * Wraps a native selection-sensitive entity for managed callers. Each method passes this wrapper's
 * native pointer (swigCPtr), plus the native pointers of any wrapper arguments, to a matching
 * OCCwrapCSharpPINVOKE entry point. It then checks SWIGPendingException and throws any pending
 * error before returning. Object results come back as new wrappers built with the ownership flag
 * set to true. The only state on the managed side is the pointer and ownership flag held by the
 * Standard_Transient base.
 */
namespace OCC.Select3D {
using System;
using OCC.SWIG;

public class Select3D_SensitiveEntity : OCC.Standard.Standard_Transient {
  /// <summary>
  /// Passes the raw native pointer and the ownership flag straight to the base; no validation of
  /// either happens here.
  /// </summary>
  public Select3D_SensitiveEntity(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }
  
  /// <summary>
  /// The empty override means this class adds no cleanup of its own at this hook.
  /// </summary>
  protected override void disposeUnused() {}
  private void ensureTransientInheritance() {
    checkTransientInheritance();
  }
  /// <summary>
  /// Declared static new, so it hides the base class's get_type_name rather than overriding it;
  /// which one runs depends on the type named at the call site.
  /// </summary>
  public static new string get_type_name() {
    string ret = OCCwrapCSharpPINVOKE.Select3D_SensitiveEntity_get_type_name();
    // The native call reports failures by leaving a pending exception rather than by its return
    // value, so this check must follow every call, or an error would surface later at an unrelated
    // call.
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OCC.SelectMgr.SelectMgr_EntityOwner OwnerId() {
    // The returned owner wrapper is created with ownership true, so callers get a wrapper that
    // manages its own native handle.
    OCC.SelectMgr.SelectMgr_EntityOwner ret = new OCC.SelectMgr.SelectMgr_EntityOwner(OCCwrapCSharpPINVOKE.Select3D_SensitiveEntity_OwnerId(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void Set(OCC.SelectMgr.SelectMgr_EntityOwner theOwnerId) {
    // Only the owner's native pointer crosses the boundary, obtained through
    // Standard_Transient.getCPtr.
    OCCwrapCSharpPINVOKE.Select3D_SensitiveEntity_Set(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theOwnerId));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public int SensitivityFactor() {
    int ret = OCCwrapCSharpPINVOKE.Select3D_SensitiveEntity_SensitivityFactor(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetSensitivityFactor(int theNewSens) {
    // The int is forwarded unchanged; this wrapper does no range checking.
    OCCwrapCSharpPINVOKE.Select3D_SensitiveEntity_SetSensitivityFactor(swigCPtr, theNewSens);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual Select3D_SensitiveEntity GetConnected() {
    // The result always has the static type Select3D_SensitiveEntity, whatever derived native type
    // is returned; use DownCast-style helpers of a subclass to reach a more specific wrapper.
    Select3D_SensitiveEntity ret = new Select3D_SensitiveEntity(OCCwrapCSharpPINVOKE.Select3D_SensitiveEntity_GetConnected(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool Matches(ref OCC.SelectBasics.SelectBasics_SelectingVolumeManager theMgr, ref OCC.SelectBasics.SelectBasics_PickResult thePickResult) {
    // Both arguments are passed by native pointer, so any results the native side writes land in
    // those objects; this method never reassigns the ref variables themselves.
    bool ret = OCCwrapCSharpPINVOKE.Select3D_SensitiveEntity_Matches(swigCPtr, OCC.SelectBasics.SelectBasics_SelectingVolumeManager.getCPtr(theMgr), OCC.SelectBasics.SelectBasics_PickResult.getCPtr(thePickResult));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int NbSubElements() {
    int ret = OCCwrapCSharpPINVOKE.Select3D_SensitiveEntity_NbSubElements(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual OCC.gp.gp_Pnt CenterOfGeometry() {
    // Returns a fresh owning gp_Pnt wrapper on each call.
    OCC.gp.gp_Pnt ret = new OCC.gp.gp_Pnt(OCCwrapCSharpPINVOKE.Select3D_SensitiveEntity_CenterOfGeometry(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void BVH() {
    OCCwrapCSharpPINVOKE.Select3D_SensitiveEntity_BVH(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual bool ToBuildBVH() {
    bool ret = OCCwrapCSharpPINVOKE.Select3D_SensitiveEntity_ToBuildBVH(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void Clear() {
    OCCwrapCSharpPINVOKE.Select3D_SensitiveEntity_Clear(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual bool HasInitLocation() {
    bool ret = OCCwrapCSharpPINVOKE.Select3D_SensitiveEntity_HasInitLocation(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual OCC.gp.gp_GTrsf InvInitLocation() {
    OCC.gp.gp_GTrsf ret = new OCC.gp.gp_GTrsf(OCCwrapCSharpPINVOKE.Select3D_SensitiveEntity_InvInitLocation(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OCC.Graphic3d.Graphic3d_TransformPers TransformPersistence() {
    OCC.Graphic3d.Graphic3d_TransformPers ret = new OCC.Graphic3d.Graphic3d_TransformPers(OCCwrapCSharpPINVOKE.Select3D_SensitiveEntity_TransformPersistence(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void SetTransformPersistence(OCC.Graphic3d.Graphic3d_TransformPers theTrsfPers) {
    OCCwrapCSharpPINVOKE.Select3D_SensitiveEntity_SetTransformPersistence(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theTrsfPers));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void DumpJson(OCC.SWIG.SWIGTYPE_p_Standard_OStream theOStream, int theDepth) {
    // This overload forwards an explicit depth; the one-argument overload below calls a separate
    // native entry point instead of passing a default from C#.
    OCCwrapCSharpPINVOKE.Select3D_SensitiveEntity_DumpJson__SWIG_0(swigCPtr, OCC.SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(theOStream), theDepth);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void DumpJson(OCC.SWIG.SWIGTYPE_p_Standard_OStream theOStream) {
    OCCwrapCSharpPINVOKE.Select3D_SensitiveEntity_DumpJson__SWIG_1(swigCPtr, OCC.SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(theOStream));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public static Select3D_SensitiveEntity DownCast(OCC.Standard.Standard_Transient T) {
    // Wraps whatever pointer the native cast yields, with ownership true, without checking it on
    // the managed side first.
    Select3D_SensitiveEntity ret = new Select3D_SensitiveEntity(OCCwrapCSharpPINVOKE.Select3D_SensitiveEntity_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Like get_type_name, this static new member hides the base TypeOf; calling it through a
  /// Standard_Transient reference selects the base version.
  /// </summary>
  public static new OCC.Standard.Standard_Type TypeOf() {
    OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCCwrapCSharpPINVOKE.Select3D_SensitiveEntity_TypeOf(), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
