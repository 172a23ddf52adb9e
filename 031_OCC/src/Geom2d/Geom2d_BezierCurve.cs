/*
 * Wraps a native 2D Bezier curve, plain or weighted, behind the pointer in swigCPtr and reaches it
 * only through P/Invoke calls on OCCwrapCSharpPINVOKE. Each method turns wrapped arguments into
 * raw pointers with getCPtr and forwards them. It then checks SWIGPendingException and rethrows
 * any native error before returning. Increase, InsertPoleAfter, InsertPoleBefore, RemovePole,
 * Segment, SetPole and SetWeight change the native curve in place, so later calls to Degree,
 * NbPoles, Pole, Weight or Weights read the new state. Static members report the type name, the
 * type descriptor and the maximum degree, and DownCast rewraps a base-typed handle as this class.
 */
namespace OCC.Geom2d {

public class Geom2d_BezierCurve : Geom2d_BoundedCurve {
  /// <summary>
  /// Only wraps an existing native pointer and creates nothing; cMemoryOwn goes up the base-class
  /// chain, so ownership of the native object is settled there rather than here.
  /// </summary>
  public Geom2d_BezierCurve(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  /// <summary>
  /// Empty, so this level adds no cleanup of its own when the wrapper is disposed.
  /// </summary>
  protected override void disposeUnused() {
  }

  private void ensureTransientInheritance()
  {
    checkTransientInheritance();
  }

  /// <summary>
  /// The native curve is built inside this(...) before this body runs and is wrapped with
  /// cMemoryOwn true. The pending-exception check comes afterwards, so an error raised while
  /// building the curve surfaces here as a managed exception.
  /// </summary>
  public Geom2d_BezierCurve(OCC.TColgp.TColgp_Array1OfPnt2d CurvePoles) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Geom2d_BezierCurve__SWIG_0(OCC.TColgp.TColgp_Array1OfPnt2d.getCPtr(CurvePoles)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Works like the poles-only constructor but also hands the weight array to a separate native
  /// constructor. Both arrays go across as raw pointers.
  /// </summary>
  public Geom2d_BezierCurve(OCC.TColgp.TColgp_Array1OfPnt2d CurvePoles, OCC.TColStd.TColStd_Array1OfReal PoleWeights) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Geom2d_BezierCurve__SWIG_1(OCC.TColgp.TColgp_Array1OfPnt2d.getCPtr(CurvePoles), OCC.TColStd.TColStd_Array1OfReal.getCPtr(PoleWeights)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Increase(int Degree) {
    // Changes the degree of the native curve itself and returns nothing, so the effect shows only
    // through later calls such as Degree and NbPoles.
    OCC.SWIG.OCCwrapCSharpPINVOKE.Geom2d_BezierCurve_Increase(swigCPtr, Degree);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The overloads with and without Weight call different native entry points. The same split holds
  /// for InsertPoleBefore and SetPole, so each variant's behaviour for the missing weight is
  /// decided natively.
  /// </summary>
  public void InsertPoleAfter(int Index, OCC.gp.gp_Pnt2d P, double Weight) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Geom2d_BezierCurve_InsertPoleAfter__SWIG_0(swigCPtr, Index, OCC.gp.gp_Pnt2d.getCPtr(P), Weight);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertPoleAfter(int Index, OCC.gp.gp_Pnt2d P) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Geom2d_BezierCurve_InsertPoleAfter__SWIG_1(swigCPtr, Index, OCC.gp.gp_Pnt2d.getCPtr(P));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertPoleBefore(int Index, OCC.gp.gp_Pnt2d P, double Weight) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Geom2d_BezierCurve_InsertPoleBefore__SWIG_0(swigCPtr, Index, OCC.gp.gp_Pnt2d.getCPtr(P), Weight);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertPoleBefore(int Index, OCC.gp.gp_Pnt2d P) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Geom2d_BezierCurve_InsertPoleBefore__SWIG_1(swigCPtr, Index, OCC.gp.gp_Pnt2d.getCPtr(P));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemovePole(int Index) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Geom2d_BezierCurve_RemovePole(swigCPtr, Index);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Changes this curve in place to the part between U1 and U2 and returns nothing, so any code
  /// holding this object sees the shortened curve afterwards.
  /// </summary>
  public void Segment(double U1, double U2) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Geom2d_BezierCurve_Segment(swigCPtr, U1, U2);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetPole(int Index, OCC.gp.gp_Pnt2d P) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Geom2d_BezierCurve_SetPole__SWIG_0(swigCPtr, Index, OCC.gp.gp_Pnt2d.getCPtr(P));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetPole(int Index, OCC.gp.gp_Pnt2d P, double Weight) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Geom2d_BezierCurve_SetPole__SWIG_1(swigCPtr, Index, OCC.gp.gp_Pnt2d.getCPtr(P), Weight);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetWeight(int Index, double Weight) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Geom2d_BezierCurve_SetWeight(swigCPtr, Index, Weight);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool IsRational() {
    bool r = OCC.SWIG.OCCwrapCSharpPINVOKE.Geom2d_BezierCurve_IsRational(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return r;
  }

  public int Degree() {
    int r = OCC.SWIG.OCCwrapCSharpPINVOKE.Geom2d_BezierCurve_Degree(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return r;
  }

  public int NbPoles() {
    int r = OCC.SWIG.OCCwrapCSharpPINVOKE.Geom2d_BezierCurve_NbPoles(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return r;
  }

  public OCC.gp.gp_Pnt2d Pole(int Index) {
    // The returned point gets a fresh wrapper created with cMemoryOwn true.
    OCC.gp.gp_Pnt2d r = new OCC.gp.gp_Pnt2d(OCC.SWIG.OCCwrapCSharpPINVOKE.Geom2d_BezierCurve_Pole(swigCPtr, Index), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return r;
  }

  /// <summary>
  /// P goes across as a raw pointer and the native side writes the poles into it. The call never
  /// assigns P, so the ref does not swap in another array and the caller's own object receives the
  /// data.
  /// </summary>
  public void Poles(ref OCC.TColgp.TColgp_Array1OfPnt2d P) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Geom2d_BezierCurve_Poles__SWIG_0(swigCPtr, OCC.TColgp.TColgp_Array1OfPnt2d.getCPtr(P));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public OCC.TColgp.TColgp_Array1OfPnt2d Poles() {
    // Unlike Pole, the result is wrapped with cMemoryOwn false, and this curve is passed to the
    // array wrapper as a third argument.
    OCC.TColgp.TColgp_Array1OfPnt2d ret = new OCC.TColgp.TColgp_Array1OfPnt2d(OCC.SWIG.OCCwrapCSharpPINVOKE.Geom2d_BezierCurve_Poles__SWIG_1(swigCPtr), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double Weight(int Index) {
    double r = OCC.SWIG.OCCwrapCSharpPINVOKE.Geom2d_BezierCurve_Weight(swigCPtr, Index);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return r;
  }

  /// <summary>
  /// As with Poles(ref), the native side fills the array behind W, and W itself is never reassigned
  /// here.
  /// </summary>
  public void Weights(ref OCC.TColStd.TColStd_Array1OfReal W) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Geom2d_BezierCurve_Weights__SWIG_0(swigCPtr, OCC.TColStd.TColStd_Array1OfReal.getCPtr(W));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public OCC.TColStd.TColStd_Array1OfReal Weights() {
    global::System.IntPtr cPtr = OCC.SWIG.OCCwrapCSharpPINVOKE.Geom2d_BezierCurve_Weights__SWIG_1(swigCPtr);
    // A zero native pointer comes back as null instead of a wrapper, so callers must check for
    // null before using the result. Unlike Poles(), no curve is passed to the array wrapper.
    OCC.TColStd.TColStd_Array1OfReal ret = (cPtr == global::System.IntPtr.Zero) ? null : new OCC.TColStd.TColStd_Array1OfReal(cPtr, false);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static, so it needs no curve instance; the limit is read from the native library on every
  /// call.
  /// </summary>
  public static int MaxDegree() {
    int r = OCC.SWIG.OCCwrapCSharpPINVOKE.Geom2d_BezierCurve_MaxDegree();
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return r;
  }

  public void Resolution(double ToleranceUV, ref double UTolerance) {
    // UTolerance is passed by reference straight into the native function, and the result comes
    // back through it rather than as a return value.
    OCC.SWIG.OCCwrapCSharpPINVOKE.Geom2d_BezierCurve_Resolution(swigCPtr, ToleranceUV, ref UTolerance);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void DumpJson(OCC.SWIG.SWIGTYPE_p_Standard_OStream theOStream, int theDepth) {
    // Writes this curve's state as JSON to the native stream, passing theDepth through unchanged.
    // The one-argument overload below uses its own native entry point.
    OCC.SWIG.OCCwrapCSharpPINVOKE.Geom2d_BezierCurve_DumpJson__SWIG_0(swigCPtr, OCC.SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(theOStream), theDepth);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void DumpJson(OCC.SWIG.SWIGTYPE_p_Standard_OStream theOStream) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Geom2d_BezierCurve_DumpJson__SWIG_1(swigCPtr, OCC.SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(theOStream));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The new modifier hides the base class's static of the same name, so the string returned
  /// depends on the compile-time class the call is made through.
  /// </summary>
  public static new string get_type_name() {
    string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Geom2d_BezierCurve_get_type_name();
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static new Geom2d_BezierCurve DownCast(OCC.Standard.Standard_Transient T) {
    // Whatever the native down-cast returns is wrapped with cMemoryOwn true. Unlike Weights(), it
    // is not checked for a zero pointer first.
    Geom2d_BezierCurve ret = new Geom2d_BezierCurve(OCC.SWIG.OCCwrapCSharpPINVOKE.Geom2d_BezierCurve_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public new static OCC.Standard.Standard_Type TypeOf() {
    // Each call wraps the native type descriptor in a new Standard_Type with cMemoryOwn true.
    Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.Geom2d_BezierCurve_TypeOf(), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

}
