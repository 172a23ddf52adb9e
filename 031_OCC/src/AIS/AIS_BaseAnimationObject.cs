/*
 * Wraps the native base type of AIS_AnimationObject and exposes only its type name, down-casting
 * and runtime type. Each call goes to OCCwrapCSharpPINVOKE and rethrows any pending native
 * exception right after.
 */
namespace OCC.AIS {
using System;
using OCC.SWIG;

public class AIS_BaseAnimationObject : AIS_Animation {
  public AIS_BaseAnimationObject(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  protected override void disposeUnused()
  {
  }

  private void ensureTransientInheritance() {
    checkTransientInheritance();
      }
  

  

  public static string get_type_name() {
    string ret = OCCwrapCSharpPINVOKE.AIS_BaseAnimationObject_get_type_name();

    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  

    return ret;
  }

  /// <summary>
  /// Wraps the pointer returned by the native cast as an owning AIS_BaseAnimationObject, with no
  /// managed type test.
  /// </summary>
  public static AIS_BaseAnimationObject DownCast(OCC.Standard.Standard_Transient T) {
    AIS_BaseAnimationObject ret = new AIS_BaseAnimationObject(OCCwrapCSharpPINVOKE.AIS_BaseAnimationObject_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OCC.Standard.Standard_Type TypeOf() {
    OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCCwrapCSharpPINVOKE.AIS_BaseAnimationObject_TypeOf(), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
