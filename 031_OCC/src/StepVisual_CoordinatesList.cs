/*
 * Wraps a native tessellated item that holds a name and an array of XYZ points. Init sends both as
 * native pointers in one call, and Points returns the array wrapped as owned. Every call ends with
 * the pending-exception check, which turns a native error into a managed exception.
 */
namespace OCC {
    namespace StepVisual {

public class StepVisual_CoordinatesList : StepVisual_TessellatedItem {
  public StepVisual_CoordinatesList(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  protected override void disposeUnused() {
  }

  private void ensureTransientInheritance() {
    checkTransientInheritance();

  }

  /// <summary>
  /// Creates a new native coordinates list and owns it; this class declares no separate point
  /// setter, so the points come in through Init.
  /// </summary>
  public StepVisual_CoordinatesList() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepVisual_CoordinatesList(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Init(OCC.TCollection.TCollection_HAsciiString theName, OCC.TColgp.TColgp_HArray1OfXYZ thePoints) {
    // theName and thePoints both go across through Standard_Transient.getCPtr, so each must be a
    // handle-based object.
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_CoordinatesList_Init(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theName), OCC.Standard.Standard_Transient.getCPtr(thePoints));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public OCC.TColgp.TColgp_HArray1OfXYZ Points() {
    // Each call wraps the native array pointer in a new owned managed object, so two calls give
    // two distinct wrappers.
    OCC.TColgp.TColgp_HArray1OfXYZ ret = new OCC.TColgp.TColgp_HArray1OfXYZ(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_CoordinatesList_Points(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public new static string get_type_name() {
    string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_CoordinatesList_get_type_name();
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static new StepVisual_CoordinatesList DownCast(OCC.Standard.Standard_Transient T) {
    // Converts a Standard_Transient reference to this type by native down-cast and wraps the
    // result as owned.
    StepVisual_CoordinatesList ret = new StepVisual_CoordinatesList(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_CoordinatesList_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static new OCC.Standard.Standard_Type TypeOf() {
    // Returns the native type descriptor for this class, hiding the parent's TypeOf.
    OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_CoordinatesList_TypeOf(), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

    }
}
