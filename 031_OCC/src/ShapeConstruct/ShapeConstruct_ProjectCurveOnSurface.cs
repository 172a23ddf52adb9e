/*
 * Exposes a native curve-projection object through the Standard_Transient base, which holds the
 * handle used here as swigCPtr, and forwards each call through OCCwrapCSharpPINVOKE. Surface and
 * precision come in through Init, SetSurface and SetPrecision. Projection runs through Perform or
 * PerformByProjLib, and results are read back through Status and the mode getters. Apart from the
 * base handle the wrapper keeps no state, so nothing in C# checks that a surface was set before
 * projecting. Enum arguments are cast to int before the call, and each call rethrows any pending
 * native error.
 */
using System;

namespace OCC.ShapeConstruct {
using System;
using OCC.SWIG;

public class ShapeConstruct_ProjectCurveOnSurface : OCC.Standard.Standard_Transient {
  /// <summary>
  /// Hands the pointer and ownership flag to the base constructor, which keeps the handle that
  /// every method below passes as swigCPtr.
  /// </summary>
  public ShapeConstruct_ProjectCurveOnSurface(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
    
  }

  /// <summary>
  /// Overrides the base hook with an empty body, so this type adds no cleanup of its own.
  /// </summary>
  protected override void disposeUnused() {
    
  }

  private void ensureTransientInheritance() {
    checkTransientInheritance();
  }

