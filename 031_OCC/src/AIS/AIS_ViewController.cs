/*
 * Wraps a native view controller so that mouse, keyboard, touch, 3D-mouse and window events, plus
 * navigation settings, can be passed from managed code to the native implementation through
 * OCCwrapCSharpPINVOKE. Each public method forwards swigCPtr and its arguments to one native entry
 * point, then rethrows any exception the native side left pending. Virtual methods form a two-way
 * bridge. With the parameterless constructor, SwigDirectorConnect registers delegates for every
 * method a managed subclass overrides, and native code calls back through the SwigDirector
 * methods. The forwarding calls then switch to explicit native entries, so an override that
 * reaches the base implementation does not loop back into itself. Disposal deletes the native
 * object only when this wrapper owns it.
 */
namespace OCC.AIS {

using System;
using System.Runtime.InteropServices;
using OCC.SWIG;

/// <summary>
/// Derives from the window input listener wrapper, so the listener's event methods below are
/// overrides. Whether a managed subclass overrides them is detected the same way as for the
/// controller's own virtual methods.
/// </summary>
public class AIS_ViewController : OCC.Aspect.Aspect_WindowInputListener {
  /// <summary>
  /// Native controller pointer paired with this wrapper. HandleRef keeps the wrapper reachable for
  /// as long as a native call that receives it is running. It becomes a zero handle after Dispose,
  /// which is how a second Dispose skips the native delete.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// Wraps an existing native controller. The pointer is converted to its base-class form for the
  /// listener base, and cMemoryOwn decides whether Dispose deletes the native object.
  /// SwigDirectorConnect is not called here, so no delegates are registered and native virtual
  /// calls on an object built this way never reach managed overrides.
  /// </summary>
  public AIS_ViewController(IntPtr cPtr, bool cMemoryOwn) : base(OCCwrapCSharpPINVOKE.AIS_ViewController_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Same as the two-argument form, except that Parent is handed to the base constructor along with
  /// the upcast pointer. Ownership and the absence of director registration follow the same rules.
  /// </summary>
  public AIS_ViewController(IntPtr cPtr, bool cMemoryOwn, object Parent) : base(OCCwrapCSharpPINVOKE.AIS_ViewController_SWIGUpcast(cPtr), cMemoryOwn, Parent) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns the handle to pass to native calls. A null wrapper maps to a zero handle instead of
  /// throwing, so the native function receives a null pointer for it.
  /// </summary>
  public static HandleRef getCPtr(AIS_ViewController obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The finalizer routes through Dispose, so an owning wrapper that was never disposed still
  /// deletes its native object when collected.
  /// </summary>
  ~AIS_ViewController() {
    Dispose();
  }

  /// <summary>
  /// Deletes the native controller at most once. The ownership flag is cleared before the delete
  /// call, so a later or re-entrant Dispose cannot delete again. The handle is zeroed even when
  /// this wrapper never owned the object, so later calls through it pass a null pointer.
  /// Finalization is then suppressed and the listener base is disposed as well.
  /// </summary>
  public override void Dispose() {
    // Locking on the wrapper keeps an explicit Dispose and the finalizer from both passing the
    // ownership check for the same object.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero){
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_AIS_ViewController(swigCPtr);
        }
        // Cleared in both the owning and the non-owning case, so every later method call on this
        // wrapper hands the native side a null pointer.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Reached even when the handle was already zero, so a repeated Dispose still cancels any
      // pending finalizer.
      GC.SuppressFinalize(this);
      // The base wrapper is disposed after this class has dropped its own handle, still inside the
      // lock.
      base.Dispose();
    }
  }

  /// <summary>
  /// Creates a new native controller owned by this wrapper (ownership true). The pending-exception
  /// check runs before SwigDirectorConnect, so a failed construction never registers callbacks. The
  /// connection has to come after the base constructors because it needs swigCPtr.
  /// </summary>
  public AIS_ViewController() : this(OCCwrapCSharpPINVOKE.new_AIS_ViewController(), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    // GetType() already reports the most-derived type while the constructor runs, so the overrides
    // of whichever subclass is being built are the ones connected.
    SwigDirectorConnect();
  }

