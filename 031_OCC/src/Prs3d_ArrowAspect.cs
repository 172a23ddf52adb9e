/*
 * Exposes a native arrow display aspect to managed code. Angle, length, the zoomable flag, color
 * and an underlying line aspect are set and read through native calls on the wrapped pointer. The
 * class extends Prs3d_BasicAspect and so Standard_Transient, whose inherited swigCPtr each
 * instance method passes as the target object. Constructors, Aspect, DownCast and TypeOf all wrap
 * their native results as owning wrappers. Every call checks for a pending native exception before
 * it returns.
 */
namespace OCC {
namespace Prs3d {
using System;

public class Prs3d_ArrowAspect : Prs3d_BasicAspect {
  /// <summary>
  /// Adopts an existing native pointer. The handle and ownership are stored and released by the
  /// base-class chain.
  /// </summary>
  public Prs3d_ArrowAspect(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  /// <summary>
  /// Overrides the base hook with an empty body, so disposing this type runs no extra step.
  /// </summary>
  protected override void disposeUnused() {
  }

  private void ensureTransientInheritance() {
    checkTransientInheritance();
}

  /// <summary>
  /// The new modifier hides the base get_type_name, so the static type named at the call site
  /// decides which native name is returned.
  /// </summary>
  public static new string get_type_name() {
    string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Prs3d_ArrowAspect_get_type_name();
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The three constructors differ only in which native constructor they call, and all of them pass
  /// ownership true.
  /// </summary>
  public Prs3d_ArrowAspect() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Prs3d_ArrowAspect__SWIG_0(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Angle and length are passed through unchanged, with no range check on the managed side.
  /// </summary>
  public Prs3d_ArrowAspect(double anAngle, double aLength) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Prs3d_ArrowAspect__SWIG_1(anAngle, aLength), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The line aspect goes in as a transient handle, so a null argument reaches the native
  /// constructor as a null pointer.
  /// </summary>
  public Prs3d_ArrowAspect(OCC.Graphic3d.Graphic3d_AspectLine3d theAspect) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Prs3d_ArrowAspect__SWIG_2(OCC.Standard.Standard_Transient.getCPtr(theAspect)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetAngle(double anAngle) {
    // Each setter changes the native object directly, so the matching getter returns the new value
    // without any managed cache.
    OCC.SWIG.OCCwrapCSharpPINVOKE.Prs3d_ArrowAspect_SetAngle(swigCPtr, anAngle);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public double Angle() {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Prs3d_ArrowAspect_Angle(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetLength(double theLength) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Prs3d_ArrowAspect_SetLength(swigCPtr, theLength);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public double Length() {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Prs3d_ArrowAspect_Length(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetZoomable(bool theIsZoomable) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Prs3d_ArrowAspect_SetZoomable(swigCPtr, theIsZoomable);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool IsZoomable() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Prs3d_ArrowAspect_IsZoomable(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Color has a setter here but no getter.
  /// </summary>
  public void SetColor(OCC.Quantity.Quantity_Color theColor) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Prs3d_ArrowAspect_SetColor(swigCPtr, OCC.Quantity.Quantity_Color.getCPtr(theColor));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public OCC.Graphic3d.Graphic3d_AspectLine3d Aspect() {
    // Each call wraps the returned native handle in a fresh owning wrapper, so two calls give two
    // distinct managed objects.
    OCC.Graphic3d.Graphic3d_AspectLine3d ret = new OCC.Graphic3d.Graphic3d_AspectLine3d(OCC.SWIG.OCCwrapCSharpPINVOKE.Prs3d_ArrowAspect_Aspect(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetAspect(OCC.Graphic3d.Graphic3d_AspectLine3d theAspect) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Prs3d_ArrowAspect_SetAspect(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theAspect));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Overriding the base virtual means a reference typed as Prs3d_BasicAspect still reaches this
  /// class's native dump.
  /// </summary>
  public override void DumpJson(OCC.SWIG.SWIGTYPE_p_Standard_OStream theOStream, int theDepth) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Prs3d_ArrowAspect_DumpJson__SWIG_0(swigCPtr, OCC.SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(theOStream), theDepth);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The depth-less overload calls its own native entry point instead of forwarding to the other
  /// overload with a chosen depth.
  /// </summary>
  public override void DumpJson(OCC.SWIG.SWIGTYPE_p_Standard_OStream theOStream) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Prs3d_ArrowAspect_DumpJson__SWIG_1(swigCPtr, OCC.SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(theOStream));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public new static Prs3d_ArrowAspect DownCast(OCC.Standard.Standard_Transient T) {
    // T is passed as its transient pointer, and a null T sends a zero handle. The result is always
    // wrapped as a new owning Prs3d_ArrowAspect.
    Prs3d_ArrowAspect ret = new Prs3d_ArrowAspect(OCC.SWIG.OCCwrapCSharpPINVOKE.Prs3d_ArrowAspect_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public new static OCC.Standard.Standard_Type TypeOf() {
    // Hides the base TypeOf and returns a new owning wrapper around the native type descriptor.
    OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.Prs3d_ArrowAspect_TypeOf(), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
}
