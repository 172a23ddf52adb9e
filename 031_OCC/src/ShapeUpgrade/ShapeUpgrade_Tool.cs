/*
 * Holds settings shared by shape-upgrade tools on a native object: a ShapeBuild_ReShape context, a
 * precision value, and a minimum and maximum tolerance. Each setter writes to the native object
 * and each getter reads it back, with no caching on the .NET side. Set copies these settings from
 * another tool in one call, and LimitTolerance bounds a value by the stored tolerance range. As
 * everywhere in these wrappers, a pending native exception is rethrown before any value is
 * returned.
 */
namespace OCC.ShapeUpgrade {
using System;

public class ShapeUpgrade_Tool : OCC.Standard.Standard_Transient {
  public ShapeUpgrade_Tool(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  protected override void disposeUnused() { }

  private void ensureTransientInheritance() {
    checkTransientInheritance();
  }

  public ShapeUpgrade_Tool() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_ShapeUpgrade_Tool(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Gives this tool the same context, precision and tolerance range as tool; only the native
  /// pointer of tool crosses the boundary.
  /// </summary>
  public void Set(ShapeUpgrade_Tool tool) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeUpgrade_Tool_Set(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(tool));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Passing the same ReShape to several tools makes them share one native context object for
  /// recording shape replacements.
  /// </summary>
  public void SetContext(OCC.ShapeBuild.ShapeBuild_ReShape context) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeUpgrade_Tool_SetContext(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(context));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each call returns a new owning wrapper around the native context handle, so two results can be
  /// different .NET objects while referring to one native context.
  /// </summary>
  public OCC.ShapeBuild.ShapeBuild_ReShape Context() {
    OCC.ShapeBuild.ShapeBuild_ReShape ret = new OCC.ShapeBuild.ShapeBuild_ReShape(OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeUpgrade_Tool_Context(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Stored on the native object and returned as-is by Precision.
  /// </summary>
  public void SetPrecision(double preci) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeUpgrade_Tool_SetPrecision(swigCPtr, preci);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public double Precision() {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeUpgrade_Tool_Precision(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Lower end of the range that LimitTolerance applies; the range is only meaningful while this
  /// stays at or below MaxTolerance.
  /// </summary>
  public void SetMinTolerance(double mintol) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeUpgrade_Tool_SetMinTolerance(swigCPtr, mintol);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public double MinTolerance() {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeUpgrade_Tool_MinTolerance(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Upper end of the same range used by LimitTolerance.
  /// </summary>
  public void SetMaxTolerance(double maxtol) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeUpgrade_Tool_SetMaxTolerance(swigCPtr, maxtol);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public double MaxTolerance() {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeUpgrade_Tool_MaxTolerance(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Bounds toler by the stored range: with MinTolerance 1e-7 and MaxTolerance 1, a request of 5
  /// returns 1, 1e-9 returns 1e-7, and 0.01 comes back unchanged.
  /// </summary>
  public double LimitTolerance(double toler) {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeUpgrade_Tool_LimitTolerance(swigCPtr, toler);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public new static string get_type_name() {
    string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeUpgrade_Tool_get_type_name();
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Always returns a ShapeUpgrade_Tool wrapper around the native downcast result, with ownership
  /// true; no type test happens in .NET code.
  /// </summary>
  public static ShapeUpgrade_Tool DownCast(OCC.Standard.Standard_Transient T) {
    ShapeUpgrade_Tool ret = new ShapeUpgrade_Tool(OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeUpgrade_Tool_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public new static OCC.Standard.Standard_Type TypeOf() {
    OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeUpgrade_Tool_TypeOf(), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
