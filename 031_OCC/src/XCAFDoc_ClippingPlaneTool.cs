/*
 * Exposes to C# a native document attribute, derived from TDataStd_GenericEmpty, that manages
 * plane entries stored under labels. The static Set attaches the tool to a label. AddClippingPlane
 * returns the label of a new entry, and that label is what IsClippingPlane, GetClippingPlane,
 * UpdateClippingPlane, SetCapping, GetCapping and RemoveClippingPlane then take. Each member
 * converts its arguments to native pointers, calls one SWIG.OCCwrapCSharpPINVOKE entry point and
 * rethrows any pending native exception before returning. Returned labels, GUIDs and types are
 * wrapped with ownership set to true.
 */
using System;

namespace OCC
{
namespace XCAFDoc
{

public class XCAFDoc_ClippingPlaneTool : global::OCC.TDataStd.TDataStd_GenericEmpty {
  /// <summary>
  /// Wraps an existing native pointer; cMemoryOwn is passed to the base to say whether this wrapper
  /// must release the native object.
  /// </summary>
  public XCAFDoc_ClippingPlaneTool(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }


  /// <summary>
  /// Empty override, so no release step is added beyond the base class.
  /// </summary>
  protected override void disposeUnused() {}

  private void ensureTransientInheritance(){checkTransientInheritance();}

