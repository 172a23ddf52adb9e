namespace OCC.SelectBasics {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Provides abstract interface of selecting volume.
/// </summary>
public class SelectBasics_SelectingVolumeManager : IDisposable {
  /// <summary>
  /// Native pointer of the volume manager; the ownership and parent fields below follow the same
  /// rules as in the pick result wrapper.
  /// </summary>
  private HandleRef swigCPtr;

  protected bool swigCMemOwn;

  protected object swigParent;

  public SelectBasics_SelectingVolumeManager(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// The parent is kept only when the native object is borrowed, so the owner stays alive while
  /// this wrapper uses its memory.
  /// </summary>
  public SelectBasics_SelectingVolumeManager(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    if (!cMemoryOwn) {
      swigParent = Parent;
    }
  }

  public static HandleRef getCPtr(SelectBasics_SelectingVolumeManager obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~SelectBasics_SelectingVolumeManager() {
    Dispose();
  }

  public virtual void Dispose() {
    // Serialises Dispose against the finalizer so the native manager is deleted at most once.
    lock (this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Cleared before the delete so a second Dispose or a finalizer run skips the native
          // delete.
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_SelectBasics_SelectingVolumeManager(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Return the type of selecting volume manager.
  /// </summary>
  public virtual int GetActiveSelectionType() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.SelectBasics_SelectingVolumeManager_GetActiveSelectionType(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Checks whether an axis-aligned bounding box overlaps with the current
  /// selecting volume. Fills parameter thePickResult with the closest (
  /// relative to camera's position) point in selecting volume if it exists.
  /// Note that all points retrieved from the intersection tests must be
  /// not deeper than SP_PickResult::DistToGeomCenter() member variable, as
  /// it is specified during pre-selection of a BVH tree leaf.
  /// </summary>
  public virtual bool OverlapsBox(OCC.Graphic3d.Graphic3d_Vec3d theBoxMin, OCC.Graphic3d.Graphic3d_Vec3d theBoxMax, ref SelectBasics_PickResult thePickResult) {
    // The pick result is passed by native pointer and filled in place; the ref keyword does not
    // replace the managed wrapper, so pass an existing, non-disposed result.
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.SelectBasics_SelectingVolumeManager_OverlapsBox__SWIG_0(swigCPtr, OCC.Graphic3d.Graphic3d_Vec3d.getCPtr(theBoxMin), OCC.Graphic3d.Graphic3d_Vec3d.getCPtr(theBoxMax), SelectBasics_PickResult.getCPtr(thePickResult));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Checks whether an axis-aligned bounding box overlaps with the current
  /// selecting volume. If selection volume is rectangular frustum in window
  /// coordinates then parameter theInside returns 'true' if the box is fully
  /// in frustum also, otherwise parameter theInside returns 'false' if only
  /// a part of the box is in frustum. For all other types of frustums the
  /// parameter theInside always returns 'false'.
  /// </summary>
  public virtual bool OverlapsBox(OCC.Graphic3d.Graphic3d_Vec3d theBoxMin, OCC.Graphic3d.Graphic3d_Vec3d theBoxMax, ref bool theInside) {
    // theInside is written back through the ref by the native call; its value matters only when
    // the method returns true.
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.SelectBasics_SelectingVolumeManager_OverlapsBox__SWIG_1(swigCPtr, OCC.Graphic3d.Graphic3d_Vec3d.getCPtr(theBoxMin), OCC.Graphic3d.Graphic3d_Vec3d.getCPtr(theBoxMax), ref theInside);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Checks whether an axis-aligned bounding box overlaps with the current
  /// selecting volume.
  /// </summary>
  public virtual bool OverlapsBox(OCC.Graphic3d.Graphic3d_Vec3d theBoxMin, OCC.Graphic3d.Graphic3d_Vec3d theBoxMax) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.SelectBasics_SelectingVolumeManager_OverlapsBox__SWIG_2(swigCPtr, OCC.Graphic3d.Graphic3d_Vec3d.getCPtr(theBoxMin), OCC.Graphic3d.Graphic3d_Vec3d.getCPtr(theBoxMax));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Checks whether the point overlaps with the current selecting volume.
  /// </summary>
  public virtual bool OverlapsPoint(OCC.gp.gp_Pnt thePnt, ref SelectBasics_PickResult thePickResult) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.SelectBasics_SelectingVolumeManager_OverlapsPoint__SWIG_0(swigCPtr, OCC.gp.gp_Pnt.getCPtr(thePnt), SelectBasics_PickResult.getCPtr(thePickResult));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Checks whether the point overlaps with the current selecting volume.
  /// </summary>
  public virtual bool OverlapsPoint(OCC.gp.gp_Pnt thePnt) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.SelectBasics_SelectingVolumeManager_OverlapsPoint__SWIG_1(swigCPtr, OCC.gp.gp_Pnt.getCPtr(thePnt));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Checks whether an array of points overlaps with the current selecting
  /// volume. Parameter theSensType sets type of sensitivity (interior/boundary).
  /// Fills parameter thePickResult with the closest (relative to camera's
  /// position) point in selecting volume if it exists.
  /// 
  /// Note that array should be closed, i.e. first and last point equal to
  /// each other. Algorithm has linear complexity.
  /// </summary>
  public virtual bool OverlapsPolygon(OCC.TColgp.TColgp_Array1OfPnt theArrayOfPts, int theSensType, ref SelectBasics_PickResult thePickResult) {
    // The point array is expected to be closed, with the first point repeated as the last, or the
    // final edge is missing from the test.
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.SelectBasics_SelectingVolumeManager_OverlapsPolygon(swigCPtr, OCC.TColgp.TColgp_Array1OfPnt.getCPtr(theArrayOfPts), theSensType, SelectBasics_PickResult.getCPtr(thePickResult));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Checks whether a segment overlaps with the current selecting
  /// volume. Fills parameter thePickResult with the closest (relative to camera's
  /// position) point in selecting volume if it exists.
  /// </summary>
  public virtual bool OverlapsSegment(OCC.gp.gp_Pnt thePt1, OCC.gp.gp_Pnt thePt2, ref SelectBasics_PickResult thePickResult) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.SelectBasics_SelectingVolumeManager_OverlapsSegment(swigCPtr, OCC.gp.gp_Pnt.getCPtr(thePt1), OCC.gp.gp_Pnt.getCPtr(thePt2), SelectBasics_PickResult.getCPtr(thePickResult));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Check whether a triangle overlaps with the selecting volume.
  /// </summary>
  public virtual bool OverlapsTriangle(OCC.gp.gp_Pnt thePt1, OCC.gp.gp_Pnt thePt2, OCC.gp.gp_Pnt thePt3, int theSensType, ref SelectBasics_PickResult thePickResult) {
    // theSensType chooses between interior and boundary sensitivity, as in OverlapsPolygon.
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.SelectBasics_SelectingVolumeManager_OverlapsTriangle(swigCPtr, OCC.gp.gp_Pnt.getCPtr(thePt1), OCC.gp.gp_Pnt.getCPtr(thePt2), OCC.gp.gp_Pnt.getCPtr(thePt3), theSensType, SelectBasics_PickResult.getCPtr(thePickResult));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Check whether the sphere overlaps with the selecting volume.
  /// </summary>
  public virtual bool OverlapsSphere(OCC.gp.gp_Pnt theCenter, double theRadius, ref SelectBasics_PickResult thePickResult) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.SelectBasics_SelectingVolumeManager_OverlapsSphere__SWIG_0(swigCPtr, OCC.gp.gp_Pnt.getCPtr(theCenter), theRadius, SelectBasics_PickResult.getCPtr(thePickResult));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Check whether the sphere overlaps with the selecting volume.
  /// </summary>
  public virtual bool OverlapsSphere(OCC.gp.gp_Pnt theCenter, double theRadius, ref bool theInside) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.SelectBasics_SelectingVolumeManager_OverlapsSphere__SWIG_1(swigCPtr, OCC.gp.gp_Pnt.getCPtr(theCenter), theRadius, ref theInside);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Check whether the sphere overlaps with the selecting volume.
  /// </summary>
  public virtual bool OverlapsSphere(OCC.gp.gp_Pnt theCenter, double theRadius) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.SelectBasics_SelectingVolumeManager_OverlapsSphere__SWIG_2(swigCPtr, OCC.gp.gp_Pnt.getCPtr(theCenter), theRadius);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Checks whether the cylinder overlaps with the current selecting volume.
  /// Fills parameter thePickResult with the closest (relative to camera's
  /// position) point in selecting volume if it exists.
  /// </summary>
  public virtual bool OverlapsCylinder(double theBottomRad, double theTopRad, double theHeight, OCC.gp.gp_Trsf theTrsf, bool theIsHollow, ref SelectBasics_PickResult thePickResult) {
    // The cylinder is described in its own frame by two radii and a height, and placed in the
    // scene by theTrsf; equal radii give a straight cylinder.
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.SelectBasics_SelectingVolumeManager_OverlapsCylinder__SWIG_0(swigCPtr, theBottomRad, theTopRad, theHeight, OCC.gp.gp_Trsf.getCPtr(theTrsf), theIsHollow, SelectBasics_PickResult.getCPtr(thePickResult));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Checks whether the cylinder overlaps with the current selecting volume.
  /// Parameter theInside returns whether the cylinder is fully inside.
  /// </summary>
  public virtual bool OverlapsCylinder(double theBottomRad, double theTopRad, double theHeight, OCC.gp.gp_Trsf theTrsf, bool theIsHollow, ref bool theInside) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.SelectBasics_SelectingVolumeManager_OverlapsCylinder__SWIG_1(swigCPtr, theBottomRad, theTopRad, theHeight, OCC.gp.gp_Trsf.getCPtr(theTrsf), theIsHollow, ref theInside);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Checks whether the cylinder overlaps with the current selecting volume.
  /// </summary>
  public virtual bool OverlapsCylinder(double theBottomRad, double theTopRad, double theHeight, OCC.gp.gp_Trsf theTrsf, bool theIsHollow) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.SelectBasics_SelectingVolumeManager_OverlapsCylinder__SWIG_2(swigCPtr, theBottomRad, theTopRad, theHeight, OCC.gp.gp_Trsf.getCPtr(theTrsf), theIsHollow);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool OverlapsCircle(double theRadius, OCC.gp.gp_Trsf theTrsf, bool theIsFilled, ref SelectBasics_PickResult thePickResult) {
    // theIsFilled chooses between testing the disc area and testing only its outline.
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.SelectBasics_SelectingVolumeManager_OverlapsCircle__SWIG_0(swigCPtr, theRadius, OCC.gp.gp_Trsf.getCPtr(theTrsf), theIsFilled, SelectBasics_PickResult.getCPtr(thePickResult));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool OverlapsCircle(double theRadius, OCC.gp.gp_Trsf theTrsf, bool theIsFilled, ref bool theInside) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.SelectBasics_SelectingVolumeManager_OverlapsCircle__SWIG_1(swigCPtr, theRadius, OCC.gp.gp_Trsf.getCPtr(theTrsf), theIsFilled, ref theInside);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool OverlapsCircle(double theRadius, OCC.gp.gp_Trsf theTrsf, bool theIsFilled) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.SelectBasics_SelectingVolumeManager_OverlapsCircle__SWIG_2(swigCPtr, theRadius, OCC.gp.gp_Trsf.getCPtr(theTrsf), theIsFilled);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Calculates the distance between a geometry center and the point of
  /// the intersection with active selecting volume.
  /// </summary>
  public virtual double DistToGeometryCenter(OCC.gp.gp_Pnt theCOG) {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.SelectBasics_SelectingVolumeManager_DistToGeometryCenter(swigCPtr, OCC.gp.gp_Pnt.getCPtr(theCOG));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns detected point in 3d using specified depth.
  /// </summary>
  public virtual OCC.gp.gp_Pnt DetectedPoint(double theDepth) {
    // Pass the depth stored in a pick result to get the matching 3D point on the view ray; the
    // returned point is owned by the caller.
    OCC.gp.gp_Pnt ret = new OCC.gp.gp_Pnt(OCC.SWIG.OCCwrapCSharpPINVOKE.SelectBasics_SelectingVolumeManager_DetectedPoint(swigCPtr, theDepth), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// returns True if overlap of volume with sensitive entity mustn't be
  /// ignored.
  /// </summary>
  public virtual bool IsOverlapAllowed() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.SelectBasics_SelectingVolumeManager_IsOverlapAllowed(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Together with GetFarPickedPnt this gives the ends of the picking ray through the selecting
  /// volume; each call returns a new owned point.
  /// </summary>
  public virtual OCC.gp.gp_Pnt GetNearPickedPnt() {
    OCC.gp.gp_Pnt ret = new OCC.gp.gp_Pnt(OCC.SWIG.OCCwrapCSharpPINVOKE.SelectBasics_SelectingVolumeManager_GetNearPickedPnt(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual OCC.gp.gp_Pnt GetFarPickedPnt() {
    OCC.gp.gp_Pnt ret = new OCC.gp.gp_Pnt(OCC.SWIG.OCCwrapCSharpPINVOKE.SelectBasics_SelectingVolumeManager_GetFarPickedPnt(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the direction of the view ray.
  /// </summary>
  public virtual OCC.gp.gp_Dir GetViewRayDirection() {
    OCC.gp.gp_Dir ret = new OCC.gp.gp_Dir(OCC.SWIG.OCCwrapCSharpPINVOKE.SelectBasics_SelectingVolumeManager_GetViewRayDirection(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Indicates whether the active selecting volume can be scaled within the
  /// selection traversal. Scalable volume can be changed numerous times for
  /// each visible candidate node within a selection process, for example,
  /// box by point, box by frustum, etc. Non-scalable volume keep its scale
  /// fixed for each node during the traversal, e.g. all projection based
  /// volumes.
  /// </summary>
  public virtual bool IsScalableActiveVolume() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.SelectBasics_SelectingVolumeManager_IsScalableActiveVolume(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns an owned 2D point in window coordinates, independent of the manager's later state.
  /// </summary>
  public virtual OCC.gp.gp_Pnt2d GetMousePosition() {
    OCC.gp.gp_Pnt2d ret = new OCC.gp.gp_Pnt2d(OCC.SWIG.OCCwrapCSharpPINVOKE.SelectBasics_SelectingVolumeManager_GetMousePosition(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void GetPlanes(ref OCC.NCollection.NCollection_Vector_Graphic3d_Vec4d thePlaneEquations) {
    // The collection is filled in place through its native pointer, so the caller must pass an
    // existing instance rather than null.
    OCC.SWIG.OCCwrapCSharpPINVOKE.SelectBasics_SelectingVolumeManager_GetPlanes(swigCPtr, OCC.NCollection.NCollection_Vector_Graphic3d_Vec4d.getCPtr(thePlaneEquations));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// generates json string stored in a stream.
  /// </summary>
  public virtual void DumpJson(OCC.SWIG.SWIGTYPE_p_Standard_OStream theOStream, int theDepth) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.SelectBasics_SelectingVolumeManager_DumpJson__SWIG_0(swigCPtr, OCC.SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(theOStream), theDepth);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// generates json string stored in a stream.
  /// </summary>
  public virtual void DumpJson(OCC.SWIG.SWIGTYPE_p_Standard_OStream theOStream) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.SelectBasics_SelectingVolumeManager_DumpJson__SWIG_1(swigCPtr, OCC.SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(theOStream));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
