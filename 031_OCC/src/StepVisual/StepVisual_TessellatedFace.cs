/*
 * Wraps a native tessellated face that holds coordinates, a Pnmax integer, a two-dimensional real
 * array of normals, and an optional face-or-surface geometric link with its own presence flag.
 * Each method forwards swigCPtr to one native function and rethrows any exception that function
 * left pending. Coordinates are passed and returned as an opaque handle type, not the
 * StepVisual_CoordinatesList wrapper that StepVisual_TessellatedEdge uses, so this class offers no
 * typed access to them. StepVisual_TessellatedConnectingEdge stores two of these faces.
 */
namespace OCC.StepVisual {
using System;

public class StepVisual_TessellatedFace : StepVisual_TessellatedStructuredItem {
  /// <summary>
  /// cMemoryOwn goes unchanged to the base wrapper and decides whether disposal frees the native
  /// face.
  /// </summary>
  public StepVisual_TessellatedFace(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  /// <summary>
  /// Empty, so the base wrapper handles all release work.
  /// </summary>
  protected override void  disposeUnused() {
  }

  void ensureTransientInheritance() {
    checkTransientInheritance();
  }

  /// <summary>
  /// Creates and owns an empty native face, then rethrows any exception the native constructor left
  /// pending.
  /// </summary>
  public StepVisual_TessellatedFace() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepVisual_TessellatedFace(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// thePnmax is passed without a check. theHasGeometricLink is a flag separate from
  /// theGeometricLink, whose pointer comes from StepVisual_FaceOrSurface.getCPtr.
  /// </summary>
  public void Init(OCC.TCollection.TCollection_HAsciiString theRepresentationItem_Name, OCC.SWIG.SWIGTYPE_p_opencascade__handleT_StepVisual_CoordinatesList_t theCoordinates, int thePnmax, OCC.TColStd.TColStd_HArray2OfReal theNormals, bool theHasGeometricLink, StepVisual_FaceOrSurface theGeometricLink) {
    // Coordinates use the opaque handle's own getCPtr, while the name and normals go through
    // Standard_Transient.getCPtr.
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_TessellatedFace_Init(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theRepresentationItem_Name), OCC.SWIG.SWIGTYPE_p_opencascade__handleT_StepVisual_CoordinatesList_t.getCPtr(theCoordinates), thePnmax, OCC.Standard.Standard_Transient.getCPtr(theNormals), theHasGeometricLink, StepVisual_FaceOrSurface.getCPtr(theGeometricLink));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds a new owning opaque-handle wrapper on each call, so callers must dispose each result.
  /// </summary>
  public OCC.SWIG.SWIGTYPE_p_opencascade__handleT_StepVisual_CoordinatesList_t Coordinates() {
    OCC.SWIG.SWIGTYPE_p_opencascade__handleT_StepVisual_CoordinatesList_t ret = new OCC.SWIG.SWIGTYPE_p_opencascade__handleT_StepVisual_CoordinatesList_t(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_TessellatedFace_Coordinates(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetCoordinates(OCC.SWIG.SWIGTYPE_p_opencascade__handleT_StepVisual_CoordinatesList_t theCoordinates) {
    // The same opaque handle type that Init accepts, converted with its own getCPtr.
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_TessellatedFace_SetCoordinates(swigCPtr, OCC.SWIG.SWIGTYPE_p_opencascade__handleT_StepVisual_CoordinatesList_t.getCPtr(theCoordinates));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the stored integer exactly as the native side holds it, with no conversion.
  /// </summary>
  public int Pnmax() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_TessellatedFace_Pnmax(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The value is passed through without a range check here.
  /// </summary>
  public void SetPnmax(int thePnmax) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_TessellatedFace_SetPnmax(swigCPtr, thePnmax);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns a new owning wrapper around the two-dimensional normals array on each call.
  /// </summary>
  public OCC.TColStd.TColStd_HArray2OfReal Normals() {
    OCC.TColStd.TColStd_HArray2OfReal ret = new OCC.TColStd.TColStd_HArray2OfReal(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_TessellatedFace_Normals(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetNormals(OCC.TColStd.TColStd_HArray2OfReal theNormals) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_TessellatedFace_SetNormals(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theNormals));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The count is read natively, so callers can find the number of normals without building the
  /// Normals wrapper.
  /// </summary>
  public int NbNormals() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_TessellatedFace_NbNormals(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// New owning wrapper per call. Check HasGeometricLink first to know whether a link was set.
  /// </summary>
  public StepVisual_FaceOrSurface GeometricLink() {
    StepVisual_FaceOrSurface ret = new StepVisual_FaceOrSurface(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_TessellatedFace_GeometricLink(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetGeometricLink(StepVisual_FaceOrSurface theGeometricLink) {
    // The pointer comes from the FaceOrSurface accessor, matching Init.
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_TessellatedFace_SetGeometricLink(swigCPtr, StepVisual_FaceOrSurface.getCPtr(theGeometricLink));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool HasGeometricLink() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_TessellatedFace_HasGeometricLink(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static and new, so it hides the base version and is not called through a base reference.
  /// </summary>
  public static new string get_type_name() {
    string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_TessellatedFace_get_type_name();
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Native downcast of T, and the result is wrapped as an owning face exactly as returned.
  /// </summary>
  public static new StepVisual_TessellatedFace DownCast(OCC.Standard.Standard_Transient T) {
    StepVisual_TessellatedFace ret = new StepVisual_TessellatedFace(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_TessellatedFace_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the native type descriptor for this class in a new owning wrapper.
  /// </summary>
  public static new OCC.Standard.Standard_Type TypeOf() {
    OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_TessellatedFace_TypeOf(), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
