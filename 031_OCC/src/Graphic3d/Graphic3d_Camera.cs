/*
 * Exposes a native 3D view camera to managed callers. Every public method except the
 * pointer-wrapping constructor follows the same steps: it passes its arguments to a matching entry
 * point in OCCwrapCSharpPINVOKE, either as a native pointer taken from a wrapper or as a plain
 * value. It then checks SWIGPendingException.Pending and rethrows any error the native side
 * recorded before it returns. Directions, points and coordinates come back as new wrappers that
 * own their native object, while WorldViewProjState and the matrix getters wrap native memory with
 * ownership set to false. Enum arguments cross as ints and enum results are cast back, and the
 * static frustum vertex constants are read from native code during type initialization.
 */
namespace OCC.Graphic3d {
using System;

/// <summary>
/// Holds no managed state of its own. Eye, direction, scale, range and projection all live in the
/// native object reached through swigCPtr, which comes from the base type, so two wrappers over the
/// same pointer share one camera.
/// </summary>
public class Graphic3d_Camera : OCC.Standard.Standard_Transient {
  /// <summary>
  /// Wraps a native pointer that already exists without making any native call, so no
  /// pending-exception check is needed here. cMemoryOwn tells the base whether this wrapper is
  /// responsible for releasing the object; the default constructor, copy constructor and DownCast
  /// all pass true.
  /// </summary>
  public Graphic3d_Camera(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }
  /// <summary>
  /// The empty body means this class adds no release step of its own on top of what the base type
  /// does.
  /// </summary>
  protected override void disposeUnused(){
    }
  /// <summary>
  /// A private helper that only forwards to checkTransientInheritance on the base type.
  /// </summary>
  private void ensureTransientInheritance(){
      checkTransientInheritance();
    }
  /// <summary>
  /// Values cross the native boundary as their implicit int positions, 0 for
  /// Projection_Orthographic up to 4 for Projection_MonoRightEye. Reordering or inserting members
  /// changes the numbers sent by SetProjectionType and decoded by ProjectionType.
  /// </summary>
  public enum Projection {
    Projection_Orthographic,
    Projection_Perspective,
    Projection_Stereo,
    Projection_MonoLeftEye,
    Projection_MonoRightEye
  }

  /// <summary>
  /// SetZFocus sends these values and ZFocusType decodes them as 0 for FocusType_Absolute and 1 for
  /// FocusType_Relative, so member order fixes the ints that cross.
  /// </summary>
  public enum FocusType {
    FocusType_Absolute,
    FocusType_Relative
  }

  /// <summary>
  /// SetIOD sends these values and GetIODType decodes them as 0 for IODType_Absolute and 1 for
  /// IODType_Relative; the ordering rule for Projection applies here too.
  /// </summary>
  public enum IODType {
    IODType_Absolute,
    IODType_Relative
  }

