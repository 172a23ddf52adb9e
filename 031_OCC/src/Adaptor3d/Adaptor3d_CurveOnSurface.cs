/*
 * Wraps a native curve-on-surface adaptor, which combines a 2D curve (Adaptor2d_Curve2d) with an
 * Adaptor3d_Surface, as a subclass of Adaptor3d_Curve, so every evaluator declared there is
 * available on it. The 2D curve and the surface can be given at construction, set later through
 * the Load overloads, or both. They are read back through GetCurve, GetSurface, ChangeCurve and
 * ChangeSurface. Each member forwards to its native entry point and then throws any pending native
 * exception.
 */
namespace OCC.Adaptor3d {
using System;

/// <summary>
/// Declares no overrides of the Adaptor3d_Curve evaluators, so calls such as Value or D1 on this
/// type go through the base methods and their native entry points with this object's swigCPtr.
/// </summary>
public class Adaptor3d_CurveOnSurface : Adaptor3d_Curve {
 public Adaptor3d_CurveOnSurface(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
 }

  protected  override void disposeUnused()
  {


  }
  private void ensureTransientInheritance()
  {
    checkTransientInheritance();
  }
  public static string get_type_name() {
    string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Adaptor3d_CurveOnSurface_get_type_name();
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The three constructors cover an empty adaptor, a surface only, and a 2D curve plus a surface;
  /// with the first two, the missing pieces are supplied later through Load.
  /// </summary>
  public Adaptor3d_CurveOnSurface() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Adaptor3d_CurveOnSurface__SWIG_0(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// S is passed as a transient by native pointer via Standard_Transient.getCPtr.
  /// </summary>
  public Adaptor3d_CurveOnSurface(Adaptor3d_Surface S) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Adaptor3d_CurveOnSurface__SWIG_1(OCC.Standard.Standard_Transient.getCPtr(S)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Adaptor3d_CurveOnSurface(OCC.Adaptor2d.Adaptor2d_Curve2d C, Adaptor3d_Surface S) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Adaptor3d_CurveOnSurface__SWIG_2(OCC.Standard.Standard_Transient.getCPtr(C), OCC.Standard.Standard_Transient.getCPtr(S)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Load has three overloads that set the surface, the 2D curve, or both in one call. Each sends
  /// only native pointers, so this object does not store the C# wrappers passed in.
  /// </summary>
  public void Load(Adaptor3d_Surface S) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Adaptor3d_CurveOnSurface_Load__SWIG_0(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(S));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Load(OCC.Adaptor2d.Adaptor2d_Curve2d C) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Adaptor3d_CurveOnSurface_Load__SWIG_1(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(C));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Load(OCC.Adaptor2d.Adaptor2d_Curve2d C, Adaptor3d_Surface S) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Adaptor3d_CurveOnSurface_Load__SWIG_2(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(C), OCC.Standard.Standard_Transient.getCPtr(S));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// GetCurve and GetSurface, like ChangeCurve and ChangeSurface below, build a new wrapper on each
  /// call from the returned pointer with true for cMemoryOwn, so two calls give two distinct C#
  /// objects.
  /// </summary>
  public OCC.Adaptor2d.Adaptor2d_Curve2d GetCurve() {
    OCC.Adaptor2d.Adaptor2d_Curve2d ret = new OCC.Adaptor2d.Adaptor2d_Curve2d(OCC.SWIG.OCCwrapCSharpPINVOKE.Adaptor3d_CurveOnSurface_GetCurve(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Adaptor3d_Surface GetSurface() {
    Adaptor3d_Surface ret = new Adaptor3d_Surface(OCC.SWIG.OCCwrapCSharpPINVOKE.Adaptor3d_CurveOnSurface_GetSurface(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// ChangeCurve and ChangeSurface differ from GetCurve and GetSurface only in the native entry
  /// point they call; the C# side treats the result the same way.
  /// </summary>
  public OCC.Adaptor2d.Adaptor2d_Curve2d ChangeCurve() {
    OCC.Adaptor2d.Adaptor2d_Curve2d ret = new OCC.Adaptor2d.Adaptor2d_Curve2d(OCC.SWIG.OCCwrapCSharpPINVOKE.Adaptor3d_CurveOnSurface_ChangeCurve(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Adaptor3d_Surface ChangeSurface() {
    Adaptor3d_Surface ret = new Adaptor3d_Surface(OCC.SWIG.OCCwrapCSharpPINVOKE.Adaptor3d_CurveOnSurface_ChangeSurface(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Works like Adaptor3d_Curve.DownCast but wraps the result as Adaptor3d_CurveOnSurface. Because
  /// it is static with the same signature, it hides the base method rather than overriding it.
  /// </summary>
  public static Adaptor3d_CurveOnSurface DownCast(OCC.Standard.Standard_Transient T) {
    Adaptor3d_CurveOnSurface ret = new Adaptor3d_CurveOnSurface(OCC.SWIG.OCCwrapCSharpPINVOKE.Adaptor3d_CurveOnSurface_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Hides Adaptor3d_Curve.TypeOf in the same way and returns this class's own type descriptor.
  /// </summary>
  public static OCC.Standard.Standard_Type TypeOf() {
    OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.Adaptor3d_CurveOnSurface_TypeOf(), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
