/*
 * Wraps a native transform-persistence object whose handle comes from the Standard_Transient base.
 * Every operation forwards that handle to a matching OCCwrapCSharpPINVOKE entry point; this covers
 * the four constructors, the anchor, corner and offset accessors, and the camera-based
 * computations. Mode flags and corner positions cross as int and come back cast to their enums,
 * while points, offsets and cameras cross as native handles from getCPtr. After each native call
 * the code checks SWIGPendingException.Pending and rethrows the stored exception, so a native
 * error surfaces at the call site before any result is returned. Every object returned from a
 * native call is wrapped with ownership set to true.
 */
namespace OCC.Graphic3d {
using System;
using OCC.SWIG;

public class Graphic3d_TransformPers : OCC.Standard.Standard_Transient {
  /// <summary>
  /// Attaches to an existing native pointer, and cMemoryOwn goes to the base class unchanged. Each
  /// public constructor below chains here with true, and so do the wrappers built by DownCast.
  /// </summary>
  public Graphic3d_TransformPers(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  protected override void disposeUnused() {
  }

  private void ensureTransientInheritance() { checkTransientInheritance(); }

  /// <summary>
  /// Static and instance-free: the string comes straight from native code, and the
  /// pending-exception check runs before it is returned, so a failed call throws instead of
  /// returning a value.
  /// </summary>
  static public string get_type_name() {
    string ret = OCCwrapCSharpPINVOKE.Graphic3d_TransformPers_get_type_name();
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  
/**
* Return true if transform mode is Zoom or Rotate.
*/
  static public bool IsZoomOrRotate(Graphic3d_TransModeFlags theMode) {
    // The static overloads judge a mode passed in by value and never touch an instance. The
    // parameterless instance overloads further down read the mode held by this object's native
    // side through swigCPtr, and each form has its own native entry point.
    bool ret = OCCwrapCSharpPINVOKE.Graphic3d_TransformPers_IsZoomOrRotate__SWIG_0((int)theMode);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  
/**
* Return true if transform mode is Trihedron or Position 2D.
*/
  static public bool IsTrihedronOr2d(Graphic3d_TransModeFlags theMode) {
    bool ret = OCCwrapCSharpPINVOKE.Graphic3d_TransformPers_IsTrihedronOr2d__SWIG_0((int)theMode);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  
/**
* Return true if transform mode is OrthoPers.
*/
  static public bool IsOrthoPers(Graphic3d_TransModeFlags theMode) {
    bool ret = OCCwrapCSharpPINVOKE.Graphic3d_TransformPers_IsOrthoPers__SWIG_0((int)theMode);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  
/**
* Return true if transform mode is RotatePers or ZoomPers or TriedronPers or Position 2d.
*/
  static public bool IsAxial(Graphic3d_TransModeFlags theMode) {
    bool ret = OCCwrapCSharpPINVOKE.Graphic3d_TransformPers_IsAxial__SWIG_0((int)theMode);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each constructor hands its arguments to a distinct native constructor and passes the resulting
  /// pointer, with ownership true, to the IntPtr constructor. The pending check runs in the body,
  /// so the base constructor has already stored that pointer by the time a native error is
  /// rethrown.
  /// </summary>
  public Graphic3d_TransformPers(Graphic3d_TransModeFlags theMode) : this(OCCwrapCSharpPINVOKE.new_Graphic3d_TransformPers__SWIG_0((int)theMode), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Graphic3d_TransformPers(Graphic3d_TransModeFlags theMode, OCC.gp.gp_Pnt thePnt) : this(OCCwrapCSharpPINVOKE.new_Graphic3d_TransformPers__SWIG_1((int)theMode, OCC.gp.gp_Pnt.getCPtr(thePnt)), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The corner is cast to int like the mode, while the offset crosses as the Graphic3d_Vec2i
  /// handle.
  /// </summary>
  public Graphic3d_TransformPers(Graphic3d_TransModeFlags theMode, OCC.Aspect.Aspect_TypeOfTriedronPosition theCorner, Graphic3d_Vec2i theOffset) : this(OCCwrapCSharpPINVOKE.new_Graphic3d_TransformPers__SWIG_2((int)theMode, (int)theCorner, Graphic3d_Vec2i.getCPtr(theOffset)), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Routes to its own native constructor without an offset argument, so the offset is whatever the
  /// native side sets.
  /// </summary>
  public Graphic3d_TransformPers(Graphic3d_TransModeFlags theMode, OCC.Aspect.Aspect_TypeOfTriedronPosition theCorner) : this(OCCwrapCSharpPINVOKE.new_Graphic3d_TransformPers__SWIG_3((int)theMode, (int)theCorner), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  
/**
* Return true if current transform mode is Zoom or Rotate.
*/
  public bool IsZoomOrRotate() {
    // Unlike the static overload, the answer depends on this instance's native state, so it can
    // change after SetPersistence has been called.
    bool ret = OCCwrapCSharpPINVOKE.Graphic3d_TransformPers_IsZoomOrRotate__SWIG_1(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  
/**
* Return true if current transform mode is Trihedron or Position 2D.
*/
  public bool IsTrihedronOr2d() {
    bool ret = OCCwrapCSharpPINVOKE.Graphic3d_TransformPers_IsTrihedronOr2d__SWIG_1(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  
/**
* Return true if current transform mode is OrthoPers.
*/
  public bool IsOrthoPers() {
    bool ret = OCCwrapCSharpPINVOKE.Graphic3d_TransformPers_IsOrthoPers__SWIG_1(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  
/**
* Return true if current transform mode is RotatePers or ZoomPers or Trihedron or Position2d.
*/
  public bool IsAxial() {
    bool ret = OCCwrapCSharpPINVOKE.Graphic3d_TransformPers_IsAxial__SWIG_1(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  
/**
* Return current transform mode.
*/
  public Graphic3d_TransModeFlags Mode() {
    // The native integer is cast to Graphic3d_TransModeFlags without validation. C# permits enum
    // values that match no named member, so combined flag bits pass through unchanged rather than
    // failing.
    Graphic3d_TransModeFlags ret = (Graphic3d_TransModeFlags)OCCwrapCSharpPINVOKE.Graphic3d_TransformPers_Mode(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  
/**
* Return current transform mode flags.
*/
  public new Graphic3d_TransModeFlags Flags() {
    // Declared new, so it hides any inherited member of the same name instead of overriding it. A
    // call made through a Standard_Transient-typed reference does not reach this method.
    Graphic3d_TransModeFlags ret = (Graphic3d_TransModeFlags)OCCwrapCSharpPINVOKE.Graphic3d_TransformPers_Flags(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  
/**
* Set 3D anchor point.
* @param[in] theMode  transform mode flags (3D mode value is ignored)
* @param[in] thePnt   3D anchor point
*/
  public void SetPersistence(Graphic3d_TransModeFlags theMode, OCC.gp.gp_Pnt thePnt) {
    // Unlike SetAnchorPoint, this overload sends mode flags and the point to native code in a
    // single call.
    OCCwrapCSharpPINVOKE.Graphic3d_TransformPers_SetPersistence__SWIG_0(swigCPtr, (int)theMode, OCC.gp.gp_Pnt.getCPtr(thePnt));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  
/**
* Set 2D anchor point.
* @param[in] theMode    transform mode flags (3D mode value is ignored)
* @param[in] theCorner  2D corner
* @param[in] theOffset  2D offset
*/
  public void SetPersistence(Graphic3d_TransModeFlags theMode, OCC.Aspect.Aspect_TypeOfTriedronPosition theCorner, Graphic3d_Vec2i theOffset) {
    // The 2D counterpart of the overload above: corner and flags go across as ints and the offset
    // as its handle, all in one native call.
    OCCwrapCSharpPINVOKE.Graphic3d_TransformPers_SetPersistence__SWIG_1(swigCPtr, (int)theMode, (int)theCorner, Graphic3d_Vec2i.getCPtr(theOffset));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  
/**
* Return pan/zoom anchor point.
*/
  public OCC.gp.gp_Pnt AnchorPoint() {
    // The returned gp_Pnt is a separate wrapper created with ownership true, so that native point
    // is the caller's to release, not this object's.
    OCC.gp.gp_Pnt ret = new OCC.gp.gp_Pnt(OCCwrapCSharpPINVOKE.Graphic3d_TransformPers_AnchorPoint(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  
/**
* Set pan/zoom anchor point.
*/
  public void SetAnchorPoint(OCC.gp.gp_Pnt thePnt) {
    OCCwrapCSharpPINVOKE.Graphic3d_TransformPers_SetAnchorPoint(swigCPtr, OCC.gp.gp_Pnt.getCPtr(thePnt));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  
/**
* Return the 2d corner position.
*/
  public OCC.Aspect.Aspect_TypeOfTriedronPosition Corner2d() {
    // Cast back from int without range checking, like Mode.
    OCC.Aspect.Aspect_TypeOfTriedronPosition ret = (OCC.Aspect.Aspect_TypeOfTriedronPosition)OCCwrapCSharpPINVOKE.Graphic3d_TransformPers_Corner2d(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  
/**
* Set new 2d corner position.
*/
  public void SetCorner2d(OCC.Aspect.Aspect_TypeOfTriedronPosition thePos) {
    OCCwrapCSharpPINVOKE.Graphic3d_TransformPers_SetCorner2d(swigCPtr, (int)thePos);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  
/**
* Return the 2d offset in pixels.
*/
  public Graphic3d_Vec2i Offset2d() {
    // Returns a new Graphic3d_Vec2i wrapper with ownership true, independent of this object's
    // lifetime.
    Graphic3d_Vec2i ret = new Graphic3d_Vec2i(OCCwrapCSharpPINVOKE.Graphic3d_TransformPers_Offset2d(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  
/**
* Set new 2d offset.
*/
  public void SetOffset2d(Graphic3d_Vec2i theOffset) {
    OCCwrapCSharpPINVOKE.Graphic3d_TransformPers_SetOffset2d(swigCPtr, Graphic3d_Vec2i.getCPtr(theOffset));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  
/**
* Compute persistent scale.
*/
  virtual public double persistentScale(Graphic3d_Camera theCamera, int theViewportWidth, int theViewportHeight) {
    // theCamera is converted with the Standard_Transient.getCPtr helper rather than a
    // camera-specific one. Viewport width and height are passed as plain ints with no range check
    // on the managed side.
    double ret = OCCwrapCSharpPINVOKE.Graphic3d_TransformPers_persistentScale(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theCamera), theViewportWidth, theViewportHeight);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  virtual public OCC.NCollection.NCollection_Mat3_double persistentRotationMatrix(Graphic3d_Camera theCamera, int theViewportWidth, int theViewportHeight) {
    // Takes the same camera and viewport arguments as persistentScale, and the resulting matrix
    // wrapper owns its native memory.
    OCC.NCollection.NCollection_Mat3_double ret = new OCC.NCollection.NCollection_Mat3_double(OCCwrapCSharpPINVOKE.Graphic3d_TransformPers_persistentRotationMatrix(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theCamera), theViewportWidth, theViewportHeight), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  
/**
* Return transformation to apply to transform persistence.
*/
  virtual public Graphic3d_Mat4d ComputeApply(Graphic3d_Camera theCamera, int theViewportWidth, int theViewportHeight, OCC.gp.gp_Pnt theAnchor) {
    // The two ComputeApply overloads call different native entry points. This one forwards an
    // explicit anchor point, and the other passes none, so the anchor used there is determined
    // natively.
    Graphic3d_Mat4d ret = new Graphic3d_Mat4d(OCCwrapCSharpPINVOKE.Graphic3d_TransformPers_ComputeApply__SWIG_0(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theCamera), theViewportWidth, theViewportHeight, OCC.gp.gp_Pnt.getCPtr(theAnchor)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  virtual public Graphic3d_Mat4d ComputeApply(Graphic3d_Camera theCamera, int theViewportWidth, int theViewportHeight) {
    Graphic3d_Mat4d ret = new Graphic3d_Mat4d(OCCwrapCSharpPINVOKE.Graphic3d_TransformPers_ComputeApply__SWIG_1(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theCamera), theViewportWidth, theViewportHeight), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The DumpJson overloads differ only in whether a depth is forwarded. The stream crosses as an
  /// opaque pointer handle and is written on the native side.
  /// </summary>
  virtual public void DumpJson(OCC.SWIG.SWIGTYPE_p_Standard_OStream theOStream, int theDepth) {
    OCCwrapCSharpPINVOKE.Graphic3d_TransformPers_DumpJson__SWIG_0(swigCPtr, OCC.SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(theOStream), theDepth);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  virtual public void DumpJson(OCC.SWIG.SWIGTYPE_p_Standard_OStream theOStream) {
    OCCwrapCSharpPINVOKE.Graphic3d_TransformPers_DumpJson__SWIG_1(swigCPtr, OCC.SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(theOStream));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public new static Graphic3d_TransformPers DownCast(OCC.Standard.Standard_Transient T) {
    // Whatever pointer the native call returns, including a zero one, is wrapped in a new instance
    // with ownership true. The returned reference is therefore never null, and a failed cast
    // cannot be detected by a null test here.
    Graphic3d_TransformPers ret = new Graphic3d_TransformPers(OCCwrapCSharpPINVOKE.Graphic3d_TransformPers_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static new OCC.Standard.Standard_Type TypeOf() {
    // Declared new and static, so it hides the base TypeOf. Each call wraps the native type
    // descriptor in a new owning Standard_Type wrapper.
    OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCCwrapCSharpPINVOKE.Graphic3d_TransformPers_TypeOf(), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
