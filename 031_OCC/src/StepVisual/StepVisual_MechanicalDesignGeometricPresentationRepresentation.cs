/*
 * Adds no behaviour to StepVisual_PresentationRepresentation beyond creation and type
 * identification. The pointer goes to the base unchanged, and the base manages its release
 * according to the ownership flag. The static name, type descriptor and downcast members hide the
 * base ones, so a call through this class reports this type.
 */
namespace OCC.StepVisual {
    using System;
    
    public class StepVisual_MechanicalDesignGeometricPresentationRepresentation : StepVisual_PresentationRepresentation {
         /// <summary>
         /// Passes both the pointer and the ownership flag directly to the base; no separate
         /// pointer is kept here.
         /// </summary>
         public StepVisual_MechanicalDesignGeometricPresentationRepresentation(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {}
        
        /// <summary>
        /// Empty override, so no extra cleanup happens for this type.
        /// </summary>
        protected override void disposeUnused () {
        }

        private void ensureTransientInheritance() {
            checkTransientInheritance();
        }
        
    /// <summary>
    /// Owns the freshly created native object; a pending native exception is raised only after it
    /// has been wrapped.
    /// </summary>
    public StepVisual_MechanicalDesignGeometricPresentationRepresentation() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepVisual_MechanicalDesignGeometricPresentationRepresentation(), true) {
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

    public new static string get_type_name() {
    string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_MechanicalDesignGeometricPresentationRepresentation_get_type_name();
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sends T's transient handle to the native downcast and returns the result as a new owning
  /// wrapper.
  /// </summary>
  public new static StepVisual_MechanicalDesignGeometricPresentationRepresentation DownCast(OCC.Standard.Standard_Transient T) {
    StepVisual_MechanicalDesignGeometricPresentationRepresentation ret = new StepVisual_MechanicalDesignGeometricPresentationRepresentation(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_MechanicalDesignGeometricPresentationRepresentation_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Hides the base TypeOf, so calling it through the base class returns the base descriptor
  /// instead.
  /// </summary>
  public new static OCC.Standard.Standard_Type TypeOf() {
    OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_MechanicalDesignGeometricPresentationRepresentation_TypeOf(), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
