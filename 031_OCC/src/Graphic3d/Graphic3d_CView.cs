/*
 * Gives managed code access to a native 3D view object, whose camera, layers, backgrounds, XR
 * cameras and subviews all live on the native side. Each public method passes the instance's
 * inherited native pointer swigCPtr to a matching entry point in OCC.SWIG.OCCwrapCSharpPINVOKE,
 * together with the native pointers of any wrapper arguments. After each native call the method
 * checks SWIGPendingException.Pending and rethrows the stored exception, so a native failure
 * surfaces as a managed exception and any result is dropped. Enum results come back as ints and
 * are cast. Object results are wrapped either as owning wrappers (flag true) or as borrowed
 * wrappers that keep this view referenced (flag false plus this). The class declares no fields of
 * its own.
 */
namespace OCC.Graphic3d {

using global::System;
using global::System.Runtime.InteropServices;

/// <summary>
/// Derives from Graphic3d_DataStructureManager, which supplies the members this class uses but does
/// not declare: swigCPtr, getCPtr and checkTransientInheritance. The lifetime of the native object
/// follows the ownership flag handed to the base constructor, so two wrappers over one native view
/// differ only in that flag and in what they keep referenced.
/// </summary>
public class Graphic3d_CView : Graphic3d_DataStructureManager {
  /// <summary>
  /// cMemoryOwn tells the base whether this wrapper is responsible for the native object. DownCast
  /// passes true here, while ParentView passes false because the view it returns is reached through
  /// another view and is not owned by the new wrapper.
  /// </summary>
  public Graphic3d_CView(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  /// <summary>
  /// Overrides the base hook with an empty body, so this class adds no cleanup of its own; whatever
  /// release work exists is left to the base class and its ownership flag.
  /// </summary>
  protected override void disposeUnused()
  {
  }

  /* Ensure proper transient inheritance */
  private void ensureTransientInheritance()
  {
    // Delegates to the inherited check of the transient handle hierarchy; nothing else in this
    // class runs before or after it.
    checkTransientInheritance();
  }

  /// <summary>
  /// Static and takes no instance pointer, so it can be called without a view. It still runs the
  /// pending-exception check, because the native call can raise an error just as instance calls
  /// can.
  /// </summary>
  public static string get_type_name() {
    string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_CView_get_type_name();
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the native integer as is. No range or uniqueness rule is applied here; any value the
  /// native side reports passes through.
  /// </summary>
  public int Identification() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_CView_Identification(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Activate, Deactivate, Remove and many other members are virtual, so a managed subclass may
  /// override them. The base versions here only forward to the native entry point and add no state
  /// of their own.
  /// </summary>
  public virtual void Activate() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_CView_Activate(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void Deactivate() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_CView_Deactivate(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The bool returned here is read from the native object on every call, with no caching in this
  /// wrapper. A value read before a later Activate or Deactivate therefore goes stale.
  /// </summary>
  public bool IsActive() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_CView_IsActive(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void Remove() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_CView_Remove(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool IsRemoved() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_CView_IsRemoved(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native handle pointer is wrapped as an owning Graphic3d_Camera, so the returned object
  /// takes part in freeing what it points to and can outlive this call independently of this view
  /// wrapper.
  /// </summary>
  public virtual Graphic3d_Camera Camera() {
    Graphic3d_Camera ret = new Graphic3d_Camera(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_CView_Camera(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The camera is passed as a handle pointer through Standard_Transient.getCPtr, so the native
  /// view receives the same native camera that theCamera wraps, not a managed snapshot of it.
  /// </summary>
  public virtual void SetCamera(Graphic3d_Camera theCamera) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_CView_SetCamera(swigCPtr, Standard.Standard_Transient.getCPtr(theCamera));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual bool ToFlipOutput() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_CView_ToFlipOutput(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void SetToFlipOutput(bool arg0) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_CView_SetToFlipOutput(swigCPtr, arg0);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The native int is cast straight to the enum. A C# enum cast accepts any int, so a value
  /// outside the enum's named members would come back unnamed rather than failing here.
  /// </summary>
  public Graphic3d_TypeOfShadingModel ShadingModel() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_CView_ShadingModel(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return (Graphic3d_TypeOfShadingModel)ret;
  }

  /// <summary>
  /// The enum crosses to native code as its underlying int, so the numeric values of
  /// Graphic3d_TypeOfShadingModel must match the native enumeration for the setting to mean the
  /// same thing on both sides.
  /// </summary>
  public void SetShadingModel(Graphic3d_TypeOfShadingModel theModel) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_CView_SetShadingModel(swigCPtr, (int)theModel);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Graphic3d_TypeOfBackfacingModel BackfacingModel() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_CView_BackfacingModel(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return (Graphic3d_TypeOfBackfacingModel)ret;
  }

  public void SetBackfacingModel(Graphic3d_TypeOfBackfacingModel theModel) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_CView_SetBackfacingModel(swigCPtr, (int)theModel);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Graphic3d_TypeOfVisualization VisualizationType() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_CView_VisualizationType(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return (Graphic3d_TypeOfVisualization)ret;
  }

  public void SetVisualizationType(Graphic3d_TypeOfVisualization theType) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_CView_SetVisualizationType(swigCPtr, (int)theType);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// ZLayerTarget and SetZLayerTarget move a plain int layer id in each direction; this wrapper
  /// does no validation, so any bounds on the id are the native side's concern.
  /// </summary>
  public int ZLayerTarget() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_CView_ZLayerTarget(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetZLayerTarget(int theTarget) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_CView_SetZLayerTarget(swigCPtr, theTarget);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool ZLayerRedrawMode() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_CView_ZLayerRedrawMode(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetZLayerRedrawMode(bool theMode) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_CView_SetZLayerRedrawMode(swigCPtr, theMode);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// SetComputedMode and ComputedMode form a getter and setter pair over a native flag. The wrapper
  /// stores nothing itself, so ComputedMode reports whatever the native object currently holds.
  /// </summary>
  public void SetComputedMode(bool theMode) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_CView_SetComputedMode(swigCPtr, theMode);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool ComputedMode() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_CView_ComputedMode(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The structure travels as a handle pointer, so the native side works on the very structure
  /// theStructure wraps.
  /// </summary>
  public void ReCompute(Graphic3d_Structure theStructure) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_CView_ReCompute(swigCPtr, Standard.Standard_Transient.getCPtr(theStructure));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The two Update overloads call separate native entry points, one with the layer id and one with
  /// only the view pointer. Picking the overload decides which native routine runs.
  /// </summary>
  public void Update(int theLayerId) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_CView_Update__SWIG_0(swigCPtr, theLayerId);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Update() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_CView_Update__SWIG_1(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Compute() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_CView_Compute(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// theStructures is passed by its native pointer, so whatever the native call does to the map is
  /// visible through the caller's theStructures after return, with no copy back step in this
  /// method.
  /// </summary>
  public void DisplayedStructures(Graphic3d_MapOfStructure theStructures) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_CView_DisplayedStructures(swigCPtr, Graphic3d_MapOfStructure.getCPtr(theStructures));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Virtual count read from the native object. The number is produced entirely on the native side
  /// and may differ from the managed map filled by DisplayedStructures only if the view changes
  /// between the two calls.
  /// </summary>
  public virtual int NumberOfDisplayedStructures() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_CView_NumberOfDisplayedStructures(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// theStructId goes over as a plain int and theComputedStruct as a handle pointer; the bool
  /// result comes only from the native call.
  /// </summary>
  public bool IsComputed(int theStructId, Graphic3d_Structure theComputedStruct) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_CView_IsComputed(swigCPtr, theStructId, Standard.Standard_Transient.getCPtr(theComputedStruct));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The four MinMaxValues overloads call four distinct native entry points. Two work on the view
  /// alone and two on an explicit map of structures, and in each pair one takes
  /// theToIncludeAuxiliary and one omits it. Each returns a fresh owning Bnd_Box.
  /// </summary>
  public virtual Bnd.Bnd_Box MinMaxValues(bool theToIncludeAuxiliary) {
    Bnd.Bnd_Box ret = new Bnd.Bnd_Box(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_CView_MinMaxValues__SWIG_0(swigCPtr, theToIncludeAuxiliary), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual Bnd.Bnd_Box MinMaxValues() {
    Bnd.Bnd_Box ret = new Bnd.Bnd_Box(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_CView_MinMaxValues__SWIG_1(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Here the box comes from theSet rather than from the view's own displayed structures. The map
  /// is passed by native pointer together with the flag.
  /// </summary>
  public Bnd.Bnd_Box MinMaxValues(Graphic3d_MapOfStructure theSet, bool theToIncludeAuxiliary) {
    Bnd.Bnd_Box ret = new Bnd.Bnd_Box(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_CView_MinMaxValues__SWIG_2(swigCPtr, Graphic3d_MapOfStructure.getCPtr(theSet), theToIncludeAuxiliary), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Bnd.Bnd_Box MinMaxValues(Graphic3d_MapOfStructure theSet) {
    Bnd.Bnd_Box ret = new Bnd.Bnd_Box(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_CView_MinMaxValues__SWIG_3(swigCPtr, Graphic3d_MapOfStructure.getCPtr(theSet)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The result is wrapped as an owning Graphic3d_StructureManager, so the caller's wrapper manages
  /// its handle independently of this view wrapper.
  /// </summary>
  public Graphic3d_StructureManager StructureManager() {
    Graphic3d_StructureManager ret = new Graphic3d_StructureManager(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_CView_StructureManager(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Redraw and RedrawImmediate are separate native entry points. A subclass overriding one does
  /// not change the other, since neither calls the other here.
  /// </summary>
  public virtual void Redraw() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_CView_Redraw(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void RedrawImmediate() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_CView_RedrawImmediate(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Invalidate and IsInvalidated pair up across the native boundary. The flag is set and read on
  /// the native object only, so IsInvalidated reflects every native path that changes it, not just
  /// calls made through this wrapper.
  /// </summary>
  public virtual void Invalidate() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_CView_Invalidate(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual bool IsInvalidated() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_CView_IsInvalidated(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void Resized() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_CView_Resized(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the native bool directly. The argument is forwarded unchanged, and the meaning of the
  /// result is decided entirely by the native implementation.
  /// </summary>
  public virtual bool SetImmediateModeDrawToFront(bool theDrawToFrontBuffer) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_CView_SetImmediateModeDrawToFront(swigCPtr, theDrawToFrontBuffer);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The parent view and window go over as handle pointers, while theContext is a raw IntPtr passed
  /// through without any wrapping, ownership or check, so its lifetime is entirely the caller's
  /// responsibility.
  /// </summary>
  public virtual void SetWindow(Graphic3d_CView theParentVIew, Aspect.Aspect_Window theWindow, IntPtr theContext) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_CView_SetWindow(swigCPtr, Standard.Standard_Transient.getCPtr(theParentVIew), Standard.Standard_Transient.getCPtr(theWindow), theContext);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Wraps the native window handle as an owning Aspect_Window. The wrapper is constructed before
  /// the exception check, so on a native error it is discarded, not returned.
  /// </summary>
  public virtual Aspect.Aspect_Window Window() {
    Aspect.Aspect_Window ret = new Aspect.Aspect_Window(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_CView_Window(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// IsDefined is read live from the native object. Since SetWindow is the member here that
  /// supplies a window, code that needs a defined view would typically call SetWindow first.
  /// </summary>
  public virtual bool IsDefined() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_CView_IsDefined(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// theBufferType is passed by ref to the native entry point, so the native side can overwrite it.
  /// The caller's variable holds whatever value the native call left there, alongside the bool
  /// result.
  /// </summary>
  public virtual bool BufferDump(Image.Image_PixMap theImage, ref Graphic3d_BufferType theBufferType) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_CView_BufferDump(swigCPtr, Standard.Standard_Transient.getCPtr(theImage), ref theBufferType);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The image goes over as a handle pointer and theLightName through
  /// TCollection_AsciiString.getCPtr. Both stay owned by the caller; the bool result comes from the
  /// native call.
  /// </summary>
  public virtual bool ShadowMapDump(Image.Image_PixMap theImage, TCollection.TCollection_AsciiString theLightName) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_CView_ShadowMapDump(swigCPtr, Standard.Standard_Transient.getCPtr(theImage), TCollection.TCollection_AsciiString.getCPtr(theLightName));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Forwards a layer id with no check. InvalidateBVHData, InvalidateZLayerBoundingBox,
  /// RemoveZLayer and SetZLayerSettings all key on the same int id space that InsertLayerBefore and
  /// InsertLayerAfter create.
  /// </summary>
  public virtual void InvalidateBVHData(int theLayerId) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_CView_InvalidateBVHData(swigCPtr, theLayerId);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// theNewLayerId is placed relative to theLayerAfter; the settings object goes by native pointer.
  /// InsertLayerAfter below mirrors this with theLayerBefore as the anchor.
  /// </summary>
  public virtual void InsertLayerBefore(int theNewLayerId, Graphic3d_ZLayerSettings theSettings, int theLayerAfter) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_CView_InsertLayerBefore(swigCPtr, theNewLayerId, Graphic3d_ZLayerSettings.getCPtr(theSettings), theLayerAfter);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void InsertLayerAfter(int theNewLayerId, Graphic3d_ZLayerSettings theSettings, int theLayerBefore) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_CView_InsertLayerAfter(swigCPtr, theNewLayerId, Graphic3d_ZLayerSettings.getCPtr(theSettings), theLayerBefore);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual int ZLayerMax() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_CView_ZLayerMax(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The list wrapper is built with owning flag false and a reference to this view. It never frees
  /// the native list, and it is only meaningful while this view's native object is alive.
  /// </summary>
  public virtual NCollection.NCollection_List_Graphic3d_Layer Layers() {
    NCollection.NCollection_List_Graphic3d_Layer ret = new NCollection.NCollection_List_Graphic3d_Layer(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_CView_Layers(swigCPtr), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike Layers, a single layer is wrapped as an owning Graphic3d_Layer, so it manages its own
  /// handle independently of this view wrapper.
  /// </summary>
  public virtual Graphic3d_Layer Layer(int theLayerId) {
    Graphic3d_Layer ret = new Graphic3d_Layer(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_CView_Layer(swigCPtr, theLayerId), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void InvalidateZLayerBoundingBox(int theLayerId) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_CView_InvalidateZLayerBoundingBox(swigCPtr, theLayerId);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void RemoveZLayer(int theLayerId) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_CView_RemoveZLayer(swigCPtr, theLayerId);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void SetZLayerSettings(int theLayerId, Graphic3d_ZLayerSettings theSettings) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_CView_SetZLayerSettings(swigCPtr, theLayerId, Graphic3d_ZLayerSettings.getCPtr(theSettings));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns a double computed on the native side; the wrapper only carries the value across.
  /// </summary>
  public double ConsiderZoomPersistenceObjects() {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_CView_ConsiderZoomPersistenceObjects(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// theOther is passed as a handle pointer; this view is the receiving side of the call, with
  /// theOther supplying the values.
  /// </summary>
  public virtual void CopySettings(Graphic3d_CView theOther) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_CView_CopySettings(swigCPtr, Standard.Standard_Transient.getCPtr(theOther));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// RenderingParams returns an owning wrapper, while ChangeRenderingParams below returns a
  /// borrowed one tied to this view. The two differ in ownership and in what they keep alive.
  /// </summary>
  public Graphic3d_RenderingParams RenderingParams() {
    Graphic3d_RenderingParams ret = new Graphic3d_RenderingParams(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_CView_RenderingParams(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// tmpObj borrows the native parameters (flag false) and keeps this view referenced. The CRef
  /// wrapper is built only after the exception check passes, so a native error never yields a CRef.
  /// </summary>
  public Graphic3d_RenderingParams.CRef ChangeRenderingParams() {
    Graphic3d_RenderingParams tmpObj = new Graphic3d_RenderingParams(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_CView_ChangeRenderingParams(swigCPtr), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    Graphic3d_RenderingParams.CRef ret = new Graphic3d_RenderingParams.CRef(tmpObj);
    return ret;
  }

  /// <summary>
  /// Aspect_Background is passed and returned through its own getCPtr and constructor, not
  /// Standard_Transient.getCPtr, so it is handled as a plain value object rather than a transient
  /// handle.
  /// </summary>
  public virtual Aspect.Aspect_Background Background() {
    Aspect.Aspect_Background ret = new Aspect.Aspect_Background(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_CView_Background(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void SetBackground(Aspect.Aspect_Background theBackground) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_CView_SetBackground(swigCPtr, Aspect.Aspect_Background.getCPtr(theBackground));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same pattern as Background for the gradient variant: an owning wrapper on read and a native
  /// pointer on write.
  /// </summary>
  public virtual Aspect.Aspect_GradientBackground GradientBackground() {
    Aspect.Aspect_GradientBackground ret = new Aspect.Aspect_GradientBackground(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_CView_GradientBackground(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void SetGradientBackground(Aspect.Aspect_GradientBackground theBackground) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_CView_SetGradientBackground(swigCPtr, Aspect.Aspect_GradientBackground.getCPtr(theBackground));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// BackgroundImage, BackgroundCubeMap and IBLCubeMap each return an owning wrapper over a native
  /// handle pointer, so each call produces a new managed wrapper even when the native object is
  /// unchanged.
  /// </summary>
  public Graphic3d_TextureMap BackgroundImage() {
    Graphic3d_TextureMap ret = new Graphic3d_TextureMap(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_CView_BackgroundImage(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Graphic3d_CubeMap BackgroundCubeMap() {
    Graphic3d_CubeMap ret = new Graphic3d_CubeMap(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_CView_BackgroundCubeMap(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Graphic3d_CubeMap IBLCubeMap() {
    Graphic3d_CubeMap ret = new Graphic3d_CubeMap(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_CView_IBLCubeMap(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The two SetBackgroundImage overloads call separate native entry points; the one without
  /// theToUpdatePBREnv passes only the texture map.
  /// </summary>
  public virtual void SetBackgroundImage(Graphic3d_TextureMap theTextureMap, bool theToUpdatePBREnv) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_CView_SetBackgroundImage__SWIG_0(swigCPtr, Standard.Standard_Transient.getCPtr(theTextureMap), theToUpdatePBREnv);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void SetBackgroundImage(Graphic3d_TextureMap theTextureMap) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_CView_SetBackgroundImage__SWIG_1(swigCPtr, Standard.Standard_Transient.getCPtr(theTextureMap));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The fill style crosses as an int in both directions, so Aspect_FillMethod values must line up
  /// with the native enumeration.
  /// </summary>
  public virtual Aspect.Aspect_FillMethod BackgroundImageStyle() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_CView_BackgroundImageStyle(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return (Aspect.Aspect_FillMethod)ret;
  }

  public virtual void SetBackgroundImageStyle(Aspect.Aspect_FillMethod theFillStyle) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_CView_SetBackgroundImageStyle(swigCPtr, (int)theFillStyle);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// BackgroundType and SetBackgroundType exchange the enum as an int. Nothing here links the type
  /// to the image, gradient or skydome setters; any coupling is native.
  /// </summary>
  public Graphic3d_TypeOfBackground BackgroundType() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_CView_BackgroundType(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return (Graphic3d_TypeOfBackground)ret;
  }

  public void SetBackgroundType(Graphic3d_TypeOfBackground theType) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_CView_SetBackgroundType(swigCPtr, (int)theType);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Aspect.Aspect_SkydomeBackground BackgroundSkydome() {
    Aspect.Aspect_SkydomeBackground ret = new Aspect.Aspect_SkydomeBackground(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_CView_BackgroundSkydome(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The skydome aspect is passed through Aspect_SkydomeBackground.getCPtr. The overload without
  /// theToUpdatePBREnv reaches a different native entry point.
  /// </summary>
  public void SetBackgroundSkydome(Aspect.Aspect_SkydomeBackground theAspect, bool theToUpdatePBREnv) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_CView_SetBackgroundSkydome__SWIG_0(swigCPtr, Aspect.Aspect_SkydomeBackground.getCPtr(theAspect), theToUpdatePBREnv);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetBackgroundSkydome(Aspect.Aspect_SkydomeBackground theAspect) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_CView_SetBackgroundSkydome__SWIG_1(swigCPtr, Aspect.Aspect_SkydomeBackground.getCPtr(theAspect));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Forwards one bool with no result; whether it succeeded can only be seen through a native error
  /// or later reads.
  /// </summary>
  public virtual void SetImageBasedLighting(bool theToEnableIBL) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_CView_SetImageBasedLighting(swigCPtr, theToEnableIBL);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The environment texture is returned as an owning wrapper and set through a handle pointer,
  /// following the same pattern as the camera accessors.
  /// </summary>
  public Graphic3d_TextureEnv TextureEnv() {
    Graphic3d_TextureEnv ret = new Graphic3d_TextureEnv(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_CView_TextureEnv(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void SetTextureEnv(Graphic3d_TextureEnv theTextureEnv) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_CView_SetTextureEnv(swigCPtr, Standard.Standard_Transient.getCPtr(theTextureEnv));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Lights returns an owning wrapper over the native light set handle; SetLights passes a handle
  /// pointer, so the view and the caller then refer to the same native set.
  /// </summary>
  public virtual Graphic3d_LightSet Lights() {
    Graphic3d_LightSet ret = new Graphic3d_LightSet(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_CView_Lights(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void SetLights(Graphic3d_LightSet theLights) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_CView_SetLights(swigCPtr, Standard.Standard_Transient.getCPtr(theLights));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Clip planes follow the handle pattern: owning wrapper on read and Standard_Transient.getCPtr
  /// on write.
  /// </summary>
  public virtual Graphic3d_SequenceOfHClipPlane ClipPlanes() {
    Graphic3d_SequenceOfHClipPlane ret = new Graphic3d_SequenceOfHClipPlane(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_CView_ClipPlanes(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void SetClipPlanes(Graphic3d_SequenceOfHClipPlane thePlanes) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_CView_SetClipPlanes(swigCPtr, Standard.Standard_Transient.getCPtr(thePlanes));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// theDict is passed by its native pointer, so the native side works on the caller's existing
  /// map; the ref parameter itself is never reassigned here. theFlags is cast to int.
  /// </summary>
  public virtual void DiagnosticInformation(ref TColStd.TColStd_IndexedDataMapOfStringString theDict, Graphic3d_DiagnosticInfo theFlags) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_CView_DiagnosticInformation(swigCPtr, TColStd.TColStd_IndexedDataMapOfStringString.getCPtr(theDict), (int)theFlags);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// One StatisticInformation overload returns a new owning TCollection_AsciiString, while the
  /// other passes the caller's map by native pointer, following the same pattern as
  /// DiagnosticInformation.
  /// </summary>
  public virtual TCollection.TCollection_AsciiString StatisticInformation() {
    TCollection.TCollection_AsciiString ret = new TCollection.TCollection_AsciiString(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_CView_StatisticInformation__SWIG_0(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void StatisticInformation(ref TColStd.TColStd_IndexedDataMapOfStringString theDict) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_CView_StatisticInformation__SWIG_1(swigCPtr, TColStd.TColStd_IndexedDataMapOfStringString.getCPtr(theDict));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public double UnitFactor() {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_CView_UnitFactor(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The factor is a plain double passed unchanged; no range check is made here, so zero or
  /// negative values reach the native side as given.
  /// </summary>
  public void SetUnitFactor(double theFactor) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_CView_SetUnitFactor(swigCPtr, theFactor);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The XR session is returned as an owning wrapper and set through a handle pointer. IsActiveXR,
  /// InitXR and ReleaseXR report on and drive that session natively.
  /// </summary>
  public Aspect.Aspect_XRSession XRSession() {
    Aspect.Aspect_XRSession ret = new Aspect.Aspect_XRSession(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_CView_XRSession(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetXRSession(Aspect.Aspect_XRSession theSession) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_CView_SetXRSession(swigCPtr, Standard.Standard_Transient.getCPtr(theSession));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool IsActiveXR() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_CView_IsActiveXR(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// InitXR returns a bool produced by the native call; ReleaseXR and ProcessXRInput return
  /// nothing, so their outcome shows only as a native error or through later reads such as
  /// IsActiveXR.
  /// </summary>
  public virtual bool InitXR() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_CView_InitXR(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void ReleaseXR() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_CView_ReleaseXR(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void ProcessXRInput() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_CView_ProcessXRInput(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// SetupXRPosedCamera and UnsetXRPosedCamera take no arguments and act purely on native camera
  /// state, so their effect shows through PosedXRCamera and BaseXRCamera.
  /// </summary>
  public void SetupXRPosedCamera() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_CView_SetupXRPosedCamera(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void UnsetXRPosedCamera() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_CView_UnsetXRPosedCamera(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// PosedXRCamera and BaseXRCamera each wrap a native camera handle as owning; their setters pass
  /// handle pointers, so a camera set here is the same native object later read back.
  /// </summary>
  public Graphic3d_Camera PosedXRCamera() {
    Graphic3d_Camera ret = new Graphic3d_Camera(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_CView_PosedXRCamera(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetPosedXRCamera(Graphic3d_Camera theCamera) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_CView_SetPosedXRCamera(swigCPtr, Standard.Standard_Transient.getCPtr(theCamera));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Graphic3d_Camera BaseXRCamera() {
    Graphic3d_Camera ret = new Graphic3d_Camera(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_CView_BaseXRCamera(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetBaseXRCamera(Graphic3d_Camera theCamera) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_CView_SetBaseXRCamera(swigCPtr, Standard.Standard_Transient.getCPtr(theCamera));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// thePoseXR goes in by native pointer and a new owning gp_Trsf comes back; the caller's
  /// transform is used only as input by this wrapper.
  /// </summary>
  public gp.gp_Trsf PoseXRToWorld(gp.gp_Trsf thePoseXR) {
    gp.gp_Trsf ret = new gp.gp_Trsf(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_CView_PoseXRToWorld(swigCPtr, gp.gp_Trsf.getCPtr(thePoseXR)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes the same pose input as PoseXRToWorld but returns an owning gp_Ax1 built from the native
  /// result.
  /// </summary>
  public gp.gp_Ax1 ViewAxisInWorld(gp.gp_Trsf thePoseXR) {
    gp.gp_Ax1 ret = new gp.gp_Ax1(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_CView_ViewAxisInWorld(swigCPtr, gp.gp_Trsf.getCPtr(thePoseXR)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// SynchronizeXRBaseToPosedCamera and SynchronizeXRPosedToBaseCamera copy in opposite directions
  /// between the two native XR cameras, so calling them in the wrong order overwrites the camera
  /// meant to be kept.
  /// </summary>
  public void SynchronizeXRBaseToPosedCamera() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_CView_SynchronizeXRBaseToPosedCamera(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SynchronizeXRPosedToBaseCamera() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_CView_SynchronizeXRPosedToBaseCamera(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// theCam and theXRTrsf are both passed by native pointer, so the native side reads and may
  /// modify the caller's objects directly. ComputeXRBaseCameraFromPosed below takes the matching
  /// pair in the other direction.
  /// </summary>
  public void ComputeXRPosedCameraFromBase(Graphic3d_Camera theCam, gp.gp_Trsf theXRTrsf) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_CView_ComputeXRPosedCameraFromBase(swigCPtr, Standard.Standard_Transient.getCPtr(theCam), gp.gp_Trsf.getCPtr(theXRTrsf));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void ComputeXRBaseCameraFromPosed(Graphic3d_Camera theCamPosed, gp.gp_Trsf thePoseTrsf) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_CView_ComputeXRBaseCameraFromPosed(swigCPtr, Standard.Standard_Transient.getCPtr(theCamPosed), gp.gp_Trsf.getCPtr(thePoseTrsf));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The turn transform is passed by native pointer; the effect is applied to native camera state
  /// only.
  /// </summary>
  public void TurnViewXRCamera(gp.gp_Trsf theTrsfTurn) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_CView_TurnViewXRCamera(swigCPtr, gp.gp_Trsf.getCPtr(theTrsfTurn));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The trihedron data is returned as an owning wrapper; GraduatedTrihedronDisplay passes its own
  /// data object by native pointer.
  /// </summary>
  public virtual Graphic3d_GraduatedTrihedron GetGraduatedTrihedron() {
    Graphic3d_GraduatedTrihedron ret = new Graphic3d_GraduatedTrihedron(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_CView_GetGraduatedTrihedron(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void GraduatedTrihedronDisplay(Graphic3d_GraduatedTrihedron theTrihedronData) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_CView_GraduatedTrihedronDisplay(swigCPtr, Graphic3d_GraduatedTrihedron.getCPtr(theTrihedronData));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void GraduatedTrihedronErase() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_CView_GraduatedTrihedronErase(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// theMin and theMax go over by native pointer, so whatever the native side does with them acts
  /// on the caller's Graphic3d_Vec3 objects directly.
  /// </summary>
  public virtual void GraduatedTrihedronMinMaxValues(Graphic3d_Vec3 theMin, Graphic3d_Vec3 theMax) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_CView_GraduatedTrihedronMinMaxValues(swigCPtr, Graphic3d_Vec3.getCPtr(theMin), Graphic3d_Vec3.getCPtr(theMax));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The stream arrives as an opaque SWIGTYPE_p_Standard_OStream and is passed on as its pointer.
  /// The overload without theDepth uses a separate native entry point.
  /// </summary>
  public virtual void DumpJson(OCC.SWIG.SWIGTYPE_p_Standard_OStream theOStream, int theDepth) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_CView_DumpJson__SWIG_0(swigCPtr, OCC.SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(theOStream), theDepth);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void DumpJson(OCC.SWIG.SWIGTYPE_p_Standard_OStream theOStream) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_CView_DumpJson__SWIG_1(swigCPtr, OCC.SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(theOStream));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool IsSubview() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_CView_IsSubview(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A zero native pointer becomes null. Otherwise the parent is wrapped with owning flag false and
  /// no back reference, so this wrapper neither frees the parent nor keeps this child alive.
  /// </summary>
  public Graphic3d_CView ParentView() {
    IntPtr cPtr = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_CView_ParentView(swigCPtr);
    Graphic3d_CView ret = (cPtr == IntPtr.Zero) ? null : new Graphic3d_CView(cPtr, false);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsSubviewComposer() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_CView_IsSubviewComposer(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// IsSubviewComposer and SetSubviewComposer carry a plain native bool with no side logic in this
  /// wrapper.
  /// </summary>
  public void SetSubviewComposer(bool theIsComposer) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_CView_SetSubviewComposer(swigCPtr, theIsComposer);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public NCollection.NCollection_Sequence_Graphic3d_CView Subviews() {
    // The sequence wrapper does not own the native sequence and holds a reference to this view.
    // It is only valid while this view's native object exists.
    NCollection.NCollection_Sequence_Graphic3d_CView ret = new NCollection.NCollection_Sequence_Graphic3d_CView(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_CView_Subviews(swigCPtr), false, this);
    // The borrowed sequence wrapper is created before this check, so if the native call raised an
    // error the wrapper is simply dropped.
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// AddSubview returns nothing, while RemoveSubview returns a bool from the native side, so only
  /// removal reports whether the view was found.
  /// </summary>
  public void AddSubview(Graphic3d_CView theView) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_CView_AddSubview(swigCPtr, Standard.Standard_Transient.getCPtr(theView));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool RemoveSubview(Graphic3d_CView theView) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_CView_RemoveSubview(swigCPtr, Standard.Standard_Transient.getCPtr(theView));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The corner travels as an int and is cast to Aspect_TypeOfTriedronPosition both ways;
  /// out-of-range ints stay unnamed.
  /// </summary>
  public Aspect.Aspect_TypeOfTriedronPosition SubviewCorner() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_CView_SubviewCorner(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return (Aspect.Aspect_TypeOfTriedronPosition)ret;
  }

  public void SetSubviewCorner(Aspect.Aspect_TypeOfTriedronPosition thePos) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_CView_SetSubviewCorner(swigCPtr, (int)thePos);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// SubviewTopLeft, SubviewSize, SubviewOffset and SubviewMargins each wrap a native vector
  /// without ownership and keep this view referenced, so the vectors are tied to this view's native
  /// object.
  /// </summary>
  public Graphic3d_Vec2i SubviewTopLeft() {
    Graphic3d_Vec2i ret = new Graphic3d_Vec2i(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_CView_SubviewTopLeft(swigCPtr), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsSubViewRelativeSize() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_CView_IsSubViewRelativeSize(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Graphic3d_Vec2d SubviewSize() {
    Graphic3d_Vec2d ret = new Graphic3d_Vec2d(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_CView_SubviewSize(swigCPtr), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The size goes over by native pointer. IsSubViewRelativeSize is a separate native read, so this
  /// setter does not say which interpretation applies.
  /// </summary>
  public void SetSubviewSize(Graphic3d_Vec2d theSize) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_CView_SetSubviewSize(swigCPtr, Graphic3d_Vec2d.getCPtr(theSize));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Graphic3d_Vec2d SubviewOffset() {
    Graphic3d_Vec2d ret = new Graphic3d_Vec2d(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_CView_SubviewOffset(swigCPtr), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetSubviewOffset(Graphic3d_Vec2d theOffset) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_CView_SetSubviewOffset(swigCPtr, Graphic3d_Vec2d.getCPtr(theOffset));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Graphic3d_Vec2i SubviewMargins() {
    Graphic3d_Vec2i ret = new Graphic3d_Vec2i(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_CView_SubviewMargins(swigCPtr), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetSubviewMargins(Graphic3d_Vec2i theMargins) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_CView_SetSubviewMargins(swigCPtr, Graphic3d_Vec2i.getCPtr(theMargins));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Passes the neutral window as a handle pointer; the view adjusts from native state and returns
  /// nothing.
  /// </summary>
  public void SubviewResized(Aspect.Aspect_NeutralWindow theWindow) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_CView_SubviewResized(swigCPtr, Standard.Standard_Transient.getCPtr(theWindow));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Hides the base DownCast via new. It always constructs an owning wrapper from the native cast
  /// result, so the method itself never returns a C# null.
  /// </summary>
  public static new Graphic3d_CView DownCast(Standard.Standard_Transient T) {
    Graphic3d_CView ret = new Graphic3d_CView(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_CView_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Hides the base TypeOf via new. It returns an owning Standard_Type wrapper from a static native
  /// call that needs no view instance.
  /// </summary>
  public static new Standard.Standard_Type TypeOf() {
    Standard.Standard_Type ret = new Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_CView_TypeOf(), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
