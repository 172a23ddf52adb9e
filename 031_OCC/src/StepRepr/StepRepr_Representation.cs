/*
 * Wraps a native representation that ties a name, an array of representation items and a
 * representation context together. Init sets all three in one native call, while the Set and
 * getter pairs work on one part each; ItemsValue and NbItems read a single item and the count
 * without the caller fetching the whole array. Each method passes swigCPtr to its
 * OCCwrapCSharpPINVOKE function and then rethrows any pending native exception before returning.
 * Returned objects are new owning wrappers, and StepRepr_RepresentationMap in this document takes
 * and returns this type as its mapped representation.
 */
namespace OCC.StepRepr {
public class StepRepr_Representation : OCC.Standard.Standard_Transient {
  /// <summary>
  /// Lets other wrappers, such as StepRepr_RepresentationMap.MappedRepresentation and DownCast,
  /// adopt a native pointer; the ownership flag goes straight to the base class.
  /// </summary>
  public StepRepr_Representation(System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  protected override void disposeUnused() {}
  private void ensureTransientInheritance() {
    checkTransientInheritance();
  }

  /// <summary>
  /// The native object exists before the pending check; if that check throws, the exception leaves
  /// this constructor after the base has already taken the pointer.
  /// </summary>
  public StepRepr_Representation() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepRepr_Representation(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The items array and context are passed as native pointers from getCPtr; this wrapper stores
  /// neither managed object, so later reads come back as new wrappers around whatever the native
  /// side returns.
  /// </summary>
  public void Init(OCC.TCollection.TCollection_HAsciiString aName, StepRepr_HArray1OfRepresentationItem aItems, StepRepr_RepresentationContext aContextOfItems) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepRepr_Representation_Init(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(aName), OCC.Standard.Standard_Transient.getCPtr(aItems), OCC.Standard.Standard_Transient.getCPtr(aContextOfItems));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetName(OCC.TCollection.TCollection_HAsciiString aName) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepRepr_Representation_SetName(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(aName));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public OCC.TCollection.TCollection_HAsciiString Name() {
    OCC.TCollection.TCollection_HAsciiString ret = new OCC.TCollection.TCollection_HAsciiString(OCC.SWIG.OCCwrapCSharpPINVOKE.StepRepr_Representation_Name(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetItems(StepRepr_HArray1OfRepresentationItem aItems) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepRepr_Representation_SetItems(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(aItems));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the whole array as a new owning wrapper; to read one item, ItemsValue avoids building
  /// the array wrapper.
  /// </summary>
  public StepRepr_HArray1OfRepresentationItem Items() {
    StepRepr_HArray1OfRepresentationItem ret = new StepRepr_HArray1OfRepresentationItem(OCC.SWIG.OCCwrapCSharpPINVOKE.StepRepr_Representation_Items(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// num is passed through unchanged with no range check on this side, so any bounds check is the
  /// native call's, and any exception it records is rethrown below.
  /// </summary>
  public StepRepr_RepresentationItem ItemsValue(int num) {
    StepRepr_RepresentationItem ret = new StepRepr_RepresentationItem(OCC.SWIG.OCCwrapCSharpPINVOKE.StepRepr_Representation_ItemsValue(swigCPtr, num), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The count comes from a native call each time and is not cached in this class.
  /// </summary>
  public int NbItems() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepRepr_Representation_NbItems(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetContextOfItems(StepRepr_RepresentationContext aContextOfItems) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepRepr_Representation_SetContextOfItems(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(aContextOfItems));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public StepRepr_RepresentationContext ContextOfItems() {
    StepRepr_RepresentationContext ret = new StepRepr_RepresentationContext(OCC.SWIG.OCCwrapCSharpPINVOKE.StepRepr_Representation_ContextOfItems(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static new string get_type_name() {
    string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepRepr_Representation_get_type_name();
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static new StepRepr_Representation DownCast(OCC.Standard.Standard_Transient T) {
    StepRepr_Representation ret = new StepRepr_Representation(OCC.SWIG.OCCwrapCSharpPINVOKE.StepRepr_Representation_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Because new hides the base TypeOf, the type returned depends on the class named at the call
  /// site, not on the object's runtime type.
  /// </summary>
  public static new OCC.Standard.Standard_Type TypeOf() {
    OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.StepRepr_Representation_TypeOf(), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
