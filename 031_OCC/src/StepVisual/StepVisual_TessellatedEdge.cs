/*
 * Wraps a native tessellated edge that holds coordinates, an optional geometric link with a
 * separate presence flag, and an integer line strip. Every method passes swigCPtr to one native
 * function and then rethrows any exception that function left pending. Getters return new owning
 * wrappers. NbLineStrip and LineStripValue read the strip count and single entries without
 * building an array wrapper. StepVisual_TessellatedConnectingEdge derives from this class, and its
 * Init takes these same fields first.
 */
namespace OCC.StepVisual {
using System;

public class StepVisual_TessellatedEdge : StepVisual_TessellatedStructuredItem {
  /// <summary>
  /// cMemoryOwn passes straight to the base wrapper and decides whether disposal frees the native
  /// object.
  /// </summary>
  public StepVisual_TessellatedEdge(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  /// <summary>
  /// Empty, so disposal is left wholly to the base wrapper.
  /// </summary>
  protected override void  disposeUnused() {
  }

  void ensureTransientInheritance() {
    checkTransientInheritance();
  }

  /// <summary>
  /// Allocates and owns a fresh native edge, then rethrows any exception the native constructor
  /// left pending.
  /// </summary>
  public StepVisual_TessellatedEdge() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepVisual_TessellatedEdge(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// theHasGeometricLink is sent separately from theGeometricLink, and HasGeometricLink reads
  /// presence back from the native object.
  /// </summary>
  public void Init(OCC.TCollection.TCollection_HAsciiString theRepresentationItem_Name, StepVisual_CoordinatesList theCoordinates, bool theHasGeometricLink, StepVisual_EdgeOrCurve theGeometricLink, OCC.TColStd.TColStd_HArray1OfInteger theLineStrip) {
    // The link pointer comes from StepVisual_EdgeOrCurve.getCPtr rather than the
    // Standard_Transient accessor used for the other arguments.
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_TessellatedEdge_Init(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theRepresentationItem_Name), OCC.Standard.Standard_Transient.getCPtr(theCoordinates), theHasGeometricLink, StepVisual_EdgeOrCurve.getCPtr(theGeometricLink), OCC.Standard.Standard_Transient.getCPtr(theLineStrip));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public StepVisual_CoordinatesList Coordinates() {
    StepVisual_CoordinatesList ret = new StepVisual_CoordinatesList(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_TessellatedEdge_Coordinates(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetCoordinates(StepVisual_CoordinatesList theCoordinates) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_TessellatedEdge_SetCoordinates(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theCoordinates));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds a new owning wrapper on each call. Check HasGeometricLink to learn whether a link was
  /// set.
  /// </summary>
  public StepVisual_EdgeOrCurve GeometricLink() {
    StepVisual_EdgeOrCurve ret = new StepVisual_EdgeOrCurve(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_TessellatedEdge_GeometricLink(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetGeometricLink(StepVisual_EdgeOrCurve theGeometricLink) {
    // Takes the pointer through the same EdgeOrCurve accessor that Init uses.
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_TessellatedEdge_SetGeometricLink(swigCPtr, StepVisual_EdgeOrCurve.getCPtr(theGeometricLink));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool HasGeometricLink() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_TessellatedEdge_HasGeometricLink(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the whole strip as a new owning array wrapper. Use NbLineStrip with LineStripValue for
  /// single entries.
  /// </summary>
  public OCC.TColStd.TColStd_HArray1OfInteger LineStrip() {
    OCC.TColStd.TColStd_HArray1OfInteger ret = new OCC.TColStd.TColStd_HArray1OfInteger(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_TessellatedEdge_LineStrip(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetLineStrip(OCC.TColStd.TColStd_HArray1OfInteger theLineStrip) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_TessellatedEdge_SetLineStrip(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theLineStrip));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public int NbLineStrip() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_TessellatedEdge_NbLineStrip(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// theNum is passed without a range check, and any native error is rethrown on the next line.
  /// </summary>
  public int LineStripValue(int theNum) {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_TessellatedEdge_LineStripValue(swigCPtr, theNum);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static and new, so it hides the base version rather than overriding it.
  /// </summary>
  public static new string get_type_name() {
    string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_TessellatedEdge_get_type_name();
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native side casts T to this type, and the result is wrapped as an owning wrapper exactly
  /// as returned.
  /// </summary>
  public static new StepVisual_TessellatedEdge DownCast(OCC.Standard.Standard_Transient T) {
    StepVisual_TessellatedEdge ret = new StepVisual_TessellatedEdge(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_TessellatedEdge_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static new OCC.Standard.Standard_Type TypeOf() {
    OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_TessellatedEdge_TypeOf(), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
