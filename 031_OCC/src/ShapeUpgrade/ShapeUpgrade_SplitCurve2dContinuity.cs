/*
 * Adds continuity settings on top of the 2D curve splitter wrapper. SetCriterion and SetTolerance
 * push a GeomAbs_Shape value and a tolerance into the native object. Init, Build, Perform and
 * GetCurves are inherited unchanged. Every call goes through the SWIG bridge and rethrows any
 * pending native exception.
 */
using System;

namespace OCC.ShapeUpgrade {
public class ShapeUpgrade_SplitCurve2dContinuity : ShapeUpgrade_SplitCurve2d {

  public ShapeUpgrade_SplitCurve2dContinuity(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  protected override void disposeUnused() {
  }

  private void ensureTransientInheritance() {
    checkTransientInheritance(); 
  }

  /// <summary>
  /// Allocates a native instance owned by this wrapper.
  /// </summary>
  public ShapeUpgrade_SplitCurve2dContinuity() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_ShapeUpgrade_SplitCurve2dContinuity(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The criterion crosses as its int value, so the managed enum must keep the native numbering.
  /// </summary>
  public void SetCriterion(OCC.GeomAbs.GeomAbs_Shape Criterion) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeUpgrade_SplitCurve2dContinuity_SetCriterion(swigCPtr, (int)Criterion);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The tolerance is passed through unchanged, with no range check on the managed side.
  /// </summary>
  public void SetTolerance(double Tol) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeUpgrade_SplitCurve2dContinuity_SetTolerance(swigCPtr, Tol);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public static new string get_type_name() {
    string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeUpgrade_SplitCurve2dContinuity_get_type_name();
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Always produces a new owning wrapper, never null, whatever the native cast yields for T.
  /// </summary>
  public new static ShapeUpgrade_SplitCurve2dContinuity DownCast(OCC.Standard.Standard_Transient T) {
    ShapeUpgrade_SplitCurve2dContinuity ret = new ShapeUpgrade_SplitCurve2dContinuity(OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeUpgrade_SplitCurve2dContinuity_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public new static OCC.Standard.Standard_Type TypeOf() {
    Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeUpgrade_SplitCurve2dContinuity_TypeOf(), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
