/*
 * Adds no behaviour to StepVisual_PresentationArea beyond creation and type identification. Its
 * constructor hands the pointer to the base unchanged, so ownership and release follow the base's
 * rules. The default constructor creates a native instance and owns it. The three statics hide the
 * base's versions, so callers get this type's name, type descriptor and downcast.
 */
namespace OCC.StepVisual {
    using System;
    
    public class StepVisual_MechanicalDesignGeometricPresentationArea : StepVisual_PresentationArea {
         /// <summary>
         /// Adopts an existing pointer, and cMemoryOwn is passed to the base, which decides whether
         /// it is released.
         /// </summary>
         public StepVisual_MechanicalDesignGeometricPresentationArea(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {}
        
        /// <summary>
        /// Empty override, so disposal adds nothing for this type.
        /// </summary>
        protected override void disposeUnused () {
        }

        private void ensureTransientInheritance() {
            checkTransientInheritance();
        }
        
    /// <summary>
    /// Creates and owns a new native instance, then rethrows any exception pending from that
    /// creation.
    /// </summary>
    public StepVisual_MechanicalDesignGeometricPresentationArea() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepVisual_MechanicalDesignGeometricPresentationArea(), true) {
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

    public new static string get_type_name() {
    string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_MechanicalDesignGeometricPresentationArea_get_type_name();
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Looks up T's handle through Standard_Transient.getCPtr and wraps the native result as an
  /// owning instance of this type.
  /// </summary>
  public new static StepVisual_MechanicalDesignGeometricPresentationArea DownCast(OCC.Standard.Standard_Transient T) {
    StepVisual_MechanicalDesignGeometricPresentationArea ret = new StepVisual_MechanicalDesignGeometricPresentationArea(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_MechanicalDesignGeometricPresentationArea_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Because it is declared new, the result depends on the static type used at the call site.
  /// </summary>
  public new static OCC.Standard.Standard_Type TypeOf() {
    OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_MechanicalDesignGeometricPresentationArea_TypeOf(), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
