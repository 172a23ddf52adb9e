using System;

namespace OCC.StepRepr {
public class StepRepr_MappedItem : StepRepr_RepresentationItem {
  public StepRepr_MappedItem(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  protected override void disposeUnused() {
  }

  private void ensureTransientInheritance() {
    checkTransientInheritance();
  }

  /// <summary>
  /// Creates a new native mapped item with ownership true; its source and target are supplied
  /// afterwards through Init or the setters.
  /// </summary>
  public StepRepr_MappedItem() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepRepr_MappedItem(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// All three arguments are passed as native handle pointers, so the item refers to the objects
  /// behind these wrappers rather than copies of their data.
  /// </summary>
  public void Init(OCC.TCollection.TCollection_HAsciiString aName, StepRepr_RepresentationMap aMappingSource, StepRepr_RepresentationItem aMappingTarget) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepRepr_MappedItem_Init(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(aName), OCC.Standard.Standard_Transient.getCPtr(aMappingSource), OCC.Standard.Standard_Transient.getCPtr(aMappingTarget));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Replaces only the source reference; the name and target stay as they were.
  /// </summary>
  public void SetMappingSource(StepRepr_RepresentationMap aMappingSource) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepRepr_MappedItem_SetMappingSource(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(aMappingSource));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public StepRepr_RepresentationMap MappingSource() {
    // A new owning wrapper is built on every call, so two calls return different managed objects
    // for the same map.
    StepRepr_RepresentationMap ret = new StepRepr_RepresentationMap(OCC.SWIG.OCCwrapCSharpPINVOKE.StepRepr_MappedItem_MappingSource(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Replaces only the target reference; the name and source are left unchanged.
  /// </summary>
  public void SetMappingTarget(StepRepr_RepresentationItem aMappingTarget) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepRepr_MappedItem_SetMappingTarget(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(aMappingTarget));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public StepRepr_RepresentationItem MappingTarget() {
    StepRepr_RepresentationItem ret = new StepRepr_RepresentationItem(OCC.SWIG.OCCwrapCSharpPINVOKE.StepRepr_MappedItem_MappingTarget(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static new string get_type_name() {
    string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepRepr_MappedItem_get_type_name();
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Hides the base DownCast; the native result is always wrapped with ownership true.
  /// </summary>
  public static new StepRepr_MappedItem DownCast(OCC.Standard.Standard_Transient T) {
    StepRepr_MappedItem ret = new StepRepr_MappedItem(OCC.SWIG.OCCwrapCSharpPINVOKE.StepRepr_MappedItem_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static new OCC.Standard.Standard_Type TypeOf() {
    OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.StepRepr_MappedItem_TypeOf(), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
