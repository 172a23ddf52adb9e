/*
 * Specialises the curve splitter wrapper for 2D curves. The Init overloads hand a Geom2d_Curve's
 * native pointer to the native splitter, optionally with a First and Last parameter pair.
 * GetCurves returns a native array of 2D curves. Every call goes through the same SWIG bridge and
 * pending-exception check as the base class, and swigCPtr is inherited from Standard_Transient.
 */
using System;

namespace OCC.ShapeUpgrade {
public class ShapeUpgrade_SplitCurve2d : ShapeUpgrade_SplitCurve {

  /// <summary>
  /// Adopts an existing pointer, and the base handles ownership according to cMemoryOwn.
  /// </summary>
  public ShapeUpgrade_SplitCurve2d(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  protected override void disposeUnused() {
  }

  private void ensureTransientInheritance() {
    checkTransientInheritance(); 
  }

  public ShapeUpgrade_SplitCurve2d() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_ShapeUpgrade_SplitCurve2d(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The curve crosses as its Standard_Transient native pointer. This overload passes no parameter
  /// range, unlike the three-argument one.
  /// </summary>
  public void Init(OCC.Geom2d.Geom2d_Curve C) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeUpgrade_SplitCurve2d_Init__SWIG_0(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(C));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// First and Last are passed through unchanged, with no check on the managed side that First is
  /// below Last.
  /// </summary>
  public void Init(OCC.Geom2d.Geom2d_Curve C, double First, double Last) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeUpgrade_SplitCurve2d_Init__SWIG_1(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(C), First, Last);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public OCC.TColGeom2d.TColGeom2d_HArray1OfCurve GetCurves() {
    // The array is wrapped with ownership true, so its wrapper takes responsibility for the native
    // result.
    OCC.TColGeom2d.TColGeom2d_HArray1OfCurve ret = new OCC.TColGeom2d.TColGeom2d_HArray1OfCurve(OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeUpgrade_SplitCurve2d_GetCurves(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static new string get_type_name() {
    string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeUpgrade_SplitCurve2d_get_type_name();
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Never returns null, because the native cast result is always wrapped in a new owning object.
  /// </summary>
  public new static ShapeUpgrade_SplitCurve2d DownCast(OCC.Standard.Standard_Transient T) {
    ShapeUpgrade_SplitCurve2d ret = new ShapeUpgrade_SplitCurve2d(OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeUpgrade_SplitCurve2d_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public new static OCC.Standard.Standard_Type TypeOf() {
    Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeUpgrade_SplitCurve2d_TypeOf(), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
