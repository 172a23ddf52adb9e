/*
 * Exposes a native hyperbola curve to C# through SWIG. Every member forwards to an
 * OCCwrapCSharpPINVOKE entry point, passing swigCPtr as the wrapped object. It then tests
 * SWIGPendingException, so an error raised on the native side is rethrown as a managed exception
 * before any result reaches the caller. Getters that return geometry wrap the returned native
 * pointer in a new C# object and pass true for ownership. The static members work without an
 * instance, and DownCast turns a general transient handle into this type.
 */
namespace OCC.Geom {
using System;

public class Geom_Hyperbola : Geom_Conic {
  /// <summary>
  /// Wraps an existing native pointer. cMemoryOwn tells the base class whether this wrapper owns
  /// the native object, and the other constructors and DownCast here pass true.
  /// </summary>
  public Geom_Hyperbola(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  /// <summary>
  /// Left empty, so this class adds no cleanup of its own on top of the base class.
  /// </summary>
  protected override void disposeUnused() {
  }
/// <summary>
/// Runs the base-class transient-inheritance check against this wrapper.
/// </summary>
private void ensureTransientInheritance() {
checkTransientInheritance();
}



  /// <summary>
  /// The native constructor runs first, inside this(...). The pending-exception check below
  /// therefore runs only after the wrapper already holds whatever pointer came back.
  /// </summary>
  public Geom_Hyperbola(OCC.gp.gp_Hypr H) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Geom_Hyperbola__SWIG_0(OCC.gp.gp_Hypr.getCPtr(H)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A2 places the curve and the two radii size it. If the native constructor rejects these values,
  /// the error reaches the caller through the pending-exception check, not through a return code.
  /// </summary>
  public Geom_Hyperbola(OCC.gp.gp_Ax2 A2, double MajorRadius, double MinorRadius) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Geom_Hyperbola__SWIG_1(OCC.gp.gp_Ax2.getCPtr(A2), MajorRadius, MinorRadius), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Replaces the native curve's definition with H in a single call, rather than changing one
  /// radius at a time.
  /// </summary>
  public void SetHypr(OCC.gp.gp_Hypr H) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Geom_Hyperbola_SetHypr(swigCPtr, OCC.gp.gp_Hypr.getCPtr(H));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Changes one radius on the existing native curve. Any check on the new value happens natively
  /// and surfaces through the pending-exception test.
  /// </summary>
  public void SetMajorRadius(double MajorRadius) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Geom_Hyperbola_SetMajorRadius(swigCPtr, MajorRadius);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetMinorRadius(double MinorRadius) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Geom_Hyperbola_SetMinorRadius(swigCPtr, MinorRadius);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public OCC.gp.gp_Hypr Hypr() {
    OCC.gp.gp_Hypr ret = new OCC.gp.gp_Hypr(OCC.SWIG.OCCwrapCSharpPINVOKE.Geom_Hyperbola_Hypr(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each asymptote comes back as an axis in a new gp_Ax1 wrapper that owns its native object.
  /// </summary>
  public OCC.gp.gp_Ax1 Asymptote1() {
    OCC.gp.gp_Ax1 ret = new OCC.gp.gp_Ax1(OCC.SWIG.OCCwrapCSharpPINVOKE.Geom_Hyperbola_Asymptote1(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OCC.gp.gp_Ax1 Asymptote2() {
    OCC.gp.gp_Ax1 ret = new OCC.gp.gp_Ax1(OCC.SWIG.OCCwrapCSharpPINVOKE.Geom_Hyperbola_Asymptote2(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each conjugate branch comes back as a separate gp_Hypr value. The curve this wrapper holds is
  /// left as it is.
  /// </summary>
  public OCC.gp.gp_Hypr ConjugateBranch1() {
    OCC.gp.gp_Hypr ret = new OCC.gp.gp_Hypr(OCC.SWIG.OCCwrapCSharpPINVOKE.Geom_Hyperbola_ConjugateBranch1(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OCC.gp.gp_Hypr ConjugateBranch2() {
    OCC.gp.gp_Hypr ret = new OCC.gp.gp_Hypr(OCC.SWIG.OCCwrapCSharpPINVOKE.Geom_Hyperbola_ConjugateBranch2(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OCC.gp.gp_Ax1 Directrix1() {
    OCC.gp.gp_Ax1 ret = new OCC.gp.gp_Ax1(OCC.SWIG.OCCwrapCSharpPINVOKE.Geom_Hyperbola_Directrix1(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OCC.gp.gp_Ax1 Directrix2() {
    OCC.gp.gp_Ax1 ret = new OCC.gp.gp_Ax1(OCC.SWIG.OCCwrapCSharpPINVOKE.Geom_Hyperbola_Directrix2(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// For major radius a and minor radius b, the focal distance of a hyperbola is 2*sqrt(a*a + b*b).
  /// With a = 3 and b = 4 it is 2*5 = 10, so each focus lies 5 from the center along the major
  /// axis.
  /// </summary>
  public double Focal() {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Geom_Hyperbola_Focal(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the focus point in a new gp_Pnt wrapper that owns its native object. Focus2 below
  /// works the same way for the other focus.
  /// </summary>
  public OCC.gp.gp_Pnt Focus1() {
    OCC.gp.gp_Pnt ret = new OCC.gp.gp_Pnt(OCC.SWIG.OCCwrapCSharpPINVOKE.Geom_Hyperbola_Focus1(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OCC.gp.gp_Pnt Focus2() {
    OCC.gp.gp_Pnt ret = new OCC.gp.gp_Pnt(OCC.SWIG.OCCwrapCSharpPINVOKE.Geom_Hyperbola_Focus2(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double MajorRadius() {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Geom_Hyperbola_MajorRadius(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double MinorRadius() {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Geom_Hyperbola_MinorRadius(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the branch that is symmetric to this one, as a gp_Hypr value rather than a new
  /// Geom_Hyperbola.
  /// </summary>
  public OCC.gp.gp_Hypr OtherBranch() {
    OCC.gp.gp_Hypr ret = new OCC.gp.gp_Hypr(OCC.SWIG.OCCwrapCSharpPINVOKE.Geom_Hyperbola_OtherBranch(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The parameter of a hyperbola is b*b/a. With a = 3 and b = 4 it is 16/3, about 5.33.
  /// </summary>
  public double Parameter() {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Geom_Hyperbola_Parameter(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Writes the native object's state as JSON to the wrapped stream, passing theDepth through
  /// unchanged. The one-argument overload below calls a separate native entry that takes no depth.
  /// </summary>
  public override void DumpJson(OCC.SWIG.SWIGTYPE_p_Standard_OStream theOStream, int theDepth) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Geom_Hyperbola_DumpJson__SWIG_0(swigCPtr, OCC.SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(theOStream), theDepth);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void DumpJson(OCC.SWIG.SWIGTYPE_p_Standard_OStream theOStream) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Geom_Hyperbola_DumpJson__SWIG_1(swigCPtr, OCC.SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(theOStream));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static, so it needs no instance and asks the native side for the type's name directly.
  /// </summary>
  public static string get_type_name() {
    string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Geom_Hyperbola_get_type_name();
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Asks the native side to downcast T and wraps the returned pointer with ownership set to true.
  /// The pointer is not checked here before it is wrapped, so what the native call returns for a T
  /// of another type decides what the caller gets.
  /// </summary>
  public static Geom_Hyperbola DownCast(OCC.Standard.Standard_Transient T) {
    Geom_Hyperbola ret = new Geom_Hyperbola(OCC.SWIG.OCCwrapCSharpPINVOKE.Geom_Hyperbola_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the native type descriptor in a new Standard_Type wrapper that owns it.
  /// </summary>
  public static OCC.Standard.Standard_Type TypeOf() {
    OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.Geom_Hyperbola_TypeOf(), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
