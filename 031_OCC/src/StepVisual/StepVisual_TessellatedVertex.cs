/*
 * Wraps a native tessellated vertex that derives from the tessellated structured item. It holds a
 * name, a coordinate list, an optional link to a topological vertex point and a point index. Init
 * supplies every field in one native call, including an explicit flag telling whether the link is
 * present, and the setters change single fields afterwards. Every call passes this object's native
 * pointer and rethrows any exception the native side left pending.
 */
namespace OCC.StepVisual {

public class StepVisual_TessellatedVertex : StepVisual_TessellatedStructuredItem {
  public StepVisual_TessellatedVertex(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {}
  protected override void disposeUnused() {}
  private void ensureTransientInheritance() { checkTransientInheritance(); }

  public StepVisual_TessellatedVertex() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepVisual_TessellatedVertex(), true) {
  if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
}

  /// <summary>
  /// The presence of the link is passed as a separate bool next to the link handle. The caller
  /// states it explicitly, and nothing on the managed side works it out from the handle.
  /// </summary>
  public void Init(OCC.TCollection.TCollection_HAsciiString theRepresentationItem_Name, StepVisual_CoordinatesList theCoordinates, bool theHasTopologicalLink, OCC.StepShape.StepShape_VertexPoint theTopologicalLink, int thePointIndex) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_TessellatedVertex_Init(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theRepresentationItem_Name), OCC.Standard.Standard_Transient.getCPtr(theCoordinates), theHasTopologicalLink, OCC.Standard.Standard_Transient.getCPtr(theTopologicalLink), thePointIndex);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public StepVisual_CoordinatesList Coordinates() {
    StepVisual_CoordinatesList ret = new StepVisual_CoordinatesList(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_TessellatedVertex_Coordinates(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetCoordinates(StepVisual_CoordinatesList theCoordinates) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_TessellatedVertex_SetCoordinates(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theCoordinates));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Always wraps the returned pointer in a new owning object without first consulting
  /// HasTopologicalLink. Callers that need to know whether a link exists must ask
  /// HasTopologicalLink separately.
  /// </summary>
  public OCC.StepShape.StepShape_VertexPoint TopologicalLink() {
    OCC.StepShape.StepShape_VertexPoint ret = new OCC.StepShape.StepShape_VertexPoint(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_TessellatedVertex_TopologicalLink(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Only the handle is passed here. The presence flag given to Init is neither passed nor changed
  /// by this managed call.
  /// </summary>
  public void SetTopologicalLink(OCC.StepShape.StepShape_VertexPoint theTopologicalLink) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_TessellatedVertex_SetTopologicalLink(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theTopologicalLink));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reads the presence flag from the native object on each call rather than keeping a copy in the
  /// wrapper.
  /// </summary>
  public bool HasTopologicalLink() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_TessellatedVertex_HasTopologicalLink(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The index is read from the native object on every call and returned as a plain int, with no
  /// caching in the wrapper.
  /// </summary>
  public int PointIndex() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_TessellatedVertex_PointIndex(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The new index is forwarded unchanged, and nothing on the managed side checks it against the
  /// size of the coordinate list.
  /// </summary>
  public void SetPointIndex(int thePointIndex) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_TessellatedVertex_SetPointIndex(swigCPtr, thePointIndex);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public static string get_type_name() {
    string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_TessellatedVertex_get_type_name();
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static StepVisual_TessellatedVertex DownCast(OCC.Standard.Standard_Transient T) {
    StepVisual_TessellatedVertex ret = new StepVisual_TessellatedVertex(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_TessellatedVertex_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OCC.Standard.Standard_Type TypeOf() {
    OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_TessellatedVertex_TypeOf(), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}
}