  /// <summary>
  /// Allocates a new native tool that this wrapper owns; a native failure throws after the chained
  /// constructor has run.
  /// </summary>
  public XCAFDoc_ClippingPlaneTool() : this(SWIG.OCCwrapCSharpPINVOKE.new_XCAFDoc_ClippingPlaneTool(), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Attaches the tool to theLabel on the native side and wraps the returned pointer with
  /// ownership.
  /// </summary>
  public static XCAFDoc_ClippingPlaneTool Set(global::OCC.TDF.TDF_Label theLabel) {
    XCAFDoc_ClippingPlaneTool ret = new XCAFDoc_ClippingPlaneTool(SWIG.OCCwrapCSharpPINVOKE.XCAFDoc_ClippingPlaneTool_Set(global::OCC.TDF.TDF_Label.getCPtr(theLabel)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The attribute GUID is returned as an owning Standard_GUID wrapper.
  /// </summary>
  public static Standard.Standard_GUID GetID() {
    Standard.Standard_GUID ret = new Standard.Standard_GUID(SWIG.OCCwrapCSharpPINVOKE.XCAFDoc_ClippingPlaneTool_GetID(), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The label the tool works under is returned as a new owning TDF_Label wrapper.
  /// </summary>
  public global::OCC.TDF.TDF_Label BaseLabel() {
    global::OCC.TDF.TDF_Label ret = new global::OCC.TDF.TDF_Label(SWIG.OCCwrapCSharpPINVOKE.XCAFDoc_ClippingPlaneTool_BaseLabel(swigCPtr), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes theLabel to native code and returns its bool answer unchanged.
  /// </summary>
  public bool IsClippingPlane(global::OCC.TDF.TDF_Label theLabel) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.XCAFDoc_ClippingPlaneTool_IsClippingPlane(swigCPtr, global::OCC.TDF.TDF_Label.getCPtr(theLabel));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// thePlane and theName are declared ref but never reassigned here; only their native pointers
  /// are passed, so native code fills the existing objects in place, while theCapping is marshalled
  /// by ref and written back directly; the bool return is the native result.
  /// </summary>
  public bool GetClippingPlane(global::OCC.TDF.TDF_Label theLabel, ref global::OCC.gp.gp_Pln thePlane, ref global::OCC.TCollection.TCollection_ExtendedString theName, ref bool theCapping) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.XCAFDoc_ClippingPlaneTool_GetClippingPlane__SWIG_0(swigCPtr, global::OCC.TDF.TDF_Label.getCPtr(theLabel), global::OCC.gp.gp_Pln.getCPtr(thePlane), global::OCC.TCollection.TCollection_ExtendedString.getCPtr(theName), ref theCapping);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same as the ExtendedString overload, except the handle string is passed through
  /// Standard_Transient.getCPtr, so its transient base pointer is what native code receives.
  /// </summary>
  public bool GetClippingPlane(global::OCC.TDF.TDF_Label theLabel, ref global::OCC.gp.gp_Pln thePlane, global::OCC.TCollection.TCollection_HAsciiString theName, ref bool theCapping) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.XCAFDoc_ClippingPlaneTool_GetClippingPlane__SWIG_1(swigCPtr, global::OCC.TDF.TDF_Label.getCPtr(theLabel), global::OCC.gp.gp_Pln.getCPtr(thePlane), global::OCC.Standard.Standard_Transient.getCPtr(theName), ref theCapping);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Four AddClippingPlane overloads cover two name types (ExtendedString or HAsciiString) with or
  /// without a capping flag, and each returns the new entry's label as an owning wrapper.
  /// </summary>
  public global::OCC.TDF.TDF_Label AddClippingPlane(global::OCC.gp.gp_Pln thePlane, global::OCC.TCollection.TCollection_ExtendedString theName, bool theCapping) {
    global::OCC.TDF.TDF_Label ret = new global::OCC.TDF.TDF_Label(SWIG.OCCwrapCSharpPINVOKE.XCAFDoc_ClippingPlaneTool_AddClippingPlane__SWIG_0(swigCPtr, global::OCC.gp.gp_Pln.getCPtr(thePlane), global::OCC.TCollection.TCollection_ExtendedString.getCPtr(theName), theCapping), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The HAsciiString name is passed through its Standard_Transient base pointer, as in the
  /// matching GetClippingPlane overload.
  /// </summary>
  public global::OCC.TDF.TDF_Label AddClippingPlane(global::OCC.gp.gp_Pln thePlane, global::OCC.TCollection.TCollection_HAsciiString theName, bool theCapping) {
    global::OCC.TDF.TDF_Label ret = new global::OCC.TDF.TDF_Label(SWIG.OCCwrapCSharpPINVOKE.XCAFDoc_ClippingPlaneTool_AddClippingPlane__SWIG_1(swigCPtr, global::OCC.gp.gp_Pln.getCPtr(thePlane), global::OCC.Standard.Standard_Transient.getCPtr(theName), theCapping), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Omits theCapping and calls a distinct native entry point, so the capping value is whatever
  /// that entry point applies.
  /// </summary>
  public global::OCC.TDF.TDF_Label AddClippingPlane(global::OCC.gp.gp_Pln thePlane, global::OCC.TCollection.TCollection_ExtendedString theName) {
    global::OCC.TDF.TDF_Label ret = new global::OCC.TDF.TDF_Label(SWIG.OCCwrapCSharpPINVOKE.XCAFDoc_ClippingPlaneTool_AddClippingPlane__SWIG_2(swigCPtr, global::OCC.gp.gp_Pln.getCPtr(thePlane), global::OCC.TCollection.TCollection_ExtendedString.getCPtr(theName)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public global::OCC.TDF.TDF_Label AddClippingPlane(global::OCC.gp.gp_Pln thePlane, global::OCC.TCollection.TCollection_HAsciiString theName) {
    global::OCC.TDF.TDF_Label ret = new global::OCC.TDF.TDF_Label(SWIG.OCCwrapCSharpPINVOKE.XCAFDoc_ClippingPlaneTool_AddClippingPlane__SWIG_3(swigCPtr, global::OCC.gp.gp_Pln.getCPtr(thePlane), global::OCC.Standard.Standard_Transient.getCPtr(theName)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the native bool result as is; the label passed should be one produced by
  /// AddClippingPlane or listed by GetClippingPlanes.
  /// </summary>
  public bool RemoveClippingPlane(global::OCC.TDF.TDF_Label theLabel) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.XCAFDoc_ClippingPlaneTool_RemoveClippingPlane(swigCPtr, global::OCC.TDF.TDF_Label.getCPtr(theLabel));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Labels is never reassigned despite ref; native code writes into the sequence object whose
  /// pointer is passed, so the caller must supply an already constructed sequence.
  /// </summary>
  public void GetClippingPlanes(ref global::OCC.TDF.TDF_LabelSequence Labels) {
    SWIG.OCCwrapCSharpPINVOKE.XCAFDoc_ClippingPlaneTool_GetClippingPlanes(swigCPtr, global::OCC.TDF.TDF_LabelSequence.getCPtr(Labels));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Rewrites the plane and name stored under theLabelL; capping is left to SetCapping.
  /// </summary>
  public void UpdateClippingPlane(global::OCC.TDF.TDF_Label theLabelL, global::OCC.gp.gp_Pln thePlane, global::OCC.TCollection.TCollection_ExtendedString theName) {
    SWIG.OCCwrapCSharpPINVOKE.XCAFDoc_ClippingPlaneTool_UpdateClippingPlane(swigCPtr, global::OCC.TDF.TDF_Label.getCPtr(theLabelL), global::OCC.gp.gp_Pln.getCPtr(thePlane), global::OCC.TCollection.TCollection_ExtendedString.getCPtr(theName));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Stores theCapping for the entry at theClippingPlaneL through the native call.
  /// </summary>
  public void SetCapping(global::OCC.TDF.TDF_Label theClippingPlaneL, bool theCapping) {
    SWIG.OCCwrapCSharpPINVOKE.XCAFDoc_ClippingPlaneTool_SetCapping(swigCPtr, global::OCC.TDF.TDF_Label.getCPtr(theClippingPlaneL), theCapping);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the capping flag directly as the method result.
  /// </summary>
  public bool GetCapping(global::OCC.TDF.TDF_Label theClippingPlaneL) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.XCAFDoc_ClippingPlaneTool_GetCapping__SWIG_0(swigCPtr, global::OCC.TDF.TDF_Label.getCPtr(theClippingPlaneL));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Writes the flag into theCapping by ref and returns a separate native bool, so callers should
  /// check the return value before trusting theCapping.
  /// </summary>
  public bool GetCapping(global::OCC.TDF.TDF_Label theClippingPlaneL, ref bool theCapping) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.XCAFDoc_ClippingPlaneTool_GetCapping__SWIG_1(swigCPtr, global::OCC.TDF.TDF_Label.getCPtr(theClippingPlaneL), ref theCapping);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Native type name as a managed string.
  /// </summary>
  public static string get_type_name() {
    string ret = SWIG.OCCwrapCSharpPINVOKE.XCAFDoc_ClippingPlaneTool_get_type_name();
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Native cast from a generic transient, wrapped with ownership and with no null test on this
  /// side.
  /// </summary>
  public static XCAFDoc_ClippingPlaneTool DownCast(Standard.Standard_Transient T) {
    XCAFDoc_ClippingPlaneTool ret = new XCAFDoc_ClippingPlaneTool(SWIG.OCCwrapCSharpPINVOKE.XCAFDoc_ClippingPlaneTool_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Runtime type descriptor returned as an owning Standard_Type wrapper.
  /// </summary>
  public static Standard.Standard_Type TypeOf() {
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.XCAFDoc_ClippingPlaneTool_TypeOf(), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

} // namespace XCAFDoc

} // namespace OCC
