/*
 * Exposes a native selection intersector to C# as a thin wrapper. Each public method forwards its
 * arguments to a matching OCCwrapCSharpPINVOKE entry point, either as raw native pointers or as
 * plain values, and then rethrows any exception the native side left pending. Setters for camera,
 * pixel tolerance, window size and viewport change the native object behind swigCPtr, and getters
 * such as near and far points, ray direction, mouse position and plane equations read from it. The
 * Overlaps*, Ray*Intersection, DistToGeometryCenter and DetectedPoint calls compute their results
 * against that same native object. Native objects returned to the caller come back as new wrappers
 * created with ownership set to true, and shorter overloads reach separate native entry points
 * instead of calling the fuller C# overload.
 */
namespace OCC.SelectMgr
{
using System;

using OCC.Standard;
using OCC.NCollection;
using OCC.TopLoc;
using OCC.gp;
using OCC.Graphic3d;
using OCC.SelectBasics;
using OCC.Bnd;
using OCC.Geom;
using OCC.TColgp;
using OCC.Poly;
using OCC.Message;
using OCC.TopAbs;
using OCC.SWIG;

/// <summary>
/// Declares no fields of its own. All state lives in the native object reached through the
/// inherited swigCPtr, so two wrappers holding the same pointer see each other's changes.
/// </summary>
public class SelectMgr_BaseIntersector : Standard_Transient {
  /// <summary>
  /// Wraps an existing native pointer, and cMemoryOwn tells the base wrapper whether this instance
  /// owns it. ScaleAndTransform, CopyWithBuilder and DownCast always pass true when they build
  /// results through this constructor.
  /// </summary>
  public SelectMgr_BaseIntersector(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  /// <summary>
  /// Empty override, so any behaviour the base version of this hook had is replaced by no work for
  /// this type.
  /// </summary>
  protected override void disposeUnused() {
  }

  /// <summary>
  /// Private helper whose only step is to forward to the inherited checkTransientInheritance.
  /// </summary>
  private void ensureTransientInheritance() {
    checkTransientInheritance();
  }

  /// <summary>
  /// Runs the native Build step with no arguments and no result.
  /// </summary>
  public virtual void Build() {
    OCCwrapCSharpPINVOKE.SelectMgr_BaseIntersector_Build(swigCPtr);
    // If the native call recorded an exception, Retrieve hands it back and it is thrown here,
    // before any result is used. The same two-step pattern follows every native call in this
    // class.
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The native side returns a plain int that is then cast to the enum.
  /// </summary>
  public SelectMgr_SelectionType GetSelectionType() {
    int ret = OCCwrapCSharpPINVOKE.SelectMgr_BaseIntersector_GetSelectionType(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    // The cast does no range check, so an int that matches no member still yields an enum value
    // equal to no named constant.
    return (SelectMgr_SelectionType)ret;
  }

  /// <summary>
  /// Passes the native boolean straight through without any C#-side logic.
  /// </summary>
  public virtual bool IsScalable() {
    bool ret = OCCwrapCSharpPINVOKE.SelectMgr_BaseIntersector_IsScalable(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// theTol is forwarded as an int with no check here, so zero or negative values reach native code
  /// as given.
  /// </summary>
  public virtual void SetPixelTolerance(int theTol) {
    OCCwrapCSharpPINVOKE.SelectMgr_BaseIntersector_SetPixelTolerance(swigCPtr, theTol);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Wraps the pointer the native call returns in a new owned SelectMgr_BaseIntersector. theTrsf
  /// and theBuilder are passed only as native pointers, so the caller's C# objects stay as they are
  /// and the caller keeps its own references to them.
  /// </summary>
  public virtual SelectMgr_BaseIntersector ScaleAndTransform(int theScaleFactor, gp_GTrsf theTrsf, SelectMgr_FrustumBuilder theBuilder) {
    SelectMgr_BaseIntersector ret = new SelectMgr_BaseIntersector(OCCwrapCSharpPINVOKE.SelectMgr_BaseIntersector_ScaleAndTransform(swigCPtr, theScaleFactor, gp_GTrsf.getCPtr(theTrsf), Standard_Transient.getCPtr(theBuilder)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Follows the same ownership pattern as ScaleAndTransform: the result is a fresh owned wrapper
  /// that is a different C# object from this instance.
  /// </summary>
  public virtual SelectMgr_BaseIntersector CopyWithBuilder(SelectMgr_FrustumBuilder theBuilder) {
    SelectMgr_BaseIntersector ret = new SelectMgr_BaseIntersector(OCCwrapCSharpPINVOKE.SelectMgr_BaseIntersector_CopyWithBuilder(swigCPtr, Standard_Transient.getCPtr(theBuilder)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each call builds a new owned Graphic3d_Camera wrapper, so results from two calls are never the
  /// same C# reference even when they wrap the same native camera.
  /// </summary>
  public Graphic3d_Camera Camera() {
    Graphic3d_Camera ret = new Graphic3d_Camera(OCCwrapCSharpPINVOKE.SelectMgr_BaseIntersector_Camera(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Only the native pointer of theCamera is handed over. Camera() later returns a new wrapper
  /// rather than this C# instance.
  /// </summary>
  public virtual void SetCamera(Graphic3d_Camera theCamera) {
    OCCwrapCSharpPINVOKE.SelectMgr_BaseIntersector_SetCamera(swigCPtr, Standard_Transient.getCPtr(theCamera));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Both ints are marshalled by reference, so C# requires them to be assigned before the call, and
  /// the native call can overwrite them.
  /// </summary>
  public virtual void WindowSize(ref int theWidth, ref int theHeight) {
    OCCwrapCSharpPINVOKE.SelectMgr_BaseIntersector_WindowSize(swigCPtr, ref theWidth, ref theHeight);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Width and height are forwarded unchecked, so zero or negative sizes reach the native object as
  /// given.
  /// </summary>
  public virtual void SetWindowSize(int theWidth, int theHeight) {
    OCCwrapCSharpPINVOKE.SelectMgr_BaseIntersector_SetWindowSize(swigCPtr, theWidth, theHeight);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// All four doubles go to native code as given, with no clamping or validation in C#.
  /// </summary>
  public virtual void SetViewport(double theX, double theY, double theWidth, double theHeight) {
    OCCwrapCSharpPINVOKE.SelectMgr_BaseIntersector_SetViewport(swigCPtr, theX, theY, theWidth, theHeight);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each call wraps the returned native point in a new owned gp_Pnt. Calling twice therefore
  /// yields two separate C# objects.
  /// </summary>
  public virtual gp_Pnt GetNearPnt() {
    gp_Pnt ret = new gp_Pnt(OCCwrapCSharpPINVOKE.SelectMgr_BaseIntersector_GetNearPnt(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses the same wrapping pattern as GetNearPnt: a fresh owned gp_Pnt on every call.
  /// </summary>
  public virtual gp_Pnt GetFarPnt() {
    gp_Pnt ret = new gp_Pnt(OCCwrapCSharpPINVOKE.SelectMgr_BaseIntersector_GetFarPnt(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a fresh owned gp_Dir wrapper on every call.
  /// </summary>
  public virtual gp_Dir GetViewRayDirection() {
    gp_Dir ret = new gp_Dir(OCCwrapCSharpPINVOKE.SelectMgr_BaseIntersector_GetViewRayDirection(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a fresh owned gp_Pnt2d wrapper on every call.
  /// </summary>
  public virtual gp_Pnt2d GetMousePosition() {
    gp_Pnt2d ret = new gp_Pnt2d(OCCwrapCSharpPINVOKE.SelectMgr_BaseIntersector_GetMousePosition(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Although the parameter is declared ref, it is never reassigned. Only the native pointer of the
  /// caller's existing vector is passed, so the caller should supply a constructed
  /// NCollection_Vector_Graphic3d_Vec4d and reads the results from that same object afterwards.
  /// </summary>
  public virtual void GetPlanes(ref NCollection_Vector_Graphic3d_Vec4d thePlaneEquations) {
    OCCwrapCSharpPINVOKE.SelectMgr_BaseIntersector_GetPlanes(swigCPtr, NCollection_Vector_Graphic3d_Vec4d.getCPtr(thePlaneEquations));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// First of three OverlapsBox overloads, each tied to its own native entry point. thePickResult
  /// is never reassigned here, so any update happens in place on the native object behind the
  /// caller's wrapper.
  /// </summary>
  public virtual bool OverlapsBox(Graphic3d_Vec3d theBoxMin, Graphic3d_Vec3d theBoxMax, SelectMgr_ViewClipRange theClipRange, ref SelectBasics_PickResult thePickResult) {
    bool ret = OCCwrapCSharpPINVOKE.SelectMgr_BaseIntersector_OverlapsBox__SWIG_0(swigCPtr, Graphic3d_Vec3d.getCPtr(theBoxMin), Graphic3d_Vec3d.getCPtr(theBoxMax), SelectMgr_ViewClipRange.getCPtr(theClipRange), SelectBasics_PickResult.getCPtr(thePickResult));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Second overload: instead of a pick result, theInside is marshalled by reference so native code
  /// can set it alongside the returned bool.
  /// </summary>
  public virtual bool OverlapsBox(Graphic3d_Vec3d theBoxMin, Graphic3d_Vec3d theBoxMax, ref bool theInside) {
    bool ret = OCCwrapCSharpPINVOKE.SelectMgr_BaseIntersector_OverlapsBox__SWIG_1(swigCPtr, Graphic3d_Vec3d.getCPtr(theBoxMin), Graphic3d_Vec3d.getCPtr(theBoxMax), ref theInside);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Third overload: the returned bool is the only output, with no clip range and no extra flags.
  /// </summary>
  public virtual bool OverlapsBox(Graphic3d_Vec3d theBoxMin, Graphic3d_Vec3d theBoxMax) {
    bool ret = OCCwrapCSharpPINVOKE.SelectMgr_BaseIntersector_OverlapsBox__SWIG_2(swigCPtr, Graphic3d_Vec3d.getCPtr(theBoxMin), Graphic3d_Vec3d.getCPtr(theBoxMax));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses the same in-place pick-result pattern as the first OverlapsBox overload, with the point
  /// passed as a native pointer.
  /// </summary>
  public virtual bool OverlapsPoint(gp_Pnt thePnt, SelectMgr_ViewClipRange theClipRange, ref SelectBasics_PickResult thePickResult) {
    bool ret = OCCwrapCSharpPINVOKE.SelectMgr_BaseIntersector_OverlapsPoint__SWIG_0(swigCPtr, gp_Pnt.getCPtr(thePnt), SelectMgr_ViewClipRange.getCPtr(theClipRange), SelectBasics_PickResult.getCPtr(thePickResult));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Point test without a clip range or pick result; it maps to a separate native entry point
  /// rather than calling the fuller overload.
  /// </summary>
  public virtual bool OverlapsPoint(gp_Pnt thePnt) {
    bool ret = OCCwrapCSharpPINVOKE.SelectMgr_BaseIntersector_OverlapsPoint__SWIG_1(swigCPtr, gp_Pnt.getCPtr(thePnt));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// theSensType is cast to int for the native call, so any enum value, named or not, is forwarded
  /// as its underlying number.
  /// </summary>
  public virtual bool OverlapsPolygon(TColgp_Array1OfPnt theArrayOfPnts, Select3D.Select3D_TypeOfSensitivity theSensType, SelectMgr_ViewClipRange theClipRange, ref SelectBasics_PickResult thePickResult) {
    bool ret = OCCwrapCSharpPINVOKE.SelectMgr_BaseIntersector_OverlapsPolygon(swigCPtr, TColgp_Array1OfPnt.getCPtr(theArrayOfPnts), (int)theSensType, SelectMgr_ViewClipRange.getCPtr(theClipRange), SelectBasics_PickResult.getCPtr(thePickResult));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Both segment ends go across as native pointers, and thePickResult is updated in place, as in
  /// the other pick-result overloads.
  /// </summary>
  public virtual bool OverlapsSegment(gp_Pnt thePnt1, gp_Pnt thePnt2, SelectMgr_ViewClipRange theClipRange, ref SelectBasics_PickResult thePickResult) {
    bool ret = OCCwrapCSharpPINVOKE.SelectMgr_BaseIntersector_OverlapsSegment(swigCPtr, gp_Pnt.getCPtr(thePnt1), gp_Pnt.getCPtr(thePnt2), SelectMgr_ViewClipRange.getCPtr(theClipRange), SelectBasics_PickResult.getCPtr(thePickResult));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Three vertices plus the same int-cast sensitivity type used by OverlapsPolygon.
  /// </summary>
  public virtual bool OverlapsTriangle(gp_Pnt thePnt1, gp_Pnt thePnt2, gp_Pnt thePnt3, Select3D.Select3D_TypeOfSensitivity theSensType, SelectMgr_ViewClipRange theClipRange, ref SelectBasics_PickResult thePickResult) {
    bool ret = OCCwrapCSharpPINVOKE.SelectMgr_BaseIntersector_OverlapsTriangle(swigCPtr, gp_Pnt.getCPtr(thePnt1), gp_Pnt.getCPtr(thePnt2), gp_Pnt.getCPtr(thePnt3), (int)theSensType, SelectMgr_ViewClipRange.getCPtr(theClipRange), SelectBasics_PickResult.getCPtr(thePickResult));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// theRadius is forwarded unchecked, and theInside is marshalled by reference so native code can
  /// set it.
  /// </summary>
  public virtual bool OverlapsSphere(gp_Pnt theCenter, double theRadius, ref bool theInside) {
    bool ret = OCCwrapCSharpPINVOKE.SelectMgr_BaseIntersector_OverlapsSphere__SWIG_0(swigCPtr, gp_Pnt.getCPtr(theCenter), theRadius, ref theInside);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sphere test whose returned bool is the only output.
  /// </summary>
  public virtual bool OverlapsSphere(gp_Pnt theCenter, double theRadius) {
    bool ret = OCCwrapCSharpPINVOKE.SelectMgr_BaseIntersector_OverlapsSphere__SWIG_1(swigCPtr, gp_Pnt.getCPtr(theCenter), theRadius);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sphere test that takes a clip range and updates thePickResult in place through its native
  /// pointer.
  /// </summary>
  public virtual bool OverlapsSphere(gp_Pnt theCenter, double theRadius, SelectMgr_ViewClipRange theClipRange, ref SelectBasics_PickResult thePickResult) {
    bool ret = OCCwrapCSharpPINVOKE.SelectMgr_BaseIntersector_OverlapsSphere__SWIG_2(swigCPtr, gp_Pnt.getCPtr(theCenter), theRadius, SelectMgr_ViewClipRange.getCPtr(theClipRange), SelectBasics_PickResult.getCPtr(thePickResult));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The radii and height are plain doubles, and placement comes only from theTrsf, passed by
  /// pointer. theIsHollow is forwarded as given, as in the other two cylinder overloads.
  /// </summary>
  public virtual bool OverlapsCylinder(double theBottomRad, double theTopRad, double theHeight, gp_Trsf theTrsf, bool theIsHollow, SelectMgr_ViewClipRange theClipRange, ref SelectBasics_PickResult thePickResult) {
    bool ret = OCCwrapCSharpPINVOKE.SelectMgr_BaseIntersector_OverlapsCylinder__SWIG_0(swigCPtr, theBottomRad, theTopRad, theHeight, gp_Trsf.getCPtr(theTrsf), theIsHollow, SelectMgr_ViewClipRange.getCPtr(theClipRange), SelectBasics_PickResult.getCPtr(thePickResult));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Replaces the clip range and pick result of the first cylinder overload with a by-reference
  /// theInside flag.
  /// </summary>
  public virtual bool OverlapsCylinder(double theBottomRad, double theTopRad, double theHeight, gp_Trsf theTrsf, bool theIsHollow, ref bool theInside) {
    bool ret = OCCwrapCSharpPINVOKE.SelectMgr_BaseIntersector_OverlapsCylinder__SWIG_1(swigCPtr, theBottomRad, theTopRad, theHeight, gp_Trsf.getCPtr(theTrsf), theIsHollow, ref theInside);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Cylinder test whose returned bool is the only output.
  /// </summary>
  public virtual bool OverlapsCylinder(double theBottomRad, double theTopRad, double theHeight, gp_Trsf theTrsf, bool theIsHollow) {
    bool ret = OCCwrapCSharpPINVOKE.SelectMgr_BaseIntersector_OverlapsCylinder__SWIG_2(swigCPtr, theBottomRad, theTopRad, theHeight, gp_Trsf.getCPtr(theTrsf), theIsHollow);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Circle counterpart of the cylinder overloads: one radius, a transform pointer and theIsFilled,
  /// plus the clip range and in-place pick result.
  /// </summary>
  public virtual bool OverlapsCircle(double theBottomRad, gp_Trsf theTrsf, bool theIsFilled, SelectMgr_ViewClipRange theClipRange, ref SelectBasics_PickResult thePickResult) {
    bool ret = OCCwrapCSharpPINVOKE.SelectMgr_BaseIntersector_OverlapsCircle__SWIG_0(swigCPtr, theBottomRad, gp_Trsf.getCPtr(theTrsf), theIsFilled, SelectMgr_ViewClipRange.getCPtr(theClipRange), SelectBasics_PickResult.getCPtr(thePickResult));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes theInside by reference instead of a pick result.
  /// </summary>
  public virtual bool OverlapsCircle(double theBottomRad, gp_Trsf theTrsf, bool theIsFilled, ref bool theInside) {
    bool ret = OCCwrapCSharpPINVOKE.SelectMgr_BaseIntersector_OverlapsCircle__SWIG_1(swigCPtr, theBottomRad, gp_Trsf.getCPtr(theTrsf), theIsFilled, ref theInside);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Circle test whose returned bool is the only output.
  /// </summary>
  public virtual bool OverlapsCircle(double theBottomRad, gp_Trsf theTrsf, bool theIsFilled) {
    bool ret = OCCwrapCSharpPINVOKE.SelectMgr_BaseIntersector_OverlapsCircle__SWIG_2(swigCPtr, theBottomRad, gp_Trsf.getCPtr(theTrsf), theIsFilled);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native side computes the distance from theCOG, passed by pointer, and the double is
  /// returned unchanged.
  /// </summary>
  public virtual double DistToGeometryCenter(gp_Pnt theCOG) {
    double ret = OCCwrapCSharpPINVOKE.SelectMgr_BaseIntersector_DistToGeometryCenter(swigCPtr, gp_Pnt.getCPtr(theCOG));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wraps the point the native side derives from theDepth in a new owned gp_Pnt.
  /// </summary>
  public virtual gp_Pnt DetectedPoint(double theDepth) {
    gp_Pnt ret = new gp_Pnt(OCCwrapCSharpPINVOKE.SelectMgr_BaseIntersector_DetectedPoint(swigCPtr, theDepth), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The stream is an opaque SWIGTYPE_p_Standard_OStream handle passed by pointer, and theDepth is
  /// forwarded as given.
  /// </summary>
  public virtual void DumpJson(SWIGTYPE_p_Standard_OStream theOStream, int theDepth) {
    OCCwrapCSharpPINVOKE.SelectMgr_BaseIntersector_DumpJson__SWIG_0(swigCPtr, SWIGTYPE_p_Standard_OStream.getCPtr(theOStream), theDepth);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Omits theDepth and calls a separate native entry point, so the depth used is decided on the
  /// native side.
  /// </summary>
  public virtual void DumpJson(SWIGTYPE_p_Standard_OStream theOStream) {
    OCCwrapCSharpPINVOKE.SelectMgr_BaseIntersector_DumpJson__SWIG_1(swigCPtr, SWIGTYPE_p_Standard_OStream.getCPtr(theOStream));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// theTimeEnter and theTimeLeave are marshalled by reference and may be overwritten. The bool
  /// comes back exactly as the native call returns it.
  /// </summary>
  public virtual bool RaySphereIntersection(gp_Pnt theCenter, double theRadius, gp_Pnt theLoc, gp_Dir theRayDir, ref double theTimeEnter, ref double theTimeLeave) {
    bool ret = OCCwrapCSharpPINVOKE.SelectMgr_BaseIntersector_RaySphereIntersection(swigCPtr, gp_Pnt.getCPtr(theCenter), theRadius, gp_Pnt.getCPtr(theLoc), gp_Dir.getCPtr(theRayDir), ref theTimeEnter, ref theTimeLeave);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes the same by-reference outputs as RaySphereIntersection, adding two radii, a height and
  /// the theIsHollow flag.
  /// </summary>
  public virtual bool RayCylinderIntersection(double theBottomRadius, double theTopRadius, double theHeight, gp_Pnt theLoc, gp_Dir theRayDir, bool theIsHollow, ref double theTimeEnter, ref double theTimeLeave) {
    bool ret = OCCwrapCSharpPINVOKE.SelectMgr_BaseIntersector_RayCylinderIntersection(swigCPtr, theBottomRadius, theTopRadius, theHeight, gp_Pnt.getCPtr(theLoc), gp_Dir.getCPtr(theRayDir), theIsHollow, ref theTimeEnter, ref theTimeLeave);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Only one by-reference double, theTime, can be written, and theIsFilled is forwarded as given.
  /// </summary>
  public virtual bool RayCircleIntersection(double theRadius, gp_Pnt theLoc, gp_Dir theRayDir, bool theIsFilled, ref double theTime) {
    bool ret = OCCwrapCSharpPINVOKE.SelectMgr_BaseIntersector_RayCircleIntersection(swigCPtr, theRadius, gp_Pnt.getCPtr(theLoc), gp_Dir.getCPtr(theRayDir), theIsFilled, ref theTime);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static call that needs no instance and returns the native type name string.
  /// </summary>
  public static string get_type_name() {
    string ret = OCCwrapCSharpPINVOKE.SelectMgr_BaseIntersector_get_type_name();
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The C# code performs no type test of its own; the conversion happens in native code, and its
  /// result is always wrapped in a new owned instance.
  /// </summary>
  public static SelectMgr_BaseIntersector DownCast(Standard_Transient T) {
    SelectMgr_BaseIntersector ret = new SelectMgr_BaseIntersector(OCCwrapCSharpPINVOKE.SelectMgr_BaseIntersector_DownCast(Standard_Transient.getCPtr(T)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static call that wraps the native type descriptor in a new owned Standard_Type.
  /// </summary>
  public static Standard_Type TypeOf() {
    Standard_Type ret = new Standard_Type(OCCwrapCSharpPINVOKE.SelectMgr_BaseIntersector_TypeOf(), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