  /// <summary>
  /// Creates the native object and takes ownership of it through the two-argument constructor.
  /// </summary>
  public ShapeConstruct_ProjectCurveOnSurface() : this(OCCwrapCSharpPINVOKE.new_ShapeConstruct_ProjectCurveOnSurface(), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The Init overloads accept a Geom_Surface or a ShapeAnalysis_Surface, both passed through the
  /// Standard_Transient handle, with preci forwarded unchanged. They are virtual, so subclasses can
  /// redirect them.
  /// </summary>
  public virtual void Init(OCC.Geom.Geom_Surface surf, double preci) {
    OCCwrapCSharpPINVOKE.ShapeConstruct_ProjectCurveOnSurface_Init__SWIG_0(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(surf), preci);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void Init(OCC.ShapeAnalysis.ShapeAnalysis_Surface surf, double preci) {
    OCCwrapCSharpPINVOKE.ShapeConstruct_ProjectCurveOnSurface_Init__SWIG_1(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(surf), preci);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Like Init but without the precision, for the same two surface kinds.
  /// </summary>
  public void SetSurface(OCC.Geom.Geom_Surface surf) {
    OCCwrapCSharpPINVOKE.ShapeConstruct_ProjectCurveOnSurface_SetSurface__SWIG_0(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(surf));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetSurface(OCC.ShapeAnalysis.ShapeAnalysis_Surface surf) {
    OCCwrapCSharpPINVOKE.ShapeConstruct_ProjectCurveOnSurface_SetSurface__SWIG_1(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(surf));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetPrecision(double preci) {
    OCCwrapCSharpPINVOKE.ShapeConstruct_ProjectCurveOnSurface_SetPrecision(swigCPtr, preci);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Both mode getters report the native value as it is; the int from AdjustOverDegenMode gets no
  /// interpretation here.
  /// </summary>
  public bool BuildCurveMode() {
    bool ret = OCCwrapCSharpPINVOKE.ShapeConstruct_ProjectCurveOnSurface_BuildCurveMode(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int AdjustOverDegenMode() {
    int ret = OCCwrapCSharpPINVOKE.ShapeConstruct_ProjectCurveOnSurface_AdjustOverDegenMode(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The enum is cast to its integer value, so the native side receives ShapeExtend_Status's own
  /// numbering. The native boolean for that value is returned directly.
  /// </summary>
  public bool Status(OCC.ShapeExtend.ShapeExtend_Status theStatus) {
    bool ret = OCCwrapCSharpPINVOKE.ShapeConstruct_ProjectCurveOnSurface_Status(swigCPtr, (int)theStatus);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The overloads drop TolLast, then TolFirst, and each calls its own native entry, so C# never
  /// fills in missing tolerances. c2d is passed by handle, not by ref, so this method cannot
  /// replace the caller's c2d wrapper.
  /// </summary>
  public virtual bool Perform(OCC.Geom.Geom_Curve c3d, double First, double Last, OCC.Geom2d.Geom2d_Curve c2d, double TolFirst, double TolLast) {
    bool ret = OCCwrapCSharpPINVOKE.ShapeConstruct_ProjectCurveOnSurface_Perform__SWIG_0(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(c3d), First, Last, OCC.Standard.Standard_Transient.getCPtr(c2d), TolFirst, TolLast);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool Perform(OCC.Geom.Geom_Curve c3d, double First, double Last, OCC.Geom2d.Geom2d_Curve c2d, double TolFirst) {
    bool ret = OCCwrapCSharpPINVOKE.ShapeConstruct_ProjectCurveOnSurface_Perform__SWIG_1(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(c3d), First, Last, OCC.Standard.Standard_Transient.getCPtr(c2d), TolFirst);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool Perform(OCC.Geom.Geom_Curve c3d, double First, double Last, OCC.Geom2d.Geom2d_Curve c2d) {
    bool ret = OCCwrapCSharpPINVOKE.ShapeConstruct_ProjectCurveOnSurface_Perform__SWIG_2(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(c3d), First, Last, OCC.Standard.Standard_Transient.getCPtr(c2d));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// continuity is cast to int; maxdeg and nbinterval pass through unchecked. Shorter overloads
  /// call separate native entries rather than supplying values from C#.
  /// </summary>
  public bool PerformByProjLib(OCC.Geom.Geom_Curve c3d, double First, double Last, OCC.Geom2d.Geom2d_Curve c2d, OCC.GeomAbs.GeomAbs_Shape continuity, int maxdeg, int nbinterval) {
    bool ret = OCCwrapCSharpPINVOKE.ShapeConstruct_ProjectCurveOnSurface_PerformByProjLib__SWIG_0(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(c3d), First, Last, OCC.Standard.Standard_Transient.getCPtr(c2d), (int)continuity, maxdeg, nbinterval);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool PerformByProjLib(OCC.Geom.Geom_Curve c3d, double First, double Last, OCC.Geom2d.Geom2d_Curve c2d, OCC.GeomAbs.GeomAbs_Shape continuity, int maxdeg) {
    bool ret = OCCwrapCSharpPINVOKE.ShapeConstruct_ProjectCurveOnSurface_PerformByProjLib__SWIG_1(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(c3d), First, Last, OCC.Standard.Standard_Transient.getCPtr(c2d), (int)continuity, maxdeg);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool PerformByProjLib(OCC.Geom.Geom_Curve c3d, double First, double Last, OCC.Geom2d.Geom2d_Curve c2d, OCC.GeomAbs.GeomAbs_Shape continuity) {
    bool ret = OCCwrapCSharpPINVOKE.ShapeConstruct_ProjectCurveOnSurface_PerformByProjLib__SWIG_2(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(c3d), First, Last, OCC.Standard.Standard_Transient.getCPtr(c2d), (int)continuity);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool PerformByProjLib(OCC.Geom.Geom_Curve c3d, double First, double Last, OCC.Geom2d.Geom2d_Curve c2d) {
    bool ret = OCCwrapCSharpPINVOKE.ShapeConstruct_ProjectCurveOnSurface_PerformByProjLib__SWIG_3(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(c3d), First, Last, OCC.Standard.Standard_Transient.getCPtr(c2d));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static, so it needs no instance handle; the string comes straight from native code.
  /// </summary>
  public static string get_type_name() {
    string ret = OCCwrapCSharpPINVOKE.ShapeConstruct_ProjectCurveOnSurface_get_type_name();
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The result is always wrapped as owning, with no C# check on what the native cast returned; a
  /// null T reaches native code as a zero handle.
  /// </summary>
  public static ShapeConstruct_ProjectCurveOnSurface DownCast(OCC.Standard.Standard_Transient T) {
    ShapeConstruct_ProjectCurveOnSurface ret = new ShapeConstruct_ProjectCurveOnSurface(OCCwrapCSharpPINVOKE.ShapeConstruct_ProjectCurveOnSurface_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a new Standard_Type wrapper that owns the native pointer it receives.
  /// </summary>
  public static OCC.Standard.Standard_Type TypeOf() {
    OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCCwrapCSharpPINVOKE.ShapeConstruct_ProjectCurveOnSurface_TypeOf(), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

}
