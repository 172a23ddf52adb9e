/*
 * Wraps a native solid model that adds no members beyond StepGeom_GeometricRepresentationItem,
 * offering only construction and run-time type queries over SWIG P/Invoke, each followed by a
 * rethrow of any pending native exception.
 */
namespace OCC.StepShape {
  using System;

  public class StepShape_SolidModel : OCC.StepGeom.StepGeom_GeometricRepresentationItem {
    public StepShape_SolidModel(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
    }
    /// <summary>
    /// Empty: this level owns no extra native resources.
    /// </summary>
    protected override void disposeUnused() {

    }

    private void ensureTransientInheritance() {
      this.checkTransientInheritance();
    }

    /// <summary>
    /// Allocates a native object and makes this wrapper its owner.
    /// </summary>
    public StepShape_SolidModel() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepShape_SolidModel(), true) {
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) {
        throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      }
    }

    public new static string get_type_name() {
      string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_SolidModel_get_type_name();
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) {
        throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      }
      return ret;
    }

    /// <summary>
    /// Wraps whatever pointer the native cast returns in a new owning wrapper, so the result is
    /// never a null reference.
    /// </summary>
    public new static StepShape_SolidModel DownCast(OCC.Standard.Standard_Transient T) {
      StepShape_SolidModel ret = new StepShape_SolidModel(OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_SolidModel_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) {
        throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      }
      return ret;
    }

    public new static OCC.Standard.Standard_Type TypeOf() {
      OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_SolidModel_TypeOf(), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) {
        throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      }
      return ret;
    }

  }
}
