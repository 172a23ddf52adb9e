/*
 * Wraps a native tessellated edge type that declares only construction, type name, down-cast and
 * type lookup on top of its parent. Each call goes to the native layer and checks the
 * pending-exception flag before it returns.
 */
namespace OCC {
    namespace StepVisual {

public class StepVisual_CubicBezierTessellatedEdge : StepVisual_TessellatedEdge {
  public StepVisual_CubicBezierTessellatedEdge(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  protected override void disposeUnused() {
  }

  private void ensureTransientInheritance() {
    checkTransientInheritance();

  }

  /// <summary>
  /// Allocates a new native edge and owns it; this class declares no Init, so setting its data is
  /// left to the parent type.
  /// </summary>
  public StepVisual_CubicBezierTessellatedEdge() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepVisual_CubicBezierTessellatedEdge(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public new static string get_type_name() {
    // Declared new static, so the class named in the call decides which type name is returned.
    string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_CubicBezierTessellatedEdge_get_type_name();
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static new StepVisual_CubicBezierTessellatedEdge DownCast(OCC.Standard.Standard_Transient T) {
    // Use this when an edge arrives typed as Standard_Transient; the result of the native
    // down-cast is wrapped as an owned instance.
    StepVisual_CubicBezierTessellatedEdge ret = new StepVisual_CubicBezierTessellatedEdge(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_CubicBezierTessellatedEdge_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static new OCC.Standard.Standard_Type TypeOf() {
    OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_CubicBezierTessellatedEdge_TypeOf(), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

    }
}
