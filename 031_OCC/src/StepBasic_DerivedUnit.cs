/*
 * Wraps a native STEP derived unit that holds an array of StepBasic_DerivedUnitElement entries,
 * passed as a StepBasic_HArray1OfDerivedUnitElement. The array is set in one call through Init or
 * SetElements. It can be read back whole with Elements, or counted with NbElements and read entry
 * by entry with ElementsValue. Each native call is checked for a pending native exception before
 * the method returns.
 */
namespace OCC
{
    namespace StepBasic
    {

public class StepBasic_DerivedUnit : OCC.Standard.Standard_Transient {
  
  public StepBasic_DerivedUnit(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }
  protected override void disposeUnused() {}
  private void ensureTransientInheritance() { checkTransientInheritance(); }
  
  public StepBasic_DerivedUnit() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepBasic_DerivedUnit(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }
  
  /// <summary>
  /// Init and SetElements send the same array pointer, obtained through Standard_Transient.getCPtr,
  /// to separate native entry points.
  /// </summary>
  public void Init(StepBasic_HArray1OfDerivedUnitElement elements) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_DerivedUnit_Init(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(elements));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }
  
  public void SetElements(StepBasic_HArray1OfDerivedUnitElement elements) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_DerivedUnit_SetElements(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(elements));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }
  
  /// <summary>
  /// Returns a new owning wrapper around the native array on each call.
  /// </summary>
  public StepBasic_HArray1OfDerivedUnitElement Elements() {
    StepBasic_HArray1OfDerivedUnitElement ret = new StepBasic_HArray1OfDerivedUnitElement(OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_DerivedUnit_Elements(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  
  /// <summary>
  /// NbElements gives the count that ElementsValue indices must respect; it is read through its own
  /// native call on each use.
  /// </summary>
  public int NbElements() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_DerivedUnit_NbElements(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  
  /// <summary>
  /// num goes straight to the native side with no range check here, so its valid range is whatever
  /// the native array allows. With two elements, NbElements returns 2, and each valid num yields
  /// one element wrapped as a new owned StepBasic_DerivedUnitElement.
  /// </summary>
  public StepBasic_DerivedUnitElement ElementsValue(int num) {
    StepBasic_DerivedUnitElement ret = new StepBasic_DerivedUnitElement(OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_DerivedUnit_ElementsValue(swigCPtr, num), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static new string get_type_name() {
    string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_DerivedUnit_get_type_name();
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  
  /// <summary>
  /// Wraps the native downcast result of T as an owned StepBasic_DerivedUnit; this and the other
  /// static new members hide their base class counterparts.
  /// </summary>
  public static new StepBasic_DerivedUnit DownCast(OCC.Standard.Standard_Transient T) {
    StepBasic_DerivedUnit ret = new StepBasic_DerivedUnit(OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_DerivedUnit_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static new OCC.Standard.Standard_Type TypeOf() {
    OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_DerivedUnit_TypeOf(), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  
}
    }
}
