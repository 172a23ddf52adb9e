/*
 * Wraps a native bounded-surface object in a managed class that adds no state or behaviour beyond
 * what StepGeom_Surface provides. Each member forwards to one function in
 * SWIG.OCCwrapCSharpPINVOKE and then rethrows any exception left pending by that native call.
 */
namespace OCC.StepGeom {
using System;

public class StepGeom_BoundedSurface : StepGeom_Surface {
  public StepGeom_BoundedSurface(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  protected override void disposeUnused() {
  }

  private void ensureTransientInheritance() {
    checkTransientInheritance();
  }

  /// <summary>
  /// Asks the native side for a new object and passes true as cMemoryOwn, so this wrapper owns that
  /// native object.
  /// </summary>
  public StepGeom_BoundedSurface() : this(SWIG.OCCwrapCSharpPINVOKE.new_StepGeom_BoundedSurface(), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public static string get_type_name() {
    string ret = SWIG.OCCwrapCSharpPINVOKE.StepGeom_BoundedSurface_get_type_name();
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static StepGeom_BoundedSurface DownCast(Standard.Standard_Transient T) {
    // Whatever pointer the native cast returns is wrapped with ownership set to true; no managed
    // type test happens here.
    StepGeom_BoundedSurface ret = new StepGeom_BoundedSurface(SWIG.OCCwrapCSharpPINVOKE.StepGeom_BoundedSurface_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Standard.Standard_Type TypeOf() {
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.StepGeom_BoundedSurface_TypeOf(), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
}