  /// <summary>
  /// A static method that returns nothing, so any result reaches the caller through the theCamera
  /// object passed in, which must already be constructed. theT goes across as given, with no range
  /// check on this side.
  /// </summary>
  public static void Interpolate(Graphic3d_Camera theStart, Graphic3d_Camera theEnd, double theT, Graphic3d_Camera theCamera) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Camera_Interpolate(OCC.Standard.Standard_Transient.getCPtr(theStart), OCC.Standard.Standard_Transient.getCPtr(theEnd), theT, OCC.Standard.Standard_Transient.getCPtr(theCamera));
    // A native error cannot unwind through the interop call as a managed exception, so it is
    // recorded as pending and rethrown here once the call has returned; every wrapper below
    // repeats this check.
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a new native camera and takes ownership of it with the flag true. The constructor
  /// chain runs before this body, so the wrapper already holds the new pointer when a pending
  /// native error is rethrown.
  /// </summary>
  public Graphic3d_Camera() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Graphic3d_Camera__SWIG_0(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds a separate native camera from theOther's native pointer and owns it. Later changes to
  /// either wrapper go through different native objects.
  /// </summary>
  public Graphic3d_Camera(Graphic3d_Camera theOther) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Graphic3d_Camera__SWIG_1(OCC.Standard.Standard_Transient.getCPtr(theOther)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// This camera goes first in the argument list and theOtherCamera second, the same order that
  /// CopyOrientationData and Copy use.
  /// </summary>
  public void CopyMappingData(Graphic3d_Camera theOtherCamera) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Camera_CopyMappingData(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theOtherCamera));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Has the same call shape as CopyMappingData but uses its own native entry point, so each call
  /// affects only the data that entry point handles.
  /// </summary>
  public void CopyOrientationData(Graphic3d_Camera theOtherCamera) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Camera_CopyOrientationData(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theOtherCamera));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes the other camera as a whole in a single native call. It returns nothing, so any change
  /// shows up in this camera's native object.
  /// </summary>
  public void Copy(Graphic3d_Camera theOther) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Camera_Copy(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theOther));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Wraps the native result with ownership set to true, so the returned gp_Dir wrapper is
  /// responsible for freeing that object. Callers get a direction object rather than a live view
  /// into the camera.
  /// </summary>
  public OCC.gp.gp_Dir Direction() {
    OCC.gp.gp_Dir ret = new OCC.gp.gp_Dir(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Camera_Direction(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Like SetDirection, this sends only theDir's native pointer; gp_Dir is a unit direction, so no
  /// length information crosses.
  /// </summary>
  public void SetDirectionFromEye(OCC.gp.gp_Dir theDir) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Camera_SetDirectionFromEye(swigCPtr, OCC.gp.gp_Dir.getCPtr(theDir));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Uses the same single-pointer call as SetDirectionFromEye but a different native entry point;
  /// the two can move the camera in different ways.
  /// </summary>
  public void SetDirection(OCC.gp.gp_Dir theDir) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Camera_SetDirection(swigCPtr, OCC.gp.gp_Dir.getCPtr(theDir));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns an owned gp_Dir, following the same ownership pattern as Direction.
  /// </summary>
  public OCC.gp.gp_Dir Up() {
    OCC.gp.gp_Dir ret = new OCC.gp.gp_Dir(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Camera_Up(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// theUp is passed as is. The managed side does not check it against Direction, and
  /// OrthogonalizeUp exists as a separate step for that.
  /// </summary>
  public void SetUp(OCC.gp.gp_Dir theUp) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Camera_SetUp(swigCPtr, OCC.gp.gp_Dir.getCPtr(theUp));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Changes the camera in place and returns nothing, whereas OrthogonalizedUp below returns its
  /// result as a new owned direction.
  /// </summary>
  public void OrthogonalizeUp() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Camera_OrthogonalizeUp(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns a newly owned gp_Dir from its own native entry point, separate from OrthogonalizeUp.
  /// </summary>
  public OCC.gp.gp_Dir OrthogonalizedUp() {
    OCC.gp.gp_Dir ret = new OCC.gp.gp_Dir(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Camera_OrthogonalizedUp(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Has no setter in this class. The value comes only from the native side, as an owned gp_Dir.
  /// </summary>
  public OCC.gp.gp_Dir SideRight() {
    OCC.gp.gp_Dir ret = new OCC.gp.gp_Dir(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Camera_SideRight(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns an owned gp_Pnt. Changing that point afterwards does not move the camera; only
  /// MoveEyeTo, SetEye or SetEyeAndCenter can do that.
  /// </summary>
  public OCC.gp.gp_Pnt Eye() {
    OCC.gp.gp_Pnt ret = new OCC.gp.gp_Pnt(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Camera_Eye(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes one point across and uses a different native entry point from SetEye, so the two can
  /// leave the rest of the camera in different states.
  /// </summary>
  public void MoveEyeTo(OCC.gp.gp_Pnt theEye) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Camera_MoveEyeTo(swigCPtr, OCC.gp.gp_Pnt.getCPtr(theEye));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Sets both points in a single native call, so the camera never passes through the in-between
  /// state that two separate SetEye and SetCenter calls would create.
  /// </summary>
  public void SetEyeAndCenter(OCC.gp.gp_Pnt theEye, OCC.gp.gp_Pnt theCenter) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Camera_SetEyeAndCenter(swigCPtr, OCC.gp.gp_Pnt.getCPtr(theEye), OCC.gp.gp_Pnt.getCPtr(theCenter));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Sends only the eye point; the center is not passed, so any change to it is left to native
  /// code.
  /// </summary>
  public void SetEye(OCC.gp.gp_Pnt theEye) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Camera_SetEye(swigCPtr, OCC.gp.gp_Pnt.getCPtr(theEye));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns an owned gp_Pnt in the same way as Eye.
  /// </summary>
  public OCC.gp.gp_Pnt Center() {
    OCC.gp.gp_Pnt ret = new OCC.gp.gp_Pnt(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Camera_Center(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sends only the center point across, mirroring SetEye.
  /// </summary>
  public void SetCenter(OCC.gp.gp_Pnt theCenter) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Camera_SetCenter(swigCPtr, OCC.gp.gp_Pnt.getCPtr(theCenter));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A plain double returned by value, so later camera changes do not alter a value already read.
  /// </summary>
  public double Distance() {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Camera_Distance(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Crosses by value with no range check here, so zero, negative or infinite distances reach
  /// native code exactly as given.
  /// </summary>
  public void SetDistance(double theDistance) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Camera_SetDistance(swigCPtr, theDistance);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A plain double returned by value, read fresh from native code on every call.
  /// </summary>
  public double Scale() {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Camera_Scale(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Has no managed-side validation, so a zero or negative theScale is forwarded unchanged.
  /// </summary>
  public void SetScale(double theScale) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Camera_SetScale(swigCPtr, theScale);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the three per-axis factors as an owned gp_XYZ, which is separate from the uniform
  /// value returned by Scale.
  /// </summary>
  public OCC.gp.gp_XYZ AxialScale() {
    OCC.gp.gp_XYZ ret = new OCC.gp.gp_XYZ(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Camera_AxialScale(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sends all three components in a single gp_XYZ pointer, with no per-component check on this
  /// side.
  /// </summary>
  public void SetAxialScale(OCC.gp.gp_XYZ theAxialScale) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Camera_SetAxialScale(swigCPtr, OCC.gp.gp_XYZ.getCPtr(theAxialScale));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The enum is cast to int before it crosses, so the number sent is the member's position in
  /// Projection.
  /// </summary>
  public void SetProjectionType(OCC.Graphic3d.Graphic3d_Camera.Projection theProjection) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Camera_SetProjectionType(swigCPtr, (int)theProjection);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Casts the native int straight back to Projection. C# enum casts do not validate, so a value
  /// outside 0 to 4 gives an unnamed Projection value instead of an exception.
  /// </summary>
  public OCC.Graphic3d.Graphic3d_Camera.Projection ProjectionType() {
    OCC.Graphic3d.Graphic3d_Camera.Projection ret = (OCC.Graphic3d.Graphic3d_Camera.Projection)OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Camera_ProjectionType(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Answered entirely by native code; nothing on this side derives it from ProjectionType.
  /// </summary>
  public bool IsOrthographic() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Camera_IsOrthographic(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Also comes straight from native code, with no check against ProjectionType, like
  /// IsOrthographic.
  /// </summary>
  public bool IsStereo() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Camera_IsStereo(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// An angle passed as a plain double, with no range check on the managed side.
  /// </summary>
  public void SetFOVy(double theFOVy) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Camera_SetFOVy(swigCPtr, theFOVy);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A plain double read back from native code on each call.
  /// </summary>
  public double FOVy() {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Camera_FOVy(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Has no setter in this class. Only FOVy and FOV2d can be set, so this value can change only
  /// through native code.
  /// </summary>
  public double FOVx() {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Camera_FOVx(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A plain double that can be set separately with SetFOV2d.
  /// </summary>
  public double FOV2d() {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Camera_FOV2d(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Forwards theFOV unchecked through its own native entry point, which is separate from SetFOVy.
  /// </summary>
  public void SetFOV2d(double theFOV) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Camera_SetFOV2d(swigCPtr, theFOV);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the native success flag. A false result does not throw, so callers must test the
  /// returned bool to find out whether the fit was applied.
  /// </summary>
  public bool FitMinMax(OCC.Bnd.Bnd_Box theBox, double theResolution, bool theToEnlargeIfLine) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Camera_FitMinMax(swigCPtr, OCC.Bnd.Bnd_Box.getCPtr(theBox), theResolution, theToEnlargeIfLine);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// theZNear and theZFar are passed by ref into the native call, so their values after return are
  /// whatever native code leaves in them. C# requires both to be definitely assigned before the
  /// call, and the bool reports success.
  /// </summary>
  public bool ZFitAll(double theScaleFactor, OCC.Bnd.Bnd_Box theMinMax, OCC.Bnd.Bnd_Box theGraphicBB, ref double theZNear, ref double theZFar) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Camera_ZFitAll__SWIG_0(swigCPtr, theScaleFactor, OCC.Bnd.Bnd_Box.getCPtr(theMinMax), OCC.Bnd.Bnd_Box.getCPtr(theGraphicBB), ref theZNear, ref theZFar);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes the same inputs but uses a native entry point without the ref range outputs and without
  /// a result, so this overload gives no sign of whether the fit succeeded.
  /// </summary>
  public void ZFitAll(double theScaleFactor, OCC.Bnd.Bnd_Box theMinMax, OCC.Bnd.Bnd_Box theGraphicBB) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Camera_ZFitAll__SWIG_1(swigCPtr, theScaleFactor, OCC.Bnd.Bnd_Box.getCPtr(theMinMax), OCC.Bnd.Bnd_Box.getCPtr(theGraphicBB));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Sends both bounds in one call, so a near and far pair is never split across two calls. Their
  /// order is not checked on this side.
  /// </summary>
  public void SetZRange(double theZNear, double theZFar) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Camera_SetZRange(swigCPtr, theZNear, theZFar);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A plain double read back on each call; after ZFitAll it may differ from the last value passed
  /// to SetZRange.
  /// </summary>
  public double ZNear() {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Camera_ZNear(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The far bound as a plain double, read fresh from native code on each call.
  /// </summary>
  public double ZFar() {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Camera_ZFar(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A plain bool from native code that reflects the last value given to SetZeroToOneDepth, unless
  /// native code changed it.
  /// </summary>
  public bool IsZeroToOneDepth() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Camera_IsZeroToOneDepth(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sends the flag to native code as a bool with no other effect on the managed side.
  /// </summary>
  public void SetZeroToOneDepth(bool theIsZeroToOne) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Camera_SetZeroToOneDepth(swigCPtr, theIsZeroToOne);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// theAspect is forwarded unchecked, so zero or negative values reach native code.
  /// </summary>
  public void SetAspect(double theAspect) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Camera_SetAspect(swigCPtr, theAspect);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A plain double returned by value from native code.
  /// </summary>
  public double Aspect() {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Camera_Aspect(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sends the type and the value together, so the meaning of theZFocus is fixed by theType within
  /// the same call. ZFocus and ZFocusType read the two back separately.
  /// </summary>
  public void SetZFocus(OCC.Graphic3d.Graphic3d_Camera.FocusType theType, double theZFocus) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Camera_SetZFocus(swigCPtr, (int)theType, theZFocus);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns only the number. Interpreting it needs ZFocusType, because the enum sent with
  /// SetZFocus is not folded into this value.
  /// </summary>
  public double ZFocus() {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Camera_ZFocus(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Casts the native int to FocusType without validation, as ProjectionType does.
  /// </summary>
  public OCC.Graphic3d.Graphic3d_Camera.FocusType ZFocusType() {
    OCC.Graphic3d.Graphic3d_Camera.FocusType ret = (OCC.Graphic3d.Graphic3d_Camera.FocusType)OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Camera_ZFocusType(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sends the type and the value in one call, the same pattern as SetZFocus.
  /// </summary>
  public void SetIOD(OCC.Graphic3d.Graphic3d_Camera.IODType theType, double theIOD) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Camera_SetIOD(swigCPtr, (int)theType, theIOD);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns only the number; the enum that was set with it is read through GetIODType.
  /// </summary>
  public double IOD() {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Camera_IOD(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Casts the native int to IODType without validation; it is named with a Get prefix, unlike
  /// ZFocusType.
  /// </summary>
  public OCC.Graphic3d.Graphic3d_Camera.IODType GetIODType() {
    OCC.Graphic3d.Graphic3d_Camera.IODType ret = (OCC.Graphic3d.Graphic3d_Camera.IODType)OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Camera_GetIODType(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes no arguments, so everything it changes is decided on the native side.
  /// </summary>
  public void SetIdentityOrientation() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Camera_SetIdentityOrientation(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// theTrsf crosses as a native pointer, and the change is applied to this camera in place because
  /// nothing is returned.
  /// </summary>
  public void Transform(OCC.gp.gp_Trsf theTrsf) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Camera_Transform(swigCPtr, OCC.gp.gp_Trsf.getCPtr(theTrsf));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Overload resolution by argument count picks between two native entry points, SWIG_0 for this
  /// version and SWIG_1 for the one that takes a depth.
  /// </summary>
  public OCC.gp.gp_XYZ ViewDimensions() {
    OCC.gp.gp_XYZ ret = new OCC.gp.gp_XYZ(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Camera_ViewDimensions__SWIG_0(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sends theZValue as a plain double, with no check on this side, and returns an owned gp_XYZ.
  /// </summary>
  public OCC.gp.gp_XYZ ViewDimensions(double theZValue) {
    OCC.gp.gp_XYZ ret = new OCC.gp.gp_XYZ(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Camera_ViewDimensions__SWIG_1(swigCPtr, theZValue), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A plain double read from native code; it has no setter in this class.
  /// </summary>
  public double NDC2dOffsetX() {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Camera_NDC2dOffsetX(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The Y counterpart of NDC2dOffsetX, again with no setter in this class.
  /// </summary>
  public double NDC2dOffsetY() {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Camera_NDC2dOffsetY(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The planes are ref parameters, but only their native pointers cross and the references are
  /// never reassigned. Callers must pass six constructed gp_Pln objects, and native code works
  /// through those same objects.
  /// </summary>
  public void Frustum(ref OCC.gp.gp_Pln theLeft, ref OCC.gp.gp_Pln theRight, ref OCC.gp.gp_Pln theBottom, ref OCC.gp.gp_Pln theTop, ref OCC.gp.gp_Pln theNear, ref OCC.gp.gp_Pln theFar) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Camera_Frustum(swigCPtr, OCC.gp.gp_Pln.getCPtr(theLeft), OCC.gp.gp_Pln.getCPtr(theRight), OCC.gp.gp_Pln.getCPtr(theBottom), OCC.gp.gp_Pln.getCPtr(theTop), OCC.gp.gp_Pln.getCPtr(theNear), OCC.gp.gp_Pln.getCPtr(theFar));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Sends one point and returns a new owned gp_Pnt. The input wrapper is passed by pointer and is
  /// not replaced.
  /// </summary>
  public OCC.gp.gp_Pnt Project(OCC.gp.gp_Pnt thePnt) {
    OCC.gp.gp_Pnt ret = new OCC.gp.gp_Pnt(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Camera_Project(swigCPtr, OCC.gp.gp_Pnt.getCPtr(thePnt)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses the same call shape as Project but a separate native entry point, returning a new owned
  /// point.
  /// </summary>
  public OCC.gp.gp_Pnt UnProject(OCC.gp.gp_Pnt thePnt) {
    OCC.gp.gp_Pnt ret = new OCC.gp.gp_Pnt(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Camera_UnProject(swigCPtr, OCC.gp.gp_Pnt.getCPtr(thePnt)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each conversion in this group takes a point by native pointer and returns a new owned gp_Pnt,
  /// so chaining them creates a new wrapper at every step.
  /// </summary>
  public OCC.gp.gp_Pnt ConvertView2Proj(OCC.gp.gp_Pnt thePnt) {
    OCC.gp.gp_Pnt ret = new OCC.gp.gp_Pnt(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Camera_ConvertView2Proj(swigCPtr, OCC.gp.gp_Pnt.getCPtr(thePnt)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses its own native entry point and returns a new owned point, like the other conversions.
  /// </summary>
  public OCC.gp.gp_Pnt ConvertProj2View(OCC.gp.gp_Pnt thePnt) {
    OCC.gp.gp_Pnt ret = new OCC.gp.gp_Pnt(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Camera_ConvertProj2View(swigCPtr, OCC.gp.gp_Pnt.getCPtr(thePnt)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes the point by native pointer and returns a newly owned result.
  /// </summary>
  public OCC.gp.gp_Pnt ConvertWorld2View(OCC.gp.gp_Pnt thePnt) {
    OCC.gp.gp_Pnt ret = new OCC.gp.gp_Pnt(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Camera_ConvertWorld2View(swigCPtr, OCC.gp.gp_Pnt.getCPtr(thePnt)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Follows the same pattern: point in by native pointer, newly owned point out.
  /// </summary>
  public OCC.gp.gp_Pnt ConvertView2World(OCC.gp.gp_Pnt thePnt) {
    OCC.gp.gp_Pnt ret = new OCC.gp.gp_Pnt(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Camera_ConvertView2World(swigCPtr, OCC.gp.gp_Pnt.getCPtr(thePnt)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wrapped with ownership set to false, so the returned object never frees the native state it
  /// points at. Unlike the matrix getters, it is not given a reference to this camera.
  /// </summary>
  public Graphic3d_WorldViewProjState WorldViewProjState() {
    Graphic3d_WorldViewProjState ret = new Graphic3d_WorldViewProjState(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Camera_WorldViewProjState(swigCPtr), false);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returned by value as a uint, so it is a snapshot that later camera changes do not alter,
  /// unlike the object from WorldViewProjState.
  /// </summary>
  public uint ProjectionState() {
    uint ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Camera_ProjectionState(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Also a uint snapshot taken by value when the call is made.
  /// </summary>
  public uint WorldViewState() {
    uint ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Camera_WorldViewState(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wrapped with ownership set to false and given this camera as a third argument, so the matrix
  /// wrapper does not free the native memory it wraps.
  /// </summary>
  public Graphic3d_Mat4d OrientationMatrix() {
    Graphic3d_Mat4d ret = new Graphic3d_Mat4d(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Camera_OrientationMatrix(swigCPtr), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Matches OrientationMatrix but returns the Graphic3d_Mat4 type through its own native entry
  /// point, with the same non-owning wrapping.
  /// </summary>
  public Graphic3d_Mat4 OrientationMatrixF() {
    Graphic3d_Mat4 ret = new Graphic3d_Mat4(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Camera_OrientationMatrixF(swigCPtr), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses the same non-owning wrapping, with this camera passed along, as OrientationMatrix.
  /// </summary>
  public Graphic3d_Mat4d ProjectionMatrix() {
    Graphic3d_Mat4d ret = new Graphic3d_Mat4d(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Camera_ProjectionMatrix(swigCPtr), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The Graphic3d_Mat4 counterpart of ProjectionMatrix, also wrapped with ownership set to false.
  /// </summary>
  public Graphic3d_Mat4 ProjectionMatrixF() {
    Graphic3d_Mat4 ret = new Graphic3d_Mat4(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Camera_ProjectionMatrixF(swigCPtr), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A non-owning Graphic3d_Mat4d wrapper with this camera passed to its constructor.
  /// </summary>
  public Graphic3d_Mat4d ProjectionStereoLeft() {
    Graphic3d_Mat4d ret = new Graphic3d_Mat4d(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Camera_ProjectionStereoLeft(swigCPtr), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The Graphic3d_Mat4 counterpart of ProjectionStereoLeft.
  /// </summary>
  public Graphic3d_Mat4 ProjectionStereoLeftF() {
    Graphic3d_Mat4 ret = new Graphic3d_Mat4(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Camera_ProjectionStereoLeftF(swigCPtr), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A non-owning Graphic3d_Mat4d wrapper, the same as ProjectionStereoLeft.
  /// </summary>
  public Graphic3d_Mat4d ProjectionStereoRight() {
    Graphic3d_Mat4d ret = new Graphic3d_Mat4d(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Camera_ProjectionStereoRight(swigCPtr), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The Graphic3d_Mat4 counterpart of ProjectionStereoRight.
  /// </summary>
  public Graphic3d_Mat4 ProjectionStereoRightF() {
    Graphic3d_Mat4 ret = new Graphic3d_Mat4(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Camera_ProjectionStereoRightF(swigCPtr), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes no arguments and returns nothing, so the only effect is on the native camera.
  /// </summary>
  public void InvalidateProjection() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Camera_InvalidateProjection(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes no arguments, mirroring InvalidateProjection through a different native entry point.
  /// </summary>
  public void InvalidateOrientation() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Camera_InvalidateOrientation(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The four matrices are ref parameters, but only their native pointers are sent and the
  /// references are never reassigned. Callers must pass constructed Graphic3d_Mat4d objects, and
  /// native code works through them.
  /// </summary>
  public void StereoProjection(ref Graphic3d_Mat4d theProjL, ref Graphic3d_Mat4d theHeadToEyeL, ref Graphic3d_Mat4d theProjR, ref Graphic3d_Mat4d theHeadToEyeR) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Camera_StereoProjection(swigCPtr, Graphic3d_Mat4d.getCPtr(theProjL), Graphic3d_Mat4d.getCPtr(theHeadToEyeL), Graphic3d_Mat4d.getCPtr(theProjR), Graphic3d_Mat4d.getCPtr(theHeadToEyeR));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Follows the same rules as StereoProjection but takes Graphic3d_Mat4 objects.
  /// </summary>
  public void StereoProjectionF(ref Graphic3d_Mat4 theProjL, ref Graphic3d_Mat4 theHeadToEyeL, ref Graphic3d_Mat4 theProjR, ref Graphic3d_Mat4 theHeadToEyeR) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Camera_StereoProjectionF(swigCPtr, Graphic3d_Mat4.getCPtr(theProjL), Graphic3d_Mat4.getCPtr(theHeadToEyeL), Graphic3d_Mat4.getCPtr(theProjR), Graphic3d_Mat4.getCPtr(theHeadToEyeR));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes no arguments; the state it affects can be seen through IsCustomStereoFrustum,
  /// IsCustomStereoProjection and IsCustomMonoProjection.
  /// </summary>
  public void ResetCustomProjection() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Camera_ResetCustomProjection(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A native bool that can be read before or after calling SetCustomStereoFrustums.
  /// </summary>
  public bool IsCustomStereoFrustum() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Camera_IsCustomStereoFrustum(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sends the left and right frustums together in one call, each as a native pointer.
  /// </summary>
  public void SetCustomStereoFrustums(OCC.Aspect.Aspect_FrustumLRBT_Standard_Real theFrustumL, OCC.Aspect.Aspect_FrustumLRBT_Standard_Real theFrustumR) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Camera_SetCustomStereoFrustums(swigCPtr, OCC.Aspect.Aspect_FrustumLRBT_Standard_Real.getCPtr(theFrustumL), OCC.Aspect.Aspect_FrustumLRBT_Standard_Real.getCPtr(theFrustumR));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A native bool that can be read alongside SetCustomStereoProjection.
  /// </summary>
  public bool IsCustomStereoProjection() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Camera_IsCustomStereoProjection(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike StereoProjection, these matrices are plain inputs with no ref, passed in a single call
  /// by native pointer.
  /// </summary>
  public void SetCustomStereoProjection(Graphic3d_Mat4d theProjL, Graphic3d_Mat4d theHeadToEyeL, Graphic3d_Mat4d theProjR, Graphic3d_Mat4d theHeadToEyeR) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Camera_SetCustomStereoProjection(swigCPtr, Graphic3d_Mat4d.getCPtr(theProjL), Graphic3d_Mat4d.getCPtr(theHeadToEyeL), Graphic3d_Mat4d.getCPtr(theProjR), Graphic3d_Mat4d.getCPtr(theHeadToEyeR));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A native bool that can be read alongside SetCustomMonoProjection.
  /// </summary>
  public bool IsCustomMonoProjection() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Camera_IsCustomMonoProjection(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sends one matrix by native pointer.
  /// </summary>
  public void SetCustomMonoProjection(Graphic3d_Mat4d theProj) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Camera_SetCustomMonoProjection(swigCPtr, Graphic3d_Mat4d.getCPtr(theProj));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Writes to the native stream that theOStream wraps; theDepth is forwarded unchecked.
  /// </summary>
  public void DumpJson(OCC.SWIG.SWIGTYPE_p_Standard_OStream theOStream, int theDepth) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Camera_DumpJson__SWIG_0(swigCPtr, OCC.SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(theOStream), theDepth);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Omits the depth and uses the separate SWIG_1 entry point, so any default depth is chosen on
  /// the native side.
  /// </summary>
  public void DumpJson(OCC.SWIG.SWIGTYPE_p_Standard_OStream theOStream) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Camera_DumpJson__SWIG_1(swigCPtr, OCC.SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(theOStream));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// thePoints is a ref parameter, but only its native pointer crosses, so callers must pass an
  /// array that already exists. theModelWorld is passed as a plain input.
  /// </summary>
  public void FrustumPoints(ref OCC.NCollection.NCollection_Array1_Graphic3d_Vec3d thePoints, Graphic3d_Mat4d theModelWorld) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Camera_FrustumPoints__SWIG_0(swigCPtr, OCC.NCollection.NCollection_Array1_Graphic3d_Vec3d.getCPtr(thePoints), Graphic3d_Mat4d.getCPtr(theModelWorld));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Omits theModelWorld and uses the separate SWIG_1 entry point; the same array rules apply.
  /// </summary>
  public void FrustumPoints(ref OCC.NCollection.NCollection_Array1_Graphic3d_Vec3d thePoints) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Camera_FrustumPoints__SWIG_1(swigCPtr, OCC.NCollection.NCollection_Array1_Graphic3d_Vec3d.getCPtr(thePoints));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static: the string comes from native code on each call and does not depend on any instance.
  /// </summary>
  public static string get_type_name() {
    string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Camera_get_type_name();
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Always returns a new owning wrapper, whatever pointer the native cast yields. A null check on
  /// the result therefore never detects a failed cast.
  /// </summary>
  public static OCC.Graphic3d.Graphic3d_Camera DownCast(OCC.Standard.Standard_Transient T) {
    OCC.Graphic3d.Graphic3d_Camera ret = new OCC.Graphic3d.Graphic3d_Camera(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Camera_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static: returns an owned Standard_Type wrapper from native code.
  /// </summary>
  public static OCC.Standard.Standard_Type TypeOf() {
    OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Camera_TypeOf(), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// These static readonly fields are each fetched from native code once, when the type's static
  /// fields are initialized, and keep that value for the life of the process.
  /// </summary>
  public static readonly int FrustumVert_LeftBottomNear = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Camera_FrustumVert_LeftBottomNear_get();
  public static readonly int FrustumVert_LeftBottomFar = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Camera_FrustumVert_LeftBottomFar_get();
  public static readonly int FrustumVert_LeftTopNear = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Camera_FrustumVert_LeftTopNear_get();
  public static readonly int FrustumVert_LeftTopFar = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Camera_FrustumVert_LeftTopFar_get();
  public static readonly int FrustumVert_RightBottomNear = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Camera_FrustumVert_RightBottomNear_get();
  public static readonly int FrustumVert_RightBottomFar = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Camera_FrustumVert_RightBottomFar_get();
  public static readonly int FrustumVert_RightTopNear = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Camera_FrustumVert_RightTopNear_get();
  public static readonly int FrustumVert_RightTopFar = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Camera_FrustumVert_RightTopFar_get();
  /// <summary>
  /// Read in the same one-time way as the FrustumVert_* fields above.
  /// </summary>
  public static readonly int FrustumVerticesNB = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Camera_FrustumVerticesNB_get();}

}
