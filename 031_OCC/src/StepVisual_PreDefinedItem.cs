/*
 * Wraps a native predefined item, a transient entity identified only by a name. It is the base of
 * the predefined curve and text font wrappers, which inherit its name accessors. Init and SetName
 * both store the name through the native object, and Name returns it wrapped afresh. Every native
 * call is followed by a pending-exception check that rethrows any recorded error.
 */
namespace OCC {
namespace StepVisual {

public class StepVisual_PreDefinedItem : OCC.Standard.Standard_Transient {
  /// <summary>
  /// Adopts an existing native pointer; the ownership flag is forwarded to the base transient
  /// wrapper.
  /// </summary>
  public StepVisual_PreDefinedItem(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  protected override void disposeUnused() {
  }
private void ensureTransientInheritance() {
checkTransientInheritance();}

  /// <summary>
  /// Creates a native item owned by this wrapper; the name stays unset until Init or SetName runs.
  /// </summary>
  public StepVisual_PreDefinedItem() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepVisual_PreDefinedItem(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Sets the name as part of initialization; it goes through a different native entry than
  /// SetName.
  /// </summary>
  public void Init(OCC.TCollection.TCollection_HAsciiString aName) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_PreDefinedItem_Init(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(aName));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Replaces the stored name, passing it as a transient handle pointer.
  /// </summary>
  public void SetName(OCC.TCollection.TCollection_HAsciiString aName) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_PreDefinedItem_SetName(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(aName));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reads the name back on each call and wraps it in a new owning instance, so the result is not
  /// shared between calls.
  /// </summary>
  public OCC.TCollection.TCollection_HAsciiString Name() {
    OCC.TCollection.TCollection_HAsciiString ret = new OCC.TCollection.TCollection_HAsciiString(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_PreDefinedItem_Name(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static new string get_type_name() {
    string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_PreDefinedItem_get_type_name();
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wraps the native downcast result in a new owning instance; the managed side does not check it.
  /// </summary>
  public static new StepVisual_PreDefinedItem DownCast(OCC.Standard.Standard_Transient T) {
    StepVisual_PreDefinedItem ret = new StepVisual_PreDefinedItem(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_PreDefinedItem_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static new OCC.Standard.Standard_Type TypeOf() {
    OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_PreDefinedItem_TypeOf(), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
}
