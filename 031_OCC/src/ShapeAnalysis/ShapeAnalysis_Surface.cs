/*
 * Exposes two native shape-analysis objects to C# as thin wrappers: each public method forwards
 * its arguments, together with the wrapper's native handle swigCPtr, to a matching
 * OCCwrapCSharpPINVOKE entry point and hands back the native result. After every native call the
 * code checks SWIGPendingException.Pending and rethrows the stored exception, so a native failure
 * surfaces at the C# call that caused it. Objects returned from the native side are wrapped with
 * ownership set to true, which makes each new C# wrapper responsible for that native memory.
 * Neither class declares fields of its own; all state they query is reached through the handle
 * held by the base class.
 */
namespace OCC.ShapeAnalysis {

/// <summary>
/// Every query is forwarded to the same native object through swigCPtr, so calls such as Init or
/// SetDomain act on the object that later calls like Value, Bounds or UIso read from.
/// </summary>
public class ShapeAnalysis_Surface : global::OCC.Standard.Standard_Transient {
  /// <summary>
  /// Adopts an existing native pointer; the other constructor and DownCast both reach here with
  /// cMemoryOwn set to true, so in those paths this wrapper is treated as owning the native object.
  /// </summary>
  public ShapeAnalysis_Surface(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  /// <summary>
  /// Overridden with an empty body, so this class adds no cleanup step of its own beyond what the
  /// base class does.
  /// </summary>
  protected override void disposeUnused() {
  }

  /// <summary>
  /// Private helper that only forwards to the base class's checkTransientInheritance and takes no
  /// arguments.
  /// </summary>
  private void ensureTransientInheritance() {
    checkTransientInheritance();
  }

  /// <summary>
  /// Creates the native object from the handle of S; the pending-exception check runs only after
  /// the chained constructor has already taken the new pointer with ownership.
  /// </summary>
  public ShapeAnalysis_Surface(global::OCC.Geom.Geom_Surface S) : this(global::OCC.SWIG.OCCwrapCSharpPINVOKE.new_ShapeAnalysis_Surface(global::OCC.Standard.Standard_Transient.getCPtr(S)), true) {
    if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Rebinds the existing native object to a new surface instead of creating one, so swigCPtr stays
  /// the same and every holder of this wrapper sees the change.
  /// </summary>
  public void Init(global::OCC.Geom.Geom_Surface S) {
    global::OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_Surface_Init__SWIG_0(swigCPtr, global::OCC.Standard.Standard_Transient.getCPtr(S));
    if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Chosen over the other Init when the argument is typed ShapeAnalysis_Surface; it reaches a
  /// separate native entry point and passes only the other wrapper's handle.
  /// </summary>
  public void Init(global::OCC.ShapeAnalysis.ShapeAnalysis_Surface other) {
    global::OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_Surface_Init__SWIG_1(swigCPtr, global::OCC.Standard.Standard_Transient.getCPtr(other));
    if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The four bounds go across in the order U1, U2, V1, V2 with no check in C#, so a reversed pair
  /// such as U1 = 5, U2 = 1 reaches native code unchanged.
  /// </summary>
  public void SetDomain(double U1, double U2, double V1, double V2) {
    global::OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_Surface_SetDomain(swigCPtr, U1, U2, V1, V2);
    if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each call wraps the returned pointer in a fresh owning Geom_Surface, so two calls yield two
  /// distinct C# objects even if they refer to the same native data.
  /// </summary>
  public global::OCC.Geom.Geom_Surface Surface() {
    global::OCC.Geom.Geom_Surface ret = new global::OCC.Geom.Geom_Surface(global::OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_Surface_Surface(swigCPtr), true);
    if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a new owning GeomAdaptor_Surface wrapper on every call; it differs from TrueAdaptor3d
  /// only in the native entry point it calls.
  /// </summary>
  public global::OCC.GeomAdaptor.GeomAdaptor_Surface Adaptor3d() {
    global::OCC.GeomAdaptor.GeomAdaptor_Surface ret = new global::OCC.GeomAdaptor.GeomAdaptor_Surface(global::OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_Surface_Adaptor3d(swigCPtr), true);
    if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same wrapping pattern as Adaptor3d, but read through the separate TrueAdaptor3d entry point,
  /// so the two results need not agree.
  /// </summary>
  public global::OCC.GeomAdaptor.GeomAdaptor_Surface TrueAdaptor3d() {
    global::OCC.GeomAdaptor.GeomAdaptor_Surface ret = new global::OCC.GeomAdaptor.GeomAdaptor_Surface(global::OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_Surface_TrueAdaptor3d(swigCPtr), true);
    if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Nothing is cached on the C# side, so each call reports the native value as it stands at that
  /// moment.
  /// </summary>
  public double Gap() {
    double ret = global::OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_Surface_Gap(swigCPtr);
    if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes u and v as plain doubles and returns a new owning gp_Pnt built from the native result.
  /// </summary>
  public global::OCC.gp.gp_Pnt Value(double u, double v) {
    global::OCC.gp.gp_Pnt ret = new global::OCC.gp.gp_Pnt(global::OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_Surface_Value__SWIG_0(swigCPtr, u, v), true);
    if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same result as the (u, v) overload but takes the 2D point by its native handle; the caller's
  /// p2d is only read.
  /// </summary>
  public global::OCC.gp.gp_Pnt Value(global::OCC.gp.gp_Pnt2d p2d) {
    global::OCC.gp.gp_Pnt ret = new global::OCC.gp.gp_Pnt(global::OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_Surface_Value__SWIG_1(swigCPtr, global::OCC.gp.gp_Pnt2d.getCPtr(p2d)), true);
    if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// preci is passed through as given; no sign or range check happens in C#.
  /// </summary>
  public bool HasSingularities(double preci) {
    bool ret = global::OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_Surface_HasSingularities(swigCPtr, preci);
    if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the native count as an int; preci is forwarded unchanged, as in HasSingularities.
  /// </summary>
  public int NbSingularities(double preci) {
    int ret = global::OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_Surface_NbSingularities(swigCPtr, preci);
    if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// preci, firstpar, lastpar and uisodeg are marshalled as real ref values, so native writes come
  /// back into the caller's variables. P3d, firstP2d and lastP2d go across only by handle, so
  /// native code can write into the objects they already point to but the C# references are never
  /// reassigned; to receive those values, callers pass already constructed objects.
  /// </summary>
  public bool Singularity(int num, ref double preci, ref global::OCC.gp.gp_Pnt P3d, ref global::OCC.gp.gp_Pnt2d firstP2d, ref global::OCC.gp.gp_Pnt2d lastP2d, ref double firstpar, ref double lastpar, ref bool uisodeg) {
    bool ret = global::OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_Surface_Singularity(swigCPtr, num, ref preci, global::OCC.gp.gp_Pnt.getCPtr(P3d), global::OCC.gp.gp_Pnt2d.getCPtr(firstP2d), global::OCC.gp.gp_Pnt2d.getCPtr(lastP2d), ref firstpar, ref lastpar, ref uisodeg);
    if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Overload resolution picks this version for a 3D point; the 2D version further down takes two
  /// gp_Pnt2d values and different arguments.
  /// </summary>
  public bool IsDegenerated(global::OCC.gp.gp_Pnt P3d, double preci) {
    bool ret = global::OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_Surface_IsDegenerated__SWIG_0(swigCPtr, global::OCC.gp.gp_Pnt.getCPtr(P3d), preci);
    if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Follows the same output convention as Singularity: firstpar and lastpar are true ref doubles,
  /// while firstP2d and lastP2d are filled only through their existing native objects.
  /// </summary>
  public bool DegeneratedValues(global::OCC.gp.gp_Pnt P3d, double preci, ref global::OCC.gp.gp_Pnt2d firstP2d, ref global::OCC.gp.gp_Pnt2d lastP2d, ref double firstpar, ref double lastpar, bool forward) {
    bool ret = global::OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_Surface_DegeneratedValues__SWIG_0(swigCPtr, global::OCC.gp.gp_Pnt.getCPtr(P3d), preci, global::OCC.gp.gp_Pnt2d.getCPtr(firstP2d), global::OCC.gp.gp_Pnt2d.getCPtr(lastP2d), ref firstpar, ref lastpar, forward);
    if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Identical to the overload above except that forward is not passed; a separate native entry
  /// point is called, so the value used for forward is decided on the native side.
  /// </summary>
  public bool DegeneratedValues(global::OCC.gp.gp_Pnt P3d, double preci, ref global::OCC.gp.gp_Pnt2d firstP2d, ref global::OCC.gp.gp_Pnt2d lastP2d, ref double firstpar, ref double lastpar) {
    bool ret = global::OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_Surface_DegeneratedValues__SWIG_1(swigCPtr, global::OCC.gp.gp_Pnt.getCPtr(P3d), preci, global::OCC.gp.gp_Pnt2d.getCPtr(firstP2d), global::OCC.gp.gp_Pnt2d.getCPtr(lastP2d), ref firstpar, ref lastpar);
    if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// result is declared ref but only its handle crosses over, so the caller sees the answer through
  /// the object it passed in and never as a new instance; neighbour is only read.
  /// </summary>
  public bool ProjectDegenerated(global::OCC.gp.gp_Pnt P3d, double preci, global::OCC.gp.gp_Pnt2d neighbour, ref global::OCC.gp.gp_Pnt2d result) {
    bool ret = global::OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_Surface_ProjectDegenerated__SWIG_0(swigCPtr, global::OCC.gp.gp_Pnt.getCPtr(P3d), preci, global::OCC.gp.gp_Pnt2d.getCPtr(neighbour), global::OCC.gp.gp_Pnt2d.getCPtr(result));
    if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// nbrPnt is sent separately from points and is not compared with the sequence's length in C#;
  /// pnt2d, like the other ref objects here, changes only through its native contents.
  /// </summary>
  public bool ProjectDegenerated(int nbrPnt, global::OCC.TColgp.TColgp_SequenceOfPnt points, ref global::OCC.TColgp.TColgp_SequenceOfPnt2d pnt2d, double preci, bool direct) {
    bool ret = global::OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_Surface_ProjectDegenerated__SWIG_1(swigCPtr, nbrPnt, global::OCC.TColgp.TColgp_SequenceOfPnt.getCPtr(points), global::OCC.TColgp.TColgp_SequenceOfPnt2d.getCPtr(pnt2d), preci, direct);
    if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Chosen when two gp_Pnt2d values are given; tol and ratio are forwarded unchanged to the native
  /// test.
  /// </summary>
  public bool IsDegenerated(global::OCC.gp.gp_Pnt2d p2d1, global::OCC.gp.gp_Pnt2d p2d2, double tol, double ratio) {
    bool ret = global::OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_Surface_IsDegenerated__SWIG_1(swigCPtr, global::OCC.gp.gp_Pnt2d.getCPtr(p2d1), global::OCC.gp.gp_Pnt2d.getCPtr(p2d2), tol, ratio);
    if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// All four doubles are passed by ref in the order ufirst, ulast, vfirst, vlast; their incoming
  /// values are also sent, and whatever the native side writes replaces them.
  /// </summary>
  public void Bounds(ref double ufirst, ref double ulast, ref double vfirst, ref double vlast) {
    global::OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_Surface_Bounds(swigCPtr, ref ufirst, ref ulast, ref vfirst, ref vlast);
    if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns nothing and changes only the native object; any effect is visible through later calls
  /// on the same instance.
  /// </summary>
  public void ComputeBoundIsos() {
    global::OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_Surface_ComputeBoundIsos(swigCPtr);
    if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns a new owning Geom_Curve for the given U; no range check on U happens in C#.
  /// </summary>
  public global::OCC.Geom.Geom_Curve UIso(double U) {
    global::OCC.Geom.Geom_Curve ret = new global::OCC.Geom.Geom_Curve(global::OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_Surface_UIso(swigCPtr, U), true);
    if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Counterpart of UIso for a V value, with the same ownership of the returned curve.
  /// </summary>
  public global::OCC.Geom.Geom_Curve VIso(double V) {
    global::OCC.Geom.Geom_Curve ret = new global::OCC.Geom.Geom_Curve(global::OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_Surface_VIso(swigCPtr, V), true);
    if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes an explicit preci; the parameterless overload below calls a different native entry point
  /// instead of passing a default from C#.
  /// </summary>
  public bool IsUClosed(double preci) {
    bool ret = global::OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_Surface_IsUClosed__SWIG_0(swigCPtr, preci);
    if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// No tolerance is supplied here, so any tolerance used is chosen on the native side.
  /// </summary>
  public bool IsUClosed() {
    bool ret = global::OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_Surface_IsUClosed__SWIG_1(swigCPtr);
    if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same pattern as IsUClosed(preci), applied to the V direction.
  /// </summary>
  public bool IsVClosed(double preci) {
    bool ret = global::OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_Surface_IsVClosed__SWIG_0(swigCPtr, preci);
    if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Parameterless counterpart, again leaving the tolerance to the native side.
  /// </summary>
  public bool IsVClosed() {
    bool ret = global::OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_Surface_IsVClosed__SWIG_1(swigCPtr);
    if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a new owning gp_Pnt2d computed from the 3D point and preci; P3D is only read.
  /// </summary>
  public global::OCC.gp.gp_Pnt2d ValueOfUV(global::OCC.gp.gp_Pnt P3D, double preci) {
    global::OCC.gp.gp_Pnt2d ret = new global::OCC.gp.gp_Pnt2d(global::OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_Surface_ValueOfUV(swigCPtr, global::OCC.gp.gp_Pnt.getCPtr(P3D), preci), true);
    if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes a previous 2D point along with P3D; maxpreci is an extra tolerance that the shorter
  /// overload below does not pass.
  /// </summary>
  public global::OCC.gp.gp_Pnt2d NextValueOfUV(global::OCC.gp.gp_Pnt2d p2dPrev, global::OCC.gp.gp_Pnt P3D, double preci, double maxpreci) {
    global::OCC.gp.gp_Pnt2d ret = new global::OCC.gp.gp_Pnt2d(global::OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_Surface_NextValueOfUV__SWIG_0(swigCPtr, global::OCC.gp.gp_Pnt2d.getCPtr(p2dPrev), global::OCC.gp.gp_Pnt.getCPtr(P3D), preci, maxpreci), true);
    if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same as the overload above minus maxpreci, which goes to a separate native entry point.
  /// </summary>
  public global::OCC.gp.gp_Pnt2d NextValueOfUV(global::OCC.gp.gp_Pnt2d p2dPrev, global::OCC.gp.gp_Pnt P3D, double preci) {
    global::OCC.gp.gp_Pnt2d ret = new global::OCC.gp.gp_Pnt2d(global::OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_Surface_NextValueOfUV__SWIG_1(swigCPtr, global::OCC.gp.gp_Pnt2d.getCPtr(p2dPrev), global::OCC.gp.gp_Pnt.getCPtr(P3D), preci), true);
    if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Gives two results: the returned double, and U and V, which are marshalled by ref so the native
  /// values land in the caller's variables.
  /// </summary>
  public double UVFromIso(global::OCC.gp.gp_Pnt P3D, double preci, ref double U, ref double V) {
    double ret = global::OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_Surface_UVFromIso(swigCPtr, global::OCC.gp.gp_Pnt.getCPtr(P3D), preci, ref U, ref V);
    if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reads a double from the native object each call, with no caching in C#.
  /// </summary>
  public double UCloseVal() {
    double ret = global::OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_Surface_UCloseVal(swigCPtr);
    if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// V-direction counterpart of UCloseVal with the same direct read.
  /// </summary>
  public double VCloseVal() {
    double ret = global::OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_Surface_VCloseVal(swigCPtr);
    if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each of the four GetBox methods wraps its native box in a new owning Bnd_Box, so repeated
  /// calls give separate C# objects.
  /// </summary>
  public global::OCC.Bnd.Bnd_Box GetBoxUF() {
    global::OCC.Bnd.Bnd_Box ret = new global::OCC.Bnd.Bnd_Box(global::OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_Surface_GetBoxUF(swigCPtr), true);
    if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same pattern as GetBoxUF through its own entry point.
  /// </summary>
  public global::OCC.Bnd.Bnd_Box GetBoxUL() {
    global::OCC.Bnd.Bnd_Box ret = new global::OCC.Bnd.Bnd_Box(global::OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_Surface_GetBoxUL(swigCPtr), true);
    if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same pattern as GetBoxUF through its own entry point.
  /// </summary>
  public global::OCC.Bnd.Bnd_Box GetBoxVF() {
    global::OCC.Bnd.Bnd_Box ret = new global::OCC.Bnd.Bnd_Box(global::OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_Surface_GetBoxVF(swigCPtr), true);
    if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same pattern as GetBoxUF through its own entry point.
  /// </summary>
  public global::OCC.Bnd.Bnd_Box GetBoxVL() {
    global::OCC.Bnd.Bnd_Box ret = new global::OCC.Bnd.Bnd_Box(global::OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_Surface_GetBoxVL(swigCPtr), true);
    if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Declared static new, so it hides the base class's member of the same name; which one runs
  /// depends on the class named at the call site.
  /// </summary>
  public static new string get_type_name() {
    string ret = global::OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_Surface_get_type_name();
    if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes T's handle to the native cast and wraps whatever pointer comes back with ownership set
  /// to true, through the raw-pointer constructor.
  /// </summary>
  public static new global::OCC.ShapeAnalysis.ShapeAnalysis_Surface DownCast(global::OCC.Standard.Standard_Transient T) {
    global::OCC.ShapeAnalysis.ShapeAnalysis_Surface ret = new global::OCC.ShapeAnalysis.ShapeAnalysis_Surface(global::OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_Surface_DownCast(global::OCC.Standard.Standard_Transient.getCPtr(T)), true);
    if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static new like get_type_name; returns a new owning Standard_Type wrapper on each call.
  /// </summary>
  public static new global::OCC.Standard.Standard_Type TypeOf() {
    global::OCC.Standard.Standard_Type ret = new global::OCC.Standard.Standard_Type(global::OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_Surface_TypeOf(), true);
    if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

/// <summary>
/// Init, Perform, TransferRange and IsSameRange are virtual in C#, so a subclass can replace them
/// for C# callers; these base versions always go straight to their native entry points.
/// </summary>
public class ShapeAnalysis_TransferParameters : global::OCC.Standard.Standard_Transient {
  /// <summary>
  /// Adopts a native pointer; both public constructors and DownCast pass ownership as true.
  /// </summary>
  public ShapeAnalysis_TransferParameters(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  /// <summary>
  /// Empty override, so no cleanup is added at this level.
  /// </summary>
  protected override void disposeUnused() {
  }

  /// <summary>
  /// Private forwarder to the base class's checkTransientInheritance.
  /// </summary>
  private void ensureTransientInheritance() {
    checkTransientInheritance();
  }

  /// <summary>
  /// Creates a native object with no edge or face; any later setup has to go through Init.
  /// </summary>
  public ShapeAnalysis_TransferParameters() : this(global::OCC.SWIG.OCCwrapCSharpPINVOKE.new_ShapeAnalysis_TransferParameters__SWIG_0(), true) {
    if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds the native object straight from the edge and face handles, calling a different native
  /// constructor from the default one.
  /// </summary>
  public ShapeAnalysis_TransferParameters(global::OCC.TopoDS.TopoDS_Edge E, global::OCC.TopoDS.TopoDS_Face F) : this(global::OCC.SWIG.OCCwrapCSharpPINVOKE.new_ShapeAnalysis_TransferParameters__SWIG_1(global::OCC.TopoDS.TopoDS_Edge.getCPtr(E), global::OCC.TopoDS.TopoDS_Face.getCPtr(F)), true) {
    if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Rebinds the same native object to a new edge and face; swigCPtr does not change.
  /// </summary>
  public virtual void Init(global::OCC.TopoDS.TopoDS_Edge E, global::OCC.TopoDS.TopoDS_Face F) {
    global::OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_TransferParameters_Init(swigCPtr, global::OCC.TopoDS.TopoDS_Edge.getCPtr(E), global::OCC.TopoDS.TopoDS_Face.getCPtr(F));
    if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// maxtol is forwarded unchanged, with no range check in C#.
  /// </summary>
  public void SetMaxTolerance(double maxtol) {
    global::OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_TransferParameters_SetMaxTolerance(swigCPtr, maxtol);
    if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Params goes across through Standard_Transient.getCPtr, the same path used for the other
  /// transient handles; the result is a new owning TColStd_HSequenceOfReal rather than Params
  /// itself.
  /// </summary>
  public virtual global::OCC.TColStd.TColStd_HSequenceOfReal Perform(global::OCC.TColStd.TColStd_HSequenceOfReal Params, bool To2d) {
    global::OCC.TColStd.TColStd_HSequenceOfReal ret = new global::OCC.TColStd.TColStd_HSequenceOfReal(global::OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_TransferParameters_Perform__SWIG_0(swigCPtr, global::OCC.Standard.Standard_Transient.getCPtr(Params), To2d), true);
    if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Scalar form of Perform for one parameter; the same To2d flag selects the direction and the
  /// value comes back as a plain double.
  /// </summary>
  public virtual double Perform(double Param, bool To2d) {
    double ret = global::OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_TransferParameters_Perform__SWIG_1(swigCPtr, Param, To2d);
    if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// newEdge is ref but only its handle is passed, so the native side can change the edge's
  /// contents while the caller's C# reference stays the same object.
  /// </summary>
  public virtual void TransferRange(ref global::OCC.TopoDS.TopoDS_Edge newEdge, double prevPar, double currPar, bool To2d) {
    global::OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_TransferParameters_TransferRange(swigCPtr, global::OCC.TopoDS.TopoDS_Edge.getCPtr(newEdge), prevPar, currPar, To2d);
    if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reads a flag from the native object on each call.
  /// </summary>
  public virtual bool IsSameRange() {
    bool ret = global::OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_TransferParameters_IsSameRange(swigCPtr);
    if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// static new, so it hides the base class's member; the type named at the call site decides which
  /// runs.
  /// </summary>
  public static new string get_type_name() {
    string ret = global::OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_TransferParameters_get_type_name();
    if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wraps the pointer returned by the native cast with ownership set to true, through the
  /// raw-pointer constructor.
  /// </summary>
  public static new global::OCC.ShapeAnalysis.ShapeAnalysis_TransferParameters DownCast(global::OCC.Standard.Standard_Transient T) {
    global::OCC.ShapeAnalysis.ShapeAnalysis_TransferParameters ret = new global::OCC.ShapeAnalysis.ShapeAnalysis_TransferParameters(global::OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_TransferParameters_DownCast(global::OCC.Standard.Standard_Transient.getCPtr(T)), true);
    if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a new owning Standard_Type wrapper on each call, hiding the base class's static
  /// TypeOf.
  /// </summary>
  public static new global::OCC.Standard.Standard_Type TypeOf() {
    global::OCC.Standard.Standard_Type ret = new global::OCC.Standard.Standard_Type(global::OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_TransferParameters_TypeOf(), true);
    if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

}
