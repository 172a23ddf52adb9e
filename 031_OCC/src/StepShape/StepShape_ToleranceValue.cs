/*
 * Represents a tolerance value as a native object that holds a lower and an upper bound, each
 * typed only as Standard_Transient. Init sets both bounds in one call, and the setters change them
 * one at a time. The getters return base-typed wrappers, so a caller that needs a concrete type
 * must go through the relevant class's DownCast. The type queries are static and hide the versions
 * on Standard_Transient.
 */
namespace OCC.StepShape {
using System;

public class StepShape_ToleranceValue : OCC.Standard.Standard_Transient {
  /// <summary>
  /// Hands the pointer and ownership flag straight to the Standard_Transient constructor, which
  /// holds the handle used by every method here.
  /// </summary>
  public StepShape_ToleranceValue(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }
  
  /// <summary>
  /// Gives this type an empty override of the base hook, so no extra work is added at this level.
  /// </summary>
  protected override void disposeUnused() {
  }
  
  private void ensureTransientInheritance() {    checkTransientInheritance();
  }
  
  /// <summary>
  /// Creates an owning wrapper around a new native object, then throws if the native constructor
  /// left an error pending.
  /// </summary>
  public StepShape_ToleranceValue() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepShape_ToleranceValue(), true) {
  if(OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }
  
  /// <summary>
  /// Both bounds go to the native side in a single call. A null argument is passed as a zero handle
  /// through getCPtr.
  /// </summary>
  public void Init(OCC.Standard.Standard_Transient lower_bound, OCC.Standard.Standard_Transient upper_bound) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_ToleranceValue_Init(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(lower_bound), OCC.Standard.Standard_Transient.getCPtr(upper_bound));
    if(OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }
  
  /// <summary>
  /// Returns a fresh owning wrapper of the base type on each call. To recover the concrete bound
  /// type, pass the result to that type's DownCast.
  /// </summary>
  public OCC.Standard.Standard_Transient LowerBound() {
    OCC.Standard.Standard_Transient ret = new OCC.Standard.Standard_Transient(OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_ToleranceValue_LowerBound(swigCPtr), true);
    if(OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  
  /// <summary>
  /// Replaces only the lower bound and leaves the upper bound untouched.
  /// </summary>
  public void SetLowerBound(OCC.Standard.Standard_Transient lower_bound) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_ToleranceValue_SetLowerBound(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(lower_bound));
    if(OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }
  
  /// <summary>
  /// Returns a new base-typed wrapper each time, just as LowerBound does.
  /// </summary>
  public OCC.Standard.Standard_Transient UpperBound() {
    OCC.Standard.Standard_Transient ret = new OCC.Standard.Standard_Transient(OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_ToleranceValue_UpperBound(swigCPtr), true);
    if(OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  
  public void SetUpperBound(OCC.Standard.Standard_Transient upper_bound) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_ToleranceValue_SetUpperBound(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(upper_bound));
    if(OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }
  
  /// <summary>
  /// Because this is static and hidden with new, the class named at the call site chooses which
  /// type name is returned.
  /// </summary>
  public static new string get_type_name() {
    string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_ToleranceValue_get_type_name();
    if(OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  
  /// <summary>
  /// Passes T's handle to the native downcast and always wraps the result as a new owning
  /// StepShape_ToleranceValue. No type check is made on the C# side.
  /// </summary>
  public new static StepShape_ToleranceValue DownCast(OCC.Standard.Standard_Transient T) {
    StepShape_ToleranceValue ret = new StepShape_ToleranceValue(OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_ToleranceValue_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
    if(OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  
  /// <summary>
  /// Returns a new owning Standard_Type wrapper on each call.
  /// </summary>
  public static new OCC.Standard.Standard_Type TypeOf() {
    OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_ToleranceValue_TypeOf(), true);
    if(OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  
}

}
