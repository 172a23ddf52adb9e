/*
 * Wraps a native tessellated wire made of an array of entries, each an edge-or-vertex selection,
 * plus an optional link to a path or composite curve in the geometric model. The whole array can
 * be replaced through SetItems or read back through Items. NbItems and ItemsValue read the count
 * or a single entry without wrapping the whole array. Each method forwards the native pointer and
 * rethrows any pending native exception.
 */
namespace OCC.StepVisual {

public class StepVisual_TessellatedWire : StepVisual_TessellatedItem {
  public StepVisual_TessellatedWire(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {}
  protected override void disposeUnused() {}
  private void ensureTransientInheritance() { checkTransientInheritance(); }

  public StepVisual_TessellatedWire() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepVisual_TessellatedWire(), true) {
  if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
}

  /// <summary>
  /// The geometric-model link is converted with the getCPtr of its own select type, not the
  /// transient one used for the name and items. Its presence is passed as a separate flag.
  /// </summary>
  public void Init(OCC.TCollection.TCollection_HAsciiString theRepresentationItem_Name, StepVisual_HArray1OfTessellatedEdgeOrVertex theItems, bool theHasGeometricModelLink, StepVisual_PathOrCompositeCurve theGeometricModelLink) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_TessellatedWire_Init(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theRepresentationItem_Name), OCC.Standard.Standard_Transient.getCPtr(theItems), theHasGeometricModelLink, StepVisual_PathOrCompositeCurve.getCPtr(theGeometricModelLink));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns a new owning wrapper around the native array pointer on every call.
  /// </summary>
  public StepVisual_HArray1OfTessellatedEdgeOrVertex Items() {
    StepVisual_HArray1OfTessellatedEdgeOrVertex ret = new StepVisual_HArray1OfTessellatedEdgeOrVertex(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_TessellatedWire_Items(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetItems(StepVisual_HArray1OfTessellatedEdgeOrVertex theItems) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_TessellatedWire_SetItems(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theItems));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Gets the count from the native object directly, so no array wrapper is built.
  /// </summary>
  public int NbItems() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_TessellatedWire_NbItems(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike the other getters, this one creates the wrapper with false for ownership and gives it a
  /// reference to this wire, so the returned entry does not own its pointer. theNum is passed on
  /// unchanged, with no range check on the managed side.
  /// </summary>
  public StepVisual_TessellatedEdgeOrVertex ItemsValue(int theNum) {
    StepVisual_TessellatedEdgeOrVertex ret = new StepVisual_TessellatedEdgeOrVertex(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_TessellatedWire_ItemsValue(swigCPtr, theNum), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wraps the native result in a new owning select object whether or not HasGeometricModelLink is
  /// true.
  /// </summary>
  public StepVisual_PathOrCompositeCurve GeometricModelLink() {
    StepVisual_PathOrCompositeCurve ret = new StepVisual_PathOrCompositeCurve(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_TessellatedWire_GeometricModelLink(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Only the link value is passed here. The presence flag set through Init is not passed by this
  /// call.
  /// </summary>
  public void SetGeometricModelLink(StepVisual_PathOrCompositeCurve theGeometricModelLink) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_TessellatedWire_SetGeometricModelLink(swigCPtr, StepVisual_PathOrCompositeCurve.getCPtr(theGeometricModelLink));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The flag is read from the native object each time, so it reflects whatever Init last supplied
  /// there.
  /// </summary>
  public bool HasGeometricModelLink() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_TessellatedWire_HasGeometricModelLink(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static string get_type_name() {
    string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_TessellatedWire_get_type_name();
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static StepVisual_TessellatedWire DownCast(OCC.Standard.Standard_Transient T) {
    StepVisual_TessellatedWire ret = new StepVisual_TessellatedWire(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_TessellatedWire_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OCC.Standard.Standard_Type TypeOf() {
    OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_TessellatedWire_TypeOf(), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}
}
