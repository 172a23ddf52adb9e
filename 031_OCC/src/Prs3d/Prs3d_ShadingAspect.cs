/*
 * Wraps a native shading aspect holding the fill color, material and transparency used for
 * surfaces. Most setters and getters come in two overloads: one takes an Aspect_TypeOfFacingModel,
 * sent to the native side as its int value, and one leaves the choice of faces to the native
 * overload without it. Every native call is followed by a check of the pending-exception flag,
 * which rethrows native errors from the calling method. Getters return new owning wrappers around
 * what the native call hands back, and the underlying fill-area aspect can be read with Aspect and
 * replaced with SetAspect.
 */
using System;
using OCC.SWIG;
using OCC.Aspect;
using OCC.Quantity;
using OCC.Graphic3d;
using OCC.Standard;

namespace OCC.Prs3d {
public class Prs3d_ShadingAspect : Prs3d_BasicAspect {
  /// <summary>
  /// Adopts an existing native pointer; cMemoryOwn decides whether disposal deletes it.
  /// </summary>
  public Prs3d_ShadingAspect(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  protected override void disposeUnused() 
{
  }

  private void ensureTransientInheritance() 
{
	checkTransientInheritance();;
}

  public static string get_type_name() {
    string ret = OCCwrapCSharpPINVOKE.Prs3d_ShadingAspect_get_type_name();
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Asks the native side for a default-built shading aspect and takes ownership of it.
  /// </summary>
  public Prs3d_ShadingAspect() : this(OCCwrapCSharpPINVOKE.new_Prs3d_ShadingAspect__SWIG_0(), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Wraps an existing fill-area aspect passed by its native handle.
  /// </summary>
  public Prs3d_ShadingAspect(Graphic3d_AspectFillArea3d theAspect) : this(OCCwrapCSharpPINVOKE.new_Prs3d_ShadingAspect__SWIG_1(Standard_Transient.getCPtr(theAspect)), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// aModel selects which faces the color applies to; the one-argument overload below omits it.
  /// </summary>
  public void SetColor(Quantity_Color aColor, Aspect_TypeOfFacingModel aModel) {
    OCCwrapCSharpPINVOKE.Prs3d_ShadingAspect_SetColor__SWIG_0(swigCPtr, Quantity_Color.getCPtr(aColor), (int)aModel);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetColor(Quantity_Color aColor) {
    OCCwrapCSharpPINVOKE.Prs3d_ShadingAspect_SetColor__SWIG_1(swigCPtr, Quantity_Color.getCPtr(aColor));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The material is passed by its native pointer together with the facing model.
  /// </summary>
  public void SetMaterial(Graphic3d_MaterialAspect aMaterial, Aspect_TypeOfFacingModel aModel) {
    OCCwrapCSharpPINVOKE.Prs3d_ShadingAspect_SetMaterial__SWIG_0(swigCPtr, Graphic3d_MaterialAspect.getCPtr(aMaterial), (int)aModel);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetMaterial(Graphic3d_MaterialAspect aMaterial) {
    OCCwrapCSharpPINVOKE.Prs3d_ShadingAspect_SetMaterial__SWIG_1(swigCPtr, Graphic3d_MaterialAspect.getCPtr(aMaterial));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// aValue is passed unchanged as a double; any range check happens natively.
  /// </summary>
  public void SetTransparency(double aValue, Aspect_TypeOfFacingModel aModel) {
    OCCwrapCSharpPINVOKE.Prs3d_ShadingAspect_SetTransparency__SWIG_0(swigCPtr, aValue, (int)aModel);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetTransparency(double aValue) {
    OCCwrapCSharpPINVOKE.Prs3d_ShadingAspect_SetTransparency__SWIG_1(swigCPtr, aValue);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Quantity_Color Color(Aspect_TypeOfFacingModel aModel) {
    // The color is read for the faces chosen by aModel and wrapped as a new owning object.
    Quantity_Color ret = new Quantity_Color(OCCwrapCSharpPINVOKE.Prs3d_ShadingAspect_Color__SWIG_0(swigCPtr, (int)aModel), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Quantity_Color Color() {
    Quantity_Color ret = new Quantity_Color(OCCwrapCSharpPINVOKE.Prs3d_ShadingAspect_Color__SWIG_1(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Graphic3d_MaterialAspect Material(Aspect_TypeOfFacingModel aModel) {
    // Each call wraps the material in a new owning wrapper, so repeated calls give separate
    // managed objects.
    Graphic3d_MaterialAspect ret = new Graphic3d_MaterialAspect(OCCwrapCSharpPINVOKE.Prs3d_ShadingAspect_Material__SWIG_0(swigCPtr, (int)aModel), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Graphic3d_MaterialAspect Material() {
    Graphic3d_MaterialAspect ret = new Graphic3d_MaterialAspect(OCCwrapCSharpPINVOKE.Prs3d_ShadingAspect_Material__SWIG_1(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double Transparency(Aspect_TypeOfFacingModel aModel) {
    // Plain doubles need no wrapper, so the value returns as is after the pending check.
    double ret = OCCwrapCSharpPINVOKE.Prs3d_ShadingAspect_Transparency__SWIG_0(swigCPtr, (int)aModel);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double Transparency() {
    double ret = OCCwrapCSharpPINVOKE.Prs3d_ShadingAspect_Transparency__SWIG_1(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Graphic3d_AspectFillArea3d Aspect() {
    // Returns the fill-area aspect behind this object; later changes made through it go to
    // whatever the native pointer refers to.
    Graphic3d_AspectFillArea3d ret = new Graphic3d_AspectFillArea3d(OCCwrapCSharpPINVOKE.Prs3d_ShadingAspect_Aspect(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetAspect(Graphic3d_AspectFillArea3d theAspect) {
    // Replaces the underlying fill-area aspect with the one given by its native handle.
    OCCwrapCSharpPINVOKE.Prs3d_ShadingAspect_SetAspect(swigCPtr, Standard_Transient.getCPtr(theAspect));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void DumpJson(SWIGTYPE_p_Standard_OStream theOStream, int theDepth) {
    // theDepth is passed through to limit how deep the JSON dump descends.
    OCCwrapCSharpPINVOKE.Prs3d_ShadingAspect_DumpJson__SWIG_0(swigCPtr, SWIGTYPE_p_Standard_OStream.getCPtr(theOStream), theDepth);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void DumpJson(SWIGTYPE_p_Standard_OStream theOStream) {
    OCCwrapCSharpPINVOKE.Prs3d_ShadingAspect_DumpJson__SWIG_1(swigCPtr, SWIGTYPE_p_Standard_OStream.getCPtr(theOStream));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public static Prs3d_ShadingAspect DownCast(Standard_Transient T) {
    // Whatever the native cast yields is wrapped with ownership set, so callers should check the
    // handle before use.
    Prs3d_ShadingAspect ret = new Prs3d_ShadingAspect(OCCwrapCSharpPINVOKE.Prs3d_ShadingAspect_DownCast(Standard_Transient.getCPtr(T)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Standard_Type TypeOf() {
    Standard_Type ret = new Standard_Type(OCCwrapCSharpPINVOKE.Prs3d_ShadingAspect_TypeOf(), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

}
