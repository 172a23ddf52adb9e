/*
 * Wraps a native trimmed curve for .NET through generated P/Invoke calls. The constructors build a
 * native trimmed curve over a basis curve between two parameters, and the SetTrim overloads move
 * those bounds later. The other members read back the basis curve, write a JSON dump to a native
 * stream, or query native type information. Every member follows one pattern: it calls the native
 * entry point with the held pointer, then rethrows any exception the native side left pending.
 * Native errors therefore surface as .NET exceptions right after the call that caused them.
 */
namespace OCC.Geom
{
using System;
using OCC.SWIG;

public class Geom_TrimmedCurve : global::OCC.Geom.Geom_BoundedCurve {
  /// <summary>
  /// Adopts an existing native pointer. cMemoryOwn tells the base wrapper whether this object must
  /// free it.
  /// </summary>
  public Geom_TrimmedCurve(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }
  protected override void disposeUnused() {
  }

  private void ensureTransientInheritance() {
checkTransientInheritance();  }

  /// <summary>
  /// Creates the native object first, then chains to the pointer constructor with ownership true,
  /// so this wrapper frees it. The pending check runs after the chain, so a native failure throws
  /// before the caller gets the object.
  /// </summary>
  public Geom_TrimmedCurve(global::OCC.Geom.Geom_Curve C, double U1, double U2, bool Sense, bool theAdjustPeriodic) : this(OCCwrapCSharpPINVOKE.new_Geom_TrimmedCurve__SWIG_0(global::OCC.Standard.Standard_Transient.getCPtr(C), U1, U2, Sense, theAdjustPeriodic), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Leaving out theAdjustPeriodic selects a separate native entry point, so the native side
  /// supplies that setting; no value is chosen here.
  /// </summary>
  public Geom_TrimmedCurve(global::OCC.Geom.Geom_Curve C, double U1, double U2, bool Sense) : this(OCCwrapCSharpPINVOKE.new_Geom_TrimmedCurve__SWIG_1(global::OCC.Standard.Standard_Transient.getCPtr(C), U1, U2, Sense), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Geom_TrimmedCurve(global::OCC.Geom.Geom_Curve C, double U1, double U2) : this(OCCwrapCSharpPINVOKE.new_Geom_TrimmedCurve__SWIG_2(global::OCC.Standard.Standard_Transient.getCPtr(C), U1, U2), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Changes the bounds of the existing native object in place instead of creating a new one.
  /// Native validation errors arrive through the pending-exception check below.
  /// </summary>
  public void SetTrim(double U1, double U2, bool Sense, bool theAdjustPeriodic) {
    OCCwrapCSharpPINVOKE.Geom_TrimmedCurve_SetTrim__SWIG_0(swigCPtr, U1, U2, Sense, theAdjustPeriodic);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetTrim(double U1, double U2, bool Sense) {
    OCCwrapCSharpPINVOKE.Geom_TrimmedCurve_SetTrim__SWIG_1(swigCPtr, U1, U2, Sense);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetTrim(double U1, double U2) {
    OCCwrapCSharpPINVOKE.Geom_TrimmedCurve_SetTrim__SWIG_2(swigCPtr, U1, U2);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Wraps the returned pointer as an owning Geom_Curve, so the result has the base-class wrapper
  /// type whatever the native curve is.
  /// </summary>
  public global::OCC.Geom.Geom_Curve BasisCurve() {
    global::OCC.Geom.Geom_Curve ret = new global::OCC.Geom.Geom_Curve(OCCwrapCSharpPINVOKE.Geom_TrimmedCurve_BasisCurve(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// theDepth is passed through unchanged. The shorter overload below calls a separate native entry
  /// point without it.
  /// </summary>
  public override void DumpJson(SWIGTYPE_p_Standard_OStream theOStream, int theDepth) {
    OCCwrapCSharpPINVOKE.Geom_TrimmedCurve_DumpJson__SWIG_0(swigCPtr, SWIGTYPE_p_Standard_OStream.getCPtr(theOStream), theDepth);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void DumpJson(SWIGTYPE_p_Standard_OStream theOStream) {
    OCCwrapCSharpPINVOKE.Geom_TrimmedCurve_DumpJson__SWIG_1(swigCPtr, SWIGTYPE_p_Standard_OStream.getCPtr(theOStream));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public static string get_type_name() {
    string ret = OCCwrapCSharpPINVOKE.Geom_TrimmedCurve_get_type_name();
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Asks the native side to cast T's pointer. Whatever pointer comes back is wrapped as an owning
  /// Geom_TrimmedCurve, with no managed type check.
  /// </summary>
  public static global::OCC.Geom.Geom_TrimmedCurve DownCast(global::OCC.Standard.Standard_Transient T) {
    global::OCC.Geom.Geom_TrimmedCurve ret = new global::OCC.Geom.Geom_TrimmedCurve(OCCwrapCSharpPINVOKE.Geom_TrimmedCurve_DownCast(global::OCC.Standard.Standard_Transient.getCPtr(T)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static global::OCC.Standard.Standard_Type TypeOf() {
    global::OCC.Standard.Standard_Type ret = new global::OCC.Standard.Standard_Type(OCCwrapCSharpPINVOKE.Geom_TrimmedCurve_TypeOf(), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

}
