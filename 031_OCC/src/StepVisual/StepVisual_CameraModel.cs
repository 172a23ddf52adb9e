/*
 * Wraps the native camera model, which the two- and three-dimensional camera classes here extend,
 * and adds no data members of its own on the C# side. Construction, type naming, down-casting and
 * type lookup each make one native call and then rethrow any pending native exception. Objects
 * come from the parameterless constructor, which owns the new native object, or from the pointer
 * constructor, which takes ownership from the caller's flag.
 */
using System;

namespace OCC.StepVisual {
  public class StepVisual_CameraModel : OCC.StepGeom.StepGeom_GeometricRepresentationItem {
    public StepVisual_CameraModel(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
    }

    protected override void disposeUnused() {
    }

    private void ensureTransientInheritance() {
      checkTransientInheritance();
    }

    // Constructors
    public StepVisual_CameraModel() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepVisual_CameraModel(), true) {
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public static string get_type_name() {
      string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_CameraModel_get_type_name();
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    // Static methods
    public static StepVisual_CameraModel DownCast(OCC.Standard.Standard_Transient T) {
      // Ownership is set to true, so this wrapper is handled apart from the one passed in as T,
      // and disposing one does not depend on the other.
      StepVisual_CameraModel ret = new StepVisual_CameraModel(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_CameraModel_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public static OCC.Standard.Standard_Type TypeOf() {
      OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_CameraModel_TypeOf(), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

  }

}
