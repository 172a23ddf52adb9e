/*
 * Wraps a native animation that moves an interactive object within a context between a start and
 * an end transformation. Over its base animation type it adds only construction, down-casting and
 * type lookup. Each member calls into OCCwrapCSharpPINVOKE and rethrows any pending native
 * exception right after the call.
 */
namespace OCC.AIS {
using System;
using OCC.SWIG;

public class AIS_AnimationObject : AIS_BaseAnimationObject {
  public AIS_AnimationObject(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  protected override void disposeUnused()
  {
  }

  private void ensureTransientInheritance() {
    checkTransientInheritance();
      }
  

  

  public static string get_type_name() {
    string ret = OCCwrapCSharpPINVOKE.AIS_AnimationObject_get_type_name();

    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  

    return ret;
  }

  /// <summary>
  /// The five arguments cross as raw handles in this order: name, context, object, start transform,
  /// end transform. The new native object is owned by this wrapper (true).
  /// </summary>
  public AIS_AnimationObject(OCC.TCollection.TCollection_AsciiString theAnimationName, AIS_InteractiveContext theContext, AIS_InteractiveObject theObject, OCC.gp.gp_Trsf theTrsfStart, OCC.gp.gp_Trsf theTrsfEnd) : this(OCCwrapCSharpPINVOKE.new_AIS_AnimationObject(OCC.TCollection.TCollection_AsciiString.getCPtr(theAnimationName), OCC.Standard.Standard_Transient.getCPtr(theContext), OCC.Standard.Standard_Transient.getCPtr(theObject), OCC.gp.gp_Trsf.getCPtr(theTrsfStart), OCC.gp.gp_Trsf.getCPtr(theTrsfEnd)), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Wraps the native cast result as an owning AIS_AnimationObject; no managed type test is made
  /// here.
  /// </summary>
  public static AIS_AnimationObject DownCast(OCC.Standard.Standard_Transient T) {
    AIS_AnimationObject ret = new AIS_AnimationObject(OCCwrapCSharpPINVOKE.AIS_AnimationObject_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OCC.Standard.Standard_Type TypeOf() {
    OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCCwrapCSharpPINVOKE.AIS_AnimationObject_TypeOf(), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
