/*
 * Wraps a native point-marker aspect so managed code can create and edit how points are drawn.
 * Each constructor asks the native side to build the object, then passes the pointer to the base
 * class with ownership set, so disposing the wrapper frees it. Every member hands the native
 * handle across, then reads the pending-exception flag and rethrows any error raised during the
 * native call before returning. Objects returned by getters come back as new wrappers marked as
 * owning their pointer.
 */
using System;
using OCC.SWIG;
using OCC.Aspect;
using OCC.Quantity;
using OCC.TColStd;
using OCC.Graphic3d;
using OCC.Standard;

namespace OCC.Prs3d {
/// <summary>
/// Members below use the swigCPtr handle kept by Prs3d_BasicAspect.
/// </summary>
public class Prs3d_PointAspect : Prs3d_BasicAspect {
  /// <summary>
  /// Adopts an existing native pointer; cMemoryOwn decides whether disposal deletes it, so pass
  /// true only when no other wrapper will release the same pointer.
  /// </summary>
  public Prs3d_PointAspect(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  protected override void disposeUnused() 
{
  }

  private void ensureTransientInheritance() 
{
	checkTransientInheritance();;
}

  public static string get_type_name() {
    string ret = OCCwrapCSharpPINVOKE.Prs3d_PointAspect_get_type_name();
    // The flag is read straight after the native call so that an error it raised is thrown from
    // this method and not from a later, unrelated one.
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The marker type crosses as its int enum value, the color as its native pointer and the scale
  /// as a plain double.
  /// </summary>
  public Prs3d_PointAspect(Aspect_TypeOfMarker theType, Quantity_Color theColor, double theScale) : this(OCCwrapCSharpPINVOKE.new_Prs3d_PointAspect__SWIG_0((int)theType, Quantity_Color.getCPtr(theColor), theScale), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds a textured marker from a byte array plus its width and height in pixels; the array is
  /// passed by its native handle.
  /// </summary>
  public Prs3d_PointAspect(Quantity_Color theColor, int theWidth, int theHeight, TColStd_HArray1OfByte theTexture) : this(OCCwrapCSharpPINVOKE.new_Prs3d_PointAspect__SWIG_1(Quantity_Color.getCPtr(theColor), theWidth, theHeight, Standard_Transient.getCPtr(theTexture)), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Wraps an existing marker aspect object instead of building one from parts.
  /// </summary>
  public Prs3d_PointAspect(Graphic3d_AspectMarker3d theAspect) : this(OCCwrapCSharpPINVOKE.new_Prs3d_PointAspect__SWIG_2(Standard_Transient.getCPtr(theAspect)), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetColor(Quantity_Color theColor) {
    OCCwrapCSharpPINVOKE.Prs3d_PointAspect_SetColor(swigCPtr, Quantity_Color.getCPtr(theColor));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetTypeOfMarker(Aspect_TypeOfMarker theType) {
    OCCwrapCSharpPINVOKE.Prs3d_PointAspect_SetTypeOfMarker(swigCPtr, (int)theType);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetScale(double theScale) {
    OCCwrapCSharpPINVOKE.Prs3d_PointAspect_SetScale(swigCPtr, theScale);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Graphic3d_AspectMarker3d Aspect() {
    // The wrapper is created with ownership true, so its own dispose logic runs for the returned
    // pointer.
    Graphic3d_AspectMarker3d ret = new Graphic3d_AspectMarker3d(OCCwrapCSharpPINVOKE.Prs3d_PointAspect_Aspect(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetAspect(Graphic3d_AspectMarker3d theAspect) {
    OCCwrapCSharpPINVOKE.Prs3d_PointAspect_SetAspect(swigCPtr, Standard_Transient.getCPtr(theAspect));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Results arrive through the ref parameters; as they are ref, their incoming values are also
  /// handed to the native call.
  /// </summary>
  public void GetTextureSize(ref int theWidth, ref int theHeight) {
    OCCwrapCSharpPINVOKE.Prs3d_PointAspect_GetTextureSize(swigCPtr, ref theWidth, ref theHeight);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Graphic3d_MarkerImage GetTexture() {
    Graphic3d_MarkerImage ret = new Graphic3d_MarkerImage(OCCwrapCSharpPINVOKE.Prs3d_PointAspect_GetTexture(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override void DumpJson(SWIGTYPE_p_Standard_OStream theOStream, int theDepth) {
    // theDepth is passed through unchanged to limit how deep the JSON dump descends.
    OCCwrapCSharpPINVOKE.Prs3d_PointAspect_DumpJson__SWIG_0(swigCPtr, SWIGTYPE_p_Standard_OStream.getCPtr(theOStream), theDepth);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void DumpJson(SWIGTYPE_p_Standard_OStream theOStream) {
    OCCwrapCSharpPINVOKE.Prs3d_PointAspect_DumpJson__SWIG_1(swigCPtr, SWIGTYPE_p_Standard_OStream.getCPtr(theOStream));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public static Prs3d_PointAspect DownCast(Standard_Transient T) {
    // Whatever the native cast yields is wrapped with ownership set, so callers should check the
    // handle before use.
    Prs3d_PointAspect ret = new Prs3d_PointAspect(OCCwrapCSharpPINVOKE.Prs3d_PointAspect_DownCast(Standard_Transient.getCPtr(T)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Standard_Type TypeOf() {
    Standard_Type ret = new Standard_Type(OCCwrapCSharpPINVOKE.Prs3d_PointAspect_TypeOf(), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

}
