/*
 * Wraps a native integer-valued selection member whose value is written and read as a
 * StepVisual_MarkerType. Unlike the selection wrappers around it, it keeps no pointer field of its
 * own. The pointer goes to the base unchanged, and the inherited swigCPtr is used for every call.
 * Static members return the runtime type name, the type descriptor and a downcast wrapper.
 */
namespace OCC.StepVisual {
    using System;
    
    public class StepVisual_MarkerMember : OCC.StepData.StepData_SelectInt {
         /// <summary>
         /// Passes the pointer to the base without an upcast, leaving ownership and release to the
         /// base.
         /// </summary>
         public StepVisual_MarkerMember(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {}
        
        /// <summary>
        /// Empty override, so this class adds no disposal work of its own.
        /// </summary>
        protected override void disposeUnused () {
        }

        private void ensureTransientInheritance() {
            checkTransientInheritance();
        }
        
    public StepVisual_MarkerMember() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepVisual_MarkerMember(), true) {
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

    /// <summary>
    /// The enum crosses to native code as its underlying int. Value casts the int back, and C#
    /// allows that cast even for an int that matches no declared member, so no range check happens
    /// here.
    /// </summary>
    public void SetValue(StepVisual_MarkerType val) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_MarkerMember_SetValue(swigCPtr, (int)val);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public StepVisual_MarkerType Value() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_MarkerMember_Value(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return (StepVisual_MarkerType)ret;
    }

    /// <summary>
    /// Declared new, this hides the base's static of the same name, so a call made through the base
    /// type still reaches the base version.
    /// </summary>
    public new static string get_type_name() {
    string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_MarkerMember_get_type_name();
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Converts T to its Standard_Transient handle and wraps whatever pointer comes back as an owning
  /// StepVisual_MarkerMember.
  /// </summary>
  public new static StepVisual_MarkerMember DownCast(OCC.Standard.Standard_Transient T) {
    StepVisual_MarkerMember ret = new StepVisual_MarkerMember(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_MarkerMember_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public new static OCC.Standard.Standard_Type TypeOf() {
    OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_MarkerMember_TypeOf(), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
