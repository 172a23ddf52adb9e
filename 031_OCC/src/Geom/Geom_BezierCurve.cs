/*
 * Wraps a native Bezier curve behind a pointer handle. Each member forwards to a matching entry in
 * OCCwrapCSharpPINVOKE, passing swigCPtr and the native pointers of any wrapped arguments, which
 * getCPtr supplies. After each native call the member checks SWIGPendingException.Pending and, if
 * it is set, throws the retrieved exception before returning anything, so a native failure
 * surfaces as a managed exception from the same call. The constructors build the native curve and
 * take ownership of it. Accessors that return wrapped objects decide per call whether the new
 * wrapper owns the pointer it receives.
 */
using System;

namespace OCC.Geom {
public class Geom_BezierCurve : Geom_BoundedCurve {
  /// <summary>
  /// Passes the raw pointer and ownership flag straight to the base constructor; both public
  /// constructors and DownCast reach the base through here with ownership true.
  /// </summary>
  public
  Geom_BezierCurve(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  /// <summary>
  /// Overridden with an empty body, so this class adds no release step of its own beyond what the
  /// base does.
  /// </summary>
  protected override void disposeUnused() {
  }

  private 
  void ensureTransientInheritance() {
    checkTransientInheritance();
  }

  /// <summary>
  /// The native curve is created inside the this(...) chain before this body runs, so by the time
  /// the pending check throws, the new pointer is already wrapped and owned.
  /// </summary>
  public
  Geom_BezierCurve(OCC.TColgp.TColgp_Array1OfPnt CurvePoles) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Geom_BezierCurve__SWIG_0(OCC.TColgp.TColgp_Array1OfPnt.getCPtr(CurvePoles)), true) {
    // Every member repeats this check right after its native call; without it, a native error
    // would go unnoticed until some later call retrieved it.
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
      {
      throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }
  }

  /// <summary>
  /// Builds the curve from poles plus a parallel array of weights; both arrays are handed over by
  /// their native pointers only.
  /// </summary>
  public
  Geom_BezierCurve(OCC.TColgp.TColgp_Array1OfPnt CurvePoles, OCC.TColStd.TColStd_Array1OfReal PoleWeights) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Geom_BezierCurve__SWIG_1(OCC.TColgp.TColgp_Array1OfPnt.getCPtr(CurvePoles), OCC.TColStd.TColStd_Array1OfReal.getCPtr(PoleWeights)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
      {
      throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }
  }

  /// <summary>
  /// Changes the native curve in place and returns nothing; the only feedback on bad input is the
  /// exception raised by the pending check.
  /// </summary>
  public void Increase(int Degree) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Geom_BezierCurve_Increase(swigCPtr, Degree);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
      {
      throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }  
  }

