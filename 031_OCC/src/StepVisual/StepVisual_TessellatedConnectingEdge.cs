/*
 * Wraps a native tessellated connecting edge, which extends the tessellated edge wrapper with a
 * smoothness value, two adjacent tessellated faces and one integer line strip per face. Each
 * method passes swigCPtr to a single native entry point and then rethrows any exception that call
 * left pending, so a failed native call never returns a partial result to the caller. Getters for
 * faces and strips build a new owning wrapper on every call, and each such wrapper must be
 * disposed on its own, apart from this edge. Init sets the inherited edge fields and this class's
 * fields in one call, while each setter changes a single field.
 */
namespace OCC.StepVisual {
using System;

public class StepVisual_TessellatedConnectingEdge : StepVisual_TessellatedEdge {
  /// <summary>
  /// Adopts an existing native pointer, and cMemoryOwn decides whether disposing the wrapper also
  /// releases the native object. Both values go to the base wrapper unchanged.
  /// </summary>
  public StepVisual_TessellatedConnectingEdge(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  /// <summary>
  /// Left empty, so this class adds no release step beyond what the base wrapper already does.
  /// </summary>
  protected override void  disposeUnused() {
  }

  /// <summary>
  /// Private forwarder to the inherited checkTransientInheritance.
  /// </summary>
  void ensureTransientInheritance() {
    checkTransientInheritance();
  }

  /// <summary>
  /// Creates an empty native edge that this wrapper owns. The pending-exception check runs only
  /// after the chained constructor has stored the pointer, so a native constructor failure still
  /// throws from here.
  /// </summary>
  public StepVisual_TessellatedConnectingEdge() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepVisual_TessellatedConnectingEdge(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The first five parameters fill the inherited edge fields, the same ones TessellatedEdge.Init
  /// takes. theHasTessellatedEdge_GeometricLink is passed as a separate flag next to the link
  /// value, so the native side knows whether the link is present.
  /// </summary>
  public void Init(OCC.TCollection.TCollection_HAsciiString theRepresentationItem_Name, StepVisual_CoordinatesList theTessellatedEdge_Coordinates, bool theHasTessellatedEdge_GeometricLink, StepVisual_EdgeOrCurve theTessellatedEdge_GeometricLink, OCC.TColStd.TColStd_HArray1OfInteger theTessellatedEdge_LineStrip, OCC.StepData.StepData_Logical theSmooth, StepVisual_TessellatedFace theFace1, StepVisual_TessellatedFace theFace2, OCC.TColStd.TColStd_HArray1OfInteger theLineStripFace1, OCC.TColStd.TColStd_HArray1OfInteger theLineStripFace2) {
    // theSmooth crosses the boundary as its integer enum value, and Smooth() casts it back, so the
    // C# enum values must match the native ones. For example, a member with value 2 goes out as 2
    // and returns as the same member.
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_TessellatedConnectingEdge_Init(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theRepresentationItem_Name), OCC.Standard.Standard_Transient.getCPtr(theTessellatedEdge_Coordinates), theHasTessellatedEdge_GeometricLink, StepVisual_EdgeOrCurve.getCPtr(theTessellatedEdge_GeometricLink), OCC.Standard.Standard_Transient.getCPtr(theTessellatedEdge_LineStrip), (int)theSmooth, OCC.Standard.Standard_Transient.getCPtr(theFace1), OCC.Standard.Standard_Transient.getCPtr(theFace2), OCC.Standard.Standard_Transient.getCPtr(theLineStripFace1), OCC.Standard.Standard_Transient.getCPtr(theLineStripFace2));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public OCC.StepData.StepData_Logical Smooth() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_TessellatedConnectingEdge_Smooth(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return (OCC.StepData.StepData_Logical)ret;
  }

  public void SetSmooth(OCC.StepData.StepData_Logical theSmooth) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_TessellatedConnectingEdge_SetSmooth(swigCPtr, (int)theSmooth);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public StepVisual_TessellatedFace Face1() {
    // Each call wraps the returned pointer in a new owning wrapper, so two calls give two separate
    // C# objects.
    StepVisual_TessellatedFace ret = new StepVisual_TessellatedFace(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_TessellatedConnectingEdge_Face1(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetFace1(StepVisual_TessellatedFace theFace1) {
    // The face pointer is obtained through Standard_Transient.getCPtr, the same accessor that Init
    // uses for theFace1.
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_TessellatedConnectingEdge_SetFace1(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theFace1));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public StepVisual_TessellatedFace Face2() {
    StepVisual_TessellatedFace ret = new StepVisual_TessellatedFace(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_TessellatedConnectingEdge_Face2(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetFace2(StepVisual_TessellatedFace theFace2) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_TessellatedConnectingEdge_SetFace2(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theFace2));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the whole strip for Face1 as a new owning array wrapper. NbLineStripFace1 and
  /// LineStripFace1Value read the count and single entries without creating that wrapper.
  /// </summary>
  public OCC.TColStd.TColStd_HArray1OfInteger LineStripFace1() {
    OCC.TColStd.TColStd_HArray1OfInteger ret = new OCC.TColStd.TColStd_HArray1OfInteger(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_TessellatedConnectingEdge_LineStripFace1(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetLineStripFace1(OCC.TColStd.TColStd_HArray1OfInteger theLineStripFace1) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_TessellatedConnectingEdge_SetLineStripFace1(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theLineStripFace1));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public int NbLineStripFace1() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_TessellatedConnectingEdge_NbLineStripFace1(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// No range check is done here. theNum reaches the native side as given, and any native error is
  /// rethrown by the next line.
  /// </summary>
  public int LineStripFace1Value(int theNum) {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_TessellatedConnectingEdge_LineStripFace1Value(swigCPtr, theNum);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OCC.TColStd.TColStd_HArray1OfInteger LineStripFace2() {
    // Same pattern as LineStripFace1, applied to the strip that belongs to Face2.
    OCC.TColStd.TColStd_HArray1OfInteger ret = new OCC.TColStd.TColStd_HArray1OfInteger(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_TessellatedConnectingEdge_LineStripFace2(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetLineStripFace2(OCC.TColStd.TColStd_HArray1OfInteger theLineStripFace2) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_TessellatedConnectingEdge_SetLineStripFace2(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theLineStripFace2));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public int NbLineStripFace2() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_TessellatedConnectingEdge_NbLineStripFace2(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// theNum is passed unchecked, as in LineStripFace1Value.
  /// </summary>
  public int LineStripFace2Value(int theNum) {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_TessellatedConnectingEdge_LineStripFace2Value(swigCPtr, theNum);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static and marked new, so it hides the base class's get_type_name. A call made through the
  /// base class name gets the base's name instead.
  /// </summary>
  public static new string get_type_name() {
    string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_TessellatedConnectingEdge_get_type_name();
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native side casts T down to this type, and the returned pointer is wrapped in a new owning
  /// wrapper exactly as it comes back.
  /// </summary>
  public static new StepVisual_TessellatedConnectingEdge DownCast(OCC.Standard.Standard_Transient T) {
    StepVisual_TessellatedConnectingEdge ret = new StepVisual_TessellatedConnectingEdge(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_TessellatedConnectingEdge_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the native type descriptor for this class in a new owning wrapper on each call.
  /// </summary>
  public static new OCC.Standard.Standard_Type TypeOf() {
    OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_TessellatedConnectingEdge_TypeOf(), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
