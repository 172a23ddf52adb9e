/*
 * Exposes a native visual-material document attribute to managed code. It can hold a PBR
 * description, a common description, or both, together with alpha mode, face culling,
 * double-sidedness and a raw name. Each member passes this attribute's handle to one native call
 * and then rethrows any exception that call left pending. Getters for the stored PBR or common
 * material return non-owning views into this attribute. The ConvertTo methods return owned results
 * that are derived from whichever description is present. FillMaterialAspect and FillAspect copy
 * the material into rendering aspect objects.
 */
namespace OCC
{
	namespace XCAFDoc
	{
		
using global::System;
using global::System.Runtime.InteropServices;

using global::OCC.Quantity;
using global::OCC.Standard;
using global::OCC.SWIG;
using global::OCC.TCollection;
using global::OCC.TDF;

public class XCAFDoc_VisMaterial : TDF_Attribute {
  public XCAFDoc_VisMaterial(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }
  protected override void disposeUnused(){
  }

  private void ensureTransientInheritance(){
    checkTransientInheritance();
  }
  public static string get_type_name() {
    string ret = OCCwrapCSharpPINVOKE.XCAFDoc_VisMaterial_get_type_name();
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Standard_GUID GetID() {
    // Returns the identifier that labels use to find this attribute kind; the wrapper owns the
    // returned GUID object.
    Standard_GUID ret = new Standard_GUID(OCCwrapCSharpPINVOKE.XCAFDoc_VisMaterial_GetID(), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public XCAFDoc_VisMaterial() : this(OCCwrapCSharpPINVOKE.new_XCAFDoc_VisMaterial(), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool IsEmpty() {
    // True when neither material description is set, as the native side reports it.
    bool ret = OCCwrapCSharpPINVOKE.XCAFDoc_VisMaterial_IsEmpty(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native call writes into the object behind theAspect through its handle; the managed
  /// reference itself is never reassigned here.
  /// </summary>
  public void FillMaterialAspect(ref OCC.Graphic3d.Graphic3d_MaterialAspect theAspect) {
    OCCwrapCSharpPINVOKE.XCAFDoc_VisMaterial_FillMaterialAspect(swigCPtr, OCC.Graphic3d.Graphic3d_MaterialAspect.getCPtr(theAspect));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void FillAspect(OCC.Graphic3d.Graphic3d_Aspects theAspect) {
    // The aspect is passed by its Standard_Transient handle, so the native side fills the very
    // object the caller holds.
    OCCwrapCSharpPINVOKE.XCAFDoc_VisMaterial_FillAspect(swigCPtr, Standard_Transient.getCPtr(theAspect));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool HasPbrMaterial() {
    bool ret = OCCwrapCSharpPINVOKE.XCAFDoc_VisMaterial_HasPbrMaterial(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OCC.SWIG.SWIGTYPE_p_XCAFDoc_VisMaterialPBR PbrMaterial() {
    // Ownership is false: the wrapper points into this attribute's own storage, so it must not
    // outlive the attribute and must not be used to free that storage.
    OCC.SWIG.SWIGTYPE_p_XCAFDoc_VisMaterialPBR ret = new OCC.SWIG.SWIGTYPE_p_XCAFDoc_VisMaterialPBR(OCCwrapCSharpPINVOKE.XCAFDoc_VisMaterial_PbrMaterial(swigCPtr), false);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetPbrMaterial(OCC.SWIG.SWIGTYPE_p_XCAFDoc_VisMaterialPBR theMaterial) {
    // The material is passed by handle; whether the native side copies it is decided there, so
    // keep the argument alive until this call returns.
    OCCwrapCSharpPINVOKE.XCAFDoc_VisMaterial_SetPbrMaterial(swigCPtr, OCC.SWIG.SWIGTYPE_p_XCAFDoc_VisMaterialPBR.getCPtr(theMaterial));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void UnsetPbrMaterial() {
    // Clears only the PBR description; a common description, if present, stays set.
    OCCwrapCSharpPINVOKE.XCAFDoc_VisMaterial_UnsetPbrMaterial(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool HasCommonMaterial() {
    bool ret = OCCwrapCSharpPINVOKE.XCAFDoc_VisMaterial_HasCommonMaterial(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OCC.SWIG.SWIGTYPE_p_XCAFDoc_VisMaterialCommon CommonMaterial() {
    // Like PbrMaterial, this is a non-owning view valid only while this attribute is alive.
    OCC.SWIG.SWIGTYPE_p_XCAFDoc_VisMaterialCommon ret = new OCC.SWIG.SWIGTYPE_p_XCAFDoc_VisMaterialCommon(OCCwrapCSharpPINVOKE.XCAFDoc_VisMaterial_CommonMaterial(swigCPtr), false);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetCommonMaterial(OCC.SWIG.SWIGTYPE_p_XCAFDoc_VisMaterialCommon theMaterial) {
    OCCwrapCSharpPINVOKE.XCAFDoc_VisMaterial_SetCommonMaterial(swigCPtr, OCC.SWIG.SWIGTYPE_p_XCAFDoc_VisMaterialCommon.getCPtr(theMaterial));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void UnsetCommonMaterial() {
    OCCwrapCSharpPINVOKE.XCAFDoc_VisMaterial_UnsetCommonMaterial(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Quantity_ColorRGBA BaseColor() {
    // The wrapper owns the returned colour object, so it can be kept independently of this
    // attribute.
    Quantity_ColorRGBA ret = new Quantity_ColorRGBA(OCCwrapCSharpPINVOKE.XCAFDoc_VisMaterial_BaseColor(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OCC.Graphic3d.Graphic3d_AlphaMode AlphaMode() {
    // The native integer is cast straight to the managed enum, so both enums must keep the same
    // numeric values.
    OCC.Graphic3d.Graphic3d_AlphaMode ret = (OCC.Graphic3d.Graphic3d_AlphaMode)OCCwrapCSharpPINVOKE.XCAFDoc_VisMaterial_AlphaMode(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public float AlphaCutOff() {
    // The cut-off threshold stored alongside the alpha mode.
    float ret = OCCwrapCSharpPINVOKE.XCAFDoc_VisMaterial_AlphaCutOff(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetAlphaMode(OCC.Graphic3d.Graphic3d_AlphaMode theMode, float theCutOff) {
    // The enum is sent as its int value together with the threshold.
    OCCwrapCSharpPINVOKE.XCAFDoc_VisMaterial_SetAlphaMode__SWIG_0(swigCPtr, (int)theMode, theCutOff);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetAlphaMode(OCC.Graphic3d.Graphic3d_AlphaMode theMode) {
    // Sets only the mode; the cut-off is left to the native default for this overload.
    OCCwrapCSharpPINVOKE.XCAFDoc_VisMaterial_SetAlphaMode__SWIG_1(swigCPtr, (int)theMode);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public OCC.Graphic3d.Graphic3d_TypeOfBackfacingModel FaceCulling() {
    // Cast from the native integer, so the numeric values of the enum must match the native ones.
    OCC.Graphic3d.Graphic3d_TypeOfBackfacingModel ret = (OCC.Graphic3d.Graphic3d_TypeOfBackfacingModel)OCCwrapCSharpPINVOKE.XCAFDoc_VisMaterial_FaceCulling(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetFaceCulling(OCC.Graphic3d.Graphic3d_TypeOfBackfacingModel theFaceCulling) {
    OCCwrapCSharpPINVOKE.XCAFDoc_VisMaterial_SetFaceCulling(swigCPtr, (int)theFaceCulling);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool IsDoubleSided() {
    // Reads a separate native flag, not one derived here from FaceCulling.
    bool ret = OCCwrapCSharpPINVOKE.XCAFDoc_VisMaterial_IsDoubleSided(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetDoubleSided(bool theIsDoubleSided) {
    OCCwrapCSharpPINVOKE.XCAFDoc_VisMaterial_SetDoubleSided(swigCPtr, theIsDoubleSided);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public TCollection_HAsciiString RawName() {
    // Returns an owning wrapper around the stored name handle.
    TCollection_HAsciiString ret = new TCollection_HAsciiString(OCCwrapCSharpPINVOKE.XCAFDoc_VisMaterial_RawName(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetRawName(TCollection_HAsciiString theName) {
    // The name is passed as a Standard_Transient handle, so the native attribute refers to the
    // same string object.
    OCCwrapCSharpPINVOKE.XCAFDoc_VisMaterial_SetRawName(swigCPtr, Standard_Transient.getCPtr(theName));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool IsEqual(XCAFDoc_VisMaterial theOther) {
    // Compared on the native side by material content, not by managed reference identity.
    bool ret = OCCwrapCSharpPINVOKE.XCAFDoc_VisMaterial_IsEqual(swigCPtr, Standard_Transient.getCPtr(theOther));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OCC.SWIG.SWIGTYPE_p_XCAFDoc_VisMaterialCommon ConvertToCommonMaterial() {
    // Ownership is true: this is a new description built from the stored material, unlike
    // CommonMaterial's view.
    OCC.SWIG.SWIGTYPE_p_XCAFDoc_VisMaterialCommon ret = new OCC.SWIG.SWIGTYPE_p_XCAFDoc_VisMaterialCommon(OCCwrapCSharpPINVOKE.XCAFDoc_VisMaterial_ConvertToCommonMaterial(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OCC.SWIG.SWIGTYPE_p_XCAFDoc_VisMaterialPBR ConvertToPbrMaterial() {
    // Owned result, like ConvertToCommonMaterial, that is independent of this attribute's storage.
    OCC.SWIG.SWIGTYPE_p_XCAFDoc_VisMaterialPBR ret = new OCC.SWIG.SWIGTYPE_p_XCAFDoc_VisMaterialPBR(OCCwrapCSharpPINVOKE.XCAFDoc_VisMaterial_ConvertToPbrMaterial(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override void DumpJson(OCC.SWIG.SWIGTYPE_p_Standard_OStream theOStream, int theDepth) {
    // Overrides the base dump so this attribute's own material fields are written, limited by
    // theDepth.
    OCCwrapCSharpPINVOKE.XCAFDoc_VisMaterial_DumpJson__SWIG_0(swigCPtr, OCC.SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(theOStream), theDepth);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void DumpJson(OCC.SWIG.SWIGTYPE_p_Standard_OStream theOStream) {
    // Dump with the native default depth.
    OCCwrapCSharpPINVOKE.XCAFDoc_VisMaterial_DumpJson__SWIG_1(swigCPtr, OCC.SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(theOStream));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public static XCAFDoc_VisMaterial DownCast(Standard_Transient T) {
    // Always returns a new owning wrapper; a failed cast shows up as a zero handle, not as a null
    // reference.
    XCAFDoc_VisMaterial ret = new XCAFDoc_VisMaterial(OCCwrapCSharpPINVOKE.XCAFDoc_VisMaterial_DownCast(Standard_Transient.getCPtr(T)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Standard_Type TypeOf() {
    // The wrapper owns the returned type descriptor object.
    Standard_Type ret = new Standard_Type(OCCwrapCSharpPINVOKE.XCAFDoc_VisMaterial_TypeOf(), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

	}
}
