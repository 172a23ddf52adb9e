/*
 * Holds two StepGeom_CartesianPoint objects in a native pair, which StepToTopoDS_PointEdgeMap uses
 * as its key type. The constructor passes both points as Standard_Transient handles and takes
 * ownership of the new pair. GetPoint1 and GetPoint2 read the points back. Native errors surface
 * as exceptions after each call.
 */
namespace OCC.StepToTopoDS {

  using System;
  using System.Runtime.InteropServices;

  public class StepToTopoDS_PointPair : IDisposable {
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;
    protected Object swigParent;

    public StepToTopoDS_PointPair(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    public StepToTopoDS_PointPair(IntPtr cPtr, bool cMemoryOwn, Object Parent) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
      // Only non-owning wrappers, such as those from the iterator's Key, store a parent.
      if (!cMemoryOwn) swigParent = Parent;
    }

    public static HandleRef getCPtr(StepToTopoDS_PointPair obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    ~StepToTopoDS_PointPair() {
      Dispose();
    }

    public virtual void Dispose() {
      lock(this) {
        if (swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            // The flag is cleared first, so the native pair is deleted at most once.
            swigCMemOwn = false;
            OCC.SWIG.OCCwrapCSharpPINVOKE.delete_StepToTopoDS_PointPair(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        GC.SuppressFinalize(this);
      }
    }

    /// <summary>
    /// A null point is passed as a zero handle; this wrapper keeps no managed reference to P1 or
    /// P2.
    /// </summary>
    public StepToTopoDS_PointPair(OCC.StepGeom.StepGeom_CartesianPoint P1, OCC.StepGeom.StepGeom_CartesianPoint P2) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepToTopoDS_PointPair(OCC.Standard.Standard_Transient.getCPtr(P1), OCC.Standard.Standard_Transient.getCPtr(P2)), true) {
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public OCC.StepGeom.StepGeom_CartesianPoint GetPoint1() {
      // Each call creates a new wrapper that owns its returned native point, so its Dispose
      // deletes that object.
      OCC.StepGeom.StepGeom_CartesianPoint ret = new OCC.StepGeom.StepGeom_CartesianPoint(OCC.SWIG.OCCwrapCSharpPINVOKE.StepToTopoDS_PointPair_GetPoint1(swigCPtr), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public OCC.StepGeom.StepGeom_CartesianPoint GetPoint2() {
      OCC.StepGeom.StepGeom_CartesianPoint ret = new OCC.StepGeom.StepGeom_CartesianPoint(OCC.SWIG.OCCwrapCSharpPINVOKE.StepToTopoDS_PointPair_GetPoint2(swigCPtr), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

  }

}