  /// <summary>
  /// Returns the camera animation as a new owning wrapper, so disposing the returned object deletes
  /// the native object it wraps. As in every forwarding method here, an exception the native call
  /// left pending is thrown after the call, and no value is returned.
  /// </summary>
  public AIS_AnimationCamera ViewAnimation() {
    AIS_AnimationCamera ret = new AIS_AnimationCamera(OCCwrapCSharpPINVOKE.AIS_ViewController_ViewAnimation(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The animation is passed by its Standard_Transient handle. A null argument is sent as a null
  /// pointer because getCPtr maps null to a zero handle.
  /// </summary>
  public void SetViewAnimation(AIS_AnimationCamera theAnimation) {
    OCCwrapCSharpPINVOKE.AIS_ViewController_SetViewAnimation(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theAnimation));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Only the request crosses the boundary. The wrapper keeps no animation state of its own to
  /// update.
  /// </summary>
  public void AbortViewAnimation() {
    OCCwrapCSharpPINVOKE.AIS_ViewController_AbortViewAnimation(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns an owning wrapper around the object animation the native controller reports, with the
  /// same disposal rule as ViewAnimation.
  /// </summary>
  public AIS_Animation ObjectsAnimation() {
    AIS_Animation ret = new AIS_Animation(OCCwrapCSharpPINVOKE.AIS_ViewController_ObjectsAnimation(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Null is forwarded as a null pointer, as in SetViewAnimation.
  /// </summary>
  public void SetObjectsAnimation(AIS_Animation theAnimation) {
    OCCwrapCSharpPINVOKE.AIS_ViewController_SetObjectsAnimation(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theAnimation));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The pause flag lives only on the native side. This wrapper caches nothing, so each read
  /// reflects the latest SetPauseObjectsAnimation made through any wrapper of the same native
  /// object.
  /// </summary>
  public bool ToPauseObjectsAnimation() {
    bool ret = OCCwrapCSharpPINVOKE.AIS_ViewController_ToPauseObjectsAnimation(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetPauseObjectsAnimation(bool theToPause) {
    OCCwrapCSharpPINVOKE.AIS_ViewController_SetPauseObjectsAnimation(swigCPtr, theToPause);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Read straight from the native controller each time. No managed copy is kept.
  /// </summary>
  public bool IsContinuousRedraw() {
    bool ret = OCCwrapCSharpPINVOKE.AIS_ViewController_IsContinuousRedraw(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The boolean is passed by value and stored natively. Nothing on the managed side changes.
  /// </summary>
  public void SetContinuousRedraw(bool theToEnable) {
    OCCwrapCSharpPINVOKE.AIS_ViewController_SetContinuousRedraw(swigCPtr, theToEnable);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The native value arrives as an int and is cast to AIS_RotationMode without a range check. An
  /// int with no matching member still produces an enum value rather than an error.
  /// </summary>
  public AIS_RotationMode RotationMode() {
    AIS_RotationMode ret = (AIS_RotationMode)OCCwrapCSharpPINVOKE.AIS_ViewController_RotationMode(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sent as the enum's underlying int, the form the native entry takes.
  /// </summary>
  public void SetRotationMode(AIS_RotationMode theMode) {
    OCCwrapCSharpPINVOKE.AIS_ViewController_SetRotationMode(swigCPtr, (int)theMode);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Cast from int like RotationMode, with the same lack of range checking.
  /// </summary>
  public AIS_NavigationMode NavigationMode() {
    AIS_NavigationMode ret = (AIS_NavigationMode)OCCwrapCSharpPINVOKE.AIS_ViewController_NavigationMode(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Converted to its underlying int before crossing the boundary.
  /// </summary>
  public void SetNavigationMode(AIS_NavigationMode theMode) {
    OCCwrapCSharpPINVOKE.AIS_ViewController_SetNavigationMode(swigCPtr, (int)theMode);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The float crosses the boundary unchanged. This wrapper applies no clamping or validation to
  /// the ratio in either direction.
  /// </summary>
  public float MouseAcceleration() {
    float ret = OCCwrapCSharpPINVOKE.AIS_ViewController_MouseAcceleration(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Any float is accepted here, including zero and negative values.
  /// </summary>
  public void SetMouseAcceleration(float theRatio) {
    OCCwrapCSharpPINVOKE.AIS_ViewController_SetMouseAcceleration(swigCPtr, theRatio);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Read from native state on each call. No managed copy is kept.
  /// </summary>
  public float OrbitAcceleration() {
    float ret = OCCwrapCSharpPINVOKE.AIS_ViewController_OrbitAcceleration(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passed through unchanged, as with SetMouseAcceleration.
  /// </summary>
  public void SetOrbitAcceleration(float theRatio) {
    OCCwrapCSharpPINVOKE.AIS_ViewController_SetOrbitAcceleration(swigCPtr, theRatio);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The display flags in this group share one pattern: a getter and setter pair that forward a
  /// single boolean to the native controller with no managed caching.
  /// </summary>
  public bool ToShowPanAnchorPoint() {
    bool ret = OCCwrapCSharpPINVOKE.AIS_ViewController_ToShowPanAnchorPoint(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Stores the flag natively. Only native code reads it.
  /// </summary>
  public void SetShowPanAnchorPoint(bool theToShow) {
    OCCwrapCSharpPINVOKE.AIS_ViewController_SetShowPanAnchorPoint(swigCPtr, theToShow);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Another display flag, read on each call from native state.
  /// </summary>
  public bool ToShowRotateCenter() {
    bool ret = OCCwrapCSharpPINVOKE.AIS_ViewController_ToShowRotateCenter(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The flag is forwarded as a plain boolean.
  /// </summary>
  public void SetShowRotateCenter(bool theToShow) {
    OCCwrapCSharpPINVOKE.AIS_ViewController_SetShowRotateCenter(swigCPtr, theToShow);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each of these toggles is independent. Setting one through its setter does not touch the others
  /// on the managed side.
  /// </summary>
  public bool ToLockOrbitZUp() {
    bool ret = OCCwrapCSharpPINVOKE.AIS_ViewController_ToLockOrbitZUp(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Forwarded as given. No interaction with other flags happens in this wrapper.
  /// </summary>
  public void SetLockOrbitZUp(bool theToForceUp) {
    OCCwrapCSharpPINVOKE.AIS_ViewController_SetLockOrbitZUp(swigCPtr, theToForceUp);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Getter for a touch-related toggle. The value comes from the native controller each time.
  /// </summary>
  public bool ToAllowTouchZRotation() {
    bool ret = OCCwrapCSharpPINVOKE.AIS_ViewController_ToAllowTouchZRotation(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passed by value to the native setter.
  /// </summary>
  public void SetAllowTouchZRotation(bool theToEnable) {
    OCCwrapCSharpPINVOKE.AIS_ViewController_SetAllowTouchZRotation(swigCPtr, theToEnable);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The four allow-flags (rotation, panning, zooming, Z focus) each have their own native getter
  /// and setter. Reading one never triggers a call for another.
  /// </summary>
  public bool ToAllowRotation() {
    bool ret = OCCwrapCSharpPINVOKE.AIS_ViewController_ToAllowRotation(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Forwarded as a plain boolean.
  /// </summary>
  public void SetAllowRotation(bool theToEnable) {
    OCCwrapCSharpPINVOKE.AIS_ViewController_SetAllowRotation(swigCPtr, theToEnable);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool ToAllowPanning() {
    bool ret = OCCwrapCSharpPINVOKE.AIS_ViewController_ToAllowPanning(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Forwarded as a plain boolean, like the other allow-flags.
  /// </summary>
  public void SetAllowPanning(bool theToEnable) {
    OCCwrapCSharpPINVOKE.AIS_ViewController_SetAllowPanning(swigCPtr, theToEnable);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool ToAllowZooming() {
    bool ret = OCCwrapCSharpPINVOKE.AIS_ViewController_ToAllowZooming(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Forwarded as a plain boolean. No managed state changes.
  /// </summary>
  public void SetAllowZooming(bool theToEnable) {
    OCCwrapCSharpPINVOKE.AIS_ViewController_SetAllowZooming(swigCPtr, theToEnable);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool ToAllowZFocus() {
    bool ret = OCCwrapCSharpPINVOKE.AIS_ViewController_ToAllowZFocus(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Forwarded as a plain boolean.
  /// </summary>
  public void SetAllowZFocus(bool theToEnable) {
    OCCwrapCSharpPINVOKE.AIS_ViewController_SetAllowZFocus(swigCPtr, theToEnable);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The highlight and dragging allow-flags follow the same pattern as the navigation ones above.
  /// </summary>
  public bool ToAllowHighlight() {
    bool ret = OCCwrapCSharpPINVOKE.AIS_ViewController_ToAllowHighlight(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetAllowHighlight(bool theToEnable) {
    OCCwrapCSharpPINVOKE.AIS_ViewController_SetAllowHighlight(swigCPtr, theToEnable);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Read from native state each call.
  /// </summary>
  public bool ToAllowDragging() {
    bool ret = OCCwrapCSharpPINVOKE.AIS_ViewController_ToAllowDragging(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetAllowDragging(bool theToEnable) {
    OCCwrapCSharpPINVOKE.AIS_ViewController_SetAllowDragging(swigCPtr, theToEnable);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The two stick-to-ray flags are separate native values for zoom and for rotation. Setting one
  /// leaves the other as it was.
  /// </summary>
  public bool ToStickToRayOnZoom() {
    bool ret = OCCwrapCSharpPINVOKE.AIS_ViewController_ToStickToRayOnZoom(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetStickToRayOnZoom(bool theToEnable) {
    OCCwrapCSharpPINVOKE.AIS_ViewController_SetStickToRayOnZoom(swigCPtr, theToEnable);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Independent of ToStickToRayOnZoom.
  /// </summary>
  public bool ToStickToRayOnRotation() {
    bool ret = OCCwrapCSharpPINVOKE.AIS_ViewController_ToStickToRayOnRotation(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetStickToRayOnRotation(bool theToEnable) {
    OCCwrapCSharpPINVOKE.AIS_ViewController_SetStickToRayOnRotation(swigCPtr, theToEnable);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Read from native state each call.
  /// </summary>
  public bool ToInvertPitch() {
    bool ret = OCCwrapCSharpPINVOKE.AIS_ViewController_ToInvertPitch(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Forwarded unchanged as a boolean.
  /// </summary>
  public void SetInvertPitch(bool theToInvert) {
    OCCwrapCSharpPINVOKE.AIS_ViewController_SetInvertPitch(swigCPtr, theToInvert);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The walk speed accessors return floats straight from native state. The absolute and relative
  /// values are separate native fields with separate entry points.
  /// </summary>
  public float WalkSpeedAbsolute() {
    float ret = OCCwrapCSharpPINVOKE.AIS_ViewController_WalkSpeedAbsolute(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Any float is forwarded. This wrapper does not reject zero or negative speeds.
  /// </summary>
  public void SetWalkSpeedAbsolute(float theSpeed) {
    OCCwrapCSharpPINVOKE.AIS_ViewController_SetWalkSpeedAbsolute(swigCPtr, theSpeed);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public float WalkSpeedRelative() {
    float ret = OCCwrapCSharpPINVOKE.AIS_ViewController_WalkSpeedRelative(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Stored independently of the absolute walk speed. The wrapper itself does not combine the two.
  /// </summary>
  public void SetWalkSpeedRelative(float theFactor) {
    OCCwrapCSharpPINVOKE.AIS_ViewController_SetWalkSpeedRelative(swigCPtr, theFactor);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Float read directly from the native controller.
  /// </summary>
  public float ThrustSpeed() {
    float ret = OCCwrapCSharpPINVOKE.AIS_ViewController_ThrustSpeed(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Forwarded unchanged.
  /// </summary>
  public void SetThrustSpeed(float theSpeed) {
    OCCwrapCSharpPINVOKE.AIS_ViewController_SetThrustSpeed(swigCPtr, theSpeed);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Native flag queried separately from PreviousMoveTo. PreviousMoveTo always returns a point
  /// wrapper, so this check is the only way to tell whether that point has been recorded.
  /// </summary>
  public bool HasPreviousMoveTo() {
    bool ret = OCCwrapCSharpPINVOKE.AIS_ViewController_HasPreviousMoveTo(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wraps the native vector without owning it (ownership false) and passes this controller as the
  /// parent argument. Disposing the returned object therefore frees no native memory.
  /// </summary>
  public OCC.Graphic3d.Graphic3d_Vec2i PreviousMoveTo() {
    OCC.Graphic3d.Graphic3d_Vec2i ret = new OCC.Graphic3d.Graphic3d_Vec2i(OCCwrapCSharpPINVOKE.AIS_ViewController_PreviousMoveTo(swigCPtr), false, this);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Forwards the reset request. No managed state needs clearing because the wrapper caches
  /// nothing.
  /// </summary>
  public void ResetPreviousMoveTo() {
    OCCwrapCSharpPINVOKE.AIS_ViewController_ResetPreviousMoveTo(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The two XR display flags follow the same getter and setter pattern as the other booleans.
  /// </summary>
  public bool ToDisplayXRAuxDevices() {
    bool ret = OCCwrapCSharpPINVOKE.AIS_ViewController_ToDisplayXRAuxDevices(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Forwarded as a plain boolean.
  /// </summary>
  public void SetDisplayXRAuxDevices(bool theToDisplay) {
    OCCwrapCSharpPINVOKE.AIS_ViewController_SetDisplayXRAuxDevices(swigCPtr, theToDisplay);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool ToDisplayXRHands() {
    bool ret = OCCwrapCSharpPINVOKE.AIS_ViewController_ToDisplayXRHands(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Forwarded as a plain boolean.
  /// </summary>
  public void SetDisplayXRHands(bool theToDisplay) {
    OCCwrapCSharpPINVOKE.AIS_ViewController_SetDisplayXRHands(swigCPtr, theToDisplay);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Both key accessors return non-owning wrappers over the native key set, and neither passes a
  /// parent argument. ChangeKeys and Keys use separate native entry points.
  /// </summary>
  public OCC.Aspect.Aspect_VKeySet ChangeKeys() {
    OCC.Aspect.Aspect_VKeySet ret = new OCC.Aspect.Aspect_VKeySet(OCCwrapCSharpPINVOKE.AIS_ViewController_ChangeKeys(swigCPtr), false);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Non-owning, like ChangeKeys. Disposing the result does not delete the native key set.
  /// </summary>
  public OCC.Aspect.Aspect_VKeySet Keys() {
    OCC.Aspect.Aspect_VKeySet ret = new OCC.Aspect.Aspect_VKeySet(OCCwrapCSharpPINVOKE.AIS_ViewController_Keys(swigCPtr), false);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// When the runtime type overrides this exact signature, the native virtual call would be routed
  /// back to that override through the director. The explicit entry, which runs only the native
  /// implementation, is used instead, so a base call from an override does not recurse. Otherwise
  /// the ordinary native entry is called. SwigDerivedClassHasMethod repeats its reflection lookup
  /// on every call.
  /// </summary>
  public override void KeyDown(uint theKey, double theTime, double thePressure) {
    if (SwigDerivedClassHasMethod("KeyDown", swigMethodTypes5)) OCCwrapCSharpPINVOKE.AIS_ViewController_KeyDownSwigExplicitAIS_ViewController__SWIG_0(swigCPtr, theKey, theTime, thePressure); else OCCwrapCSharpPINVOKE.AIS_ViewController_KeyDown__SWIG_0(swigCPtr, theKey, theTime, thePressure);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The overload without pressure has its own native entry and its own signature slot,
  /// swigMethodTypes6. A subclass overriding only the three-argument form leaves this one on the
  /// ordinary native path.
  /// </summary>
  public override void KeyDown(uint theKey, double theTime) {
    if (SwigDerivedClassHasMethod("KeyDown", swigMethodTypes6)) OCCwrapCSharpPINVOKE.AIS_ViewController_KeyDownSwigExplicitAIS_ViewController__SWIG_1(swigCPtr, theKey, theTime); else OCCwrapCSharpPINVOKE.AIS_ViewController_KeyDown__SWIG_1(swigCPtr, theKey, theTime);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same explicit-or-ordinary dispatch as KeyDown, keyed on the (uint, double) signature in
  /// swigMethodTypes7.
  /// </summary>
  public override void KeyUp(uint theKey, double theTime) {
    if (SwigDerivedClassHasMethod("KeyUp", swigMethodTypes7)) OCCwrapCSharpPINVOKE.AIS_ViewController_KeyUpSwigExplicitAIS_ViewController(swigCPtr, theKey, theTime); else OCCwrapCSharpPINVOKE.AIS_ViewController_KeyUp(swigCPtr, theKey, theTime);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Both key codes and the pressure value reach the native side in one call. The dispatch rule
  /// matches KeyDown, using swigMethodTypes8.
  /// </summary>
  public override void KeyFromAxis(uint theNegative, uint thePositive, double theTime, double thePressure) {
    if (SwigDerivedClassHasMethod("KeyFromAxis", swigMethodTypes8)) OCCwrapCSharpPINVOKE.AIS_ViewController_KeyFromAxisSwigExplicitAIS_ViewController(swigCPtr, theNegative, thePositive, theTime, thePressure); else OCCwrapCSharpPINVOKE.AIS_ViewController_KeyFromAxis(swigCPtr, theNegative, thePositive, theTime, thePressure);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Non-virtual, so no override check happens. The result is an owning wrapper, and disposing it
  /// deletes the native walk delta that this call produced.
  /// </summary>
  public AIS_WalkDelta FetchNavigationKeys(double theCrouchRatio, double theRunRatio) {
    AIS_WalkDelta ret = new AIS_WalkDelta(OCCwrapCSharpPINVOKE.AIS_ViewController_FetchNavigationKeys(swigCPtr, theCrouchRatio, theRunRatio), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a non-owning wrapper with this controller as parent. Disposing the map wrapper does
  /// not delete the native gesture map.
  /// </summary>
  public AIS_MouseGestureMap MouseGestureMap() {
    AIS_MouseGestureMap ret = new AIS_MouseGestureMap(OCCwrapCSharpPINVOKE.AIS_ViewController_MouseGestureMap(swigCPtr), false, this);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses its own native entry, separate from MouseGestureMap. The returned wrapper is likewise
  /// non-owning and parented to this controller.
  /// </summary>
  public AIS_MouseGestureMap ChangeMouseGestureMap() {
    AIS_MouseGestureMap ret = new AIS_MouseGestureMap(OCCwrapCSharpPINVOKE.AIS_ViewController_ChangeMouseGestureMap(swigCPtr), false, this);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Non-owning wrapper over the native selection scheme map, parented to this controller.
  /// </summary>
  public AIS_MouseSelectionSchemeMap MouseSelectionSchemes() {
    AIS_MouseSelectionSchemeMap ret = new AIS_MouseSelectionSchemeMap(OCCwrapCSharpPINVOKE.AIS_ViewController_MouseSelectionSchemes(swigCPtr), false, this);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Separate native entry from MouseSelectionSchemes, with the same non-owning, parented result.
  /// </summary>
  public AIS_MouseSelectionSchemeMap ChangeMouseSelectionSchemes() {
    AIS_MouseSelectionSchemeMap ret = new AIS_MouseSelectionSchemeMap(OCCwrapCSharpPINVOKE.AIS_ViewController_ChangeMouseSelectionSchemes(swigCPtr), false, this);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Interval as a double, named in seconds by its setter. It is read from native state each call.
  /// </summary>
  public double MouseDoubleClickInterval() {
    double ret = OCCwrapCSharpPINVOKE.AIS_ViewController_MouseDoubleClickInterval(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Any double is forwarded, including zero or negative values. The wrapper does not check the
  /// range.
  /// </summary>
  public void SetMouseDoubleClickInterval(double theSeconds) {
    OCCwrapCSharpPINVOKE.AIS_ViewController_SetMouseDoubleClickInterval(swigCPtr, theSeconds);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Four SelectInViewer overloads exist, each with its own native entry pair and signature slot
  /// (swigMethodTypes21 to 24). An override is detected per overload. The scheme enum is sent as
  /// its underlying int.
  /// </summary>
  public virtual void SelectInViewer(OCC.Graphic3d.Graphic3d_Vec2i thePnt, AIS_SelectionScheme theScheme) {
    if (SwigDerivedClassHasMethod("SelectInViewer", swigMethodTypes21)) OCCwrapCSharpPINVOKE.AIS_ViewController_SelectInViewerSwigExplicitAIS_ViewController__SWIG_0(swigCPtr, OCC.Graphic3d.Graphic3d_Vec2i.getCPtr(thePnt), (int)theScheme); else OCCwrapCSharpPINVOKE.AIS_ViewController_SelectInViewer__SWIG_0(swigCPtr, OCC.Graphic3d.Graphic3d_Vec2i.getCPtr(thePnt), (int)theScheme);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Single-point form with no scheme argument. The native entry decides which scheme applies.
  /// </summary>
  public virtual void SelectInViewer(OCC.Graphic3d.Graphic3d_Vec2i thePnt) {
    if (SwigDerivedClassHasMethod("SelectInViewer", swigMethodTypes22)) OCCwrapCSharpPINVOKE.AIS_ViewController_SelectInViewerSwigExplicitAIS_ViewController__SWIG_1(swigCPtr, OCC.Graphic3d.Graphic3d_Vec2i.getCPtr(thePnt)); else OCCwrapCSharpPINVOKE.AIS_ViewController_SelectInViewer__SWIG_1(swigCPtr, OCC.Graphic3d.Graphic3d_Vec2i.getCPtr(thePnt));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Polyline form. The point sequence is passed by its native pointer, not copied into managed
  /// memory here.
  /// </summary>
  public virtual void SelectInViewer(OCC.NCollection.NCollection_Sequence_Graphic3d_Vec2i thePnts, AIS_SelectionScheme theScheme) {
    if (SwigDerivedClassHasMethod("SelectInViewer", swigMethodTypes23)) OCCwrapCSharpPINVOKE.AIS_ViewController_SelectInViewerSwigExplicitAIS_ViewController__SWIG_2(swigCPtr, OCC.NCollection.NCollection_Sequence_Graphic3d_Vec2i.getCPtr(thePnts), (int)theScheme); else OCCwrapCSharpPINVOKE.AIS_ViewController_SelectInViewer__SWIG_2(swigCPtr, OCC.NCollection.NCollection_Sequence_Graphic3d_Vec2i.getCPtr(thePnts), (int)theScheme);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Sequence form without a scheme argument, dispatched on swigMethodTypes24.
  /// </summary>
  public virtual void SelectInViewer(OCC.NCollection.NCollection_Sequence_Graphic3d_Vec2i thePnts) {
    if (SwigDerivedClassHasMethod("SelectInViewer", swigMethodTypes24)) OCCwrapCSharpPINVOKE.AIS_ViewController_SelectInViewerSwigExplicitAIS_ViewController__SWIG_3(swigCPtr, OCC.NCollection.NCollection_Sequence_Graphic3d_Vec2i.getCPtr(thePnts)); else OCCwrapCSharpPINVOKE.AIS_ViewController_SelectInViewer__SWIG_3(swigCPtr, OCC.NCollection.NCollection_Sequence_Graphic3d_Vec2i.getCPtr(thePnts));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Both corner points are passed as native pointers. A null vector becomes a null pointer through
  /// getCPtr.
  /// </summary>
  public virtual void UpdateRubberBand(OCC.Graphic3d.Graphic3d_Vec2i thePntFrom, OCC.Graphic3d.Graphic3d_Vec2i thePntTo) {
    if (SwigDerivedClassHasMethod("UpdateRubberBand", swigMethodTypes25)) OCCwrapCSharpPINVOKE.AIS_ViewController_UpdateRubberBandSwigExplicitAIS_ViewController(swigCPtr, OCC.Graphic3d.Graphic3d_Vec2i.getCPtr(thePntFrom), OCC.Graphic3d.Graphic3d_Vec2i.getCPtr(thePntTo)); else OCCwrapCSharpPINVOKE.AIS_ViewController_UpdateRubberBand(swigCPtr, OCC.Graphic3d.Graphic3d_Vec2i.getCPtr(thePntFrom), OCC.Graphic3d.Graphic3d_Vec2i.getCPtr(thePntTo));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// theToAppend is forwarded with the point. The dispatch rule matches the other virtual methods.
  /// </summary>
  public virtual void UpdatePolySelection(OCC.Graphic3d.Graphic3d_Vec2i thePnt, bool theToAppend) {
    if (SwigDerivedClassHasMethod("UpdatePolySelection", swigMethodTypes26)) OCCwrapCSharpPINVOKE.AIS_ViewController_UpdatePolySelectionSwigExplicitAIS_ViewController(swigCPtr, OCC.Graphic3d.Graphic3d_Vec2i.getCPtr(thePnt), theToAppend); else OCCwrapCSharpPINVOKE.AIS_ViewController_UpdatePolySelection(swigCPtr, OCC.Graphic3d.Graphic3d_Vec2i.getCPtr(thePnt), theToAppend);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The result comes from whichever native entry the override check selected. A subclass override
  /// that calls base therefore gets the native answer, not a recursive one.
  /// </summary>
  public virtual bool UpdateZoom(OCC.Aspect.Aspect_ScrollDelta theDelta) {
    bool ret = (SwigDerivedClassHasMethod("UpdateZoom", swigMethodTypes27)) ? OCCwrapCSharpPINVOKE.AIS_ViewController_UpdateZoomSwigExplicitAIS_ViewController(swigCPtr, OCC.Aspect.Aspect_ScrollDelta.getCPtr(theDelta)) : OCCwrapCSharpPINVOKE.AIS_ViewController_UpdateZoom(swigCPtr, OCC.Aspect.Aspect_ScrollDelta.getCPtr(theDelta));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The angle is a plain double, forwarded as is.
  /// </summary>
  public virtual bool UpdateZRotation(double theAngle) {
    bool ret = (SwigDerivedClassHasMethod("UpdateZRotation", swigMethodTypes28)) ? OCCwrapCSharpPINVOKE.AIS_ViewController_UpdateZRotationSwigExplicitAIS_ViewController(swigCPtr, theAngle) : OCCwrapCSharpPINVOKE.AIS_ViewController_UpdateZRotation(swigCPtr, theAngle);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Override of the listener method. The override check uses swigMethodTypes9, so a subclass must
  /// declare exactly (Aspect_ScrollDelta) for it to count.
  /// </summary>
  public override bool UpdateMouseScroll(OCC.Aspect.Aspect_ScrollDelta theDelta) {
    bool ret = (SwigDerivedClassHasMethod("UpdateMouseScroll", swigMethodTypes9)) ? OCCwrapCSharpPINVOKE.AIS_ViewController_UpdateMouseScrollSwigExplicitAIS_ViewController(swigCPtr, OCC.Aspect.Aspect_ScrollDelta.getCPtr(theDelta)) : OCCwrapCSharpPINVOKE.AIS_ViewController_UpdateMouseScroll(swigCPtr, OCC.Aspect.Aspect_ScrollDelta.getCPtr(theDelta));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Buttons and modifiers travel as raw uint values. This wrapper neither interprets nor validates
  /// the bits.
  /// </summary>
  public override bool UpdateMouseButtons(OCC.Graphic3d.Graphic3d_Vec2i thePoint, uint theButtons, uint theModifiers, bool theIsEmulated) {
    bool ret = (SwigDerivedClassHasMethod("UpdateMouseButtons", swigMethodTypes10)) ? OCCwrapCSharpPINVOKE.AIS_ViewController_UpdateMouseButtonsSwigExplicitAIS_ViewController(swigCPtr, OCC.Graphic3d.Graphic3d_Vec2i.getCPtr(thePoint), theButtons, theModifiers, theIsEmulated) : OCCwrapCSharpPINVOKE.AIS_ViewController_UpdateMouseButtons(swigCPtr, OCC.Graphic3d.Graphic3d_Vec2i.getCPtr(thePoint), theButtons, theModifiers, theIsEmulated);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same argument layout as UpdateMouseButtons, but with its own native entry and signature slot,
  /// swigMethodTypes11.
  /// </summary>
  public override bool UpdateMousePosition(OCC.Graphic3d.Graphic3d_Vec2i thePoint, uint theButtons, uint theModifiers, bool theIsEmulated) {
    bool ret = (SwigDerivedClassHasMethod("UpdateMousePosition", swigMethodTypes11)) ? OCCwrapCSharpPINVOKE.AIS_ViewController_UpdateMousePositionSwigExplicitAIS_ViewController(swigCPtr, OCC.Graphic3d.Graphic3d_Vec2i.getCPtr(thePoint), theButtons, theModifiers, theIsEmulated) : OCCwrapCSharpPINVOKE.AIS_ViewController_UpdateMousePosition(swigCPtr, OCC.Graphic3d.Graphic3d_Vec2i.getCPtr(thePoint), theButtons, theModifiers, theIsEmulated);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Declared virtual here rather than overriding the listener. The double-click flag is forwarded
  /// as given.
  /// </summary>
  public virtual bool UpdateMouseClick(OCC.Graphic3d.Graphic3d_Vec2i thePoint, uint theButton, uint theModifiers, bool theIsDoubleClick) {
    bool ret = (SwigDerivedClassHasMethod("UpdateMouseClick", swigMethodTypes29)) ? OCCwrapCSharpPINVOKE.AIS_ViewController_UpdateMouseClickSwigExplicitAIS_ViewController(swigCPtr, OCC.Graphic3d.Graphic3d_Vec2i.getCPtr(thePoint), theButton, theModifiers, theIsDoubleClick) : OCCwrapCSharpPINVOKE.AIS_ViewController_UpdateMouseClick(swigCPtr, OCC.Graphic3d.Graphic3d_Vec2i.getCPtr(thePoint), theButton, theModifiers, theIsDoubleClick);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Not virtual and absent from the director table, so it always calls the ordinary native entry.
  /// A managed subclass cannot replace it.
  /// </summary>
  public bool PressMouseButton(OCC.Graphic3d.Graphic3d_Vec2i thePoint, uint theButton, uint theModifiers, bool theIsEmulated) {
    bool ret = OCCwrapCSharpPINVOKE.AIS_ViewController_PressMouseButton(swigCPtr, OCC.Graphic3d.Graphic3d_Vec2i.getCPtr(thePoint), theButton, theModifiers, theIsEmulated);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Counterpart to PressMouseButton, with the same direct native call and no override check.
  /// </summary>
  public bool ReleaseMouseButton(OCC.Graphic3d.Graphic3d_Vec2i thePoint, uint theButton, uint theModifiers, bool theIsEmulated) {
    bool ret = OCCwrapCSharpPINVOKE.AIS_ViewController_ReleaseMouseButton(swigCPtr, OCC.Graphic3d.Graphic3d_Vec2i.getCPtr(thePoint), theButton, theModifiers, theIsEmulated);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the native flag value as a raw uint, with no conversion.
  /// </summary>
  public uint LastMouseFlags() {
    uint ret = OCCwrapCSharpPINVOKE.AIS_ViewController_LastMouseFlags(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Non-owning wrapper parented to this controller, like PreviousMoveTo.
  /// </summary>
  public OCC.Graphic3d.Graphic3d_Vec2i LastMousePosition() {
    OCC.Graphic3d.Graphic3d_Vec2i ret = new OCC.Graphic3d.Graphic3d_Vec2i(OCCwrapCSharpPINVOKE.AIS_ViewController_LastMousePosition(swigCPtr), false, this);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Raw uint from native state.
  /// </summary>
  public uint PressedMouseButtons() {
    uint ret = OCCwrapCSharpPINVOKE.AIS_ViewController_PressedMouseButtons(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Float read from native state each call.
  /// </summary>
  public float TouchToleranceScale() {
    float ret = OCCwrapCSharpPINVOKE.AIS_ViewController_TouchToleranceScale(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Forwarded unchanged. No range check happens here.
  /// </summary>
  public void SetTouchToleranceScale(float theTolerance) {
    OCCwrapCSharpPINVOKE.AIS_ViewController_SetTouchToleranceScale(swigCPtr, theTolerance);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Touch points are identified by theId, a uint. theClearBefore is forwarded with the point, and
  /// the override check uses swigMethodTypes12.
  /// </summary>
  public override void AddTouchPoint(uint theId, OCC.Graphic3d.Graphic3d_Vec2d thePnt, bool theClearBefore) {
    if (SwigDerivedClassHasMethod("AddTouchPoint", swigMethodTypes12)) OCCwrapCSharpPINVOKE.AIS_ViewController_AddTouchPointSwigExplicitAIS_ViewController__SWIG_0(swigCPtr, theId, OCC.Graphic3d.Graphic3d_Vec2d.getCPtr(thePnt), theClearBefore); else OCCwrapCSharpPINVOKE.AIS_ViewController_AddTouchPoint__SWIG_0(swigCPtr, theId, OCC.Graphic3d.Graphic3d_Vec2d.getCPtr(thePnt), theClearBefore);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Two-argument overload with its own native entry, detected separately through
  /// swigMethodTypes13.
  /// </summary>
  public override void AddTouchPoint(uint theId, OCC.Graphic3d.Graphic3d_Vec2d thePnt) {
    if (SwigDerivedClassHasMethod("AddTouchPoint", swigMethodTypes13)) OCCwrapCSharpPINVOKE.AIS_ViewController_AddTouchPointSwigExplicitAIS_ViewController__SWIG_1(swigCPtr, theId, OCC.Graphic3d.Graphic3d_Vec2d.getCPtr(thePnt)); else OCCwrapCSharpPINVOKE.AIS_ViewController_AddTouchPoint__SWIG_1(swigCPtr, theId, OCC.Graphic3d.Graphic3d_Vec2d.getCPtr(thePnt));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the bool from the selected native entry. theClearSelectPnts is only forwarded.
  /// </summary>
  public override bool RemoveTouchPoint(uint theId, bool theClearSelectPnts) {
    bool ret = (SwigDerivedClassHasMethod("RemoveTouchPoint", swigMethodTypes14)) ? OCCwrapCSharpPINVOKE.AIS_ViewController_RemoveTouchPointSwigExplicitAIS_ViewController__SWIG_0(swigCPtr, theId, theClearSelectPnts) : OCCwrapCSharpPINVOKE.AIS_ViewController_RemoveTouchPoint__SWIG_0(swigCPtr, theId, theClearSelectPnts);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Single-argument overload, dispatched on swigMethodTypes15.
  /// </summary>
  public override bool RemoveTouchPoint(uint theId) {
    bool ret = (SwigDerivedClassHasMethod("RemoveTouchPoint", swigMethodTypes15)) ? OCCwrapCSharpPINVOKE.AIS_ViewController_RemoveTouchPointSwigExplicitAIS_ViewController__SWIG_1(swigCPtr, theId) : OCCwrapCSharpPINVOKE.AIS_ViewController_RemoveTouchPoint__SWIG_1(swigCPtr, theId);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The point is a double-precision vector passed by native pointer, keyed by the same theId used
  /// by AddTouchPoint.
  /// </summary>
  public override void UpdateTouchPoint(uint theId, OCC.Graphic3d.Graphic3d_Vec2d thePnt) {
    if (SwigDerivedClassHasMethod("UpdateTouchPoint", swigMethodTypes16)) OCCwrapCSharpPINVOKE.AIS_ViewController_UpdateTouchPointSwigExplicitAIS_ViewController(swigCPtr, theId, OCC.Graphic3d.Graphic3d_Vec2d.getCPtr(thePnt)); else OCCwrapCSharpPINVOKE.AIS_ViewController_UpdateTouchPoint(swigCPtr, theId, OCC.Graphic3d.Graphic3d_Vec2d.getCPtr(thePnt));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Non-virtual query read directly from native state.
  /// </summary>
  public bool HasTouchPoints() {
    bool ret = OCCwrapCSharpPINVOKE.AIS_ViewController_HasTouchPoints(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The space mouse event is passed by native pointer. The override check uses swigMethodTypes17.
  /// </summary>
  public override bool Update3dMouse(OCC.WNT.WNT_HIDSpaceMouse theEvent) {
    bool ret = (SwigDerivedClassHasMethod("Update3dMouse", swigMethodTypes17)) ? OCCwrapCSharpPINVOKE.AIS_ViewController_Update3dMouseSwigExplicitAIS_ViewController(swigCPtr, OCC.WNT.WNT_HIDSpaceMouse.getCPtr(theEvent)) : OCCwrapCSharpPINVOKE.AIS_ViewController_Update3dMouse(swigCPtr, OCC.WNT.WNT_HIDSpaceMouse.getCPtr(theEvent));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The window-event handlers all follow the same explicit-or-ordinary dispatch, each keyed on its
  /// own signature slot (swigMethodTypes0 to 4).
  /// </summary>
  public override void ProcessExpose() {
    if (SwigDerivedClassHasMethod("ProcessExpose", swigMethodTypes0)) OCCwrapCSharpPINVOKE.AIS_ViewController_ProcessExposeSwigExplicitAIS_ViewController(swigCPtr); else OCCwrapCSharpPINVOKE.AIS_ViewController_ProcessExpose(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// theIsResized is forwarded as given.
  /// </summary>
  public override void ProcessConfigure(bool theIsResized) {
    if (SwigDerivedClassHasMethod("ProcessConfigure", swigMethodTypes1)) OCCwrapCSharpPINVOKE.AIS_ViewController_ProcessConfigureSwigExplicitAIS_ViewController(swigCPtr, theIsResized); else OCCwrapCSharpPINVOKE.AIS_ViewController_ProcessConfigure(swigCPtr, theIsResized);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Parameterless. The override check compares against the empty signature in swigMethodTypes2.
  /// </summary>
  public override void ProcessInput() {
    if (SwigDerivedClassHasMethod("ProcessInput", swigMethodTypes2)) OCCwrapCSharpPINVOKE.AIS_ViewController_ProcessInputSwigExplicitAIS_ViewController(swigCPtr); else OCCwrapCSharpPINVOKE.AIS_ViewController_ProcessInput(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// theIsActivated is forwarded as given.
  /// </summary>
  public override void ProcessFocus(bool theIsActivated) {
    if (SwigDerivedClassHasMethod("ProcessFocus", swigMethodTypes3)) OCCwrapCSharpPINVOKE.AIS_ViewController_ProcessFocusSwigExplicitAIS_ViewController(swigCPtr, theIsActivated); else OCCwrapCSharpPINVOKE.AIS_ViewController_ProcessFocus(swigCPtr, theIsActivated);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same dispatch as ProcessExpose, keyed on swigMethodTypes4.
  /// </summary>
  public override void ProcessClose() {
    if (SwigDerivedClassHasMethod("ProcessClose", swigMethodTypes4)) OCCwrapCSharpPINVOKE.AIS_ViewController_ProcessCloseSwigExplicitAIS_ViewController(swigCPtr); else OCCwrapCSharpPINVOKE.AIS_ViewController_ProcessClose(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Double read from native state. It is not virtual, so no override check happens.
  /// </summary>
  public double EventTime() {
    double ret = OCCwrapCSharpPINVOKE.AIS_ViewController_EventTime(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Virtual with the standard dispatch. Nothing is passed besides the controller pointer.
  /// </summary>
  public virtual void ResetViewInput() {
    if (SwigDerivedClassHasMethod("ResetViewInput", swigMethodTypes30)) OCCwrapCSharpPINVOKE.AIS_ViewController_ResetViewInputSwigExplicitAIS_ViewController(swigCPtr); else OCCwrapCSharpPINVOKE.AIS_ViewController_ResetViewInput(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The orientation enum is sent as its underlying int together with the fit flag.
  /// </summary>
  public virtual void UpdateViewOrientation(OCC.V3d.V3d_TypeOfOrientation theOrientation, bool theToFitAll) {
    if (SwigDerivedClassHasMethod("UpdateViewOrientation", swigMethodTypes31)) OCCwrapCSharpPINVOKE.AIS_ViewController_UpdateViewOrientationSwigExplicitAIS_ViewController(swigCPtr, (int)theOrientation, theToFitAll); else OCCwrapCSharpPINVOKE.AIS_ViewController_UpdateViewOrientation(swigCPtr, (int)theOrientation, theToFitAll);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Context and view are passed as Standard_Transient handles. A null argument becomes a null
  /// pointer. The three-argument form has its own signature slot.
  /// </summary>
  public virtual void FlushViewEvents(AIS_InteractiveContext theCtx, OCC.V3d.V3d_View theView, bool theToHandle) {
    if (SwigDerivedClassHasMethod("FlushViewEvents", swigMethodTypes32)) OCCwrapCSharpPINVOKE.AIS_ViewController_FlushViewEventsSwigExplicitAIS_ViewController__SWIG_0(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theCtx), OCC.Standard.Standard_Transient.getCPtr(theView), theToHandle); else OCCwrapCSharpPINVOKE.AIS_ViewController_FlushViewEvents__SWIG_0(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theCtx), OCC.Standard.Standard_Transient.getCPtr(theView), theToHandle);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Two-argument overload, dispatched separately through swigMethodTypes33.
  /// </summary>
  public virtual void FlushViewEvents(AIS_InteractiveContext theCtx, OCC.V3d.V3d_View theView) {
    if (SwigDerivedClassHasMethod("FlushViewEvents", swigMethodTypes33)) OCCwrapCSharpPINVOKE.AIS_ViewController_FlushViewEventsSwigExplicitAIS_ViewController__SWIG_1(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theCtx), OCC.Standard.Standard_Transient.getCPtr(theView)); else OCCwrapCSharpPINVOKE.AIS_ViewController_FlushViewEvents__SWIG_1(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theCtx), OCC.Standard.Standard_Transient.getCPtr(theView));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Standard dispatch with the context and view handles.
  /// </summary>
  public virtual void HandleViewEvents(AIS_InteractiveContext theCtx, OCC.V3d.V3d_View theView) {
    if (SwigDerivedClassHasMethod("HandleViewEvents", swigMethodTypes34)) OCCwrapCSharpPINVOKE.AIS_ViewController_HandleViewEventsSwigExplicitAIS_ViewController(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theCtx), OCC.Standard.Standard_Transient.getCPtr(theView)); else OCCwrapCSharpPINVOKE.AIS_ViewController_HandleViewEvents(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theCtx), OCC.Standard.Standard_Transient.getCPtr(theView));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Virtual notification with the standard dispatch. Overriding it in a subclass routes native
  /// calls to the override through the director.
  /// </summary>
  public virtual void OnSelectionChanged(AIS_InteractiveContext theCtx, OCC.V3d.V3d_View theView) {
    if (SwigDerivedClassHasMethod("OnSelectionChanged", swigMethodTypes35)) OCCwrapCSharpPINVOKE.AIS_ViewController_OnSelectionChangedSwigExplicitAIS_ViewController(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theCtx), OCC.Standard.Standard_Transient.getCPtr(theView)); else OCCwrapCSharpPINVOKE.AIS_ViewController_OnSelectionChanged(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theCtx), OCC.Standard.Standard_Transient.getCPtr(theView));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The drag action enum travels as its underlying int.
  /// </summary>
  public virtual void OnObjectDragged(AIS_InteractiveContext theCtx, OCC.V3d.V3d_View theView, AIS_DragAction theAction) {
    if (SwigDerivedClassHasMethod("OnObjectDragged", swigMethodTypes36)) OCCwrapCSharpPINVOKE.AIS_ViewController_OnObjectDraggedSwigExplicitAIS_ViewController(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theCtx), OCC.Standard.Standard_Transient.getCPtr(theView), (int)theAction); else OCCwrapCSharpPINVOKE.AIS_ViewController_OnObjectDragged(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theCtx), OCC.Standard.Standard_Transient.getCPtr(theView), (int)theAction);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Receives both the old and the new view as separate handles. Either may be null, in which case
  /// a null pointer is sent.
  /// </summary>
  public virtual void OnSubviewChanged(AIS_InteractiveContext theCtx, OCC.V3d.V3d_View theOldView, OCC.V3d.V3d_View theNewView) {
    if (SwigDerivedClassHasMethod("OnSubviewChanged", swigMethodTypes37)) OCCwrapCSharpPINVOKE.AIS_ViewController_OnSubviewChangedSwigExplicitAIS_ViewController(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theCtx), OCC.Standard.Standard_Transient.getCPtr(theOldView), OCC.Standard.Standard_Transient.getCPtr(theNewView)); else OCCwrapCSharpPINVOKE.AIS_ViewController_OnSubviewChanged(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theCtx), OCC.Standard.Standard_Transient.getCPtr(theOldView), OCC.Standard.Standard_Transient.getCPtr(theNewView));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Virtual, but with no override check and no director slot, so this always calls the native
  /// entry directly. A subclass override runs only when called from managed code. thePnt is never
  /// reassigned here, so any output reaches the caller only through the native point it wraps.
  /// </summary>
  public virtual bool PickPoint(ref OCC.gp.gp_Pnt thePnt, AIS_InteractiveContext theCtx, OCC.V3d.V3d_View theView, OCC.Graphic3d.Graphic3d_Vec2i theCursor, bool theToStickToPickRay) {
    bool ret = OCCwrapCSharpPINVOKE.AIS_ViewController_PickPoint(swigCPtr, OCC.gp.gp_Pnt.getCPtr(thePnt), OCC.Standard.Standard_Transient.getCPtr(theCtx), OCC.Standard.Standard_Transient.getCPtr(theView), OCC.Graphic3d.Graphic3d_Vec2i.getCPtr(theCursor), theToStickToPickRay);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same direct call as PickPoint. theTopPnt is not reassigned, and the axis is passed by native
  /// pointer.
  /// </summary>
  public virtual bool PickAxis(ref OCC.gp.gp_Pnt theTopPnt, AIS_InteractiveContext theCtx, OCC.V3d.V3d_View theView, OCC.gp.gp_Ax1 theAxis) {
    bool ret = OCCwrapCSharpPINVOKE.AIS_ViewController_PickAxis(swigCPtr, OCC.gp.gp_Pnt.getCPtr(theTopPnt), OCC.Standard.Standard_Transient.getCPtr(theCtx), OCC.Standard.Standard_Transient.getCPtr(theView), OCC.gp.gp_Ax1.getCPtr(theAxis));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The result is wrapped as an owning gp_Pnt, so disposing it deletes the native point produced
  /// by whichever entry the override check chose.
  /// </summary>
  public virtual OCC.gp.gp_Pnt GravityPoint(AIS_InteractiveContext theCtx, OCC.V3d.V3d_View theView) {
    OCC.gp.gp_Pnt ret = new OCC.gp.gp_Pnt((SwigDerivedClassHasMethod("GravityPoint", swigMethodTypes38)) ? OCCwrapCSharpPINVOKE.AIS_ViewController_GravityPointSwigExplicitAIS_ViewController(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theCtx), OCC.Standard.Standard_Transient.getCPtr(theView)) : OCCwrapCSharpPINVOKE.AIS_ViewController_GravityPoint(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theCtx), OCC.Standard.Standard_Transient.getCPtr(theView)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Standard dispatch with the context and view handles.
  /// </summary>
  public virtual void FitAllAuto(AIS_InteractiveContext theCtx, OCC.V3d.V3d_View theView) {
    if (SwigDerivedClassHasMethod("FitAllAuto", swigMethodTypes39)) OCCwrapCSharpPINVOKE.AIS_ViewController_FitAllAutoSwigExplicitAIS_ViewController(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theCtx), OCC.Standard.Standard_Transient.getCPtr(theView)); else OCCwrapCSharpPINVOKE.AIS_ViewController_FitAllAuto(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theCtx), OCC.Standard.Standard_Transient.getCPtr(theView));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The lower-case handle methods are virtual steps that subclasses may override. Each is wired
  /// into the director table and uses the same dispatch.
  /// </summary>
  public virtual void handleViewOrientationKeys(AIS_InteractiveContext theCtx, OCC.V3d.V3d_View theView) {
    if (SwigDerivedClassHasMethod("handleViewOrientationKeys", swigMethodTypes40)) OCCwrapCSharpPINVOKE.AIS_ViewController_handleViewOrientationKeysSwigExplicitAIS_ViewController(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theCtx), OCC.Standard.Standard_Transient.getCPtr(theView)); else OCCwrapCSharpPINVOKE.AIS_ViewController_handleViewOrientationKeys(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theCtx), OCC.Standard.Standard_Transient.getCPtr(theView));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The result is an owning AIS_WalkDelta, the same ownership as FetchNavigationKeys.
  /// </summary>
  public virtual AIS_WalkDelta handleNavigationKeys(AIS_InteractiveContext theCtx, OCC.V3d.V3d_View theView) {
    AIS_WalkDelta ret = new AIS_WalkDelta((SwigDerivedClassHasMethod("handleNavigationKeys", swigMethodTypes41)) ? OCCwrapCSharpPINVOKE.AIS_ViewController_handleNavigationKeysSwigExplicitAIS_ViewController(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theCtx), OCC.Standard.Standard_Transient.getCPtr(theView)) : OCCwrapCSharpPINVOKE.AIS_ViewController_handleNavigationKeys(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theCtx), OCC.Standard.Standard_Transient.getCPtr(theView)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// theWalk is passed by native pointer, so the native side works on the object the caller holds
  /// rather than a copy made here.
  /// </summary>
  public virtual void handleCameraActions(AIS_InteractiveContext theCtx, OCC.V3d.V3d_View theView, AIS_WalkDelta theWalk) {
    if (SwigDerivedClassHasMethod("handleCameraActions", swigMethodTypes42)) OCCwrapCSharpPINVOKE.AIS_ViewController_handleCameraActionsSwigExplicitAIS_ViewController(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theCtx), OCC.Standard.Standard_Transient.getCPtr(theView), AIS_WalkDelta.getCPtr(theWalk)); else OCCwrapCSharpPINVOKE.AIS_ViewController_handleCameraActions(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theCtx), OCC.Standard.Standard_Transient.getCPtr(theView), AIS_WalkDelta.getCPtr(theWalk));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Standard dispatch with the context and view handles.
  /// </summary>
  public virtual void handleMoveTo(AIS_InteractiveContext theCtx, OCC.V3d.V3d_View theView) {
    if (SwigDerivedClassHasMethod("handleMoveTo", swigMethodTypes43)) OCCwrapCSharpPINVOKE.AIS_ViewController_handleMoveToSwigExplicitAIS_ViewController(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theCtx), OCC.Standard.Standard_Transient.getCPtr(theView)); else OCCwrapCSharpPINVOKE.AIS_ViewController_handleMoveTo(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theCtx), OCC.Standard.Standard_Transient.getCPtr(theView));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Non-virtual flag read.
  /// </summary>
  public bool toAskNextFrame() {
    bool ret = OCCwrapCSharpPINVOKE.AIS_ViewController_toAskNextFrame(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Explicit form of setAskNextFrame. It has a separate native entry from the parameterless
  /// overload.
  /// </summary>
  public void setAskNextFrame(bool theToDraw) {
    OCCwrapCSharpPINVOKE.AIS_ViewController_setAskNextFrame__SWIG_0(swigCPtr, theToDraw);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Parameterless overload. It calls its own native entry, so the value it sets is chosen
  /// natively.
  /// </summary>
  public void setAskNextFrame() {
    OCCwrapCSharpPINVOKE.AIS_ViewController_setAskNextFrame__SWIG_1(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Non-virtual query. panningAnchorPoint always returns a wrapper, so this flag is the way to
  /// tell whether an anchor point is set.
  /// </summary>
  public bool hasPanningAnchorPoint() {
    bool ret = OCCwrapCSharpPINVOKE.AIS_ViewController_hasPanningAnchorPoint(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns an owning copy wrapper, so disposing it does not affect the controller's stored
  /// anchor.
  /// </summary>
  public OCC.gp.gp_Pnt panningAnchorPoint() {
    OCC.gp.gp_Pnt ret = new OCC.gp.gp_Pnt(OCCwrapCSharpPINVOKE.AIS_ViewController_panningAnchorPoint(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The point is passed by native pointer. A null point is sent as a null pointer.
  /// </summary>
  public void setPanningAnchorPoint(OCC.gp.gp_Pnt thePnt) {
    OCCwrapCSharpPINVOKE.AIS_ViewController_setPanningAnchorPoint(swigCPtr, OCC.gp.gp_Pnt.getCPtr(thePnt));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes only the view, with no context. Standard dispatch keyed on swigMethodTypes44.
  /// </summary>
  public virtual void handlePanning(OCC.V3d.V3d_View theView) {
    if (SwigDerivedClassHasMethod("handlePanning", swigMethodTypes44)) OCCwrapCSharpPINVOKE.AIS_ViewController_handlePanningSwigExplicitAIS_ViewController(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theView)); else OCCwrapCSharpPINVOKE.AIS_ViewController_handlePanning(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theView));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// View-only, like handlePanning.
  /// </summary>
  public virtual void handleZRotate(OCC.V3d.V3d_View theView) {
    if (SwigDerivedClassHasMethod("handleZRotate", swigMethodTypes45)) OCCwrapCSharpPINVOKE.AIS_ViewController_handleZRotateSwigExplicitAIS_ViewController(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theView)); else OCCwrapCSharpPINVOKE.AIS_ViewController_handleZRotate(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theView));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Double read from native state.
  /// </summary>
  public double MinZoomDistance() {
    double ret = OCCwrapCSharpPINVOKE.AIS_ViewController_MinZoomDistance(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Forwarded unchanged. No validation happens here.
  /// </summary>
  public void SetMinZoomDistance(double theDist) {
    OCCwrapCSharpPINVOKE.AIS_ViewController_SetMinZoomDistance(swigCPtr, theDist);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// thePnt may be null, which getCPtr turns into a null pointer. The director thunk maps a null
  /// pointer back to null in the same way.
  /// </summary>
  public virtual void handleZoom(OCC.V3d.V3d_View theView, OCC.Aspect.Aspect_ScrollDelta theParams, OCC.gp.gp_Pnt thePnt) {
    if (SwigDerivedClassHasMethod("handleZoom", swigMethodTypes46)) OCCwrapCSharpPINVOKE.AIS_ViewController_handleZoomSwigExplicitAIS_ViewController(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theView), OCC.Aspect.Aspect_ScrollDelta.getCPtr(theParams), OCC.gp.gp_Pnt.getCPtr(thePnt)); else OCCwrapCSharpPINVOKE.AIS_ViewController_handleZoom(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theView), OCC.Aspect.Aspect_ScrollDelta.getCPtr(theParams), OCC.gp.gp_Pnt.getCPtr(thePnt));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// View plus scroll parameters, with the standard dispatch.
  /// </summary>
  public virtual void handleZFocusScroll(OCC.V3d.V3d_View theView, OCC.Aspect.Aspect_ScrollDelta theParams) {
    if (SwigDerivedClassHasMethod("handleZFocusScroll", swigMethodTypes47)) OCCwrapCSharpPINVOKE.AIS_ViewController_handleZFocusScrollSwigExplicitAIS_ViewController(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theView), OCC.Aspect.Aspect_ScrollDelta.getCPtr(theParams)); else OCCwrapCSharpPINVOKE.AIS_ViewController_handleZFocusScroll(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theView), OCC.Aspect.Aspect_ScrollDelta.getCPtr(theParams));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The point and the lock flag are forwarded as given.
  /// </summary>
  public virtual void handleOrbitRotation(OCC.V3d.V3d_View theView, OCC.gp.gp_Pnt thePnt, bool theToLockZUp) {
    if (SwigDerivedClassHasMethod("handleOrbitRotation", swigMethodTypes48)) OCCwrapCSharpPINVOKE.AIS_ViewController_handleOrbitRotationSwigExplicitAIS_ViewController(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theView), OCC.gp.gp_Pnt.getCPtr(thePnt), theToLockZUp); else OCCwrapCSharpPINVOKE.AIS_ViewController_handleOrbitRotation(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theView), OCC.gp.gp_Pnt.getCPtr(thePnt), theToLockZUp);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Yaw, pitch and roll are plain doubles passed through. The restart flag is forwarded alongside
  /// them.
  /// </summary>
  public virtual void handleViewRotation(OCC.V3d.V3d_View theView, double theYawExtra, double thePitchExtra, double theRoll, bool theToRestartOnIncrement) {
    if (SwigDerivedClassHasMethod("handleViewRotation", swigMethodTypes49)) OCCwrapCSharpPINVOKE.AIS_ViewController_handleViewRotationSwigExplicitAIS_ViewController(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theView), theYawExtra, thePitchExtra, theRoll, theToRestartOnIncrement); else OCCwrapCSharpPINVOKE.AIS_ViewController_handleViewRotation(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theView), theYawExtra, thePitchExtra, theRoll, theToRestartOnIncrement);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Standard dispatch with the context and view handles.
  /// </summary>
  public virtual void handleViewRedraw(AIS_InteractiveContext theCtx, OCC.V3d.V3d_View theView) {
    if (SwigDerivedClassHasMethod("handleViewRedraw", swigMethodTypes50)) OCCwrapCSharpPINVOKE.AIS_ViewController_handleViewRedrawSwigExplicitAIS_ViewController(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theCtx), OCC.Standard.Standard_Transient.getCPtr(theView)); else OCCwrapCSharpPINVOKE.AIS_ViewController_handleViewRedraw(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theCtx), OCC.Standard.Standard_Transient.getCPtr(theView));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// theWalk is passed by native pointer, as in handleCameraActions.
  /// </summary>
  public virtual void handleXRInput(AIS_InteractiveContext theCtx, OCC.V3d.V3d_View theView, AIS_WalkDelta theWalk) {
    if (SwigDerivedClassHasMethod("handleXRInput", swigMethodTypes51)) OCCwrapCSharpPINVOKE.AIS_ViewController_handleXRInputSwigExplicitAIS_ViewController(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theCtx), OCC.Standard.Standard_Transient.getCPtr(theView), AIS_WalkDelta.getCPtr(theWalk)); else OCCwrapCSharpPINVOKE.AIS_ViewController_handleXRInput(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theCtx), OCC.Standard.Standard_Transient.getCPtr(theView), AIS_WalkDelta.getCPtr(theWalk));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The XR handlers share the context-and-view signature and standard dispatch. Each has its own
  /// signature slot, swigMethodTypes52 to 56.
  /// </summary>
  public virtual void handleXRTurnPad(AIS_InteractiveContext theCtx, OCC.V3d.V3d_View theView) {
    if (SwigDerivedClassHasMethod("handleXRTurnPad", swigMethodTypes52)) OCCwrapCSharpPINVOKE.AIS_ViewController_handleXRTurnPadSwigExplicitAIS_ViewController(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theCtx), OCC.Standard.Standard_Transient.getCPtr(theView)); else OCCwrapCSharpPINVOKE.AIS_ViewController_handleXRTurnPad(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theCtx), OCC.Standard.Standard_Transient.getCPtr(theView));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void handleXRTeleport(AIS_InteractiveContext theCtx, OCC.V3d.V3d_View theView) {
    if (SwigDerivedClassHasMethod("handleXRTeleport", swigMethodTypes53)) OCCwrapCSharpPINVOKE.AIS_ViewController_handleXRTeleportSwigExplicitAIS_ViewController(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theCtx), OCC.Standard.Standard_Transient.getCPtr(theView)); else OCCwrapCSharpPINVOKE.AIS_ViewController_handleXRTeleport(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theCtx), OCC.Standard.Standard_Transient.getCPtr(theView));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void handleXRPicking(AIS_InteractiveContext theCtx, OCC.V3d.V3d_View theView) {
    if (SwigDerivedClassHasMethod("handleXRPicking", swigMethodTypes54)) OCCwrapCSharpPINVOKE.AIS_ViewController_handleXRPickingSwigExplicitAIS_ViewController(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theCtx), OCC.Standard.Standard_Transient.getCPtr(theView)); else OCCwrapCSharpPINVOKE.AIS_ViewController_handleXRPicking(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theCtx), OCC.Standard.Standard_Transient.getCPtr(theView));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void handleXRHighlight(AIS_InteractiveContext theCtx, OCC.V3d.V3d_View theView) {
    if (SwigDerivedClassHasMethod("handleXRHighlight", swigMethodTypes55)) OCCwrapCSharpPINVOKE.AIS_ViewController_handleXRHighlightSwigExplicitAIS_ViewController(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theCtx), OCC.Standard.Standard_Transient.getCPtr(theView)); else OCCwrapCSharpPINVOKE.AIS_ViewController_handleXRHighlight(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theCtx), OCC.Standard.Standard_Transient.getCPtr(theView));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void handleXRPresentations(AIS_InteractiveContext theCtx, OCC.V3d.V3d_View theView) {
    if (SwigDerivedClassHasMethod("handleXRPresentations", swigMethodTypes56)) OCCwrapCSharpPINVOKE.AIS_ViewController_handleXRPresentationsSwigExplicitAIS_ViewController(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theCtx), OCC.Standard.Standard_Transient.getCPtr(theView)); else OCCwrapCSharpPINVOKE.AIS_ViewController_handleXRPresentations(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theCtx), OCC.Standard.Standard_Transient.getCPtr(theView));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the int from the selected native entry. The pose transform is passed by native
  /// pointer.
  /// </summary>
  public virtual int handleXRMoveTo(AIS_InteractiveContext theCtx, OCC.V3d.V3d_View theView, OCC.gp.gp_Trsf thePose, bool theToHighlight) {
    int ret = (SwigDerivedClassHasMethod("handleXRMoveTo", swigMethodTypes57)) ? OCCwrapCSharpPINVOKE.AIS_ViewController_handleXRMoveToSwigExplicitAIS_ViewController(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theCtx), OCC.Standard.Standard_Transient.getCPtr(theView), OCC.gp.gp_Trsf.getCPtr(thePose), theToHighlight) : OCCwrapCSharpPINVOKE.AIS_ViewController_handleXRMoveTo(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theCtx), OCC.Standard.Standard_Transient.getCPtr(theView), OCC.gp.gp_Trsf.getCPtr(thePose), theToHighlight);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Protected steps are reachable from subclasses and from native code through the director.
  /// Managed outside callers cannot invoke them.
  /// </summary>
  protected virtual void flushBuffers(AIS_InteractiveContext theCtx, OCC.V3d.V3d_View theView) {
    if (SwigDerivedClassHasMethod("flushBuffers", swigMethodTypes58)) OCCwrapCSharpPINVOKE.AIS_ViewController_flushBuffersSwigExplicitAIS_ViewController(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theCtx), OCC.Standard.Standard_Transient.getCPtr(theView)); else OCCwrapCSharpPINVOKE.AIS_ViewController_flushBuffers(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theCtx), OCC.Standard.Standard_Transient.getCPtr(theView));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Standard dispatch, keyed on swigMethodTypes59.
  /// </summary>
  protected virtual void flushGestures(AIS_InteractiveContext theCtx, OCC.V3d.V3d_View theView) {
    if (SwigDerivedClassHasMethod("flushGestures", swigMethodTypes59)) OCCwrapCSharpPINVOKE.AIS_ViewController_flushGesturesSwigExplicitAIS_ViewController(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theCtx), OCC.Standard.Standard_Transient.getCPtr(theView)); else OCCwrapCSharpPINVOKE.AIS_ViewController_flushGestures(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theCtx), OCC.Standard.Standard_Transient.getCPtr(theView));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Standard dispatch, keyed on swigMethodTypes60.
  /// </summary>
  protected virtual void handleSelectionPick(AIS_InteractiveContext theCtx, OCC.V3d.V3d_View theView) {
    if (SwigDerivedClassHasMethod("handleSelectionPick", swigMethodTypes60)) OCCwrapCSharpPINVOKE.AIS_ViewController_handleSelectionPickSwigExplicitAIS_ViewController(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theCtx), OCC.Standard.Standard_Transient.getCPtr(theView)); else OCCwrapCSharpPINVOKE.AIS_ViewController_handleSelectionPick(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theCtx), OCC.Standard.Standard_Transient.getCPtr(theView));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Standard dispatch, keyed on swigMethodTypes61.
  /// </summary>
  protected virtual void handleDynamicHighlight(AIS_InteractiveContext theCtx, OCC.V3d.V3d_View theView) {
    if (SwigDerivedClassHasMethod("handleDynamicHighlight", swigMethodTypes61)) OCCwrapCSharpPINVOKE.AIS_ViewController_handleDynamicHighlightSwigExplicitAIS_ViewController(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theCtx), OCC.Standard.Standard_Transient.getCPtr(theView)); else OCCwrapCSharpPINVOKE.AIS_ViewController_handleDynamicHighlight(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theCtx), OCC.Standard.Standard_Transient.getCPtr(theView));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Standard dispatch, keyed on swigMethodTypes62.
  /// </summary>
  protected virtual void handleSelectionPoly(AIS_InteractiveContext theCtx, OCC.V3d.V3d_View theView) {
    if (SwigDerivedClassHasMethod("handleSelectionPoly", swigMethodTypes62)) OCCwrapCSharpPINVOKE.AIS_ViewController_handleSelectionPolySwigExplicitAIS_ViewController(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theCtx), OCC.Standard.Standard_Transient.getCPtr(theView)); else OCCwrapCSharpPINVOKE.AIS_ViewController_handleSelectionPoly(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theCtx), OCC.Standard.Standard_Transient.getCPtr(theView));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The cursor point is passed by native pointer along with the context and view handles.
  /// </summary>
  protected virtual void contextLazyMoveTo(AIS_InteractiveContext theCtx, OCC.V3d.V3d_View theView, OCC.Graphic3d.Graphic3d_Vec2i thePnt) {
    if (SwigDerivedClassHasMethod("contextLazyMoveTo", swigMethodTypes63)) OCCwrapCSharpPINVOKE.AIS_ViewController_contextLazyMoveToSwigExplicitAIS_ViewController(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theCtx), OCC.Standard.Standard_Transient.getCPtr(theView), OCC.Graphic3d.Graphic3d_Vec2i.getCPtr(thePnt)); else OCCwrapCSharpPINVOKE.AIS_ViewController_contextLazyMoveTo(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theCtx), OCC.Standard.Standard_Transient.getCPtr(theView), OCC.Graphic3d.Graphic3d_Vec2i.getCPtr(thePnt));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// For each overridable method, a delegate is created only when the runtime type overrides that
  /// exact signature. Every other slot stays null. All 64 slots are then handed to the native side
  /// in one call. The delegates are kept in instance fields so the garbage collector does not
  /// reclaim them while native code holds their function pointers. For a plain AIS_ViewController
  /// every slot is null.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("ProcessExpose", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateAIS_ViewController_0(SwigDirectorProcessExpose);
    if (SwigDerivedClassHasMethod("ProcessConfigure", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateAIS_ViewController_1(SwigDirectorProcessConfigure);
    if (SwigDerivedClassHasMethod("ProcessInput", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateAIS_ViewController_2(SwigDirectorProcessInput);
    if (SwigDerivedClassHasMethod("ProcessFocus", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateAIS_ViewController_3(SwigDirectorProcessFocus);
    if (SwigDerivedClassHasMethod("ProcessClose", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateAIS_ViewController_4(SwigDirectorProcessClose);
    if (SwigDerivedClassHasMethod("KeyDown", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateAIS_ViewController_5(SwigDirectorKeyDown__SWIG_0);
    if (SwigDerivedClassHasMethod("KeyDown", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateAIS_ViewController_6(SwigDirectorKeyDown__SWIG_1);
    if (SwigDerivedClassHasMethod("KeyUp", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateAIS_ViewController_7(SwigDirectorKeyUp);
    if (SwigDerivedClassHasMethod("KeyFromAxis", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateAIS_ViewController_8(SwigDirectorKeyFromAxis);
    if (SwigDerivedClassHasMethod("UpdateMouseScroll", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateAIS_ViewController_9(SwigDirectorUpdateMouseScroll);
    if (SwigDerivedClassHasMethod("UpdateMouseButtons", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateAIS_ViewController_10(SwigDirectorUpdateMouseButtons);
    if (SwigDerivedClassHasMethod("UpdateMousePosition", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateAIS_ViewController_11(SwigDirectorUpdateMousePosition);
    if (SwigDerivedClassHasMethod("AddTouchPoint", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateAIS_ViewController_12(SwigDirectorAddTouchPoint__SWIG_0);
    if (SwigDerivedClassHasMethod("AddTouchPoint", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateAIS_ViewController_13(SwigDirectorAddTouchPoint__SWIG_1);
    if (SwigDerivedClassHasMethod("RemoveTouchPoint", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateAIS_ViewController_14(SwigDirectorRemoveTouchPoint__SWIG_0);
    if (SwigDerivedClassHasMethod("RemoveTouchPoint", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateAIS_ViewController_15(SwigDirectorRemoveTouchPoint__SWIG_1);
    if (SwigDerivedClassHasMethod("UpdateTouchPoint", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateAIS_ViewController_16(SwigDirectorUpdateTouchPoint);
    if (SwigDerivedClassHasMethod("Update3dMouse", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateAIS_ViewController_17(SwigDirectorUpdate3dMouse);
    // The 3D-mouse helper slots are checked by name and signature like the rest, so a subclass
    // declaring update3dMouseTranslation with the matching parameter type fills slot 18.
    if (SwigDerivedClassHasMethod("update3dMouseTranslation", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateAIS_ViewController_18(SwigDirectorupdate3dMouseTranslation);
    if (SwigDerivedClassHasMethod("update3dMouseRotation", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateAIS_ViewController_19(SwigDirectorupdate3dMouseRotation);
    if (SwigDerivedClassHasMethod("update3dMouseKeys", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateAIS_ViewController_20(SwigDirectorupdate3dMouseKeys);
    // The four SelectInViewer slots share one name but differ in signature arrays, so each
    // overload is connected independently.
    if (SwigDerivedClassHasMethod("SelectInViewer", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateAIS_ViewController_21(SwigDirectorSelectInViewer__SWIG_0);
    if (SwigDerivedClassHasMethod("SelectInViewer", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateAIS_ViewController_22(SwigDirectorSelectInViewer__SWIG_1);
    if (SwigDerivedClassHasMethod("SelectInViewer", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateAIS_ViewController_23(SwigDirectorSelectInViewer__SWIG_2);
    if (SwigDerivedClassHasMethod("SelectInViewer", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateAIS_ViewController_24(SwigDirectorSelectInViewer__SWIG_3);
    if (SwigDerivedClassHasMethod("UpdateRubberBand", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateAIS_ViewController_25(SwigDirectorUpdateRubberBand);
    if (SwigDerivedClassHasMethod("UpdatePolySelection", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateAIS_ViewController_26(SwigDirectorUpdatePolySelection);
    if (SwigDerivedClassHasMethod("UpdateZoom", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateAIS_ViewController_27(SwigDirectorUpdateZoom);
    if (SwigDerivedClassHasMethod("UpdateZRotation", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateAIS_ViewController_28(SwigDirectorUpdateZRotation);
    if (SwigDerivedClassHasMethod("UpdateMouseClick", swigMethodTypes29))
      swigDelegate29 = new SwigDelegateAIS_ViewController_29(SwigDirectorUpdateMouseClick);
    if (SwigDerivedClassHasMethod("ResetViewInput", swigMethodTypes30))
      swigDelegate30 = new SwigDelegateAIS_ViewController_30(SwigDirectorResetViewInput);
    if (SwigDerivedClassHasMethod("UpdateViewOrientation", swigMethodTypes31))
      swigDelegate31 = new SwigDelegateAIS_ViewController_31(SwigDirectorUpdateViewOrientation);
    if (SwigDerivedClassHasMethod("FlushViewEvents", swigMethodTypes32))
      swigDelegate32 = new SwigDelegateAIS_ViewController_32(SwigDirectorFlushViewEvents__SWIG_0);
    if (SwigDerivedClassHasMethod("FlushViewEvents", swigMethodTypes33))
      swigDelegate33 = new SwigDelegateAIS_ViewController_33(SwigDirectorFlushViewEvents__SWIG_1);
    if (SwigDerivedClassHasMethod("HandleViewEvents", swigMethodTypes34))
      swigDelegate34 = new SwigDelegateAIS_ViewController_34(SwigDirectorHandleViewEvents);
    if (SwigDerivedClassHasMethod("OnSelectionChanged", swigMethodTypes35))
      swigDelegate35 = new SwigDelegateAIS_ViewController_35(SwigDirectorOnSelectionChanged);
    if (SwigDerivedClassHasMethod("OnObjectDragged", swigMethodTypes36))
      swigDelegate36 = new SwigDelegateAIS_ViewController_36(SwigDirectorOnObjectDragged);
    if (SwigDerivedClassHasMethod("OnSubviewChanged", swigMethodTypes37))
      swigDelegate37 = new SwigDelegateAIS_ViewController_37(SwigDirectorOnSubviewChanged);
    if (SwigDerivedClassHasMethod("GravityPoint", swigMethodTypes38))
      swigDelegate38 = new SwigDelegateAIS_ViewController_38(SwigDirectorGravityPoint);
    if (SwigDerivedClassHasMethod("FitAllAuto", swigMethodTypes39))
      swigDelegate39 = new SwigDelegateAIS_ViewController_39(SwigDirectorFitAllAuto);
    if (SwigDerivedClassHasMethod("handleViewOrientationKeys", swigMethodTypes40))
      swigDelegate40 = new SwigDelegateAIS_ViewController_40(SwigDirectorhandleViewOrientationKeys);
    if (SwigDerivedClassHasMethod("handleNavigationKeys", swigMethodTypes41))
      swigDelegate41 = new SwigDelegateAIS_ViewController_41(SwigDirectorhandleNavigationKeys);
    if (SwigDerivedClassHasMethod("handleCameraActions", swigMethodTypes42))
      swigDelegate42 = new SwigDelegateAIS_ViewController_42(SwigDirectorhandleCameraActions);
    if (SwigDerivedClassHasMethod("handleMoveTo", swigMethodTypes43))
      swigDelegate43 = new SwigDelegateAIS_ViewController_43(SwigDirectorhandleMoveTo);
    if (SwigDerivedClassHasMethod("handlePanning", swigMethodTypes44))
      swigDelegate44 = new SwigDelegateAIS_ViewController_44(SwigDirectorhandlePanning);
    if (SwigDerivedClassHasMethod("handleZRotate", swigMethodTypes45))
      swigDelegate45 = new SwigDelegateAIS_ViewController_45(SwigDirectorhandleZRotate);
    if (SwigDerivedClassHasMethod("handleZoom", swigMethodTypes46))
      swigDelegate46 = new SwigDelegateAIS_ViewController_46(SwigDirectorhandleZoom);
    if (SwigDerivedClassHasMethod("handleZFocusScroll", swigMethodTypes47))
      swigDelegate47 = new SwigDelegateAIS_ViewController_47(SwigDirectorhandleZFocusScroll);
    if (SwigDerivedClassHasMethod("handleOrbitRotation", swigMethodTypes48))
      swigDelegate48 = new SwigDelegateAIS_ViewController_48(SwigDirectorhandleOrbitRotation);
    if (SwigDerivedClassHasMethod("handleViewRotation", swigMethodTypes49))
      swigDelegate49 = new SwigDelegateAIS_ViewController_49(SwigDirectorhandleViewRotation);
    if (SwigDerivedClassHasMethod("handleViewRedraw", swigMethodTypes50))
      swigDelegate50 = new SwigDelegateAIS_ViewController_50(SwigDirectorhandleViewRedraw);
    if (SwigDerivedClassHasMethod("handleXRInput", swigMethodTypes51))
      swigDelegate51 = new SwigDelegateAIS_ViewController_51(SwigDirectorhandleXRInput);
    if (SwigDerivedClassHasMethod("handleXRTurnPad", swigMethodTypes52))
      swigDelegate52 = new SwigDelegateAIS_ViewController_52(SwigDirectorhandleXRTurnPad);
    if (SwigDerivedClassHasMethod("handleXRTeleport", swigMethodTypes53))
      swigDelegate53 = new SwigDelegateAIS_ViewController_53(SwigDirectorhandleXRTeleport);
    if (SwigDerivedClassHasMethod("handleXRPicking", swigMethodTypes54))
      swigDelegate54 = new SwigDelegateAIS_ViewController_54(SwigDirectorhandleXRPicking);
    if (SwigDerivedClassHasMethod("handleXRHighlight", swigMethodTypes55))
      swigDelegate55 = new SwigDelegateAIS_ViewController_55(SwigDirectorhandleXRHighlight);
    if (SwigDerivedClassHasMethod("handleXRPresentations", swigMethodTypes56))
      swigDelegate56 = new SwigDelegateAIS_ViewController_56(SwigDirectorhandleXRPresentations);
    if (SwigDerivedClassHasMethod("handleXRMoveTo", swigMethodTypes57))
      swigDelegate57 = new SwigDelegateAIS_ViewController_57(SwigDirectorhandleXRMoveTo);
    if (SwigDerivedClassHasMethod("flushBuffers", swigMethodTypes58))
      swigDelegate58 = new SwigDelegateAIS_ViewController_58(SwigDirectorflushBuffers);
    if (SwigDerivedClassHasMethod("flushGestures", swigMethodTypes59))
      swigDelegate59 = new SwigDelegateAIS_ViewController_59(SwigDirectorflushGestures);
    if (SwigDerivedClassHasMethod("handleSelectionPick", swigMethodTypes60))
      swigDelegate60 = new SwigDelegateAIS_ViewController_60(SwigDirectorhandleSelectionPick);
    if (SwigDerivedClassHasMethod("handleDynamicHighlight", swigMethodTypes61))
      swigDelegate61 = new SwigDelegateAIS_ViewController_61(SwigDirectorhandleDynamicHighlight);
    if (SwigDerivedClassHasMethod("handleSelectionPoly", swigMethodTypes62))
      swigDelegate62 = new SwigDelegateAIS_ViewController_62(SwigDirectorhandleSelectionPoly);
    if (SwigDerivedClassHasMethod("contextLazyMoveTo", swigMethodTypes63))
      swigDelegate63 = new SwigDelegateAIS_ViewController_63(SwigDirectorcontextLazyMoveTo);
    // Passes the delegates positionally. Their order must match the slot numbers exactly, because
    // the native side identifies each callback by position, not by name.
    OCCwrapCSharpPINVOKE.AIS_ViewController_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28, swigDelegate29, swigDelegate30, swigDelegate31, swigDelegate32, swigDelegate33, swigDelegate34, swigDelegate35, swigDelegate36, swigDelegate37, swigDelegate38, swigDelegate39, swigDelegate40, swigDelegate41, swigDelegate42, swigDelegate43, swigDelegate44, swigDelegate45, swigDelegate46, swigDelegate47, swigDelegate48, swigDelegate49, swigDelegate50, swigDelegate51, swigDelegate52, swigDelegate53, swigDelegate54, swigDelegate55, swigDelegate56, swigDelegate57, swigDelegate58, swigDelegate59, swigDelegate60, swigDelegate61, swigDelegate62, swigDelegate63);
  }

  /// <summary>
  /// Finds the most-derived instance method with this name and exact parameter types, public or
  /// not, and reports whether its declaring type is a strict subclass of AIS_ViewController. A
  /// method declared on AIS_ViewController itself returns false, because a type is not a subclass
  /// of itself. If subclass Foo declares its own KeyUp(uint, double), the lookup finds Foo.KeyUp,
  /// whose declaring type Foo derives from AIS_ViewController, so the result is true.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    return GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null).DeclaringType.IsSubclassOf(typeof(AIS_ViewController));
  }

  /// <summary>
  /// Director thunks are what native code invokes through the delegates. Each one re-enters the
  /// virtual method, so dispatch lands on the subclass override.
  /// </summary>
  private void SwigDirectorProcessExpose() {
    ProcessExpose();
  }

  private void SwigDirectorProcessConfigure(bool theIsResized) {
    ProcessConfigure(theIsResized);
  }

  private void SwigDirectorProcessInput() {
    ProcessInput();
  }

  private void SwigDirectorProcessFocus(bool theIsActivated) {
    ProcessFocus(theIsActivated);
  }

  private void SwigDirectorProcessClose() {
    ProcessClose();
  }

  private void SwigDirectorKeyDown__SWIG_0(uint theKey, double theTime, double thePressure) {
    KeyDown(theKey, theTime, thePressure);
  }

  private void SwigDirectorKeyDown__SWIG_1(uint theKey, double theTime) {
    KeyDown(theKey, theTime);
  }

  private void SwigDirectorKeyUp(uint theKey, double theTime) {
    KeyUp(theKey, theTime);
  }

  private void SwigDirectorKeyFromAxis(uint theNegative, uint thePositive, double theTime, double thePressure) {
    KeyFromAxis(theNegative, thePositive, theTime, thePressure);
  }

  /// <summary>
  /// Native arguments are wrapped with ownership false, so the callback's wrappers never delete
  /// memory the native caller still uses.
  /// </summary>
  private bool SwigDirectorUpdateMouseScroll(IntPtr theDelta) {
    return UpdateMouseScroll(new OCC.Aspect.Aspect_ScrollDelta(theDelta, false));
  }

  private bool SwigDirectorUpdateMouseButtons(IntPtr thePoint, uint theButtons, uint theModifiers, bool theIsEmulated) {
    return UpdateMouseButtons(new OCC.Graphic3d.Graphic3d_Vec2i(thePoint, false), theButtons, theModifiers, theIsEmulated);
  }

  private bool SwigDirectorUpdateMousePosition(IntPtr thePoint, uint theButtons, uint theModifiers, bool theIsEmulated) {
    return UpdateMousePosition(new OCC.Graphic3d.Graphic3d_Vec2i(thePoint, false), theButtons, theModifiers, theIsEmulated);
  }

  private void SwigDirectorAddTouchPoint__SWIG_0(uint theId, IntPtr thePnt, bool theClearBefore) {
    AddTouchPoint(theId, new OCC.Graphic3d.Graphic3d_Vec2d(thePnt, false), theClearBefore);
  }

  private void SwigDirectorAddTouchPoint__SWIG_1(uint theId, IntPtr thePnt) {
    AddTouchPoint(theId, new OCC.Graphic3d.Graphic3d_Vec2d(thePnt, false));
  }

  private bool SwigDirectorRemoveTouchPoint__SWIG_0(uint theId, bool theClearSelectPnts) {
    return RemoveTouchPoint(theId, theClearSelectPnts);
  }

  private bool SwigDirectorRemoveTouchPoint__SWIG_1(uint theId) {
    return RemoveTouchPoint(theId);
  }

  private void SwigDirectorUpdateTouchPoint(uint theId, IntPtr thePnt) {
    UpdateTouchPoint(theId, new OCC.Graphic3d.Graphic3d_Vec2d(thePnt, false));
  }

  private bool SwigDirectorUpdate3dMouse(IntPtr theEvent) {
    return Update3dMouse(new OCC.WNT.WNT_HIDSpaceMouse(theEvent, false));
  }

  /// <summary>
  /// Wraps the event without owning it and calls the virtual update3dMouseTranslation. Its bool
  /// result goes back to native code.
  /// </summary>
  private bool SwigDirectorupdate3dMouseTranslation(IntPtr theEvent) {
    return update3dMouseTranslation(new OCC.WNT.WNT_HIDSpaceMouse(theEvent, false));
  }

  private bool SwigDirectorupdate3dMouseRotation(IntPtr theEvent) {
    return update3dMouseRotation(new OCC.WNT.WNT_HIDSpaceMouse(theEvent, false));
  }

  private bool SwigDirectorupdate3dMouseKeys(IntPtr theEvent) {
    return update3dMouseKeys(new OCC.WNT.WNT_HIDSpaceMouse(theEvent, false));
  }

  /// <summary>
  /// The scheme arrives as an int and is cast back to AIS_SelectionScheme before the override is
  /// called.
  /// </summary>
  private void SwigDirectorSelectInViewer__SWIG_0(IntPtr thePnt, int theScheme) {
    SelectInViewer(new OCC.Graphic3d.Graphic3d_Vec2i(thePnt, false), (AIS_SelectionScheme)theScheme);
  }

  private void SwigDirectorSelectInViewer__SWIG_1(IntPtr thePnt) {
    SelectInViewer(new OCC.Graphic3d.Graphic3d_Vec2i(thePnt, false));
  }

  private void SwigDirectorSelectInViewer__SWIG_2(IntPtr thePnts, int theScheme) {
    SelectInViewer(new OCC.NCollection.NCollection_Sequence_Graphic3d_Vec2i(thePnts, false), (AIS_SelectionScheme)theScheme);
  }

  private void SwigDirectorSelectInViewer__SWIG_3(IntPtr thePnts) {
    SelectInViewer(new OCC.NCollection.NCollection_Sequence_Graphic3d_Vec2i(thePnts, false));
  }

  private void SwigDirectorUpdateRubberBand(IntPtr thePntFrom, IntPtr thePntTo) {
    UpdateRubberBand(new OCC.Graphic3d.Graphic3d_Vec2i(thePntFrom, false), new OCC.Graphic3d.Graphic3d_Vec2i(thePntTo, false));
  }

  private void SwigDirectorUpdatePolySelection(IntPtr thePnt, bool theToAppend) {
    UpdatePolySelection(new OCC.Graphic3d.Graphic3d_Vec2i(thePnt, false), theToAppend);
  }

  private bool SwigDirectorUpdateZoom(IntPtr theDelta) {
    return UpdateZoom(new OCC.Aspect.Aspect_ScrollDelta(theDelta, false));
  }

  private bool SwigDirectorUpdateZRotation(double theAngle) {
    return UpdateZRotation(theAngle);
  }

  private bool SwigDirectorUpdateMouseClick(IntPtr thePoint, uint theButton, uint theModifiers, bool theIsDoubleClick) {
    return UpdateMouseClick(new OCC.Graphic3d.Graphic3d_Vec2i(thePoint, false), theButton, theModifiers, theIsDoubleClick);
  }

  private void SwigDirectorResetViewInput() {
    ResetViewInput();
  }

  /// <summary>
  /// The orientation int is cast back to V3d_TypeOfOrientation. No range check happens.
  /// </summary>
  private void SwigDirectorUpdateViewOrientation(int theOrientation, bool theToFitAll) {
    UpdateViewOrientation((OCC.V3d.V3d_TypeOfOrientation)theOrientation, theToFitAll);
  }

  /// <summary>
  /// Context and view are wrapped as non-owning objects for the duration of the callback.
  /// </summary>
  private void SwigDirectorFlushViewEvents__SWIG_0(IntPtr theCtx, IntPtr theView, bool theToHandle) {
    FlushViewEvents(new AIS_InteractiveContext(theCtx, false), new OCC.V3d.V3d_View(theView, false), theToHandle);
  }

  private void SwigDirectorFlushViewEvents__SWIG_1(IntPtr theCtx, IntPtr theView) {
    FlushViewEvents(new AIS_InteractiveContext(theCtx, false), new OCC.V3d.V3d_View(theView, false));
  }

  private void SwigDirectorHandleViewEvents(IntPtr theCtx, IntPtr theView) {
    HandleViewEvents(new AIS_InteractiveContext(theCtx, false), new OCC.V3d.V3d_View(theView, false));
  }

  private void SwigDirectorOnSelectionChanged(IntPtr theCtx, IntPtr theView) {
    OnSelectionChanged(new AIS_InteractiveContext(theCtx, false), new OCC.V3d.V3d_View(theView, false));
  }

  private void SwigDirectorOnObjectDragged(IntPtr theCtx, IntPtr theView, int theAction) {
    OnObjectDragged(new AIS_InteractiveContext(theCtx, false), new OCC.V3d.V3d_View(theView, false), (AIS_DragAction)theAction);
  }

  private void SwigDirectorOnSubviewChanged(IntPtr theCtx, IntPtr theOldView, IntPtr theNewView) {
    OnSubviewChanged(new AIS_InteractiveContext(theCtx, false), new OCC.V3d.V3d_View(theOldView, false), new OCC.V3d.V3d_View(theNewView, false));
  }

  /// <summary>
  /// Returns the raw native pointer of the point the override produced. A null result becomes
  /// IntPtr.Zero through getCPtr.
  /// </summary>
  private IntPtr SwigDirectorGravityPoint(IntPtr theCtx, IntPtr theView) {
    return OCC.gp.gp_Pnt.getCPtr(GravityPoint(new AIS_InteractiveContext(theCtx, false), new OCC.V3d.V3d_View(theView, false))).Handle;
  }

  private void SwigDirectorFitAllAuto(IntPtr theCtx, IntPtr theView) {
    FitAllAuto(new AIS_InteractiveContext(theCtx, false), new OCC.V3d.V3d_View(theView, false));
  }

  private void SwigDirectorhandleViewOrientationKeys(IntPtr theCtx, IntPtr theView) {
    handleViewOrientationKeys(new AIS_InteractiveContext(theCtx, false), new OCC.V3d.V3d_View(theView, false));
  }

  /// <summary>
  /// Returns the native pointer of the walk delta from the override, the same way as GravityPoint.
  /// </summary>
  private IntPtr SwigDirectorhandleNavigationKeys(IntPtr theCtx, IntPtr theView) {
    return AIS_WalkDelta.getCPtr(handleNavigationKeys(new AIS_InteractiveContext(theCtx, false), new OCC.V3d.V3d_View(theView, false))).Handle;
  }

  private void SwigDirectorhandleCameraActions(IntPtr theCtx, IntPtr theView, IntPtr theWalk) {
    handleCameraActions(new AIS_InteractiveContext(theCtx, false), new OCC.V3d.V3d_View(theView, false), new AIS_WalkDelta(theWalk, false));
  }

  private void SwigDirectorhandleMoveTo(IntPtr theCtx, IntPtr theView) {
    handleMoveTo(new AIS_InteractiveContext(theCtx, false), new OCC.V3d.V3d_View(theView, false));
  }

  private void SwigDirectorhandlePanning(IntPtr theView) {
    handlePanning(new OCC.V3d.V3d_View(theView, false));
  }

  private void SwigDirectorhandleZRotate(IntPtr theView) {
    handleZRotate(new OCC.V3d.V3d_View(theView, false));
  }

  /// <summary>
  /// Only this thunk maps a null native point to a null managed argument, so handleZoom overrides
  /// must accept a null thePnt.
  /// </summary>
  private void SwigDirectorhandleZoom(IntPtr theView, IntPtr theParams, IntPtr thePnt) {
    handleZoom(new OCC.V3d.V3d_View(theView, false), new OCC.Aspect.Aspect_ScrollDelta(theParams, false), (thePnt == IntPtr.Zero) ? null : new OCC.gp.gp_Pnt(thePnt, false));
  }

  private void SwigDirectorhandleZFocusScroll(IntPtr theView, IntPtr theParams) {
    handleZFocusScroll(new OCC.V3d.V3d_View(theView, false), new OCC.Aspect.Aspect_ScrollDelta(theParams, false));
  }

  private void SwigDirectorhandleOrbitRotation(IntPtr theView, IntPtr thePnt, bool theToLockZUp) {
    handleOrbitRotation(new OCC.V3d.V3d_View(theView, false), new OCC.gp.gp_Pnt(thePnt, false), theToLockZUp);
  }

  private void SwigDirectorhandleViewRotation(IntPtr theView, double theYawExtra, double thePitchExtra, double theRoll, bool theToRestartOnIncrement) {
    handleViewRotation(new OCC.V3d.V3d_View(theView, false), theYawExtra, thePitchExtra, theRoll, theToRestartOnIncrement);
  }

  private void SwigDirectorhandleViewRedraw(IntPtr theCtx, IntPtr theView) {
    handleViewRedraw(new AIS_InteractiveContext(theCtx, false), new OCC.V3d.V3d_View(theView, false));
  }

  private void SwigDirectorhandleXRInput(IntPtr theCtx, IntPtr theView, IntPtr theWalk) {
    handleXRInput(new AIS_InteractiveContext(theCtx, false), new OCC.V3d.V3d_View(theView, false), new AIS_WalkDelta(theWalk, false));
  }

  private void SwigDirectorhandleXRTurnPad(IntPtr theCtx, IntPtr theView) {
    handleXRTurnPad(new AIS_InteractiveContext(theCtx, false), new OCC.V3d.V3d_View(theView, false));
  }

  private void SwigDirectorhandleXRTeleport(IntPtr theCtx, IntPtr theView) {
    handleXRTeleport(new AIS_InteractiveContext(theCtx, false), new OCC.V3d.V3d_View(theView, false));
  }

  private void SwigDirectorhandleXRPicking(IntPtr theCtx, IntPtr theView) {
    handleXRPicking(new AIS_InteractiveContext(theCtx, false), new OCC.V3d.V3d_View(theView, false));
  }

  private void SwigDirectorhandleXRHighlight(IntPtr theCtx, IntPtr theView) {
    handleXRHighlight(new AIS_InteractiveContext(theCtx, false), new OCC.V3d.V3d_View(theView, false));
  }

  private void SwigDirectorhandleXRPresentations(IntPtr theCtx, IntPtr theView) {
    handleXRPresentations(new AIS_InteractiveContext(theCtx, false), new OCC.V3d.V3d_View(theView, false));
  }

  /// <summary>
  /// The pose is wrapped as a non-owning gp_Trsf. The override's int result is returned unchanged.
  /// </summary>
  private int SwigDirectorhandleXRMoveTo(IntPtr theCtx, IntPtr theView, IntPtr thePose, bool theToHighlight) {
    return handleXRMoveTo(new AIS_InteractiveContext(theCtx, false), new OCC.V3d.V3d_View(theView, false), new OCC.gp.gp_Trsf(thePose, false), theToHighlight);
  }

  private void SwigDirectorflushBuffers(IntPtr theCtx, IntPtr theView) {
    flushBuffers(new AIS_InteractiveContext(theCtx, false), new OCC.V3d.V3d_View(theView, false));
  }

  private void SwigDirectorflushGestures(IntPtr theCtx, IntPtr theView) {
    flushGestures(new AIS_InteractiveContext(theCtx, false), new OCC.V3d.V3d_View(theView, false));
  }

  private void SwigDirectorhandleSelectionPick(IntPtr theCtx, IntPtr theView) {
    handleSelectionPick(new AIS_InteractiveContext(theCtx, false), new OCC.V3d.V3d_View(theView, false));
  }

  private void SwigDirectorhandleDynamicHighlight(IntPtr theCtx, IntPtr theView) {
    handleDynamicHighlight(new AIS_InteractiveContext(theCtx, false), new OCC.V3d.V3d_View(theView, false));
  }

  private void SwigDirectorhandleSelectionPoly(IntPtr theCtx, IntPtr theView) {
    handleSelectionPoly(new AIS_InteractiveContext(theCtx, false), new OCC.V3d.V3d_View(theView, false));
  }

  /// <summary>
  /// The last thunk, mapping slot 63 to contextLazyMoveTo with a non-owning cursor vector.
  /// </summary>
  private void SwigDirectorcontextLazyMoveTo(IntPtr theCtx, IntPtr theView, IntPtr thePnt) {
    contextLazyMoveTo(new AIS_InteractiveContext(theCtx, false), new OCC.V3d.V3d_View(theView, false), new OCC.Graphic3d.Graphic3d_Vec2i(thePnt, false));
  }

  /// <summary>
  /// Native-facing delegate signatures, one per slot. Objects appear as IntPtr and enums as int,
  /// matching what the thunks unwrap.
  /// </summary>
  public delegate void SwigDelegateAIS_ViewController_0();
  public delegate void SwigDelegateAIS_ViewController_1(bool theIsResized);
  public delegate void SwigDelegateAIS_ViewController_2();
  public delegate void SwigDelegateAIS_ViewController_3(bool theIsActivated);
  public delegate void SwigDelegateAIS_ViewController_4();
  public delegate void SwigDelegateAIS_ViewController_5(uint theKey, double theTime, double thePressure);
  public delegate void SwigDelegateAIS_ViewController_6(uint theKey, double theTime);
  public delegate void SwigDelegateAIS_ViewController_7(uint theKey, double theTime);
  public delegate void SwigDelegateAIS_ViewController_8(uint theNegative, uint thePositive, double theTime, double thePressure);
  public delegate bool SwigDelegateAIS_ViewController_9(IntPtr theDelta);
  public delegate bool SwigDelegateAIS_ViewController_10(IntPtr thePoint, uint theButtons, uint theModifiers, bool theIsEmulated);
  public delegate bool SwigDelegateAIS_ViewController_11(IntPtr thePoint, uint theButtons, uint theModifiers, bool theIsEmulated);
  public delegate void SwigDelegateAIS_ViewController_12(uint theId, IntPtr thePnt, bool theClearBefore);
  public delegate void SwigDelegateAIS_ViewController_13(uint theId, IntPtr thePnt);
  public delegate bool SwigDelegateAIS_ViewController_14(uint theId, bool theClearSelectPnts);
  public delegate bool SwigDelegateAIS_ViewController_15(uint theId);
  public delegate void SwigDelegateAIS_ViewController_16(uint theId, IntPtr thePnt);
  public delegate bool SwigDelegateAIS_ViewController_17(IntPtr theEvent);
  public delegate bool SwigDelegateAIS_ViewController_18(IntPtr theEvent);
  public delegate bool SwigDelegateAIS_ViewController_19(IntPtr theEvent);
  public delegate bool SwigDelegateAIS_ViewController_20(IntPtr theEvent);
  public delegate void SwigDelegateAIS_ViewController_21(IntPtr thePnt, int theScheme);
  public delegate void SwigDelegateAIS_ViewController_22(IntPtr thePnt);
  public delegate void SwigDelegateAIS_ViewController_23(IntPtr thePnts, int theScheme);
  public delegate void SwigDelegateAIS_ViewController_24(IntPtr thePnts);
  public delegate void SwigDelegateAIS_ViewController_25(IntPtr thePntFrom, IntPtr thePntTo);
  public delegate void SwigDelegateAIS_ViewController_26(IntPtr thePnt, bool theToAppend);
  public delegate bool SwigDelegateAIS_ViewController_27(IntPtr theDelta);
  public delegate bool SwigDelegateAIS_ViewController_28(double theAngle);
  public delegate bool SwigDelegateAIS_ViewController_29(IntPtr thePoint, uint theButton, uint theModifiers, bool theIsDoubleClick);
  public delegate void SwigDelegateAIS_ViewController_30();
  public delegate void SwigDelegateAIS_ViewController_31(int theOrientation, bool theToFitAll);
  public delegate void SwigDelegateAIS_ViewController_32(IntPtr theCtx, IntPtr theView, bool theToHandle);
  public delegate void SwigDelegateAIS_ViewController_33(IntPtr theCtx, IntPtr theView);
  public delegate void SwigDelegateAIS_ViewController_34(IntPtr theCtx, IntPtr theView);
  public delegate void SwigDelegateAIS_ViewController_35(IntPtr theCtx, IntPtr theView);
  public delegate void SwigDelegateAIS_ViewController_36(IntPtr theCtx, IntPtr theView, int theAction);
  public delegate void SwigDelegateAIS_ViewController_37(IntPtr theCtx, IntPtr theOldView, IntPtr theNewView);
  /// <summary>
  /// One of two delegates returning IntPtr, used where the virtual method returns an object
  /// (GravityPoint and handleNavigationKeys).
  /// </summary>
  public delegate IntPtr SwigDelegateAIS_ViewController_38(IntPtr theCtx, IntPtr theView);
  public delegate void SwigDelegateAIS_ViewController_39(IntPtr theCtx, IntPtr theView);
  public delegate void SwigDelegateAIS_ViewController_40(IntPtr theCtx, IntPtr theView);
  public delegate IntPtr SwigDelegateAIS_ViewController_41(IntPtr theCtx, IntPtr theView);
  public delegate void SwigDelegateAIS_ViewController_42(IntPtr theCtx, IntPtr theView, IntPtr theWalk);
  public delegate void SwigDelegateAIS_ViewController_43(IntPtr theCtx, IntPtr theView);
  public delegate void SwigDelegateAIS_ViewController_44(IntPtr theView);
  public delegate void SwigDelegateAIS_ViewController_45(IntPtr theView);
  public delegate void SwigDelegateAIS_ViewController_46(IntPtr theView, IntPtr theParams, IntPtr thePnt);
  public delegate void SwigDelegateAIS_ViewController_47(IntPtr theView, IntPtr theParams);
  public delegate void SwigDelegateAIS_ViewController_48(IntPtr theView, IntPtr thePnt, bool theToLockZUp);
  public delegate void SwigDelegateAIS_ViewController_49(IntPtr theView, double theYawExtra, double thePitchExtra, double theRoll, bool theToRestartOnIncrement);
  public delegate void SwigDelegateAIS_ViewController_50(IntPtr theCtx, IntPtr theView);
  public delegate void SwigDelegateAIS_ViewController_51(IntPtr theCtx, IntPtr theView, IntPtr theWalk);
  public delegate void SwigDelegateAIS_ViewController_52(IntPtr theCtx, IntPtr theView);
  public delegate void SwigDelegateAIS_ViewController_53(IntPtr theCtx, IntPtr theView);
  public delegate void SwigDelegateAIS_ViewController_54(IntPtr theCtx, IntPtr theView);
  public delegate void SwigDelegateAIS_ViewController_55(IntPtr theCtx, IntPtr theView);
  public delegate void SwigDelegateAIS_ViewController_56(IntPtr theCtx, IntPtr theView);
  /// <summary>
  /// The only delegate returning int, carrying handleXRMoveTo's result.
  /// </summary>
  public delegate int SwigDelegateAIS_ViewController_57(IntPtr theCtx, IntPtr theView, IntPtr thePose, bool theToHighlight);
  public delegate void SwigDelegateAIS_ViewController_58(IntPtr theCtx, IntPtr theView);
  public delegate void SwigDelegateAIS_ViewController_59(IntPtr theCtx, IntPtr theView);
  public delegate void SwigDelegateAIS_ViewController_60(IntPtr theCtx, IntPtr theView);
  public delegate void SwigDelegateAIS_ViewController_61(IntPtr theCtx, IntPtr theView);
  public delegate void SwigDelegateAIS_ViewController_62(IntPtr theCtx, IntPtr theView);
  public delegate void SwigDelegateAIS_ViewController_63(IntPtr theCtx, IntPtr theView, IntPtr thePnt);

  /// <summary>
  /// Slot fields stay null unless SwigDirectorConnect found an override. They hold the delegate
  /// instances for as long as the wrapper lives.
  /// </summary>
  private SwigDelegateAIS_ViewController_0 swigDelegate0;
  private SwigDelegateAIS_ViewController_1 swigDelegate1;
  private SwigDelegateAIS_ViewController_2 swigDelegate2;
  private SwigDelegateAIS_ViewController_3 swigDelegate3;
  private SwigDelegateAIS_ViewController_4 swigDelegate4;
  private SwigDelegateAIS_ViewController_5 swigDelegate5;
  private SwigDelegateAIS_ViewController_6 swigDelegate6;
  private SwigDelegateAIS_ViewController_7 swigDelegate7;
  private SwigDelegateAIS_ViewController_8 swigDelegate8;
  private SwigDelegateAIS_ViewController_9 swigDelegate9;
  private SwigDelegateAIS_ViewController_10 swigDelegate10;
  private SwigDelegateAIS_ViewController_11 swigDelegate11;
  private SwigDelegateAIS_ViewController_12 swigDelegate12;
  private SwigDelegateAIS_ViewController_13 swigDelegate13;
  private SwigDelegateAIS_ViewController_14 swigDelegate14;
  private SwigDelegateAIS_ViewController_15 swigDelegate15;
  private SwigDelegateAIS_ViewController_16 swigDelegate16;
  private SwigDelegateAIS_ViewController_17 swigDelegate17;
  private SwigDelegateAIS_ViewController_18 swigDelegate18;
  private SwigDelegateAIS_ViewController_19 swigDelegate19;
  private SwigDelegateAIS_ViewController_20 swigDelegate20;
  private SwigDelegateAIS_ViewController_21 swigDelegate21;
  private SwigDelegateAIS_ViewController_22 swigDelegate22;
  private SwigDelegateAIS_ViewController_23 swigDelegate23;
  private SwigDelegateAIS_ViewController_24 swigDelegate24;
  private SwigDelegateAIS_ViewController_25 swigDelegate25;
  private SwigDelegateAIS_ViewController_26 swigDelegate26;
  private SwigDelegateAIS_ViewController_27 swigDelegate27;
  private SwigDelegateAIS_ViewController_28 swigDelegate28;
  private SwigDelegateAIS_ViewController_29 swigDelegate29;
  private SwigDelegateAIS_ViewController_30 swigDelegate30;
  private SwigDelegateAIS_ViewController_31 swigDelegate31;
  private SwigDelegateAIS_ViewController_32 swigDelegate32;
  private SwigDelegateAIS_ViewController_33 swigDelegate33;
  private SwigDelegateAIS_ViewController_34 swigDelegate34;
  private SwigDelegateAIS_ViewController_35 swigDelegate35;
  private SwigDelegateAIS_ViewController_36 swigDelegate36;
  private SwigDelegateAIS_ViewController_37 swigDelegate37;
  private SwigDelegateAIS_ViewController_38 swigDelegate38;
  private SwigDelegateAIS_ViewController_39 swigDelegate39;
  private SwigDelegateAIS_ViewController_40 swigDelegate40;
  private SwigDelegateAIS_ViewController_41 swigDelegate41;
  private SwigDelegateAIS_ViewController_42 swigDelegate42;
  private SwigDelegateAIS_ViewController_43 swigDelegate43;
  private SwigDelegateAIS_ViewController_44 swigDelegate44;
  private SwigDelegateAIS_ViewController_45 swigDelegate45;
  private SwigDelegateAIS_ViewController_46 swigDelegate46;
  private SwigDelegateAIS_ViewController_47 swigDelegate47;
  private SwigDelegateAIS_ViewController_48 swigDelegate48;
  private SwigDelegateAIS_ViewController_49 swigDelegate49;
  private SwigDelegateAIS_ViewController_50 swigDelegate50;
  private SwigDelegateAIS_ViewController_51 swigDelegate51;
  private SwigDelegateAIS_ViewController_52 swigDelegate52;
  private SwigDelegateAIS_ViewController_53 swigDelegate53;
  private SwigDelegateAIS_ViewController_54 swigDelegate54;
  private SwigDelegateAIS_ViewController_55 swigDelegate55;
  private SwigDelegateAIS_ViewController_56 swigDelegate56;
  private SwigDelegateAIS_ViewController_57 swigDelegate57;
  private SwigDelegateAIS_ViewController_58 swigDelegate58;
  private SwigDelegateAIS_ViewController_59 swigDelegate59;
  private SwigDelegateAIS_ViewController_60 swigDelegate60;
  private SwigDelegateAIS_ViewController_61 swigDelegate61;
  private SwigDelegateAIS_ViewController_62 swigDelegate62;
  /// <summary>
  /// Last slot field, matching swigMethodTypes63 and delegate 63.
  /// </summary>
  private SwigDelegateAIS_ViewController_63 swigDelegate63;

  /// <summary>
  /// Exact parameter-type lists for the override lookups, indexed like the delegate slots. A
  /// subclass method only counts as an override when its parameters match one of these arrays
  /// exactly.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[]{  };
  private static Type[] swigMethodTypes1 = new Type[]{ typeof(bool) };
  private static Type[] swigMethodTypes2 = new Type[]{  };
  private static Type[] swigMethodTypes3 = new Type[]{ typeof(bool) };
  private static Type[] swigMethodTypes4 = new Type[]{  };
  private static Type[] swigMethodTypes5 = new Type[]{ typeof(uint), typeof(double), typeof(double) };
  private static Type[] swigMethodTypes6 = new Type[]{ typeof(uint), typeof(double) };
  private static Type[] swigMethodTypes7 = new Type[]{ typeof(uint), typeof(double) };
  private static Type[] swigMethodTypes8 = new Type[]{ typeof(uint), typeof(uint), typeof(double), typeof(double) };
  private static Type[] swigMethodTypes9 = new Type[]{ typeof(OCC.Aspect.Aspect_ScrollDelta) };
  private static Type[] swigMethodTypes10 = new Type[]{ typeof(OCC.Graphic3d.Graphic3d_Vec2i), typeof(uint), typeof(uint), typeof(bool) };
  private static Type[] swigMethodTypes11 = new Type[]{ typeof(OCC.Graphic3d.Graphic3d_Vec2i), typeof(uint), typeof(uint), typeof(bool) };
  private static Type[] swigMethodTypes12 = new Type[]{ typeof(uint), typeof(OCC.Graphic3d.Graphic3d_Vec2d), typeof(bool) };
  private static Type[] swigMethodTypes13 = new Type[]{ typeof(uint), typeof(OCC.Graphic3d.Graphic3d_Vec2d) };
  private static Type[] swigMethodTypes14 = new Type[]{ typeof(uint), typeof(bool) };
  private static Type[] swigMethodTypes15 = new Type[]{ typeof(uint) };
  private static Type[] swigMethodTypes16 = new Type[]{ typeof(uint), typeof(OCC.Graphic3d.Graphic3d_Vec2d) };
  private static Type[] swigMethodTypes17 = new Type[]{ typeof(OCC.WNT.WNT_HIDSpaceMouse) };
  private static Type[] swigMethodTypes18 = new Type[]{ typeof(OCC.WNT.WNT_HIDSpaceMouse) };
  private static Type[] swigMethodTypes19 = new Type[]{ typeof(OCC.WNT.WNT_HIDSpaceMouse) };
  private static Type[] swigMethodTypes20 = new Type[]{ typeof(OCC.WNT.WNT_HIDSpaceMouse) };
  /// <summary>
  /// Enum parameters are listed by their enum type, not int, because the lookup inspects the
  /// managed signature.
  /// </summary>
  private static Type[] swigMethodTypes21 = new Type[]{ typeof(OCC.Graphic3d.Graphic3d_Vec2i), typeof(AIS_SelectionScheme) };
  private static Type[] swigMethodTypes22 = new Type[]{ typeof(OCC.Graphic3d.Graphic3d_Vec2i) };
  private static Type[] swigMethodTypes23 = new Type[]{ typeof(OCC.NCollection.NCollection_Sequence_Graphic3d_Vec2i), typeof(AIS_SelectionScheme) };
  private static Type[] swigMethodTypes24 = new Type[]{ typeof(OCC.NCollection.NCollection_Sequence_Graphic3d_Vec2i) };
  private static Type[] swigMethodTypes25 = new Type[]{ typeof(OCC.Graphic3d.Graphic3d_Vec2i), typeof(OCC.Graphic3d.Graphic3d_Vec2i) };
  private static Type[] swigMethodTypes26 = new Type[]{ typeof(OCC.Graphic3d.Graphic3d_Vec2i), typeof(bool) };
  private static Type[] swigMethodTypes27 = new Type[]{ typeof(OCC.Aspect.Aspect_ScrollDelta) };
  private static Type[] swigMethodTypes28 = new Type[]{ typeof(double) };
  private static Type[] swigMethodTypes29 = new Type[]{ typeof(OCC.Graphic3d.Graphic3d_Vec2i), typeof(uint), typeof(uint), typeof(bool) };
  private static Type[] swigMethodTypes30 = new Type[]{  };
  /// <summary>
  /// The orientation enum type has to match the managed overload exactly for slot 31 to connect.
  /// </summary>
  private static Type[] swigMethodTypes31 = new Type[]{ typeof(OCC.V3d.V3d_TypeOfOrientation), typeof(bool) };
  private static Type[] swigMethodTypes32 = new Type[]{ typeof(AIS_InteractiveContext), typeof(OCC.V3d.V3d_View), typeof(bool) };
  private static Type[] swigMethodTypes33 = new Type[]{ typeof(AIS_InteractiveContext), typeof(OCC.V3d.V3d_View) };
  private static Type[] swigMethodTypes34 = new Type[]{ typeof(AIS_InteractiveContext), typeof(OCC.V3d.V3d_View) };
  private static Type[] swigMethodTypes35 = new Type[]{ typeof(AIS_InteractiveContext), typeof(OCC.V3d.V3d_View) };
  private static Type[] swigMethodTypes36 = new Type[]{ typeof(AIS_InteractiveContext), typeof(OCC.V3d.V3d_View), typeof(AIS_DragAction) };
  private static Type[] swigMethodTypes37 = new Type[]{ typeof(AIS_InteractiveContext), typeof(OCC.V3d.V3d_View), typeof(OCC.V3d.V3d_View) };
  private static Type[] swigMethodTypes38 = new Type[]{ typeof(AIS_InteractiveContext), typeof(OCC.V3d.V3d_View) };
  private static Type[] swigMethodTypes39 = new Type[]{ typeof(AIS_InteractiveContext), typeof(OCC.V3d.V3d_View) };
  private static Type[] swigMethodTypes40 = new Type[]{ typeof(AIS_InteractiveContext), typeof(OCC.V3d.V3d_View) };
  private static Type[] swigMethodTypes41 = new Type[]{ typeof(AIS_InteractiveContext), typeof(OCC.V3d.V3d_View) };
  private static Type[] swigMethodTypes42 = new Type[]{ typeof(AIS_InteractiveContext), typeof(OCC.V3d.V3d_View), typeof(AIS_WalkDelta) };
  private static Type[] swigMethodTypes43 = new Type[]{ typeof(AIS_InteractiveContext), typeof(OCC.V3d.V3d_View) };
  private static Type[] swigMethodTypes44 = new Type[]{ typeof(OCC.V3d.V3d_View) };
  private static Type[] swigMethodTypes45 = new Type[]{ typeof(OCC.V3d.V3d_View) };
  /// <summary>
  /// The point type is listed even though the handleZoom thunk may pass null for it.
  /// </summary>
  private static Type[] swigMethodTypes46 = new Type[]{ typeof(OCC.V3d.V3d_View), typeof(OCC.Aspect.Aspect_ScrollDelta), typeof(OCC.gp.gp_Pnt) };
  private static Type[] swigMethodTypes47 = new Type[]{ typeof(OCC.V3d.V3d_View), typeof(OCC.Aspect.Aspect_ScrollDelta) };
  private static Type[] swigMethodTypes48 = new Type[]{ typeof(OCC.V3d.V3d_View), typeof(OCC.gp.gp_Pnt), typeof(bool) };
  private static Type[] swigMethodTypes49 = new Type[]{ typeof(OCC.V3d.V3d_View), typeof(double), typeof(double), typeof(double), typeof(bool) };
  private static Type[] swigMethodTypes50 = new Type[]{ typeof(AIS_InteractiveContext), typeof(OCC.V3d.V3d_View) };
  private static Type[] swigMethodTypes51 = new Type[]{ typeof(AIS_InteractiveContext), typeof(OCC.V3d.V3d_View), typeof(AIS_WalkDelta) };
  private static Type[] swigMethodTypes52 = new Type[]{ typeof(AIS_InteractiveContext), typeof(OCC.V3d.V3d_View) };
  private static Type[] swigMethodTypes53 = new Type[]{ typeof(AIS_InteractiveContext), typeof(OCC.V3d.V3d_View) };
  private static Type[] swigMethodTypes54 = new Type[]{ typeof(AIS_InteractiveContext), typeof(OCC.V3d.V3d_View) };
  private static Type[] swigMethodTypes55 = new Type[]{ typeof(AIS_InteractiveContext), typeof(OCC.V3d.V3d_View) };
  private static Type[] swigMethodTypes56 = new Type[]{ typeof(AIS_InteractiveContext), typeof(OCC.V3d.V3d_View) };
  private static Type[] swigMethodTypes57 = new Type[]{ typeof(AIS_InteractiveContext), typeof(OCC.V3d.V3d_View), typeof(OCC.gp.gp_Trsf), typeof(bool) };
  private static Type[] swigMethodTypes58 = new Type[]{ typeof(AIS_InteractiveContext), typeof(OCC.V3d.V3d_View) };
  private static Type[] swigMethodTypes59 = new Type[]{ typeof(AIS_InteractiveContext), typeof(OCC.V3d.V3d_View) };
  private static Type[] swigMethodTypes60 = new Type[]{ typeof(AIS_InteractiveContext), typeof(OCC.V3d.V3d_View) };
  private static Type[] swigMethodTypes61 = new Type[]{ typeof(AIS_InteractiveContext), typeof(OCC.V3d.V3d_View) };
  private static Type[] swigMethodTypes62 = new Type[]{ typeof(AIS_InteractiveContext), typeof(OCC.V3d.V3d_View) };
  /// <summary>
  /// Final signature slot, used by contextLazyMoveTo.
  /// </summary>
  private static Type[] swigMethodTypes63 = new Type[]{ typeof(AIS_InteractiveContext), typeof(OCC.V3d.V3d_View), typeof(OCC.Graphic3d.Graphic3d_Vec2i) };
}

}
