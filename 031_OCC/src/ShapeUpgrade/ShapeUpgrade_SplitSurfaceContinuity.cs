/*
 * Configures a continuity-based surface splitter. SetCriterion chooses the required continuity
 * level and SetTolerance the tolerance, both stored only on the native object. The inherited Init
 * and Perform then run the split. It adds no Compute or Build override, so those calls use the
 * base native entry points.
 */
namespace OCC.ShapeUpgrade {
using System;

public class ShapeUpgrade_SplitSurfaceContinuity : ShapeUpgrade_SplitSurface {
  public ShapeUpgrade_SplitSurfaceContinuity(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  protected override void disposeUnused() { }

  private void ensureTransientInheritance() {
    checkTransientInheritance();
  }

  public ShapeUpgrade_SplitSurfaceContinuity() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_ShapeUpgrade_SplitSurfaceContinuity(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// GeomAbs_Shape is sent as its integer value, so the .NET enum numbering must match the native
  /// enumeration for the intended criterion to be chosen.
  /// </summary>
  public void SetCriterion(OCC.GeomAbs.GeomAbs_Shape Criterion) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeUpgrade_SplitSurfaceContinuity_SetCriterion(swigCPtr, (int)Criterion);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Forwarded unchanged; this wrapper has no getter, so the tolerance can't be read back through
  /// it.
  /// </summary>
  public void SetTolerance(double Tol) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeUpgrade_SplitSurfaceContinuity_SetTolerance(swigCPtr, Tol);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public new static string get_type_name() {
    string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeUpgrade_SplitSurfaceContinuity_get_type_name();
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wraps the native downcast result as ShapeUpgrade_SplitSurfaceContinuity with ownership true,
  /// with no type test on the .NET side.
  /// </summary>
  public static ShapeUpgrade_SplitSurfaceContinuity DownCast(OCC.Standard.Standard_Transient T) {
    ShapeUpgrade_SplitSurfaceContinuity ret = new ShapeUpgrade_SplitSurfaceContinuity(OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeUpgrade_SplitSurfaceContinuity_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public new static OCC.Standard.Standard_Type TypeOf() {
    OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeUpgrade_SplitSurfaceContinuity_TypeOf(), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
