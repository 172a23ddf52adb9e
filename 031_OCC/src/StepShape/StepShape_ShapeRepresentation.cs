/*
 * Wraps a native shape representation that adds no members of its own beyond
 * StepRepr_Representation, offering only construction and run-time type queries. Each call goes
 * through SWIG P/Invoke and rethrows any native exception left pending.
 */
namespace OCC.StepShape {
  using System;

  public class StepShape_ShapeRepresentation : OCC.StepRepr.StepRepr_Representation {
    public StepShape_ShapeRepresentation(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
    }
    protected override void disposeUnused() {

    }

    private void ensureTransientInheritance() {
      this.checkTransientInheritance();
    }

    /// <summary>
    /// Allocates a new native object and marks this wrapper as its owner.
    /// </summary>
    public StepShape_ShapeRepresentation() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepShape_ShapeRepresentation(), true) {
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) {
        throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      }
    }

    public new static string get_type_name() {
      string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_ShapeRepresentation_get_type_name();
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) {
        throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      }
      return ret;
    }

    /// <summary>
    /// Wraps whatever pointer the native cast returns in a new owning wrapper, so the result is
    /// never a null reference.
    /// </summary>
    public static StepShape_ShapeRepresentation DownCast(OCC.Standard.Standard_Transient T) {
      StepShape_ShapeRepresentation ret = new StepShape_ShapeRepresentation(OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_ShapeRepresentation_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) {
        throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      }
      return ret;
    }

    /// <summary>
    /// Returns a new owning Standard_Type wrapper for this class's native type descriptor.
    /// </summary>
    public new static OCC.Standard.Standard_Type TypeOf() {
      OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_ShapeRepresentation_TypeOf(), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) {
        throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      }
      return ret;
    }

  }
}
