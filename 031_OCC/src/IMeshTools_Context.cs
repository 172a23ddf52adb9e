/*
 * Wraps a native meshing context for C#. Each member passes the object's native pointer, swigCPtr,
 * to a matching OCCwrapCSharpPINVOKE entry point. It then rethrows any exception the native side
 * left pending, so a native error surfaces as a managed exception rather than as a return value.
 * The stage methods return the native bool unchanged. The getters hand back non-owning wrappers
 * over the builder, algorithm, parameter and model objects held natively, and the setters pass a
 * wrapper's raw pointer back in. The static members supply type information and conversion from a
 * base-class reference.
 */
namespace OCC {
namespace IMeshTools {
using System;
using OCC.SWIG;

/// <summary>
/// Derives from IMeshData_Shape, so pointer storage and release come from the base class. This
/// class adds only forwarding methods.
/// </summary>
public class IMeshTools_Context : OCC.IMeshData.IMeshData_Shape {
  /// <summary>
  /// Adopts an existing native pointer. With cMemoryOwn true this wrapper becomes responsible for
  /// releasing it; with false, release is left to the native side. The default constructor and
  /// DownCast both come through here with true.
  /// </summary>
  public IMeshTools_Context(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  /// <summary>
  /// Overridden with an empty body, so this class adds no cleanup of its own at this hook.
  /// </summary>
  protected override void disposeUnused() {
  }

  private void ensureTransientInheritance() {
    checkTransientInheritance();
  }

  /// <summary>
  /// Creates a new native context and owns it. The pending check runs after the chained constructor
  /// has stored the pointer, so a native failure throws from here before the caller receives the
  /// object.
  /// </summary>
  public IMeshTools_Context() : this(OCCwrapCSharpPINVOKE.new_IMeshTools_Context(), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The bool result is returned as is. A false result is not turned into an exception; only a
  /// pending native exception is.
  /// </summary>
  public virtual bool BuildModel() {
    bool ret = OCCwrapCSharpPINVOKE.IMeshTools_Context_BuildModel(swigCPtr);
    // The check must sit between the native call and the return. The native layer records an
    // exception instead of unwinding across the P/Invoke boundary. Without Retrieve here, it would
    // stay pending and surface at a later, unrelated check.
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool DiscretizeEdges() {
    bool ret = OCCwrapCSharpPINVOKE.IMeshTools_Context_DiscretizeEdges(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool HealModel() {
    bool ret = OCCwrapCSharpPINVOKE.IMeshTools_Context_HealModel(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool PreProcessModel() {
    bool ret = OCCwrapCSharpPINVOKE.IMeshTools_Context_PreProcessModel(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Face discretization is the only stage that takes an argument. The progress range crosses as
  /// its native pointer from getCPtr, so progress is handled on the native range object.
  /// </summary>
  public virtual bool DiscretizeFaces(OCC.Message.Message_ProgressRange theRange) {
    bool ret = OCCwrapCSharpPINVOKE.IMeshTools_Context_DiscretizeFaces(swigCPtr, OCC.Message.Message_ProgressRange.getCPtr(theRange));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool PostProcessModel() {
    bool ret = OCCwrapCSharpPINVOKE.IMeshTools_Context_PostProcessModel(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns nothing, so a pending native exception is the only failure signal this call gives.
  /// </summary>
  public virtual void Clean() {
    OCCwrapCSharpPINVOKE.IMeshTools_Context_Clean(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The result is built with cMemoryOwn false. Disposing it frees nothing natively, and it points
  /// at storage the native side owns, not at a copy.
  /// </summary>
  public OCC.SWIG.SWIGTYPE_p_opencascade__handleT_IMeshTools_ModelBuilder_t GetModelBuilder() {
    OCC.SWIG.SWIGTYPE_p_opencascade__handleT_IMeshTools_ModelBuilder_t ret = new OCC.SWIG.SWIGTYPE_p_opencascade__handleT_IMeshTools_ModelBuilder_t(OCCwrapCSharpPINVOKE.IMeshTools_Context_GetModelBuilder(swigCPtr), false);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Only the raw pointer of theBuilder crosses. This object keeps no reference to the managed
  /// wrapper, so what is retained is decided natively.
  /// </summary>
  public void SetModelBuilder(OCC.SWIG.SWIGTYPE_p_opencascade__handleT_IMeshTools_ModelBuilder_t theBuilder) {
    OCCwrapCSharpPINVOKE.IMeshTools_Context_SetModelBuilder(swigCPtr, OCC.SWIG.SWIGTYPE_p_opencascade__handleT_IMeshTools_ModelBuilder_t.getCPtr(theBuilder));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same non-owning pattern as GetModelBuilder. The edge, healer, pre-processor, face and
  /// post-processor slots all share the ModelAlgo handle type, so the compiler cannot stop a handle
  /// meant for one slot from being passed to another slot's setter.
  /// </summary>
  public OCC.SWIG.SWIGTYPE_p_opencascade__handleT_IMeshTools_ModelAlgo_t GetEdgeDiscret() {
    OCC.SWIG.SWIGTYPE_p_opencascade__handleT_IMeshTools_ModelAlgo_t ret = new OCC.SWIG.SWIGTYPE_p_opencascade__handleT_IMeshTools_ModelAlgo_t(OCCwrapCSharpPINVOKE.IMeshTools_Context_GetEdgeDiscret(swigCPtr), false);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetEdgeDiscret(OCC.SWIG.SWIGTYPE_p_opencascade__handleT_IMeshTools_ModelAlgo_t theEdgeDiscret) {
    OCCwrapCSharpPINVOKE.IMeshTools_Context_SetEdgeDiscret(swigCPtr, OCC.SWIG.SWIGTYPE_p_opencascade__handleT_IMeshTools_ModelAlgo_t.getCPtr(theEdgeDiscret));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public OCC.SWIG.SWIGTYPE_p_opencascade__handleT_IMeshTools_ModelAlgo_t GetModelHealer() {
    OCC.SWIG.SWIGTYPE_p_opencascade__handleT_IMeshTools_ModelAlgo_t ret = new OCC.SWIG.SWIGTYPE_p_opencascade__handleT_IMeshTools_ModelAlgo_t(OCCwrapCSharpPINVOKE.IMeshTools_Context_GetModelHealer(swigCPtr), false);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetModelHealer(OCC.SWIG.SWIGTYPE_p_opencascade__handleT_IMeshTools_ModelAlgo_t theModelHealer) {
    OCCwrapCSharpPINVOKE.IMeshTools_Context_SetModelHealer(swigCPtr, OCC.SWIG.SWIGTYPE_p_opencascade__handleT_IMeshTools_ModelAlgo_t.getCPtr(theModelHealer));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public OCC.SWIG.SWIGTYPE_p_opencascade__handleT_IMeshTools_ModelAlgo_t GetPreProcessor() {
    OCC.SWIG.SWIGTYPE_p_opencascade__handleT_IMeshTools_ModelAlgo_t ret = new OCC.SWIG.SWIGTYPE_p_opencascade__handleT_IMeshTools_ModelAlgo_t(OCCwrapCSharpPINVOKE.IMeshTools_Context_GetPreProcessor(swigCPtr), false);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetPreProcessor(OCC.SWIG.SWIGTYPE_p_opencascade__handleT_IMeshTools_ModelAlgo_t thePreProcessor) {
    OCCwrapCSharpPINVOKE.IMeshTools_Context_SetPreProcessor(swigCPtr, OCC.SWIG.SWIGTYPE_p_opencascade__handleT_IMeshTools_ModelAlgo_t.getCPtr(thePreProcessor));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public OCC.SWIG.SWIGTYPE_p_opencascade__handleT_IMeshTools_ModelAlgo_t GetFaceDiscret() {
    OCC.SWIG.SWIGTYPE_p_opencascade__handleT_IMeshTools_ModelAlgo_t ret = new OCC.SWIG.SWIGTYPE_p_opencascade__handleT_IMeshTools_ModelAlgo_t(OCCwrapCSharpPINVOKE.IMeshTools_Context_GetFaceDiscret(swigCPtr), false);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetFaceDiscret(OCC.SWIG.SWIGTYPE_p_opencascade__handleT_IMeshTools_ModelAlgo_t theFaceDiscret) {
    OCCwrapCSharpPINVOKE.IMeshTools_Context_SetFaceDiscret(swigCPtr, OCC.SWIG.SWIGTYPE_p_opencascade__handleT_IMeshTools_ModelAlgo_t.getCPtr(theFaceDiscret));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public OCC.SWIG.SWIGTYPE_p_opencascade__handleT_IMeshTools_ModelAlgo_t GetPostProcessor() {
    OCC.SWIG.SWIGTYPE_p_opencascade__handleT_IMeshTools_ModelAlgo_t ret = new OCC.SWIG.SWIGTYPE_p_opencascade__handleT_IMeshTools_ModelAlgo_t(OCCwrapCSharpPINVOKE.IMeshTools_Context_GetPostProcessor(swigCPtr), false);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetPostProcessor(OCC.SWIG.SWIGTYPE_p_opencascade__handleT_IMeshTools_ModelAlgo_t thePostProcessor) {
    OCCwrapCSharpPINVOKE.IMeshTools_Context_SetPostProcessor(swigCPtr, OCC.SWIG.SWIGTYPE_p_opencascade__handleT_IMeshTools_ModelAlgo_t.getCPtr(thePostProcessor));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Non-owning wrapper over the native parameters.
  /// </summary>
  public IMeshTools_Parameters GetParameters() {
    IMeshTools_Parameters ret = new IMeshTools_Parameters(OCCwrapCSharpPINVOKE.IMeshTools_Context_GetParameters(swigCPtr), false);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the same managed type as GetParameters, also without ownership. Any difference in
  /// whether changes reach the context is decided natively, not in this wrapper.
  /// </summary>
  public IMeshTools_Parameters ChangeParameters() {
    IMeshTools_Parameters ret = new IMeshTools_Parameters(OCCwrapCSharpPINVOKE.IMeshTools_Context_ChangeParameters(swigCPtr), false);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Non-owning view of the model. This class has no matching setter.
  /// </summary>
  public OCC.SWIG.SWIGTYPE_p_opencascade__handleT_IMeshData_Model_t GetModel() {
    OCC.SWIG.SWIGTYPE_p_opencascade__handleT_IMeshData_Model_t ret = new OCC.SWIG.SWIGTYPE_p_opencascade__handleT_IMeshData_Model_t(OCCwrapCSharpPINVOKE.IMeshTools_Context_GetModel(swigCPtr), false);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static, so it uses no swigCPtr and can be called without an instance.
  /// </summary>
  public static string get_type_name() {
    string ret = OCCwrapCSharpPINVOKE.IMeshTools_Context_get_type_name();
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// T crosses as its native pointer, and the result is wrapped with ownership (true), unlike the
  /// getters. Each call creates a new wrapper object, even for the same T.
  /// </summary>
  public static IMeshTools_Context DownCast(OCC.Standard.Standard_Transient T) {
    IMeshTools_Context ret = new IMeshTools_Context(OCCwrapCSharpPINVOKE.IMeshTools_Context_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns an owning wrapper over the native type descriptor. A new one is created per call.
  /// </summary>
  public static OCC.Standard.Standard_Type TypeOf() {
    OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCCwrapCSharpPINVOKE.IMeshTools_Context_TypeOf(), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
}