  public void InsertPoleAfter(int Index, OCC.gp.gp_Pnt P) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Geom_BezierCurve_InsertPoleAfter__SWIG_0(swigCPtr, Index, OCC.gp.gp_Pnt.getCPtr(P));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
      {
      throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }  
  }

  /// <summary>
  /// Same as the two-argument overload but also carries a weight for the inserted pole, using a
  /// separate native entry.
  /// </summary>
  public void InsertPoleAfter(int Index, OCC.gp.gp_Pnt P, double Weight) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Geom_BezierCurve_InsertPoleAfter__SWIG_1(swigCPtr, Index, OCC.gp.gp_Pnt.getCPtr(P), Weight);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
      {
      throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }  
  }

  public void InsertPoleBefore(int Index, OCC.gp.gp_Pnt P) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Geom_BezierCurve_InsertPoleBefore__SWIG_0(swigCPtr, Index, OCC.gp.gp_Pnt.getCPtr(P));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
      {
      throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }  
  }

  /// <summary>
  /// Weighted counterpart of the two-argument InsertPoleBefore above, routed to its own native
  /// entry.
  /// </summary>
  public void InsertPoleBefore(int Index, OCC.gp.gp_Pnt P, double Weight) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Geom_BezierCurve_InsertPoleBefore__SWIG_1(swigCPtr, Index, OCC.gp.gp_Pnt.getCPtr(P), Weight);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
      {
      throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }  
  }

  public void RemovePole(int Index) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Geom_BezierCurve_RemovePole(swigCPtr, Index);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
      {
      throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }  
  }

  /// <summary>
  /// Alters the existing native curve in place to the parameter range U1 to U2 rather than
  /// returning a new curve.
  /// </summary>
  public void Segment(double U1, double U2) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Geom_BezierCurve_Segment(swigCPtr, U1, U2);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
      {
      throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }  
  }

  public void SetPole(int Index, OCC.gp.gp_Pnt P) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Geom_BezierCurve_SetPole__SWIG_0(swigCPtr, Index, OCC.gp.gp_Pnt.getCPtr(P));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
      {
      throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }  
  }

  /// <summary>
  /// Weighted overload: sets the pole and its weight in one native call.
  /// </summary>
  public void SetPole(int Index, OCC.gp.gp_Pnt P, double Weight) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Geom_BezierCurve_SetPole__SWIG_1(swigCPtr, Index, OCC.gp.gp_Pnt.getCPtr(P), Weight);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
      {
      throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }  
  }

  public void SetWeight(int Index, double Weight) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Geom_BezierCurve_SetWeight(swigCPtr, Index, Weight);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
      {
      throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }  
  }

  public bool IsRational() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Geom_BezierCurve_IsRational(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
      {
      throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }
    return ret;
  }

  public int Degree() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Geom_BezierCurve_Degree(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
      {
      throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }
    return ret;
  }

  public int NbPoles() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Geom_BezierCurve_NbPoles(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
      {
      throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }
    return ret;
  }

  public OCC.gp.gp_Pnt Pole(int Index) {
    // The returned point wrapper is created with ownership true, so it is responsible for the
    // pointer it receives, unlike the array returned by Poles().
    OCC.gp.gp_Pnt ret = new OCC.gp.gp_Pnt(OCC.SWIG.OCCwrapCSharpPINVOKE.Geom_BezierCurve_Pole(swigCPtr, Index), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
      {
      throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }
    return ret;
  }

  /// <summary>
  /// Fills the caller's array through its native pointer; the ref reference itself is never
  /// reassigned here, so P still names the same object afterwards.
  /// </summary>
  public void Poles(ref OCC.TColgp.TColgp_Array1OfPnt P) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Geom_BezierCurve_Poles__SWIG_0(swigCPtr, OCC.TColgp.TColgp_Array1OfPnt.getCPtr(P));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
      {
      throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }  
  }

  public OCC.TColgp.TColgp_Array1OfPnt Poles() {
    // Wrapped with ownership false and with this curve passed to the array constructor, so the
    // array wrapper does not take over the native storage it points to.
    OCC.TColgp.TColgp_Array1OfPnt ret = new OCC.TColgp.TColgp_Array1OfPnt(OCC.SWIG.OCCwrapCSharpPINVOKE.Geom_BezierCurve_Poles__SWIG_1(swigCPtr), false,this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
      {
      throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }
    return ret;
  }

  public double Weight(int Index) {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Geom_BezierCurve_Weight(swigCPtr, Index);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
      {
      throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }
    return ret;
  }

  /// <summary>
  /// Like Poles(ref), the results go into the caller's existing array through its native pointer.
  /// </summary>
  public void Weights(ref OCC.TColStd.TColStd_Array1OfReal W) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Geom_BezierCurve_Weights__SWIG_0(swigCPtr, OCC.TColStd.TColStd_Array1OfReal.getCPtr(W));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
      {
      throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }  
  }

  public OCC.TColStd.TColStd_Array1OfReal Weights() {
    global::System.IntPtr cPtr = OCC.SWIG.OCCwrapCSharpPINVOKE.Geom_BezierCurve_Weights__SWIG_1(swigCPtr);
    // This is the only accessor here that tests for a zero pointer: when the native side returns
    // none, the caller gets null instead of a wrapper, and the wrapper otherwise does not own the
    // pointer.
    OCC.TColStd.TColStd_Array1OfReal ret = (cPtr == global::System.IntPtr.Zero) ? null : new OCC.TColStd.TColStd_Array1OfReal(cPtr, false);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
      {
      throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }
    return ret;
  }

  /// <summary>
  /// Static, so no curve handle is passed; the value comes entirely from the native side.
  /// </summary>
  public static int MaxDegree() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Geom_BezierCurve_MaxDegree();
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
      {
      throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }
    return ret;
  }

  /// <summary>
  /// The result comes back through UTolerance, which the native call writes via ref; the managed
  /// method itself returns nothing.
  /// </summary>
  public void Resolution(double Tolerance3D, ref double UTolerance) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Geom_BezierCurve_Resolution(swigCPtr, Tolerance3D, ref UTolerance);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
      {
      throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }  
  }

  /// <summary>
  /// Overrides the base dump and forwards the stream pointer and depth to the curve-specific native
  /// entry.
  /// </summary>
  public override void DumpJson(OCC.SWIG.SWIGTYPE_p_Standard_OStream theOStream, int theDepth) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Geom_BezierCurve_DumpJson__SWIG_0(swigCPtr, OCC.SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(theOStream), theDepth);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
      {
      throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }  
  }

  /// <summary>
  /// Overload without a depth argument; it calls a separate native entry rather than supplying a
  /// default depth on the managed side.
  /// </summary>
  public override void DumpJson(OCC.SWIG.SWIGTYPE_p_Standard_OStream theOStream) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Geom_BezierCurve_DumpJson__SWIG_1(swigCPtr, OCC.SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(theOStream));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
      {
      throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }  
  }

  /// <summary>
  /// Static lookup of the native type name; no curve instance is involved.
  /// </summary>
  public static string get_type_name() {
    string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Geom_BezierCurve_get_type_name();
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
      {
      throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }
    return ret;
  }

  /// <summary>
  /// Wraps whatever pointer the native cast returns directly, with ownership true, through the
  /// raw-pointer constructor.
  /// </summary>
  public static Geom_BezierCurve DownCast(OCC.Standard.Standard_Transient T) {
    Geom_BezierCurve ret = new Geom_BezierCurve(OCC.SWIG.OCCwrapCSharpPINVOKE.Geom_BezierCurve_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
      {
      throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }
    return ret;
  }

  /// <summary>
  /// Static; the returned type wrapper is created with ownership true.
  /// </summary>
  public static OCC.Standard.Standard_Type TypeOf() {
    OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.Geom_BezierCurve_TypeOf(), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
      {
      throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }
    return ret;
  }

}

}
