/*
 * Wraps a native representation item whose only own field is a name. The constructor creates the
 * native object, Init or SetName assigns the name, and Name reads it back as a new owning wrapper;
 * each goes through one OCCwrapCSharpPINVOKE call followed by a check that rethrows any pending
 * native exception. StepRepr_Representation returns instances of this class from ItemsValue, and
 * StepRepr_RepresentationMap uses one as its mapping origin.
 */
namespace OCC.StepRepr {
public class StepRepr_RepresentationItem : OCC.Standard.Standard_Transient {
  public StepRepr_RepresentationItem(System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  protected override void disposeUnused() {}
  private void ensureTransientInheritance() {
    checkTransientInheritance();
  }

  public StepRepr_RepresentationItem() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepRepr_RepresentationItem(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Init and SetName both pass one name pointer, each to a separate native function; the code here
  /// shows no other difference between them.
  /// </summary>
  public void Init(OCC.TCollection.TCollection_HAsciiString aName) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepRepr_RepresentationItem_Init(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(aName));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetName(OCC.TCollection.TCollection_HAsciiString aName) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepRepr_RepresentationItem_SetName(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(aName));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The returned wrapper is constructed with ownership true, so each call hands the caller a
  /// separate managed object over the native name.
  /// </summary>
  public OCC.TCollection.TCollection_HAsciiString Name() {
    OCC.TCollection.TCollection_HAsciiString ret = new OCC.TCollection.TCollection_HAsciiString(OCC.SWIG.OCCwrapCSharpPINVOKE.StepRepr_RepresentationItem_Name(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static new string get_type_name() {
    string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepRepr_RepresentationItem_get_type_name();
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Turns a Standard_Transient into this type's wrapper; the result is always a new owning wrapper
  /// around whatever the native cast returns.
  /// </summary>
  public static new StepRepr_RepresentationItem DownCast(OCC.Standard.Standard_Transient T) {
    StepRepr_RepresentationItem ret = new StepRepr_RepresentationItem(OCC.SWIG.OCCwrapCSharpPINVOKE.StepRepr_RepresentationItem_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static new OCC.Standard.Standard_Type TypeOf() {
    OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.StepRepr_RepresentationItem_TypeOf(), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
