/*
 * Exposes the native document tool to .NET as a thin wrapper. Every static method turns its
 * managed arguments into native pointers with getCPtr, calls one OCCwrapCSharpPINVOKE entry point,
 * and wraps any returned pointer in a new managed object that owns it. After each native call the
 * method checks SWIGPendingException.Pending and throws the stored exception, so a native error
 * becomes a managed exception instead of a returned value. The label accessors, the tool accessors
 * and their Check counterparts all take a TDF_Label. The length-unit methods and IsXCAFDocument
 * take a TDocStd_Document, and the instance methods work on the swigCPtr held by the base class.
 */
namespace OCC.XCAFDoc {
using System;

/// <summary>
/// Inherits pointer storage and ownership handling from TDataStd_GenericEmpty. The overrides and
/// the statics declared with new below replace the base versions for this type.
/// </summary>
public class XCAFDoc_DocumentTool : OCC.TDataStd.TDataStd_GenericEmpty {
  /// <summary>
  /// Wraps an existing native pointer, and cMemoryOwn tells the base class whether this managed
  /// object is responsible for the native one. Every wrapper built in this class passes true, so
  /// each returned object takes ownership of what the native call handed back.
  /// </summary>
  public XCAFDoc_DocumentTool(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  /// <summary>
  /// Overrides the base hook with an empty body, so whatever the base version would do at this
  /// point is not run for this type.
  /// </summary>
  protected override void disposeUnused() {
  }

  /// <summary>
  /// Delegates to the inherited checkTransientInheritance. Because the method is private, only code
  /// inside this class can reach it.
  /// </summary>
  private void ensureTransientInheritance() {
    checkTransientInheritance();
  }

  /// <summary>
  /// Builds a fresh owning Standard_GUID wrapper on each call, so two calls give two distinct
  /// managed objects even when they stand for the same GUID.
  /// </summary>
  public static OCC.Standard.Standard_GUID GetID() {
    OCC.Standard.Standard_GUID ret = new OCC.Standard.Standard_GUID(OCC.SWIG.OCCwrapCSharpPINVOKE.XCAFDoc_DocumentTool_GetID(), true);
    // The check runs after the wrapper is built, so when a native exception is pending it is
    // thrown and ret is never returned to the caller.
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the label's native pointer and IsAcces unchanged to the native call, then wraps the
  /// returned attribute as an owning XCAFDoc_DocumentTool.
  /// </summary>
  public static XCAFDoc_DocumentTool Set(OCC.TDF.TDF_Label L, bool IsAcces) {
    XCAFDoc_DocumentTool ret = new XCAFDoc_DocumentTool(OCC.SWIG.OCCwrapCSharpPINVOKE.XCAFDoc_DocumentTool_Set__SWIG_0(OCC.TDF.TDF_Label.getCPtr(L), IsAcces), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This overload calls a separate entry point (__SWIG_1) and supplies no value for IsAcces on the
  /// managed side, so whatever applies in its place is decided natively.
  /// </summary>
  public static XCAFDoc_DocumentTool Set(OCC.TDF.TDF_Label L) {
    XCAFDoc_DocumentTool ret = new XCAFDoc_DocumentTool(OCC.SWIG.OCCwrapCSharpPINVOKE.XCAFDoc_DocumentTool_Set__SWIG_1(OCC.TDF.TDF_Label.getCPtr(L)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the document through Standard_Transient.getCPtr, which compiles because
  /// TDocStd_Document is accepted as a Standard_Transient. The native bool is returned unchanged.
  /// </summary>
  public static bool IsXCAFDocument(OCC.TDocStd.TDocStd_Document Doc) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.XCAFDoc_DocumentTool_IsXCAFDocument(OCC.Standard.Standard_Transient.getCPtr(Doc));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each label accessor from here to VisMaterialLabel follows the same steps: take the given
  /// label's native pointer, call the matching native entry point, and wrap the resulting label in
  /// a new owning TDF_Label.
  /// </summary>
  public static OCC.TDF.TDF_Label DocLabel(OCC.TDF.TDF_Label acces) {
    OCC.TDF.TDF_Label ret = new OCC.TDF.TDF_Label(OCC.SWIG.OCCwrapCSharpPINVOKE.XCAFDoc_DocumentTool_DocLabel(OCC.TDF.TDF_Label.getCPtr(acces)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Follows the same pattern as DocLabel, differing only in the native entry point it calls.
  /// </summary>
  public static OCC.TDF.TDF_Label ShapesLabel(OCC.TDF.TDF_Label acces) {
    OCC.TDF.TDF_Label ret = new OCC.TDF.TDF_Label(OCC.SWIG.OCCwrapCSharpPINVOKE.XCAFDoc_DocumentTool_ShapesLabel(OCC.TDF.TDF_Label.getCPtr(acces)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OCC.TDF.TDF_Label ColorsLabel(OCC.TDF.TDF_Label acces) {
    OCC.TDF.TDF_Label ret = new OCC.TDF.TDF_Label(OCC.SWIG.OCCwrapCSharpPINVOKE.XCAFDoc_DocumentTool_ColorsLabel(OCC.TDF.TDF_Label.getCPtr(acces)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OCC.TDF.TDF_Label LayersLabel(OCC.TDF.TDF_Label acces) {
    OCC.TDF.TDF_Label ret = new OCC.TDF.TDF_Label(OCC.SWIG.OCCwrapCSharpPINVOKE.XCAFDoc_DocumentTool_LayersLabel(OCC.TDF.TDF_Label.getCPtr(acces)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OCC.TDF.TDF_Label DGTsLabel(OCC.TDF.TDF_Label acces) {
    OCC.TDF.TDF_Label ret = new OCC.TDF.TDF_Label(OCC.SWIG.OCCwrapCSharpPINVOKE.XCAFDoc_DocumentTool_DGTsLabel(OCC.TDF.TDF_Label.getCPtr(acces)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OCC.TDF.TDF_Label MaterialsLabel(OCC.TDF.TDF_Label acces) {
    OCC.TDF.TDF_Label ret = new OCC.TDF.TDF_Label(OCC.SWIG.OCCwrapCSharpPINVOKE.XCAFDoc_DocumentTool_MaterialsLabel(OCC.TDF.TDF_Label.getCPtr(acces)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OCC.TDF.TDF_Label ViewsLabel(OCC.TDF.TDF_Label acces) {
    OCC.TDF.TDF_Label ret = new OCC.TDF.TDF_Label(OCC.SWIG.OCCwrapCSharpPINVOKE.XCAFDoc_DocumentTool_ViewsLabel(OCC.TDF.TDF_Label.getCPtr(acces)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OCC.TDF.TDF_Label ClippingPlanesLabel(OCC.TDF.TDF_Label acces) {
    OCC.TDF.TDF_Label ret = new OCC.TDF.TDF_Label(OCC.SWIG.OCCwrapCSharpPINVOKE.XCAFDoc_DocumentTool_ClippingPlanesLabel(OCC.TDF.TDF_Label.getCPtr(acces)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OCC.TDF.TDF_Label NotesLabel(OCC.TDF.TDF_Label acces) {
    OCC.TDF.TDF_Label ret = new OCC.TDF.TDF_Label(OCC.SWIG.OCCwrapCSharpPINVOKE.XCAFDoc_DocumentTool_NotesLabel(OCC.TDF.TDF_Label.getCPtr(acces)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Its parameter is named theLabel rather than acces, but it is used the same way as in the
  /// accessors above.
  /// </summary>
  public static OCC.TDF.TDF_Label VisMaterialLabel(OCC.TDF.TDF_Label theLabel) {
    OCC.TDF.TDF_Label ret = new OCC.TDF.TDF_Label(OCC.SWIG.OCCwrapCSharpPINVOKE.XCAFDoc_DocumentTool_VisMaterialLabel(OCC.TDF.TDF_Label.getCPtr(theLabel)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the tool as a typed owning XCAFDoc_ShapeTool wrapper. CheckShapeTool below calls a
  /// separate native entry point and returns only a bool, building no wrapper.
  /// </summary>
  public static XCAFDoc_ShapeTool ShapeTool(OCC.TDF.TDF_Label acces) {
    XCAFDoc_ShapeTool ret = new XCAFDoc_ShapeTool(OCC.SWIG.OCCwrapCSharpPINVOKE.XCAFDoc_DocumentTool_ShapeTool(OCC.TDF.TDF_Label.getCPtr(acces)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Like every Check method in this class, it forwards the label pointer and returns the native
  /// bool unchanged, then applies the same pending-exception check.
  /// </summary>
  public static bool CheckShapeTool(OCC.TDF.TDF_Label theAcces) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.XCAFDoc_DocumentTool_CheckShapeTool(OCC.TDF.TDF_Label.getCPtr(theAcces));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns an owning XCAFDoc_ColorTool wrapper and follows the same pattern as ShapeTool.
  /// </summary>
  public static XCAFDoc_ColorTool ColorTool(OCC.TDF.TDF_Label acces) {
    XCAFDoc_ColorTool ret = new XCAFDoc_ColorTool(OCC.SWIG.OCCwrapCSharpPINVOKE.XCAFDoc_DocumentTool_ColorTool(OCC.TDF.TDF_Label.getCPtr(acces)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool CheckColorTool(OCC.TDF.TDF_Label theAcces) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.XCAFDoc_DocumentTool_CheckColorTool(OCC.TDF.TDF_Label.getCPtr(theAcces));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike the other tool accessors, this returns an opaque SWIG pointer type rather than a typed
  /// tool class. The result can only be handed on to wrapped calls that accept that handle type.
  /// </summary>
  public static OCC.SWIG.SWIGTYPE_p_opencascade__handleT_XCAFDoc_VisMaterialTool_t VisMaterialTool(OCC.TDF.TDF_Label theLabel) {
    OCC.SWIG.SWIGTYPE_p_opencascade__handleT_XCAFDoc_VisMaterialTool_t ret = new OCC.SWIG.SWIGTYPE_p_opencascade__handleT_XCAFDoc_VisMaterialTool_t(OCC.SWIG.OCCwrapCSharpPINVOKE.XCAFDoc_DocumentTool_VisMaterialTool(OCC.TDF.TDF_Label.getCPtr(theLabel)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool CheckVisMaterialTool(OCC.TDF.TDF_Label theAcces) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.XCAFDoc_DocumentTool_CheckVisMaterialTool(OCC.TDF.TDF_Label.getCPtr(theAcces));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each remaining tool accessor (LayerTool, DimTolTool, MaterialTool, ViewTool,
  /// ClippingPlaneTool, NotesTool) repeats the ShapeTool pattern with its own entry point and
  /// wrapper class.
  /// </summary>
  public static XCAFDoc_LayerTool LayerTool(OCC.TDF.TDF_Label acces) {
    XCAFDoc_LayerTool ret = new XCAFDoc_LayerTool(OCC.SWIG.OCCwrapCSharpPINVOKE.XCAFDoc_DocumentTool_LayerTool(OCC.TDF.TDF_Label.getCPtr(acces)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool CheckLayerTool(OCC.TDF.TDF_Label theAcces) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.XCAFDoc_DocumentTool_CheckLayerTool(OCC.TDF.TDF_Label.getCPtr(theAcces));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns an owning XCAFDoc_DimTolTool wrapper, with CheckDimTolTool as its bool-only
  /// counterpart.
  /// </summary>
  public static XCAFDoc_DimTolTool DimTolTool(OCC.TDF.TDF_Label acces) {
    XCAFDoc_DimTolTool ret = new XCAFDoc_DimTolTool(OCC.SWIG.OCCwrapCSharpPINVOKE.XCAFDoc_DocumentTool_DimTolTool(OCC.TDF.TDF_Label.getCPtr(acces)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool CheckDimTolTool(OCC.TDF.TDF_Label theAcces) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.XCAFDoc_DocumentTool_CheckDimTolTool(OCC.TDF.TDF_Label.getCPtr(theAcces));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static XCAFDoc_MaterialTool MaterialTool(OCC.TDF.TDF_Label acces) {
    XCAFDoc_MaterialTool ret = new XCAFDoc_MaterialTool(OCC.SWIG.OCCwrapCSharpPINVOKE.XCAFDoc_DocumentTool_MaterialTool(OCC.TDF.TDF_Label.getCPtr(acces)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool CheckMaterialTool(OCC.TDF.TDF_Label theAcces) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.XCAFDoc_DocumentTool_CheckMaterialTool(OCC.TDF.TDF_Label.getCPtr(theAcces));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns an owning XCAFDoc_ViewTool wrapper around the native result.
  /// </summary>
  public static XCAFDoc_ViewTool ViewTool(OCC.TDF.TDF_Label acces) {
    XCAFDoc_ViewTool ret = new XCAFDoc_ViewTool(OCC.SWIG.OCCwrapCSharpPINVOKE.XCAFDoc_DocumentTool_ViewTool(OCC.TDF.TDF_Label.getCPtr(acces)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool CheckViewTool(OCC.TDF.TDF_Label theAcces) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.XCAFDoc_DocumentTool_CheckViewTool(OCC.TDF.TDF_Label.getCPtr(theAcces));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static XCAFDoc_ClippingPlaneTool ClippingPlaneTool(OCC.TDF.TDF_Label acces) {
    XCAFDoc_ClippingPlaneTool ret = new XCAFDoc_ClippingPlaneTool(OCC.SWIG.OCCwrapCSharpPINVOKE.XCAFDoc_DocumentTool_ClippingPlaneTool(OCC.TDF.TDF_Label.getCPtr(acces)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool CheckClippingPlaneTool(OCC.TDF.TDF_Label theAcces) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.XCAFDoc_DocumentTool_CheckClippingPlaneTool(OCC.TDF.TDF_Label.getCPtr(theAcces));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns an owning XCAFDoc_NotesTool wrapper, the last of the typed tool accessors.
  /// </summary>
  public static XCAFDoc_NotesTool NotesTool(OCC.TDF.TDF_Label acces) {
    XCAFDoc_NotesTool ret = new XCAFDoc_NotesTool(OCC.SWIG.OCCwrapCSharpPINVOKE.XCAFDoc_DocumentTool_NotesTool(OCC.TDF.TDF_Label.getCPtr(acces)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool CheckNotesTool(OCC.TDF.TDF_Label theAcces) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.XCAFDoc_DocumentTool_CheckNotesTool(OCC.TDF.TDF_Label.getCPtr(theAcces));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The base-unit enum is cast to int before the call, so the numeric values of
  /// UnitsMethods_LengthUnit are what the native side receives. theResut is passed by ref, so the
  /// native call writes straight into the caller's variable, and the returned bool is the native
  /// result.
  /// </summary>
  public static bool GetLengthUnit(OCC.TDocStd.TDocStd_Document theDoc, ref double theResut, OCC.UnitsMethods.UnitsMethods_LengthUnit theBaseUnit) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.XCAFDoc_DocumentTool_GetLengthUnit__SWIG_0(OCC.Standard.Standard_Transient.getCPtr(theDoc), ref theResut, (int)theBaseUnit);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same as the overload above without a base unit. It calls the __SWIG_1 entry point, so which
  /// base unit applies is decided natively.
  /// </summary>
  public static bool GetLengthUnit(OCC.TDocStd.TDocStd_Document theDoc, ref double theResut) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.XCAFDoc_DocumentTool_GetLengthUnit__SWIG_1(OCC.Standard.Standard_Transient.getCPtr(theDoc), ref theResut);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The numbering here runs the other way from GetLengthUnit: this two-argument form uses __SWIG_0
  /// and the three-argument form uses __SWIG_1. Match entry points by signature, not by suffix.
  /// </summary>
  public static void SetLengthUnit(OCC.TDocStd.TDocStd_Document theDoc, double theUnitValue) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.XCAFDoc_DocumentTool_SetLengthUnit__SWIG_0(OCC.Standard.Standard_Transient.getCPtr(theDoc), theUnitValue);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The value and the int-cast base unit go straight to the native call. Nothing comes back, so
  /// the pending check is the only way a failure is reported.
  /// </summary>
  public static void SetLengthUnit(OCC.TDocStd.TDocStd_Document theDoc, double theUnitValue, OCC.UnitsMethods.UnitsMethods_LengthUnit theBaseUnit) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.XCAFDoc_DocumentTool_SetLengthUnit__SWIG_1(OCC.Standard.Standard_Transient.getCPtr(theDoc), theUnitValue, (int)theBaseUnit);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a new native object and takes ownership of it. The chained constructor runs before
  /// this body, so the pending check happens after the managed wrapper already holds the pointer.
  /// </summary>
  public XCAFDoc_DocumentTool() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_XCAFDoc_DocumentTool(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Instance method that acts on the native object behind swigCPtr, which is inherited from the
  /// base class.
  /// </summary>
  public void Init() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.XCAFDoc_DocumentTool_Init(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Overrides the base virtual, so a call through a base-typed reference reaches this native entry
  /// point. forceIt is passed unchanged and the native bool is returned.
  /// </summary>
  public override bool AfterRetrieval(bool forceIt) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.XCAFDoc_DocumentTool_AfterRetrieval__SWIG_0(swigCPtr, forceIt);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The parameterless overload calls its own entry point (__SWIG_1) rather than forwarding to the
  /// overload above with a managed default.
  /// </summary>
  public override bool AfterRetrieval() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.XCAFDoc_DocumentTool_AfterRetrieval__SWIG_1(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Declared new to hide the base static of the same name. Which version runs depends on the class
  /// named at the call site.
  /// </summary>
  public static new string get_type_name() {
    string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.XCAFDoc_DocumentTool_get_type_name();
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Accepts any Standard_Transient wrapper and wraps the native result as an owning
  /// XCAFDoc_DocumentTool. No type test happens in managed code, so whether T really is this type
  /// is decided natively.
  /// </summary>
  public static XCAFDoc_DocumentTool DownCast(OCC.Standard.Standard_Transient T) {
    XCAFDoc_DocumentTool ret = new XCAFDoc_DocumentTool(OCC.SWIG.OCCwrapCSharpPINVOKE.XCAFDoc_DocumentTool_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Also hides the base static, and returns a fresh owning Standard_Type wrapper on every call.
  /// </summary>
  public new static OCC.Standard.Standard_Type TypeOf() {
    OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.XCAFDoc_DocumentTool_TypeOf(), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
