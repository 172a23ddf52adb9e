/*
 * Wraps a native colour that refers to a predefined item instead of holding its own values. The
 * item is stored and read back through the native object via a setter and getter pair. The item
 * travels as a transient handle pointer. After each native call any recorded native error is
 * rethrown as a managed exception.
 */
namespace OCC {
namespace StepVisual {

public class StepVisual_PreDefinedColour : OCC.StepVisual.StepVisual_Colour {
  /// <summary>
  /// Adopts a native pointer, passing the ownership flag through to the base Colour wrapper.
  /// </summary>
  public StepVisual_PreDefinedColour(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  protected override void disposeUnused() {
  }
private void ensureTransientInheritance() {
checkTransientInheritance();}

  /// <summary>
  /// Creates a new native colour owned by this wrapper; no item is set until SetPreDefinedItem is
  /// called.
  /// </summary>
  public StepVisual_PreDefinedColour() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepVisual_PreDefinedColour(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Accepts any PreDefinedItem wrapper, including font subclasses, since only its transient
  /// pointer is passed.
  /// </summary>
  public void SetPreDefinedItem(OCC.StepVisual.StepVisual_PreDefinedItem item) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_PreDefinedColour_SetPreDefinedItem(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(item));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns a base PreDefinedItem wrapper built fresh on each call; DownCast on a subclass
  /// recovers a more specific type.
  /// </summary>
  public OCC.StepVisual.StepVisual_PreDefinedItem GetPreDefinedItem() {
    OCC.StepVisual.StepVisual_PreDefinedItem ret = new OCC.StepVisual.StepVisual_PreDefinedItem(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_PreDefinedColour_GetPreDefinedItem(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Hides the base static so this class's native name is reported.
  /// </summary>
  public static new string get_type_name() {
    string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_PreDefinedColour_get_type_name();
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wraps the native downcast result in a new owning instance without checking it here.
  /// </summary>
  public static new StepVisual_PreDefinedColour DownCast(OCC.Standard.Standard_Transient T) {
    StepVisual_PreDefinedColour ret = new StepVisual_PreDefinedColour(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_PreDefinedColour_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Gives the native type descriptor of this class as an owning Standard_Type.
  /// </summary>
  public static new OCC.Standard.Standard_Type TypeOf() {
    OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_PreDefinedColour_TypeOf(), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
}
