/*
 * Wraps a native VRML material whose ambient, diffuse, specular and emissive colours are handle
 * arrays of colours, and whose shininess and transparency are handle arrays of reals. Each
 * property has a setter that forwards the array's transient handle and a getter that wraps the
 * native result in a new owning array object. Print writes to a native stream, and static members
 * report the type name and type descriptor and perform a downcast. VrmlAPI_Writer both returns and
 * accepts these objects, and every native call is followed by a rethrow of any pending native
 * exception.
 */
using System;

namespace OCC {
  namespace Vrml {

using OCC;
using OCC.Standard;

public class Vrml_Material : Standard_Transient {
  /// <summary>
  /// Adopts an existing native pointer; the base class holds the handle and the ownership flag that
  /// every member below uses.
  /// </summary>
  public Vrml_Material(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }
  protected override void disposeUnused() {
  }


    private void ensureTransientInheritance() { checkTransientInheritance(); }
    /// <summary>
    /// Builds the native material from all six arrays at once, each passed by its transient handle,
    /// and owns the result.
    /// </summary>
    public Vrml_Material(OCC.Quantity.Quantity_HArray1OfColor aAmbientColor, OCC.Quantity.Quantity_HArray1OfColor aDiffuseColor, OCC.Quantity.Quantity_HArray1OfColor aSpecularColor, OCC.Quantity.Quantity_HArray1OfColor aEmissiveColor, OCC.TColStd.TColStd_HArray1OfReal aShininess, OCC.TColStd.TColStd_HArray1OfReal aTransparency) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Vrml_Material__SWIG_0(OCC.Standard.Standard_Transient.getCPtr(aAmbientColor), OCC.Standard.Standard_Transient.getCPtr(aDiffuseColor), OCC.Standard.Standard_Transient.getCPtr(aSpecularColor), OCC.Standard.Standard_Transient.getCPtr(aEmissiveColor), OCC.Standard.Standard_Transient.getCPtr(aShininess), OCC.Standard.Standard_Transient.getCPtr(aTransparency)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a native material without supplying any arrays here, owned by this wrapper.
  /// </summary>
  public Vrml_Material() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Vrml_Material__SWIG_1(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetAmbientColor(OCC.Quantity.Quantity_HArray1OfColor aAmbientColor) {
    // Only the array's handle is passed; the managed array wrapper stays with the caller.
    OCC.SWIG.OCCwrapCSharpPINVOKE.Vrml_Material_SetAmbientColor(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(aAmbientColor));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public OCC.Quantity.Quantity_HArray1OfColor AmbientColor() {
    // Each call wraps the native result in a new owning array wrapper, so two calls return two
    // distinct managed objects; the other colour getters do the same.
    OCC.Quantity.Quantity_HArray1OfColor ret = new OCC.Quantity.Quantity_HArray1OfColor(OCC.SWIG.OCCwrapCSharpPINVOKE.Vrml_Material_AmbientColor(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetDiffuseColor(OCC.Quantity.Quantity_HArray1OfColor aDiffuseColor) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Vrml_Material_SetDiffuseColor(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(aDiffuseColor));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public OCC.Quantity.Quantity_HArray1OfColor DiffuseColor() {
    OCC.Quantity.Quantity_HArray1OfColor ret = new OCC.Quantity.Quantity_HArray1OfColor(OCC.SWIG.OCCwrapCSharpPINVOKE.Vrml_Material_DiffuseColor(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetSpecularColor(OCC.Quantity.Quantity_HArray1OfColor aSpecularColor) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Vrml_Material_SetSpecularColor(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(aSpecularColor));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public OCC.Quantity.Quantity_HArray1OfColor SpecularColor() {
    OCC.Quantity.Quantity_HArray1OfColor ret = new OCC.Quantity.Quantity_HArray1OfColor(OCC.SWIG.OCCwrapCSharpPINVOKE.Vrml_Material_SpecularColor(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetEmissiveColor(OCC.Quantity.Quantity_HArray1OfColor aEmissiveColor) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Vrml_Material_SetEmissiveColor(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(aEmissiveColor));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public OCC.Quantity.Quantity_HArray1OfColor EmissiveColor() {
    OCC.Quantity.Quantity_HArray1OfColor ret = new OCC.Quantity.Quantity_HArray1OfColor(OCC.SWIG.OCCwrapCSharpPINVOKE.Vrml_Material_EmissiveColor(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Shininess, like transparency below, is an array of reals, not colours.
  /// </summary>
  public void SetShininess(OCC.TColStd.TColStd_HArray1OfReal aShininess) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Vrml_Material_SetShininess(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(aShininess));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public OCC.TColStd.TColStd_HArray1OfReal Shininess() {
    // Wraps the native reals array as owning, like the colour getters.
    OCC.TColStd.TColStd_HArray1OfReal ret = new OCC.TColStd.TColStd_HArray1OfReal(OCC.SWIG.OCCwrapCSharpPINVOKE.Vrml_Material_Shininess(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Replaces the transparency array by handle, as SetShininess does for shininess.
  /// </summary>
  public void SetTransparency(OCC.TColStd.TColStd_HArray1OfReal aTransparency) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Vrml_Material_SetTransparency(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(aTransparency));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public OCC.TColStd.TColStd_HArray1OfReal Transparency() {
    OCC.TColStd.TColStd_HArray1OfReal ret = new OCC.TColStd.TColStd_HArray1OfReal(OCC.SWIG.OCCwrapCSharpPINVOKE.Vrml_Material_Transparency(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OCC.SWIG.SWIGTYPE_p_Standard_OStream Print(OCC.SWIG.SWIGTYPE_p_Standard_OStream anOStream) {
    // The returned stream is wrapped with ownership false, so this result wrapper does not take
    // over the native stream.
    OCC.SWIG.SWIGTYPE_p_Standard_OStream ret = new OCC.SWIG.SWIGTYPE_p_Standard_OStream(OCC.SWIG.OCCwrapCSharpPINVOKE.Vrml_Material_Print(swigCPtr, OCC.SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(anOStream)), false);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static new string get_type_name() {
    // Static and hidden from the base with new, so the name returned depends on the class named in
    // the call.
    string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Vrml_Material_get_type_name();
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static new Vrml_Material DownCast(OCC.Standard.Standard_Transient T) {
    // The native side converts T's object to a material, and whatever pointer comes back is
    // wrapped as owning.
    Vrml_Material ret = new Vrml_Material(OCC.SWIG.OCCwrapCSharpPINVOKE.Vrml_Material_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static new OCC.Standard.Standard_Type TypeOf() {
    // Returns an owning wrapper around the native type descriptor for this class.
    OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.Vrml_Material_TypeOf(), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

  }
}
