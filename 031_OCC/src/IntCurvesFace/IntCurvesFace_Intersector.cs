/*
 * Wraps a native curve-and-face intersector in a managed class that gets its native handle and
 * lifetime handling from Standard_Transient. Each public constructor hands the base a fresh native
 * pointer with ownership set to true. Each method passes the handle swigCPtr and its arguments to
 * one P/Invoke entry point. It then checks SWIGPendingException, so an error the native side
 * recorded becomes a managed exception before any value is returned. Callers run a Perform
 * overload first, then read IsDone, NbPnt and the indexed accessors, which all query that same
 * native object's stored state.
 */
namespace OCC.IntCurvesFace {
    using System;

    
    public class IntCurvesFace_Intersector : OCC.Standard.Standard_Transient {
        /// <summary>
        /// Wraps an existing native pointer without creating anything. Both arguments go straight
        /// to Standard_Transient. cMemoryOwn decides whether that base takes responsibility for the
        /// native object; DownCast uses this path with ownership true.
        /// </summary>
        public IntCurvesFace_Intersector(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
        }

        protected override void disposeUnused() {
        }

        private void ensureTransientInheritance() {
            checkTransientInheritance();
        }

        /// <summary>
        /// Static and marked new, so it hides the base's version instead of overriding it. The type
        /// an expression is declared as decides which name is returned, whatever the runtime object
        /// is. A pending native exception is rethrown before the string is handed back.
        /// </summary>
        public static new string get_type_name() {
    string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.IntCurvesFace_Intersector_get_type_name();
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// F is passed as its native handle through TopoDS_Face.getCPtr, and aTol, aRestr and UseBToler
  /// are forwarded unchanged. The new native object is owned by this wrapper.
  /// </summary>
  public IntCurvesFace_Intersector(OCC.TopoDS.TopoDS_Face F, double aTol, bool aRestr, bool UseBToler) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_IntCurvesFace_Intersector__SWIG_0(OCC.TopoDS.TopoDS_Face.getCPtr(F), aTol, aRestr, UseBToler), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Calls its own native entry point rather than the four-argument one, so the value used for the
  /// omitted UseBToler is chosen on the native side, not here.
  /// </summary>
  public IntCurvesFace_Intersector(OCC.TopoDS.TopoDS_Face F, double aTol, bool aRestr) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_IntCurvesFace_Intersector__SWIG_1(OCC.TopoDS.TopoDS_Face.getCPtr(F), aTol, aRestr), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Also omits aRestr, again leaving both missing values to its native entry point.
  /// </summary>
  public IntCurvesFace_Intersector(OCC.TopoDS.TopoDS_Face F, double aTol) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_IntCurvesFace_Intersector__SWIG_2(OCC.TopoDS.TopoDS_Face.getCPtr(F), aTol), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns nothing: results stay inside the native object and are read afterwards through IsDone,
  /// NbPnt and the indexed accessors. PInf and PSup are forwarded as given, with no check here that
  /// PInf is below PSup.
  /// </summary>
  public void Perform(OCC.gp.gp_Lin L, double PInf, double PSup) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.IntCurvesFace_Intersector_Perform__SWIG_0(swigCPtr, OCC.gp.gp_Lin.getCPtr(L), PInf, PSup);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The curve goes through Standard_Transient.getCPtr rather than a getCPtr of its own, so a null
  /// HCu arrives natively as a zero pointer.
  /// </summary>
  public void Perform(OCC.Adaptor3d.Adaptor3d_Curve HCu, double PInf, double PSup) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.IntCurvesFace_Intersector_Perform__SWIG_1(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(HCu), PInf, PSup);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The native int is cast straight to GeomAbs_SurfaceType. A C# cast accepts any int, so a value
  /// with no matching member comes back without error.
  /// </summary>
  public OCC.GeomAbs.GeomAbs_SurfaceType SurfaceType() {
    OCC.GeomAbs.GeomAbs_SurfaceType ret = (OCC.GeomAbs.GeomAbs_SurfaceType)OCC.SWIG.OCCwrapCSharpPINVOKE.IntCurvesFace_Intersector_SurfaceType(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsDone() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.IntCurvesFace_Intersector_IsDone(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int NbPnt() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.IntCurvesFace_Intersector_NbPnt(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double UParameter(int I) {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.IntCurvesFace_Intersector_UParameter(swigCPtr, I);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double VParameter(int I) {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.IntCurvesFace_Intersector_VParameter(swigCPtr, I);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double WParameter(int I) {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.IntCurvesFace_Intersector_WParameter(swigCPtr, I);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OCC.gp.gp_Pnt Pnt(int I) {
    // Ownership true: the returned gp_Pnt deletes the native point it wraps when it is disposed,
    // so callers dispose it separately from this intersector.
    OCC.gp.gp_Pnt ret = new OCC.gp.gp_Pnt(OCC.SWIG.OCCwrapCSharpPINVOKE.IntCurvesFace_Intersector_Pnt(swigCPtr, I), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OCC.IntCurveSurface.IntCurveSurface_TransitionOnCurve Transition(int I) {
    OCC.IntCurveSurface.IntCurveSurface_TransitionOnCurve ret = (OCC.IntCurveSurface.IntCurveSurface_TransitionOnCurve)OCC.SWIG.OCCwrapCSharpPINVOKE.IntCurvesFace_Intersector_Transition(swigCPtr, I);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OCC.TopAbs.TopAbs_State State(int I) {
    OCC.TopAbs.TopAbs_State ret = (OCC.TopAbs.TopAbs_State)OCC.SWIG.OCCwrapCSharpPINVOKE.IntCurvesFace_Intersector_State(swigCPtr, I);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsParallel() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.IntCurvesFace_Intersector_IsParallel(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OCC.TopoDS.TopoDS_Face Face() {
    // Returned with ownership true, so this TopoDS_Face wrapper is responsible for deleting the
    // native face object it receives.
    OCC.TopoDS.TopoDS_Face ret = new OCC.TopoDS.TopoDS_Face(OCC.SWIG.OCCwrapCSharpPINVOKE.IntCurvesFace_Intersector_Face(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Puv is passed as its native handle. The native int result is cast to TopAbs_State with no
  /// range check.
  /// </summary>
  public OCC.TopAbs.TopAbs_State ClassifyUVPoint(OCC.gp.gp_Pnt2d Puv) {
    OCC.TopAbs.TopAbs_State ret = (OCC.TopAbs.TopAbs_State)OCC.SWIG.OCCwrapCSharpPINVOKE.IntCurvesFace_Intersector_ClassifyUVPoint(swigCPtr, OCC.gp.gp_Pnt2d.getCPtr(Puv));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The Bnd_Box wrapper owns the native box it receives and must be disposed on its own.
  /// </summary>
  public OCC.Bnd.Bnd_Box Bounding() {
    OCC.Bnd.Bnd_Box ret = new OCC.Bnd.Bnd_Box(OCC.SWIG.OCCwrapCSharpPINVOKE.IntCurvesFace_Intersector_Bounding(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Changes the flag the four-argument constructor sets through UseBToler; GetUseBoundToler reads
  /// it back.
  /// </summary>
  public void SetUseBoundToler(bool UseBToler) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.IntCurvesFace_Intersector_SetUseBoundToler(swigCPtr, UseBToler);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool GetUseBoundToler() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.IntCurvesFace_Intersector_GetUseBoundToler(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The result is always a new wrapper with ownership true. If the native cast returns a zero
  /// pointer, the caller gets a wrapper around that zero pointer, not null.
  /// </summary>
  public new static OCC.IntCurvesFace.IntCurvesFace_Intersector DownCast(OCC.Standard.Standard_Transient T) {
    OCC.IntCurvesFace.IntCurvesFace_Intersector ret = new OCC.IntCurvesFace.IntCurvesFace_Intersector(OCC.SWIG.OCCwrapCSharpPINVOKE.IntCurvesFace_Intersector_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static and marked new like get_type_name. The Standard_Type wrapper owns the native object it
  /// is given.
  /// </summary>
  public new static OCC.Standard.Standard_Type TypeOf() {
    OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.IntCurvesFace_Intersector_TypeOf(), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

    }

}
