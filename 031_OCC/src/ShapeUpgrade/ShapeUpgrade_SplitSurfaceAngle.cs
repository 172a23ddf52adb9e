/*
 * Specializes the surface splitter with a single angle limit. The constructor passes MaxAngle to
 * the native object, SetMaxAngle replaces it later, and MaxAngle reads it back. Init, Perform and
 * the result accessors are inherited unchanged. As in the base wrapper, each call checks for a
 * pending native exception before returning.
 */
namespace OCC.ShapeUpgrade {
using System;

public class ShapeUpgrade_SplitSurfaceAngle : ShapeUpgrade_SplitSurface {
  public ShapeUpgrade_SplitSurfaceAngle(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  protected override void disposeUnused() { }

  private void ensureTransientInheritance() {
    checkTransientInheritance();
  }

  /// <summary>
  /// There is no parameterless constructor, so every instance starts with an explicit angle given
  /// to the native constructor.
  /// </summary>
  public ShapeUpgrade_SplitSurfaceAngle(double MaxAngle) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_ShapeUpgrade_SplitSurfaceAngle(MaxAngle), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The value goes straight to the native object; this wrapper stores no copy, so MaxAngle always
  /// reports the value held natively.
  /// </summary>
  public void SetMaxAngle(double MaxAngle) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeUpgrade_SplitSurfaceAngle_SetMaxAngle(swigCPtr, MaxAngle);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public double MaxAngle() {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeUpgrade_SplitSurfaceAngle_MaxAngle(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public new static string get_type_name() {
    string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeUpgrade_SplitSurfaceAngle_get_type_name();
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a ShapeUpgrade_SplitSurfaceAngle wrapper, so a caller holding a base or transient
  /// reference can reach SetMaxAngle and MaxAngle after a downcast.
  /// </summary>
  public static ShapeUpgrade_SplitSurfaceAngle DownCast(OCC.Standard.Standard_Transient T) {
    ShapeUpgrade_SplitSurfaceAngle ret = new ShapeUpgrade_SplitSurfaceAngle(OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeUpgrade_SplitSurfaceAngle_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public new static OCC.Standard.Standard_Type TypeOf() {
    OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeUpgrade_SplitSurfaceAngle_TypeOf(), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
