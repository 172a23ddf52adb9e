/*
 * Exposes a native view-volume record to .NET: each managed instance holds a pointer to a native
 * object, and its methods forward their arguments through the P/Invoke layer and return the native
 * result. After each native call the code checks the pending-exception flag and rethrows, so a
 * native error surfaces as a managed exception from the call that raised it. The fields can be set
 * together through Init or one at a time through the setter and getter pairs. Getters that return
 * objects wrap the returned native pointer in a new managed wrapper. Static members give native
 * type information and a downcast from the base transient type.
 */
namespace OCC.StepVisual {

public class StepVisual_ViewVolume : OCC.Standard.Standard_Transient {
  /// <summary>Pointer-based constructor, used internally.</summary>
  public StepVisual_ViewVolume(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }
  
  /// <summary>
  /// Overrides the base hook with an empty body, so this class adds no cleanup step of its own.
  /// </summary>
  protected override void disposeUnused() {
  }
  private void ensureTransientInheritance() {
    checkTransientInheritance();
  }
  
  /// <summary>
  /// The native object is created before the base constructor runs and is passed with ownership
  /// true, so this wrapper is responsible for it; the pending-exception check can only run after
  /// the pointer has been stored.
  /// </summary>
  public StepVisual_ViewVolume() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepVisual_ViewVolume(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Sets all nine fields in one native call. The enum crosses as its int value, and the point and
  /// window cross as raw native pointers read through getCPtr, so the managed arguments are not
  /// passed themselves.
  /// </summary>
  public void Init(StepVisual_CentralOrParallel aProjectionType, OCC.StepGeom.StepGeom_CartesianPoint aProjectionPoint, double aViewPlaneDistance, double aFrontPlaneDistance, bool aFrontPlaneClipping, double aBackPlaneDistance, bool aBackPlaneClipping, bool aViewVolumeSidesClipping, StepVisual_PlanarBox aViewWindow) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_ViewVolume_Init(swigCPtr, (int)aProjectionType, OCC.Standard.Standard_Transient.getCPtr(aProjectionPoint), aViewPlaneDistance, aFrontPlaneDistance, aFrontPlaneClipping, aBackPlaneDistance, aBackPlaneClipping, aViewVolumeSidesClipping, OCC.Standard.Standard_Transient.getCPtr(aViewWindow));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The enum is cast to int for the native call, and ProjectionType casts the returned int back,
  /// so the value round-trips through its numeric form.
  /// </summary>
  public void SetProjectionType(StepVisual_CentralOrParallel aProjectionType) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_ViewVolume_SetProjectionType(swigCPtr, (int)aProjectionType);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public StepVisual_CentralOrParallel ProjectionType() {
    StepVisual_CentralOrParallel ret = (StepVisual_CentralOrParallel)OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_ViewVolume_ProjectionType(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Only the native pointer of the point is passed, read through getCPtr.
  /// </summary>
  public void SetProjectionPoint(OCC.StepGeom.StepGeom_CartesianPoint aProjectionPoint) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_ViewVolume_SetProjectionPoint(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(aProjectionPoint));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public OCC.StepGeom.StepGeom_CartesianPoint ProjectionPoint() {
    // Builds a new managed wrapper with ownership true on every call, so two calls return two
    // different managed references.
    OCC.StepGeom.StepGeom_CartesianPoint ret = new OCC.StepGeom.StepGeom_CartesianPoint(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_ViewVolume_ProjectionPoint(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The distance is passed unchanged as a double; the managed side does no range or sign check.
  /// </summary>
  public void SetViewPlaneDistance(double aViewPlaneDistance) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_ViewVolume_SetViewPlaneDistance(swigCPtr, aViewPlaneDistance);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public double ViewPlaneDistance() {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_ViewVolume_ViewPlaneDistance(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Like the view-plane distance, this value goes to native code as given, with no check here.
  /// </summary>
  public void SetFrontPlaneDistance(double aFrontPlaneDistance) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_ViewVolume_SetFrontPlaneDistance(swigCPtr, aFrontPlaneDistance);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public double FrontPlaneDistance() {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_ViewVolume_FrontPlaneDistance(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Stores the front clipping flag; FrontPlaneClipping reads it back.
  /// </summary>
  public void SetFrontPlaneClipping(bool aFrontPlaneClipping) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_ViewVolume_SetFrontPlaneClipping(swigCPtr, aFrontPlaneClipping);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool FrontPlaneClipping() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_ViewVolume_FrontPlaneClipping(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passed unchanged to native code, with no check here against the front distance.
  /// </summary>
  public void SetBackPlaneDistance(double aBackPlaneDistance) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_ViewVolume_SetBackPlaneDistance(swigCPtr, aBackPlaneDistance);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public double BackPlaneDistance() {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_ViewVolume_BackPlaneDistance(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Stores the back clipping flag; BackPlaneClipping reads it back.
  /// </summary>
  public void SetBackPlaneClipping(bool aBackPlaneClipping) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_ViewVolume_SetBackPlaneClipping(swigCPtr, aBackPlaneClipping);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool BackPlaneClipping() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_ViewVolume_BackPlaneClipping(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Stores the flag for clipping at the sides of the volume; ViewVolumeSidesClipping reads it
  /// back.
  /// </summary>
  public void SetViewVolumeSidesClipping(bool aViewVolumeSidesClipping) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_ViewVolume_SetViewVolumeSidesClipping(swigCPtr, aViewVolumeSidesClipping);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool ViewVolumeSidesClipping() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_ViewVolume_ViewVolumeSidesClipping(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// As with the projection point, only the native pointer of the box is passed.
  /// </summary>
  public void SetViewWindow(StepVisual_PlanarBox aViewWindow) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_ViewVolume_SetViewWindow(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(aViewWindow));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public StepVisual_PlanarBox ViewWindow() {
    // Like ProjectionPoint, each call wraps the returned pointer in a new owning wrapper.
    StepVisual_PlanarBox ret = new StepVisual_PlanarBox(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_ViewVolume_ViewWindow(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static, so it needs no instance pointer; the string comes straight from the native side.
  /// </summary>
  public static string get_type_name() {
    string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_ViewVolume_get_type_name();
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static StepVisual_ViewVolume DownCast(OCC.Standard.Standard_Transient T) {
    // The managed side does no type test of its own; it wraps whatever pointer the native downcast
    // returns in a new owning wrapper.
    StepVisual_ViewVolume ret = new StepVisual_ViewVolume(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_ViewVolume_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OCC.Standard.Standard_Type TypeOf() {
    // Static like get_type_name; the native type descriptor comes back wrapped in a new
    // Standard_Type with ownership true.
    OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_ViewVolume_TypeOf(), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
