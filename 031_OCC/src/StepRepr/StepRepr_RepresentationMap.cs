/*
 * Wraps a native representation map that links one representation item, the mapping origin, to a
 * representation, the mapped representation. Init sets both links together, and each Set and
 * getter pair handles one, passing native pointers obtained with getCPtr. Every call is followed
 * by a pending-exception check that throws the retrieved native error. The getters build new
 * owning StepRepr_RepresentationItem and StepRepr_Representation wrappers, so a chain such as
 * map.MappedRepresentation().ItemsValue(n) creates two managed wrappers along the way.
 */
namespace OCC.StepRepr {
public class StepRepr_RepresentationMap : OCC.Standard.Standard_Transient {
  public StepRepr_RepresentationMap(System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  protected override void disposeUnused() {}
  private void ensureTransientInheritance() {
    checkTransientInheritance();
  }

  public StepRepr_RepresentationMap() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepRepr_RepresentationMap(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The origin goes first and the representation second; both are passed through
  /// Standard_Transient.getCPtr, so any wrapper of the declared types or their subclasses is
  /// accepted.
  /// </summary>
  public void Init(StepRepr_RepresentationItem aMappingOrigin, StepRepr_Representation aMappedRepresentation) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepRepr_RepresentationMap_Init(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(aMappingOrigin), OCC.Standard.Standard_Transient.getCPtr(aMappedRepresentation));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetMappingOrigin(StepRepr_RepresentationItem aMappingOrigin) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepRepr_RepresentationMap_SetMappingOrigin(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(aMappingOrigin));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The wrapper type is fixed at StepRepr_RepresentationItem by this line, whatever the native
  /// item's actual type; DownCast on a more specific class is the way to reach a narrower wrapper.
  /// </summary>
  public StepRepr_RepresentationItem MappingOrigin() {
    StepRepr_RepresentationItem ret = new StepRepr_RepresentationItem(OCC.SWIG.OCCwrapCSharpPINVOKE.StepRepr_RepresentationMap_MappingOrigin(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetMappedRepresentation(StepRepr_Representation aMappedRepresentation) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepRepr_RepresentationMap_SetMappedRepresentation(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(aMappedRepresentation));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A fresh owning wrapper is built per call, so calling MappedRepresentation twice yields two
  /// managed objects over whatever pointer the native getter returns.
  /// </summary>
  public StepRepr_Representation MappedRepresentation() {
    StepRepr_Representation ret = new StepRepr_Representation(OCC.SWIG.OCCwrapCSharpPINVOKE.StepRepr_RepresentationMap_MappedRepresentation(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static new string get_type_name() {
    string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepRepr_RepresentationMap_get_type_name();
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static new StepRepr_RepresentationMap DownCast(OCC.Standard.Standard_Transient T) {
    StepRepr_RepresentationMap ret = new StepRepr_RepresentationMap(OCC.SWIG.OCCwrapCSharpPINVOKE.StepRepr_RepresentationMap_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Hides the base TypeOf, so StepRepr_RepresentationMap.TypeOf() asks the native side for this
  /// class's type descriptor.
  /// </summary>
  public static new OCC.Standard.Standard_Type TypeOf() {
    OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.StepRepr_RepresentationMap_TypeOf(), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
