/*
 * Wraps a native curve that follows a basis curve at a fixed signed distance, Offset. The distance
 * is measured along the normal T ^ V, where T is the tangent of the basis curve and V is the
 * reference direction. For example, take a basis line along X with V along Z: T ^ V points along
 * -Y, so an Offset of 2 moves each point by 2 towards -Y, and an Offset of -2 moves it towards +Y.
 * Each member forwards to OCCwrapCSharpPINVOKE and rethrows any SWIGPendingException, and getters
 * wrap the returned native pointers with ownership set to true.
 */
namespace OCC.Geom {
using System;

public class Geom_OffsetCurve : Geom_Curve {
  /// <summary>
  /// Wraps an existing native pointer. cMemoryOwn tells the base class whether this wrapper owns
  /// the native object.
  /// </summary>
  public Geom_OffsetCurve(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  /// <summary>
  /// Left empty, so this class adds no cleanup of its own.
  /// </summary>
  protected override void disposeUnused() {
  }
private void ensureTransientInheritance() {
checkTransientInheritance();
}



  /// <summary>
  /// C is passed by its Standard_Transient pointer, and isNotCheckC0 is handed to the native
  /// constructor unchanged. The three-argument overload below calls a different native entry point
  /// that takes no such flag.
  /// </summary>
  public Geom_OffsetCurve(Geom_Curve C, double Offset, OCC.gp.gp_Dir V, bool isNotCheckC0) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Geom_OffsetCurve__SWIG_0(OCC.Standard.Standard_Transient.getCPtr(C), Offset, OCC.gp.gp_Dir.getCPtr(V), isNotCheckC0), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Geom_OffsetCurve(Geom_Curve C, double Offset, OCC.gp.gp_Dir V) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Geom_OffsetCurve__SWIG_1(OCC.Standard.Standard_Transient.getCPtr(C), Offset, OCC.gp.gp_Dir.getCPtr(V)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Replaces the curve being offset while the wrapper stays the same. The one-argument overload
  /// below uses a separate native entry point that has no isNotCheckC0 argument.
  /// </summary>
  public void SetBasisCurve(Geom_Curve C, bool isNotCheckC0) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Geom_OffsetCurve_SetBasisCurve__SWIG_0(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(C), isNotCheckC0);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetBasisCurve(Geom_Curve C) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Geom_OffsetCurve_SetBasisCurve__SWIG_1(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(C));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Changes V, and with it the normal T ^ V that decides which side the offset falls on.
  /// </summary>
  public void SetDirection(OCC.gp.gp_Dir V) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Geom_OffsetCurve_SetDirection(swigCPtr, OCC.gp.gp_Dir.getCPtr(V));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Only the sign and size of D matter. As in the example above, changing 2 to -2 moves the curve
  /// to the opposite side of the basis curve.
  /// </summary>
  public void SetOffsetValue(double D) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Geom_OffsetCurve_SetOffsetValue(swigCPtr, D);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The result is wrapped as the base type Geom_Curve, not as its concrete class. A caller that
  /// needs a subtype such as Geom_Line must pass it to that type's DownCast.
  /// </summary>
  public Geom_Curve BasisCurve() {
    Geom_Curve ret = new Geom_Curve(OCC.SWIG.OCCwrapCSharpPINVOKE.Geom_OffsetCurve_BasisCurve(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OCC.gp.gp_Dir Direction() {
    OCC.gp.gp_Dir ret = new OCC.gp.gp_Dir(OCC.SWIG.OCCwrapCSharpPINVOKE.Geom_OffsetCurve_Direction(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double Offset() {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Geom_OffsetCurve_Offset(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native integer is cast to GeomAbs_Shape. A C# enum cast does not check that the number is
  /// a defined member.
  /// </summary>
  public OCC.GeomAbs.GeomAbs_Shape GetBasisCurveContinuity() {
    OCC.GeomAbs.GeomAbs_Shape ret = (OCC.GeomAbs.GeomAbs_Shape)OCC.SWIG.OCCwrapCSharpPINVOKE.Geom_OffsetCurve_GetBasisCurveContinuity(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override void DumpJson(OCC.SWIG.SWIGTYPE_p_Standard_OStream theOStream, int theDepth) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Geom_OffsetCurve_DumpJson__SWIG_0(swigCPtr, OCC.SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(theOStream), theDepth);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Uses a native entry point without the depth argument that the overload above passes through.
  /// </summary>
  public override void DumpJson(OCC.SWIG.SWIGTYPE_p_Standard_OStream theOStream) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Geom_OffsetCurve_DumpJson__SWIG_1(swigCPtr, OCC.SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(theOStream));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public static string get_type_name() {
    string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Geom_OffsetCurve_get_type_name();
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wraps the pointer the native downcast returns, with ownership true and no test made on the C#
  /// side.
  /// </summary>
  public static Geom_OffsetCurve DownCast(OCC.Standard.Standard_Transient T) {
    Geom_OffsetCurve ret = new Geom_OffsetCurve(OCC.SWIG.OCCwrapCSharpPINVOKE.Geom_OffsetCurve_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static, so the type descriptor can be read without an instance.
  /// </summary>
  public static OCC.Standard.Standard_Type TypeOf() {
    OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.Geom_OffsetCurve_TypeOf(), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
