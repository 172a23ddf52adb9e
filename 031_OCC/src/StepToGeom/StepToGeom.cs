/*
 * Converts STEP geometric entities into native Geom and Geom2d objects for managed callers. Every
 * static Make method passes the native handle of a StepGeom input to a matching
 * OCCwrapCSharpPINVOKE entry point, along with a StepData_Factors handle in most two-argument
 * overloads. Most methods wrap the returned pointer in a new managed Geom, Geom2d or TColStd
 * object that owns it. The two transformation methods instead return a bool after the native side
 * writes into the caller's gp transform. After each native call the shared SWIGPendingException
 * state is checked, and any pending error is rethrown as a managed exception. Instances of the
 * class only hold a native handle and an ownership flag, which Dispose or the finalizer release at
 * most once.
 */
namespace OCC.StepToGeom {
    
    /// <summary>
    ///Provides static methods to convert Step Geometric Entities to CasCade
    ///Geometric Data
    ///
    ///Defines also functions that convert from STEP the Axis Placement
    ///(2D or 3D) to CasCade type used in functions that make Transformation.
    ///
    ///MakeYprRotation that converts a Euler-Angles STEP Rotation to Yaw-Pitch-Roll
    /// CasCade Rotation
    ///</summary>
    public class StepToGeom : System.IDisposable {
      /// <summary>
      /// Native pointer paired with this wrapper. HandleRef keeps the managed object reachable for
      /// the length of any P/Invoke call that receives it. Dispose resets it to IntPtr.Zero, and
      /// that zero value is how later calls recognise an already released wrapper.
      /// </summary>
      private System.Runtime.InteropServices.HandleRef swigCPtr;
      /// <summary>
      /// True when this wrapper must delete the native object. Dispose clears it before calling
      /// delete_StepToGeom, so a repeated Dispose or a later finalizer run cannot issue a second
      /// delete for the same pointer.
      /// </summary>
      protected bool swigCMemOwn;
      /// <summary>
      /// Reference to another object, stored only by the three-argument constructor and only when
      /// this wrapper does not own its native memory. Holding it keeps that object reachable by the
      /// garbage collector for as long as this wrapper is reachable.
      /// </summary>
      protected object swigParent;

      /// <summary>
      /// Adopts an existing native pointer without allocating anything. cMemoryOwn decides whether
      /// Dispose will delete it. A pointer that some other owner also deletes should be passed with
      /// false, otherwise two deletes can follow.
      /// </summary>
      public StepToGeom(System.IntPtr cPtr, bool cMemoryOwn) {
        swigCMemOwn = cMemoryOwn;
        swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
      }

      /// <summary>
      /// Like the two-argument form, but a non-owning wrapper also stores Parent, tying Parent's
      /// lifetime to this wrapper. When cMemoryOwn is true, Parent is ignored and swigParent stays
      /// null.
      /// </summary>
      public StepToGeom(System.IntPtr cPtr, bool cMemoryOwn, object Parent) {
        swigCMemOwn = cMemoryOwn;
        swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
        if (!cMemoryOwn) {
          swigParent = Parent;
        }
      }

      /// <summary>
      /// Produces the HandleRef handed to native calls. A null wrapper maps to a HandleRef over
      /// IntPtr.Zero instead of throwing, so null reaches native code as a zero pointer. A disposed
      /// wrapper also yields a zero handle, because Dispose resets swigCPtr.
      /// </summary>
      public static System.Runtime.InteropServices.HandleRef getCPtr(StepToGeom obj) {
        return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
      }

      /// <summary>
      /// Finalizer path that routes to Dispose, so an owned native object is still deleted when the
      /// caller never disposed the wrapper. Once Dispose has run, SuppressFinalize stops this from
      /// being called.
      /// </summary>
      ~StepToGeom() {
        Dispose();
      }

      /// <summary>
      /// Releases the native object at most once. A second call finds a zero handle and skips
      /// straight to SuppressFinalize, so repeated calls are harmless.
      /// </summary>
      public virtual void Dispose() {
        // Locking the instance serialises concurrent Dispose calls, including one from the
        // finalizer thread, so two callers cannot both pass the zero check and delete the same
        // pointer.
        lock(this) {
          // A zero handle means the wrapper was built around IntPtr.Zero or was already disposed.
          // In both cases no native delete is attempted.
          if(swigCPtr.Handle != System.IntPtr.Zero) {
            if (swigCMemOwn) {
              // Ownership is dropped before the native delete runs, so from this point the wrapper
              // never claims a pointer that has been handed to delete_StepToGeom.
              swigCMemOwn = false;
              OCC.SWIG.OCCwrapCSharpPINVOKE.delete_StepToGeom(swigCPtr);
            }
            // The handle is cleared whether or not this wrapper owned the memory. A non-owning
            // wrapper therefore also stops referring to the native object, and getCPtr returns a
            // zero handle afterwards.
            swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
          }
          // Runs on every Dispose, even when the handle was already zero. After the first Dispose
          // the finalizer is never queued again for this instance.
          System.GC.SuppressFinalize(this);
        }
      }

      /// <summary>
      /// Converts a STEP axis-1 placement into a Geom_Axis1Placement. SA travels as its
      /// Standard_Transient handle and theLocalFactors as an opaque pointer, both to the __SWIG_0
      /// native overload.
      /// </summary>
      public static OCC.Geom.Geom_Axis1Placement MakeAxis1Placement(OCC.StepGeom.StepGeom_Axis1Placement SA, OCC.SWIG.SWIGTYPE_p_StepData_Factors theLocalFactors) {
        // Ownership true means the new managed Geom_Axis1Placement answers for the native result.
        // The wrapper is built before the pending-exception check below, so on failure it is
        // simply dropped, never returned.
        OCC.Geom.Geom_Axis1Placement ret = new OCC.Geom.Geom_Axis1Placement(OCC.SWIG.OCCwrapCSharpPINVOKE.StepToGeom_MakeAxis1Placement__SWIG_0(OCC.Standard.Standard_Transient.getCPtr(SA), OCC.SWIG.SWIGTYPE_p_StepData_Factors.getCPtr(theLocalFactors)), true);
        // Native errors are recorded in SWIGPendingException rather than thrown across the
        // P/Invoke boundary. Checking Pending right after the call turns them into a managed
        // exception before ret can reach the caller. Every method below repeats this step.
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      /// <summary>
      /// Same conversion with no factors argument. It calls the separate __SWIG_1 native entry with
      /// only the entity handle, so any factor settings used there are chosen on the native side.
      /// </summary>
      public static OCC.Geom.Geom_Axis1Placement MakeAxis1Placement(OCC.StepGeom.StepGeom_Axis1Placement SA) {
        OCC.Geom.Geom_Axis1Placement ret = new OCC.Geom.Geom_Axis1Placement(OCC.SWIG.OCCwrapCSharpPINVOKE.StepToGeom_MakeAxis1Placement__SWIG_1(OCC.Standard.Standard_Transient.getCPtr(SA)), true);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      /// <summary>
      /// Converts a 3D axis-2 placement into a Geom_Axis2Placement through the __SWIG_0 entry,
      /// passing the entity handle together with the StepData_Factors pointer.
      /// </summary>
      public static OCC.Geom.Geom_Axis2Placement MakeAxis2Placement(OCC.StepGeom.StepGeom_Axis2Placement3d SA, OCC.SWIG.SWIGTYPE_p_StepData_Factors theLocalFactors) {
        OCC.Geom.Geom_Axis2Placement ret = new OCC.Geom.Geom_Axis2Placement(OCC.SWIG.OCCwrapCSharpPINVOKE.StepToGeom_MakeAxis2Placement__SWIG_0(OCC.Standard.Standard_Transient.getCPtr(SA), OCC.SWIG.SWIGTYPE_p_StepData_Factors.getCPtr(theLocalFactors)), true);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      /// <summary>
      /// One-argument form of the 3D axis-2 conversion. It calls __SWIG_1 with the entity handle
      /// alone and wraps the result with ownership, like its factors twin.
      /// </summary>
      public static OCC.Geom.Geom_Axis2Placement MakeAxis2Placement(OCC.StepGeom.StepGeom_Axis2Placement3d SA) {
        OCC.Geom.Geom_Axis2Placement ret = new OCC.Geom.Geom_Axis2Placement(OCC.SWIG.OCCwrapCSharpPINVOKE.StepToGeom_MakeAxis2Placement__SWIG_1(OCC.Standard.Standard_Transient.getCPtr(SA)), true);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      /// <summary>
      /// Builds a Geom_Axis2Placement from StepGeom_SuParameters rather than from an axis placement
      /// entity. This input has no factors overload, so __SWIG_2 receives only the parameters
      /// handle.
      /// </summary>
      public static OCC.Geom.Geom_Axis2Placement MakeAxis2Placement(OCC.StepGeom.StepGeom_SuParameters SP) {
        OCC.Geom.Geom_Axis2Placement ret = new OCC.Geom.Geom_Axis2Placement(OCC.SWIG.OCCwrapCSharpPINVOKE.StepToGeom_MakeAxis2Placement__SWIG_2(OCC.Standard.Standard_Transient.getCPtr(SP)), true);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      /// <summary>
      /// Turns a 2D axis-2 placement into a Geom2d_AxisPlacement. The result is a 2D wrapper even
      /// though the STEP type is named Axis2Placement2d. Factors go to the __SWIG_0 entry.
      /// </summary>
      public static OCC.Geom2d.Geom2d_AxisPlacement MakeAxisPlacement(OCC.StepGeom.StepGeom_Axis2Placement2d SA, OCC.SWIG.SWIGTYPE_p_StepData_Factors theLocalFactors) {
        OCC.Geom2d.Geom2d_AxisPlacement ret = new OCC.Geom2d.Geom2d_AxisPlacement(OCC.SWIG.OCCwrapCSharpPINVOKE.StepToGeom_MakeAxisPlacement__SWIG_0(OCC.Standard.Standard_Transient.getCPtr(SA), OCC.SWIG.SWIGTYPE_p_StepData_Factors.getCPtr(theLocalFactors)), true);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      /// <summary>
      /// Factor-less form of the 2D placement conversion. It calls __SWIG_1 and returns an owning
      /// Geom2d_AxisPlacement, or throws if the native side left an exception pending.
      /// </summary>
      public static OCC.Geom2d.Geom2d_AxisPlacement MakeAxisPlacement(OCC.StepGeom.StepGeom_Axis2Placement2d SA) {
        OCC.Geom2d.Geom2d_AxisPlacement ret = new OCC.Geom2d.Geom2d_AxisPlacement(OCC.SWIG.OCCwrapCSharpPINVOKE.StepToGeom_MakeAxisPlacement__SWIG_1(OCC.Standard.Standard_Transient.getCPtr(SA)), true);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      /// <summary>
      /// Converts a STEP bounded curve to a 3D Geom_BoundedCurve. The managed wrapper type is fixed
      /// here to the base bounded-curve class, whatever concrete native curve is returned.
      /// </summary>
      public static OCC.Geom.Geom_BoundedCurve MakeBoundedCurve(OCC.StepGeom.StepGeom_BoundedCurve SC, OCC.SWIG.SWIGTYPE_p_StepData_Factors theLocalFactors) {
        OCC.Geom.Geom_BoundedCurve ret = new OCC.Geom.Geom_BoundedCurve(OCC.SWIG.OCCwrapCSharpPINVOKE.StepToGeom_MakeBoundedCurve__SWIG_0(OCC.Standard.Standard_Transient.getCPtr(SC), OCC.SWIG.SWIGTYPE_p_StepData_Factors.getCPtr(theLocalFactors)), true);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      /// <summary>
      /// Factor-less bounded-curve conversion through __SWIG_1. As with the other one-argument
      /// overloads, only the entity handle crosses to native code.
      /// </summary>
      public static OCC.Geom.Geom_BoundedCurve MakeBoundedCurve(OCC.StepGeom.StepGeom_BoundedCurve SC) {
        OCC.Geom.Geom_BoundedCurve ret = new OCC.Geom.Geom_BoundedCurve(OCC.SWIG.OCCwrapCSharpPINVOKE.StepToGeom_MakeBoundedCurve__SWIG_1(OCC.Standard.Standard_Transient.getCPtr(SC)), true);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      /// <summary>
      /// Reads the same StepGeom_BoundedCurve input as MakeBoundedCurve but asks the 2D native
      /// entry for it, producing a Geom2d_BoundedCurve. Factors go to __SWIG_0.
      /// </summary>
      public static OCC.Geom2d.Geom2d_BoundedCurve MakeBoundedCurve2d(OCC.StepGeom.StepGeom_BoundedCurve SC, OCC.SWIG.SWIGTYPE_p_StepData_Factors theLocalFactors) {
        OCC.Geom2d.Geom2d_BoundedCurve ret = new OCC.Geom2d.Geom2d_BoundedCurve(OCC.SWIG.OCCwrapCSharpPINVOKE.StepToGeom_MakeBoundedCurve2d__SWIG_0(OCC.Standard.Standard_Transient.getCPtr(SC), OCC.SWIG.SWIGTYPE_p_StepData_Factors.getCPtr(theLocalFactors)), true);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      /// <summary>
      /// One-argument 2D bounded-curve conversion. It calls MakeBoundedCurve2d__SWIG_1 and wraps
      /// the result as an owning Geom2d_BoundedCurve.
      /// </summary>
      public static OCC.Geom2d.Geom2d_BoundedCurve MakeBoundedCurve2d(OCC.StepGeom.StepGeom_BoundedCurve SC) {
        OCC.Geom2d.Geom2d_BoundedCurve ret = new OCC.Geom2d.Geom2d_BoundedCurve(OCC.SWIG.OCCwrapCSharpPINVOKE.StepToGeom_MakeBoundedCurve2d__SWIG_1(OCC.Standard.Standard_Transient.getCPtr(SC)), true);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      /// <summary>
      /// Converts a STEP bounded surface into a Geom_BoundedSurface wrapper, passing both the
      /// surface handle and the factors pointer to the __SWIG_0 entry.
      /// </summary>
      public static OCC.Geom.Geom_BoundedSurface MakeBoundedSurface(OCC.StepGeom.StepGeom_BoundedSurface SS, OCC.SWIG.SWIGTYPE_p_StepData_Factors theLocalFactors) {
        OCC.Geom.Geom_BoundedSurface ret = new OCC.Geom.Geom_BoundedSurface(OCC.SWIG.OCCwrapCSharpPINVOKE.StepToGeom_MakeBoundedSurface__SWIG_0(OCC.Standard.Standard_Transient.getCPtr(SS), OCC.SWIG.SWIGTYPE_p_StepData_Factors.getCPtr(theLocalFactors)), true);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      /// <summary>
      /// Factor-less bounded-surface conversion. The result pointer from __SWIG_1 is adopted with
      /// ownership true, so the caller's wrapper manages its release.
      /// </summary>
      public static OCC.Geom.Geom_BoundedSurface MakeBoundedSurface(OCC.StepGeom.StepGeom_BoundedSurface SS) {
        OCC.Geom.Geom_BoundedSurface ret = new OCC.Geom.Geom_BoundedSurface(OCC.SWIG.OCCwrapCSharpPINVOKE.StepToGeom_MakeBoundedSurface__SWIG_1(OCC.Standard.Standard_Transient.getCPtr(SS)), true);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      /// <summary>
      /// Converts a STEP B-spline curve into a 3D Geom_BSplineCurve. SC is passed as its
      /// Standard_Transient handle and theLocalFactors as an opaque pointer.
      /// </summary>
      public static OCC.Geom.Geom_BSplineCurve MakeBSplineCurve(OCC.StepGeom.StepGeom_BSplineCurve SC, OCC.SWIG.SWIGTYPE_p_StepData_Factors theLocalFactors) {
        OCC.Geom.Geom_BSplineCurve ret = new OCC.Geom.Geom_BSplineCurve(OCC.SWIG.OCCwrapCSharpPINVOKE.StepToGeom_MakeBSplineCurve__SWIG_0(OCC.Standard.Standard_Transient.getCPtr(SC), OCC.SWIG.SWIGTYPE_p_StepData_Factors.getCPtr(theLocalFactors)), true);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      /// <summary>
      /// One-argument 3D B-spline conversion through __SWIG_1. If the native call leaves an
      /// exception pending, the wrapped result is discarded and the exception is thrown instead.
      /// </summary>
      public static OCC.Geom.Geom_BSplineCurve MakeBSplineCurve(OCC.StepGeom.StepGeom_BSplineCurve SC) {
        OCC.Geom.Geom_BSplineCurve ret = new OCC.Geom.Geom_BSplineCurve(OCC.SWIG.OCCwrapCSharpPINVOKE.StepToGeom_MakeBSplineCurve__SWIG_1(OCC.Standard.Standard_Transient.getCPtr(SC)), true);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      /// <summary>
      /// Produces a Geom2d_BSplineCurve from the same StepGeom_BSplineCurve input type, choosing
      /// the 2D native entry. Factors are forwarded to __SWIG_0.
      /// </summary>
      public static OCC.Geom2d.Geom2d_BSplineCurve MakeBSplineCurve2d(OCC.StepGeom.StepGeom_BSplineCurve SC, OCC.SWIG.SWIGTYPE_p_StepData_Factors theLocalFactors) {
        OCC.Geom2d.Geom2d_BSplineCurve ret = new OCC.Geom2d.Geom2d_BSplineCurve(OCC.SWIG.OCCwrapCSharpPINVOKE.StepToGeom_MakeBSplineCurve2d__SWIG_0(OCC.Standard.Standard_Transient.getCPtr(SC), OCC.SWIG.SWIGTYPE_p_StepData_Factors.getCPtr(theLocalFactors)), true);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      /// <summary>
      /// Factor-less 2D B-spline conversion. It calls MakeBSplineCurve2d__SWIG_1 with the curve
      /// handle only.
      /// </summary>
      public static OCC.Geom2d.Geom2d_BSplineCurve MakeBSplineCurve2d(OCC.StepGeom.StepGeom_BSplineCurve SC) {
        OCC.Geom2d.Geom2d_BSplineCurve ret = new OCC.Geom2d.Geom2d_BSplineCurve(OCC.SWIG.OCCwrapCSharpPINVOKE.StepToGeom_MakeBSplineCurve2d__SWIG_1(OCC.Standard.Standard_Transient.getCPtr(SC)), true);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      /// <summary>
      /// Converts a STEP B-spline surface into a Geom_BSplineSurface, forwarding the factors
      /// pointer to the __SWIG_0 native overload.
      /// </summary>
      public static OCC.Geom.Geom_BSplineSurface MakeBSplineSurface(OCC.StepGeom.StepGeom_BSplineSurface SS, OCC.SWIG.SWIGTYPE_p_StepData_Factors theLocalFactors) {
        OCC.Geom.Geom_BSplineSurface ret = new OCC.Geom.Geom_BSplineSurface(OCC.SWIG.OCCwrapCSharpPINVOKE.StepToGeom_MakeBSplineSurface__SWIG_0(OCC.Standard.Standard_Transient.getCPtr(SS), OCC.SWIG.SWIGTYPE_p_StepData_Factors.getCPtr(theLocalFactors)), true);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      /// <summary>
      /// One-argument B-spline surface conversion. The __SWIG_1 result is wrapped as an owning
      /// Geom_BSplineSurface before the pending-exception check.
      /// </summary>
      public static OCC.Geom.Geom_BSplineSurface MakeBSplineSurface(OCC.StepGeom.StepGeom_BSplineSurface SS) {
        OCC.Geom.Geom_BSplineSurface ret = new OCC.Geom.Geom_BSplineSurface(OCC.SWIG.OCCwrapCSharpPINVOKE.StepToGeom_MakeBSplineSurface__SWIG_1(OCC.Standard.Standard_Transient.getCPtr(SS)), true);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      /// <summary>
      /// Converts a STEP cartesian point into a 3D Geom_CartesianPoint. SP and theLocalFactors both
      /// pass as native handles to the __SWIG_0 entry.
      /// </summary>
      public static OCC.Geom.Geom_CartesianPoint MakeCartesianPoint(OCC.StepGeom.StepGeom_CartesianPoint SP, OCC.SWIG.SWIGTYPE_p_StepData_Factors theLocalFactors) {
        OCC.Geom.Geom_CartesianPoint ret = new OCC.Geom.Geom_CartesianPoint(OCC.SWIG.OCCwrapCSharpPINVOKE.StepToGeom_MakeCartesianPoint__SWIG_0(OCC.Standard.Standard_Transient.getCPtr(SP), OCC.SWIG.SWIGTYPE_p_StepData_Factors.getCPtr(theLocalFactors)), true);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      /// <summary>
      /// Factor-less 3D point conversion through __SWIG_1, returning an owning Geom_CartesianPoint.
      /// </summary>
      public static OCC.Geom.Geom_CartesianPoint MakeCartesianPoint(OCC.StepGeom.StepGeom_CartesianPoint SP) {
        OCC.Geom.Geom_CartesianPoint ret = new OCC.Geom.Geom_CartesianPoint(OCC.SWIG.OCCwrapCSharpPINVOKE.StepToGeom_MakeCartesianPoint__SWIG_1(OCC.Standard.Standard_Transient.getCPtr(SP)), true);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      /// <summary>
      /// Builds a Geom2d_CartesianPoint from the same StepGeom_CartesianPoint input. The 2D native
      /// entry is used, with factors forwarded to __SWIG_0.
      /// </summary>
      public static OCC.Geom2d.Geom2d_CartesianPoint MakeCartesianPoint2d(OCC.StepGeom.StepGeom_CartesianPoint SP, OCC.SWIG.SWIGTYPE_p_StepData_Factors theLocalFactors) {
        OCC.Geom2d.Geom2d_CartesianPoint ret = new OCC.Geom2d.Geom2d_CartesianPoint(OCC.SWIG.OCCwrapCSharpPINVOKE.StepToGeom_MakeCartesianPoint2d__SWIG_0(OCC.Standard.Standard_Transient.getCPtr(SP), OCC.SWIG.SWIGTYPE_p_StepData_Factors.getCPtr(theLocalFactors)), true);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      /// <summary>
      /// One-argument 2D point conversion. It calls MakeCartesianPoint2d__SWIG_1 and rethrows any
      /// native error before returning.
      /// </summary>
      public static OCC.Geom2d.Geom2d_CartesianPoint MakeCartesianPoint2d(OCC.StepGeom.StepGeom_CartesianPoint SP) {
        OCC.Geom2d.Geom2d_CartesianPoint ret = new OCC.Geom2d.Geom2d_CartesianPoint(OCC.SWIG.OCCwrapCSharpPINVOKE.StepToGeom_MakeCartesianPoint2d__SWIG_1(OCC.Standard.Standard_Transient.getCPtr(SP)), true);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      /// <summary>
      /// Converts a STEP circle into a 3D Geom_Circle, passing the circle handle and factors
      /// pointer to the __SWIG_0 entry.
      /// </summary>
      public static OCC.Geom.Geom_Circle MakeCircle(OCC.StepGeom.StepGeom_Circle SC, OCC.SWIG.SWIGTYPE_p_StepData_Factors theLocalFactors) {
        OCC.Geom.Geom_Circle ret = new OCC.Geom.Geom_Circle(OCC.SWIG.OCCwrapCSharpPINVOKE.StepToGeom_MakeCircle__SWIG_0(OCC.Standard.Standard_Transient.getCPtr(SC), OCC.SWIG.SWIGTYPE_p_StepData_Factors.getCPtr(theLocalFactors)), true);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      /// <summary>
      /// Factor-less 3D circle conversion through __SWIG_1. The managed Geom_Circle takes ownership
      /// of the returned native object.
      /// </summary>
      public static OCC.Geom.Geom_Circle MakeCircle(OCC.StepGeom.StepGeom_Circle SC) {
        OCC.Geom.Geom_Circle ret = new OCC.Geom.Geom_Circle(OCC.SWIG.OCCwrapCSharpPINVOKE.StepToGeom_MakeCircle__SWIG_1(OCC.Standard.Standard_Transient.getCPtr(SC)), true);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      /// <summary>
      /// Produces a Geom2d_Circle from a StepGeom_Circle by way of the 2D native entry, forwarding
      /// theLocalFactors.
      /// </summary>
      public static OCC.Geom2d.Geom2d_Circle MakeCircle2d(OCC.StepGeom.StepGeom_Circle SC, OCC.SWIG.SWIGTYPE_p_StepData_Factors theLocalFactors) {
        OCC.Geom2d.Geom2d_Circle ret = new OCC.Geom2d.Geom2d_Circle(OCC.SWIG.OCCwrapCSharpPINVOKE.StepToGeom_MakeCircle2d__SWIG_0(OCC.Standard.Standard_Transient.getCPtr(SC), OCC.SWIG.SWIGTYPE_p_StepData_Factors.getCPtr(theLocalFactors)), true);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      /// <summary>
      /// One-argument 2D circle conversion via MakeCircle2d__SWIG_1.
      /// </summary>
      public static OCC.Geom2d.Geom2d_Circle MakeCircle2d(OCC.StepGeom.StepGeom_Circle SC) {
        OCC.Geom2d.Geom2d_Circle ret = new OCC.Geom2d.Geom2d_Circle(OCC.SWIG.OCCwrapCSharpPINVOKE.StepToGeom_MakeCircle2d__SWIG_1(OCC.Standard.Standard_Transient.getCPtr(SC)), true);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      /// <summary>
      /// Converts any STEP conic into a Geom_Conic. The returned wrapper is typed as the base conic
      /// class, so callers needing a specific conic must use the dedicated circle, ellipse,
      /// hyperbola or parabola methods or cast on their own side.
      /// </summary>
      public static OCC.Geom.Geom_Conic MakeConic(OCC.StepGeom.StepGeom_Conic SC, OCC.SWIG.SWIGTYPE_p_StepData_Factors theLocalFactors) {
        OCC.Geom.Geom_Conic ret = new OCC.Geom.Geom_Conic(OCC.SWIG.OCCwrapCSharpPINVOKE.StepToGeom_MakeConic__SWIG_0(OCC.Standard.Standard_Transient.getCPtr(SC), OCC.SWIG.SWIGTYPE_p_StepData_Factors.getCPtr(theLocalFactors)), true);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      /// <summary>
      /// Factor-less conic conversion through __SWIG_1, wrapped as an owning Geom_Conic.
      /// </summary>
      public static OCC.Geom.Geom_Conic MakeConic(OCC.StepGeom.StepGeom_Conic SC) {
        OCC.Geom.Geom_Conic ret = new OCC.Geom.Geom_Conic(OCC.SWIG.OCCwrapCSharpPINVOKE.StepToGeom_MakeConic__SWIG_1(OCC.Standard.Standard_Transient.getCPtr(SC)), true);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      /// <summary>
      /// Produces a Geom2d_Conic from a StepGeom_Conic through the 2D native entry, passing the
      /// factors pointer to __SWIG_0.
      /// </summary>
      public static OCC.Geom2d.Geom2d_Conic MakeConic2d(OCC.StepGeom.StepGeom_Conic SC, OCC.SWIG.SWIGTYPE_p_StepData_Factors theLocalFactors) {
        OCC.Geom2d.Geom2d_Conic ret = new OCC.Geom2d.Geom2d_Conic(OCC.SWIG.OCCwrapCSharpPINVOKE.StepToGeom_MakeConic2d__SWIG_0(OCC.Standard.Standard_Transient.getCPtr(SC), OCC.SWIG.SWIGTYPE_p_StepData_Factors.getCPtr(theLocalFactors)), true);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      /// <summary>
      /// One-argument 2D conic conversion. Only the conic handle is passed to MakeConic2d__SWIG_1.
      /// </summary>
      public static OCC.Geom2d.Geom2d_Conic MakeConic2d(OCC.StepGeom.StepGeom_Conic SC) {
        OCC.Geom2d.Geom2d_Conic ret = new OCC.Geom2d.Geom2d_Conic(OCC.SWIG.OCCwrapCSharpPINVOKE.StepToGeom_MakeConic2d__SWIG_1(OCC.Standard.Standard_Transient.getCPtr(SC)), true);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      /// <summary>
      /// Converts a STEP conical surface into a Geom_ConicalSurface, forwarding SS and the factors
      /// pointer to the __SWIG_0 entry.
      /// </summary>
      public static OCC.Geom.Geom_ConicalSurface MakeConicalSurface(OCC.StepGeom.StepGeom_ConicalSurface SS, OCC.SWIG.SWIGTYPE_p_StepData_Factors theLocalFactors) {
        OCC.Geom.Geom_ConicalSurface ret = new OCC.Geom.Geom_ConicalSurface(OCC.SWIG.OCCwrapCSharpPINVOKE.StepToGeom_MakeConicalSurface__SWIG_0(OCC.Standard.Standard_Transient.getCPtr(SS), OCC.SWIG.SWIGTYPE_p_StepData_Factors.getCPtr(theLocalFactors)), true);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      /// <summary>
      /// Factor-less conical surface conversion through __SWIG_1.
      /// </summary>
      public static OCC.Geom.Geom_ConicalSurface MakeConicalSurface(OCC.StepGeom.StepGeom_ConicalSurface SS) {
        OCC.Geom.Geom_ConicalSurface ret = new OCC.Geom.Geom_ConicalSurface(OCC.SWIG.OCCwrapCSharpPINVOKE.StepToGeom_MakeConicalSurface__SWIG_1(OCC.Standard.Standard_Transient.getCPtr(SS)), true);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      /// <summary>
      /// General 3D curve conversion: takes the base StepGeom_Curve and returns a base Geom_Curve
      /// wrapper. Which concrete curve the native side builds is not visible from the managed
      /// wrapper type.
      /// </summary>
      public static OCC.Geom.Geom_Curve MakeCurve(OCC.StepGeom.StepGeom_Curve SC, OCC.SWIG.SWIGTYPE_p_StepData_Factors theLocalFactors) {
        OCC.Geom.Geom_Curve ret = new OCC.Geom.Geom_Curve(OCC.SWIG.OCCwrapCSharpPINVOKE.StepToGeom_MakeCurve__SWIG_0(OCC.Standard.Standard_Transient.getCPtr(SC), OCC.SWIG.SWIGTYPE_p_StepData_Factors.getCPtr(theLocalFactors)), true);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      /// <summary>
      /// One-argument general curve conversion. It calls MakeCurve__SWIG_1 and adopts the result
      /// with ownership.
      /// </summary>
      public static OCC.Geom.Geom_Curve MakeCurve(OCC.StepGeom.StepGeom_Curve SC) {
        OCC.Geom.Geom_Curve ret = new OCC.Geom.Geom_Curve(OCC.SWIG.OCCwrapCSharpPINVOKE.StepToGeom_MakeCurve__SWIG_1(OCC.Standard.Standard_Transient.getCPtr(SC)), true);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      /// <summary>
      /// General 2D curve conversion from a StepGeom_Curve to a Geom2d_Curve, forwarding
      /// theLocalFactors to the __SWIG_0 entry.
      /// </summary>
      public static OCC.Geom2d.Geom2d_Curve MakeCurve2d(OCC.StepGeom.StepGeom_Curve SC, OCC.SWIG.SWIGTYPE_p_StepData_Factors theLocalFactors) {
        OCC.Geom2d.Geom2d_Curve ret = new OCC.Geom2d.Geom2d_Curve(OCC.SWIG.OCCwrapCSharpPINVOKE.StepToGeom_MakeCurve2d__SWIG_0(OCC.Standard.Standard_Transient.getCPtr(SC), OCC.SWIG.SWIGTYPE_p_StepData_Factors.getCPtr(theLocalFactors)), true);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      /// <summary>
      /// Factor-less general 2D curve conversion via MakeCurve2d__SWIG_1.
      /// </summary>
      public static OCC.Geom2d.Geom2d_Curve MakeCurve2d(OCC.StepGeom.StepGeom_Curve SC) {
        OCC.Geom2d.Geom2d_Curve ret = new OCC.Geom2d.Geom2d_Curve(OCC.SWIG.OCCwrapCSharpPINVOKE.StepToGeom_MakeCurve2d__SWIG_1(OCC.Standard.Standard_Transient.getCPtr(SC)), true);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      /// <summary>
      /// Converts a STEP cylindrical surface to a Geom_CylindricalSurface, passing the factors
      /// pointer with the surface handle.
      /// </summary>
      public static OCC.Geom.Geom_CylindricalSurface MakeCylindricalSurface(OCC.StepGeom.StepGeom_CylindricalSurface SS, OCC.SWIG.SWIGTYPE_p_StepData_Factors theLocalFactors) {
        OCC.Geom.Geom_CylindricalSurface ret = new OCC.Geom.Geom_CylindricalSurface(OCC.SWIG.OCCwrapCSharpPINVOKE.StepToGeom_MakeCylindricalSurface__SWIG_0(OCC.Standard.Standard_Transient.getCPtr(SS), OCC.SWIG.SWIGTYPE_p_StepData_Factors.getCPtr(theLocalFactors)), true);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      /// <summary>
      /// One-argument cylindrical surface conversion through __SWIG_1, returning an owning wrapper
      /// or throwing a pending native error.
      /// </summary>
      public static OCC.Geom.Geom_CylindricalSurface MakeCylindricalSurface(OCC.StepGeom.StepGeom_CylindricalSurface SS) {
        OCC.Geom.Geom_CylindricalSurface ret = new OCC.Geom.Geom_CylindricalSurface(OCC.SWIG.OCCwrapCSharpPINVOKE.StepToGeom_MakeCylindricalSurface__SWIG_1(OCC.Standard.Standard_Transient.getCPtr(SS)), true);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      /// <summary>
      /// Converts a STEP direction to a Geom_Direction. There is no factors overload, so the native
      /// entry has no __SWIG suffix and receives the direction handle alone.
      /// </summary>
      public static OCC.Geom.Geom_Direction MakeDirection(OCC.StepGeom.StepGeom_Direction SD) {
        OCC.Geom.Geom_Direction ret = new OCC.Geom.Geom_Direction(OCC.SWIG.OCCwrapCSharpPINVOKE.StepToGeom_MakeDirection(OCC.Standard.Standard_Transient.getCPtr(SD)), true);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      /// <summary>
      /// 2D counterpart of MakeDirection. It reads the same StepGeom_Direction input and returns an
      /// owning Geom2d_Direction, again with no factors argument.
      /// </summary>
      public static OCC.Geom2d.Geom2d_Direction MakeDirection2d(OCC.StepGeom.StepGeom_Direction SD) {
        OCC.Geom2d.Geom2d_Direction ret = new OCC.Geom2d.Geom2d_Direction(OCC.SWIG.OCCwrapCSharpPINVOKE.StepToGeom_MakeDirection2d(OCC.Standard.Standard_Transient.getCPtr(SD)), true);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      /// <summary>
      /// Converts a STEP elementary surface into the base Geom_ElementarySurface wrapper,
      /// forwarding theLocalFactors to __SWIG_0.
      /// </summary>
      public static OCC.Geom.Geom_ElementarySurface MakeElementarySurface(OCC.StepGeom.StepGeom_ElementarySurface SS, OCC.SWIG.SWIGTYPE_p_StepData_Factors theLocalFactors) {
        OCC.Geom.Geom_ElementarySurface ret = new OCC.Geom.Geom_ElementarySurface(OCC.SWIG.OCCwrapCSharpPINVOKE.StepToGeom_MakeElementarySurface__SWIG_0(OCC.Standard.Standard_Transient.getCPtr(SS), OCC.SWIG.SWIGTYPE_p_StepData_Factors.getCPtr(theLocalFactors)), true);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      /// <summary>
      /// Factor-less elementary surface conversion through __SWIG_1.
      /// </summary>
      public static OCC.Geom.Geom_ElementarySurface MakeElementarySurface(OCC.StepGeom.StepGeom_ElementarySurface SS) {
        OCC.Geom.Geom_ElementarySurface ret = new OCC.Geom.Geom_ElementarySurface(OCC.SWIG.OCCwrapCSharpPINVOKE.StepToGeom_MakeElementarySurface__SWIG_1(OCC.Standard.Standard_Transient.getCPtr(SS)), true);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      /// <summary>
      /// Converts a STEP ellipse into a 3D Geom_Ellipse, passing the ellipse handle and factors
      /// pointer to the __SWIG_0 entry.
      /// </summary>
      public static OCC.Geom.Geom_Ellipse MakeEllipse(OCC.StepGeom.StepGeom_Ellipse SC, OCC.SWIG.SWIGTYPE_p_StepData_Factors theLocalFactors) {
        OCC.Geom.Geom_Ellipse ret = new OCC.Geom.Geom_Ellipse(OCC.SWIG.OCCwrapCSharpPINVOKE.StepToGeom_MakeEllipse__SWIG_0(OCC.Standard.Standard_Transient.getCPtr(SC), OCC.SWIG.SWIGTYPE_p_StepData_Factors.getCPtr(theLocalFactors)), true);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      /// <summary>
      /// One-argument 3D ellipse conversion via MakeEllipse__SWIG_1.
      /// </summary>
      public static OCC.Geom.Geom_Ellipse MakeEllipse(OCC.StepGeom.StepGeom_Ellipse SC) {
        OCC.Geom.Geom_Ellipse ret = new OCC.Geom.Geom_Ellipse(OCC.SWIG.OCCwrapCSharpPINVOKE.StepToGeom_MakeEllipse__SWIG_1(OCC.Standard.Standard_Transient.getCPtr(SC)), true);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      /// <summary>
      /// Produces a Geom2d_Ellipse from a StepGeom_Ellipse through the 2D native entry, with
      /// factors forwarded.
      /// </summary>
      public static OCC.Geom2d.Geom2d_Ellipse MakeEllipse2d(OCC.StepGeom.StepGeom_Ellipse SC, OCC.SWIG.SWIGTYPE_p_StepData_Factors theLocalFactors) {
        OCC.Geom2d.Geom2d_Ellipse ret = new OCC.Geom2d.Geom2d_Ellipse(OCC.SWIG.OCCwrapCSharpPINVOKE.StepToGeom_MakeEllipse2d__SWIG_0(OCC.Standard.Standard_Transient.getCPtr(SC), OCC.SWIG.SWIGTYPE_p_StepData_Factors.getCPtr(theLocalFactors)), true);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      /// <summary>
      /// Factor-less 2D ellipse conversion. The __SWIG_1 result is adopted with ownership true.
      /// </summary>
      public static OCC.Geom2d.Geom2d_Ellipse MakeEllipse2d(OCC.StepGeom.StepGeom_Ellipse SC) {
        OCC.Geom2d.Geom2d_Ellipse ret = new OCC.Geom2d.Geom2d_Ellipse(OCC.SWIG.OCCwrapCSharpPINVOKE.StepToGeom_MakeEllipse2d__SWIG_1(OCC.Standard.Standard_Transient.getCPtr(SC)), true);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      /// <summary>
      /// Converts a STEP hyperbola into a 3D Geom_Hyperbola using the __SWIG_0 entry, with
      /// theLocalFactors passed as an opaque pointer.
      /// </summary>
      public static OCC.Geom.Geom_Hyperbola MakeHyperbola(OCC.StepGeom.StepGeom_Hyperbola SC, OCC.SWIG.SWIGTYPE_p_StepData_Factors theLocalFactors) {
        OCC.Geom.Geom_Hyperbola ret = new OCC.Geom.Geom_Hyperbola(OCC.SWIG.OCCwrapCSharpPINVOKE.StepToGeom_MakeHyperbola__SWIG_0(OCC.Standard.Standard_Transient.getCPtr(SC), OCC.SWIG.SWIGTYPE_p_StepData_Factors.getCPtr(theLocalFactors)), true);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      /// <summary>
      /// One-argument 3D hyperbola conversion through __SWIG_1.
      /// </summary>
      public static OCC.Geom.Geom_Hyperbola MakeHyperbola(OCC.StepGeom.StepGeom_Hyperbola SC) {
        OCC.Geom.Geom_Hyperbola ret = new OCC.Geom.Geom_Hyperbola(OCC.SWIG.OCCwrapCSharpPINVOKE.StepToGeom_MakeHyperbola__SWIG_1(OCC.Standard.Standard_Transient.getCPtr(SC)), true);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      /// <summary>
      /// Produces a Geom2d_Hyperbola from a StepGeom_Hyperbola via the 2D native entry, forwarding
      /// the factors pointer.
      /// </summary>
      public static OCC.Geom2d.Geom2d_Hyperbola MakeHyperbola2d(OCC.StepGeom.StepGeom_Hyperbola SC, OCC.SWIG.SWIGTYPE_p_StepData_Factors theLocalFactors) {
        OCC.Geom2d.Geom2d_Hyperbola ret = new OCC.Geom2d.Geom2d_Hyperbola(OCC.SWIG.OCCwrapCSharpPINVOKE.StepToGeom_MakeHyperbola2d__SWIG_0(OCC.Standard.Standard_Transient.getCPtr(SC), OCC.SWIG.SWIGTYPE_p_StepData_Factors.getCPtr(theLocalFactors)), true);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      /// <summary>
      /// Factor-less 2D hyperbola conversion via MakeHyperbola2d__SWIG_1.
      /// </summary>
      public static OCC.Geom2d.Geom2d_Hyperbola MakeHyperbola2d(OCC.StepGeom.StepGeom_Hyperbola SC) {
        OCC.Geom2d.Geom2d_Hyperbola ret = new OCC.Geom2d.Geom2d_Hyperbola(OCC.SWIG.OCCwrapCSharpPINVOKE.StepToGeom_MakeHyperbola2d__SWIG_1(OCC.Standard.Standard_Transient.getCPtr(SC)), true);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      /// <summary>
      /// Converts a STEP line into a 3D Geom_Line, passing the line handle and factors pointer to
      /// the __SWIG_0 entry.
      /// </summary>
      public static OCC.Geom.Geom_Line MakeLine(OCC.StepGeom.StepGeom_Line SC, OCC.SWIG.SWIGTYPE_p_StepData_Factors theLocalFactors) {
        OCC.Geom.Geom_Line ret = new OCC.Geom.Geom_Line(OCC.SWIG.OCCwrapCSharpPINVOKE.StepToGeom_MakeLine__SWIG_0(OCC.Standard.Standard_Transient.getCPtr(SC), OCC.SWIG.SWIGTYPE_p_StepData_Factors.getCPtr(theLocalFactors)), true);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      /// <summary>
      /// One-argument 3D line conversion through __SWIG_1, returning an owning Geom_Line.
      /// </summary>
      public static OCC.Geom.Geom_Line MakeLine(OCC.StepGeom.StepGeom_Line SC) {
        OCC.Geom.Geom_Line ret = new OCC.Geom.Geom_Line(OCC.SWIG.OCCwrapCSharpPINVOKE.StepToGeom_MakeLine__SWIG_1(OCC.Standard.Standard_Transient.getCPtr(SC)), true);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      /// <summary>
      /// Produces a Geom2d_Line from the same StepGeom_Line input through the 2D native entry, with
      /// factors forwarded.
      /// </summary>
      public static OCC.Geom2d.Geom2d_Line MakeLine2d(OCC.StepGeom.StepGeom_Line SC, OCC.SWIG.SWIGTYPE_p_StepData_Factors theLocalFactors) {
        OCC.Geom2d.Geom2d_Line ret = new OCC.Geom2d.Geom2d_Line(OCC.SWIG.OCCwrapCSharpPINVOKE.StepToGeom_MakeLine2d__SWIG_0(OCC.Standard.Standard_Transient.getCPtr(SC), OCC.SWIG.SWIGTYPE_p_StepData_Factors.getCPtr(theLocalFactors)), true);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      /// <summary>
      /// Factor-less 2D line conversion via MakeLine2d__SWIG_1.
      /// </summary>
      public static OCC.Geom2d.Geom2d_Line MakeLine2d(OCC.StepGeom.StepGeom_Line SC) {
        OCC.Geom2d.Geom2d_Line ret = new OCC.Geom2d.Geom2d_Line(OCC.SWIG.OCCwrapCSharpPINVOKE.StepToGeom_MakeLine2d__SWIG_1(OCC.Standard.Standard_Transient.getCPtr(SC)), true);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      /// <summary>
      /// Converts a STEP parabola into a 3D Geom_Parabola, forwarding theLocalFactors to the
      /// __SWIG_0 native overload.
      /// </summary>
      public static OCC.Geom.Geom_Parabola MakeParabola(OCC.StepGeom.StepGeom_Parabola SC, OCC.SWIG.SWIGTYPE_p_StepData_Factors theLocalFactors) {
        OCC.Geom.Geom_Parabola ret = new OCC.Geom.Geom_Parabola(OCC.SWIG.OCCwrapCSharpPINVOKE.StepToGeom_MakeParabola__SWIG_0(OCC.Standard.Standard_Transient.getCPtr(SC), OCC.SWIG.SWIGTYPE_p_StepData_Factors.getCPtr(theLocalFactors)), true);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      /// <summary>
      /// One-argument 3D parabola conversion through __SWIG_1.
      /// </summary>
      public static OCC.Geom.Geom_Parabola MakeParabola(OCC.StepGeom.StepGeom_Parabola SC) {
        OCC.Geom.Geom_Parabola ret = new OCC.Geom.Geom_Parabola(OCC.SWIG.OCCwrapCSharpPINVOKE.StepToGeom_MakeParabola__SWIG_1(OCC.Standard.Standard_Transient.getCPtr(SC)), true);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      /// <summary>
      /// Produces a Geom2d_Parabola from a StepGeom_Parabola via the 2D native entry, passing the
      /// factors pointer.
      /// </summary>
      public static OCC.Geom2d.Geom2d_Parabola MakeParabola2d(OCC.StepGeom.StepGeom_Parabola SC, OCC.SWIG.SWIGTYPE_p_StepData_Factors theLocalFactors) {
        OCC.Geom2d.Geom2d_Parabola ret = new OCC.Geom2d.Geom2d_Parabola(OCC.SWIG.OCCwrapCSharpPINVOKE.StepToGeom_MakeParabola2d__SWIG_0(OCC.Standard.Standard_Transient.getCPtr(SC), OCC.SWIG.SWIGTYPE_p_StepData_Factors.getCPtr(theLocalFactors)), true);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      /// <summary>
      /// Factor-less 2D parabola conversion via MakeParabola2d__SWIG_1.
      /// </summary>
      public static OCC.Geom2d.Geom2d_Parabola MakeParabola2d(OCC.StepGeom.StepGeom_Parabola SC) {
        OCC.Geom2d.Geom2d_Parabola ret = new OCC.Geom2d.Geom2d_Parabola(OCC.SWIG.OCCwrapCSharpPINVOKE.StepToGeom_MakeParabola2d__SWIG_1(OCC.Standard.Standard_Transient.getCPtr(SC)), true);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      /// <summary>
      /// Converts a STEP plane into a Geom_Plane. SP and theLocalFactors pass as native handles to
      /// the __SWIG_0 entry.
      /// </summary>
      public static OCC.Geom.Geom_Plane MakePlane(OCC.StepGeom.StepGeom_Plane SP, OCC.SWIG.SWIGTYPE_p_StepData_Factors theLocalFactors) {
        OCC.Geom.Geom_Plane ret = new OCC.Geom.Geom_Plane(OCC.SWIG.OCCwrapCSharpPINVOKE.StepToGeom_MakePlane__SWIG_0(OCC.Standard.Standard_Transient.getCPtr(SP), OCC.SWIG.SWIGTYPE_p_StepData_Factors.getCPtr(theLocalFactors)), true);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      /// <summary>
      /// One-argument plane conversion through __SWIG_1, wrapped as an owning Geom_Plane.
      /// </summary>
      public static OCC.Geom.Geom_Plane MakePlane(OCC.StepGeom.StepGeom_Plane SP) {
        OCC.Geom.Geom_Plane ret = new OCC.Geom.Geom_Plane(OCC.SWIG.OCCwrapCSharpPINVOKE.StepToGeom_MakePlane__SWIG_1(OCC.Standard.Standard_Transient.getCPtr(SP)), true);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      /// <summary>
      /// Converts a STEP polyline, and unlike the other curve methods its result is wrapped as a
      /// Geom_BSplineCurve rather than a polyline-specific type. Factors are forwarded to __SWIG_0.
      /// </summary>
      public static OCC.Geom.Geom_BSplineCurve MakePolyline(OCC.StepGeom.StepGeom_Polyline SPL, OCC.SWIG.SWIGTYPE_p_StepData_Factors theLocalFactors) {
        OCC.Geom.Geom_BSplineCurve ret = new OCC.Geom.Geom_BSplineCurve(OCC.SWIG.OCCwrapCSharpPINVOKE.StepToGeom_MakePolyline__SWIG_0(OCC.Standard.Standard_Transient.getCPtr(SPL), OCC.SWIG.SWIGTYPE_p_StepData_Factors.getCPtr(theLocalFactors)), true);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      /// <summary>
      /// Factor-less polyline conversion through __SWIG_1. It also returns a Geom_BSplineCurve
      /// wrapper.
      /// </summary>
      public static OCC.Geom.Geom_BSplineCurve MakePolyline(OCC.StepGeom.StepGeom_Polyline SPL) {
        OCC.Geom.Geom_BSplineCurve ret = new OCC.Geom.Geom_BSplineCurve(OCC.SWIG.OCCwrapCSharpPINVOKE.StepToGeom_MakePolyline__SWIG_1(OCC.Standard.Standard_Transient.getCPtr(SPL)), true);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      /// <summary>
      /// 2D polyline conversion. The result is wrapped as a Geom2d_BSplineCurve, and the factors
      /// pointer goes to the __SWIG_0 entry.
      /// </summary>
      public static OCC.Geom2d.Geom2d_BSplineCurve MakePolyline2d(OCC.StepGeom.StepGeom_Polyline SPL, OCC.SWIG.SWIGTYPE_p_StepData_Factors theLocalFactors) {
        OCC.Geom2d.Geom2d_BSplineCurve ret = new OCC.Geom2d.Geom2d_BSplineCurve(OCC.SWIG.OCCwrapCSharpPINVOKE.StepToGeom_MakePolyline2d__SWIG_0(OCC.Standard.Standard_Transient.getCPtr(SPL), OCC.SWIG.SWIGTYPE_p_StepData_Factors.getCPtr(theLocalFactors)), true);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      /// <summary>
      /// One-argument 2D polyline conversion via MakePolyline2d__SWIG_1, returning a
      /// Geom2d_BSplineCurve.
      /// </summary>
      public static OCC.Geom2d.Geom2d_BSplineCurve MakePolyline2d(OCC.StepGeom.StepGeom_Polyline SPL) {
        OCC.Geom2d.Geom2d_BSplineCurve ret = new OCC.Geom2d.Geom2d_BSplineCurve(OCC.SWIG.OCCwrapCSharpPINVOKE.StepToGeom_MakePolyline2d__SWIG_1(OCC.Standard.Standard_Transient.getCPtr(SPL)), true);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      /// <summary>
      /// Converts a STEP rectangular trimmed surface into a Geom_RectangularTrimmedSurface, passing
      /// the surface handle and factors pointer.
      /// </summary>
      public static OCC.Geom.Geom_RectangularTrimmedSurface MakeRectangularTrimmedSurface(OCC.StepGeom.StepGeom_RectangularTrimmedSurface SS, OCC.SWIG.SWIGTYPE_p_StepData_Factors theLocalFactors) {
        OCC.Geom.Geom_RectangularTrimmedSurface ret = new OCC.Geom.Geom_RectangularTrimmedSurface(OCC.SWIG.OCCwrapCSharpPINVOKE.StepToGeom_MakeRectangularTrimmedSurface__SWIG_0(OCC.Standard.Standard_Transient.getCPtr(SS), OCC.SWIG.SWIGTYPE_p_StepData_Factors.getCPtr(theLocalFactors)), true);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      /// <summary>
      /// Factor-less rectangular trimmed surface conversion through __SWIG_1.
      /// </summary>
      public static OCC.Geom.Geom_RectangularTrimmedSurface MakeRectangularTrimmedSurface(OCC.StepGeom.StepGeom_RectangularTrimmedSurface SS) {
        OCC.Geom.Geom_RectangularTrimmedSurface ret = new OCC.Geom.Geom_RectangularTrimmedSurface(OCC.SWIG.OCCwrapCSharpPINVOKE.StepToGeom_MakeRectangularTrimmedSurface__SWIG_1(OCC.Standard.Standard_Transient.getCPtr(SS)), true);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      /// <summary>
      /// Converts a STEP spherical surface into a Geom_SphericalSurface, forwarding theLocalFactors
      /// to the __SWIG_0 entry.
      /// </summary>
      public static OCC.Geom.Geom_SphericalSurface MakeSphericalSurface(OCC.StepGeom.StepGeom_SphericalSurface SS, OCC.SWIG.SWIGTYPE_p_StepData_Factors theLocalFactors) {
        OCC.Geom.Geom_SphericalSurface ret = new OCC.Geom.Geom_SphericalSurface(OCC.SWIG.OCCwrapCSharpPINVOKE.StepToGeom_MakeSphericalSurface__SWIG_0(OCC.Standard.Standard_Transient.getCPtr(SS), OCC.SWIG.SWIGTYPE_p_StepData_Factors.getCPtr(theLocalFactors)), true);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      /// <summary>
      /// One-argument spherical surface conversion via MakeSphericalSurface__SWIG_1.
      /// </summary>
      public static OCC.Geom.Geom_SphericalSurface MakeSphericalSurface(OCC.StepGeom.StepGeom_SphericalSurface SS) {
        OCC.Geom.Geom_SphericalSurface ret = new OCC.Geom.Geom_SphericalSurface(OCC.SWIG.OCCwrapCSharpPINVOKE.StepToGeom_MakeSphericalSurface__SWIG_1(OCC.Standard.Standard_Transient.getCPtr(SS)), true);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      /// <summary>
      /// General surface conversion from the base StepGeom_Surface into a base Geom_Surface
      /// wrapper. The concrete surface kind is settled on the native side.
      /// </summary>
      public static OCC.Geom.Geom_Surface MakeSurface(OCC.StepGeom.StepGeom_Surface SS, OCC.SWIG.SWIGTYPE_p_StepData_Factors theLocalFactors) {
        OCC.Geom.Geom_Surface ret = new OCC.Geom.Geom_Surface(OCC.SWIG.OCCwrapCSharpPINVOKE.StepToGeom_MakeSurface__SWIG_0(OCC.Standard.Standard_Transient.getCPtr(SS), OCC.SWIG.SWIGTYPE_p_StepData_Factors.getCPtr(theLocalFactors)), true);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      /// <summary>
      /// Factor-less general surface conversion through __SWIG_1, adopting the returned pointer
      /// with ownership.
      /// </summary>
      public static OCC.Geom.Geom_Surface MakeSurface(OCC.StepGeom.StepGeom_Surface SS) {
        OCC.Geom.Geom_Surface ret = new OCC.Geom.Geom_Surface(OCC.SWIG.OCCwrapCSharpPINVOKE.StepToGeom_MakeSurface__SWIG_1(OCC.Standard.Standard_Transient.getCPtr(SS)), true);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      /// <summary>
      /// Converts a STEP surface of linear extrusion into a Geom_SurfaceOfLinearExtrusion, passing
      /// the factors pointer with the surface handle.
      /// </summary>
      public static OCC.Geom.Geom_SurfaceOfLinearExtrusion MakeSurfaceOfLinearExtrusion(OCC.StepGeom.StepGeom_SurfaceOfLinearExtrusion SS, OCC.SWIG.SWIGTYPE_p_StepData_Factors theLocalFactors) {
        OCC.Geom.Geom_SurfaceOfLinearExtrusion ret = new OCC.Geom.Geom_SurfaceOfLinearExtrusion(OCC.SWIG.OCCwrapCSharpPINVOKE.StepToGeom_MakeSurfaceOfLinearExtrusion__SWIG_0(OCC.Standard.Standard_Transient.getCPtr(SS), OCC.SWIG.SWIGTYPE_p_StepData_Factors.getCPtr(theLocalFactors)), true);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      /// <summary>
      /// One-argument linear extrusion conversion via __SWIG_1.
      /// </summary>
      public static OCC.Geom.Geom_SurfaceOfLinearExtrusion MakeSurfaceOfLinearExtrusion(OCC.StepGeom.StepGeom_SurfaceOfLinearExtrusion SS) {
        OCC.Geom.Geom_SurfaceOfLinearExtrusion ret = new OCC.Geom.Geom_SurfaceOfLinearExtrusion(OCC.SWIG.OCCwrapCSharpPINVOKE.StepToGeom_MakeSurfaceOfLinearExtrusion__SWIG_1(OCC.Standard.Standard_Transient.getCPtr(SS)), true);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      /// <summary>
      /// Converts a STEP surface of revolution into a Geom_SurfaceOfRevolution, forwarding
      /// theLocalFactors to the __SWIG_0 entry.
      /// </summary>
      public static OCC.Geom.Geom_SurfaceOfRevolution MakeSurfaceOfRevolution(OCC.StepGeom.StepGeom_SurfaceOfRevolution SS, OCC.SWIG.SWIGTYPE_p_StepData_Factors theLocalFactors) {
        OCC.Geom.Geom_SurfaceOfRevolution ret = new OCC.Geom.Geom_SurfaceOfRevolution(OCC.SWIG.OCCwrapCSharpPINVOKE.StepToGeom_MakeSurfaceOfRevolution__SWIG_0(OCC.Standard.Standard_Transient.getCPtr(SS), OCC.SWIG.SWIGTYPE_p_StepData_Factors.getCPtr(theLocalFactors)), true);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      /// <summary>
      /// Factor-less surface of revolution conversion through __SWIG_1.
      /// </summary>
      public static OCC.Geom.Geom_SurfaceOfRevolution MakeSurfaceOfRevolution(OCC.StepGeom.StepGeom_SurfaceOfRevolution SS) {
        OCC.Geom.Geom_SurfaceOfRevolution ret = new OCC.Geom.Geom_SurfaceOfRevolution(OCC.SWIG.OCCwrapCSharpPINVOKE.StepToGeom_MakeSurfaceOfRevolution__SWIG_1(OCC.Standard.Standard_Transient.getCPtr(SS)), true);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      /// <summary>
      /// Converts the base StepGeom_SweptSurface into a base Geom_SweptSurface wrapper, passing
      /// factors to __SWIG_0.
      /// </summary>
      public static OCC.Geom.Geom_SweptSurface MakeSweptSurface(OCC.StepGeom.StepGeom_SweptSurface SS, OCC.SWIG.SWIGTYPE_p_StepData_Factors theLocalFactors) {
        OCC.Geom.Geom_SweptSurface ret = new OCC.Geom.Geom_SweptSurface(OCC.SWIG.OCCwrapCSharpPINVOKE.StepToGeom_MakeSweptSurface__SWIG_0(OCC.Standard.Standard_Transient.getCPtr(SS), OCC.SWIG.SWIGTYPE_p_StepData_Factors.getCPtr(theLocalFactors)), true);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      /// <summary>
      /// One-argument swept surface conversion via MakeSweptSurface__SWIG_1.
      /// </summary>
      public static OCC.Geom.Geom_SweptSurface MakeSweptSurface(OCC.StepGeom.StepGeom_SweptSurface SS) {
        OCC.Geom.Geom_SweptSurface ret = new OCC.Geom.Geom_SweptSurface(OCC.SWIG.OCCwrapCSharpPINVOKE.StepToGeom_MakeSweptSurface__SWIG_1(OCC.Standard.Standard_Transient.getCPtr(SS)), true);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      /// <summary>
      /// Converts a STEP toroidal surface into a Geom_ToroidalSurface, passing the surface handle
      /// and factors pointer to the native overload.
      /// </summary>
      public static OCC.Geom.Geom_ToroidalSurface MakeToroidalSurface(OCC.StepGeom.StepGeom_ToroidalSurface SS, OCC.SWIG.SWIGTYPE_p_StepData_Factors theLocalFactors) {
        OCC.Geom.Geom_ToroidalSurface ret = new OCC.Geom.Geom_ToroidalSurface(OCC.SWIG.OCCwrapCSharpPINVOKE.StepToGeom_MakeToroidalSurface__SWIG_0(OCC.Standard.Standard_Transient.getCPtr(SS), OCC.SWIG.SWIGTYPE_p_StepData_Factors.getCPtr(theLocalFactors)), true);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      /// <summary>
      /// Factor-less toroidal surface conversion through __SWIG_1, returning an owning wrapper.
      /// </summary>
      public static OCC.Geom.Geom_ToroidalSurface MakeToroidalSurface(OCC.StepGeom.StepGeom_ToroidalSurface SS) {
        OCC.Geom.Geom_ToroidalSurface ret = new OCC.Geom.Geom_ToroidalSurface(OCC.SWIG.OCCwrapCSharpPINVOKE.StepToGeom_MakeToroidalSurface__SWIG_1(OCC.Standard.Standard_Transient.getCPtr(SS)), true);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      /// <summary>
      /// Fills a 2D transform from a STEP cartesian transformation operator and returns the native
      /// success flag instead of a new object. No wrapper is created here, so the only output
      /// besides the bool is what native code writes into CT.
      /// </summary>
      public static bool MakeTransformation2d(OCC.StepGeom.StepGeom_CartesianTransformationOperator2d SCTO, ref OCC.gp.gp_Trsf2d CT, OCC.SWIG.SWIGTYPE_p_StepData_Factors theLocalFactors) {
        // Only CT's native pointer is passed, so the native side writes into the gp_Trsf2d object
        // that CT already refers to. The ref variable itself is never reassigned in this method.
        bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepToGeom_MakeTransformation2d__SWIG_0(OCC.Standard.Standard_Transient.getCPtr(SCTO), OCC.gp.gp_Trsf2d.getCPtr(CT), OCC.SWIG.SWIGTYPE_p_StepData_Factors.getCPtr(theLocalFactors));
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      /// <summary>
      /// Factor-less 2D transformation through __SWIG_1. As in the factors overload, CT keeps the
      /// same managed object and receives its values natively.
      /// </summary>
      public static bool MakeTransformation2d(OCC.StepGeom.StepGeom_CartesianTransformationOperator2d SCTO, ref OCC.gp.gp_Trsf2d CT) {
        bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepToGeom_MakeTransformation2d__SWIG_1(OCC.Standard.Standard_Transient.getCPtr(SCTO), OCC.gp.gp_Trsf2d.getCPtr(CT));
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      /// <summary>
      /// 3D counterpart of MakeTransformation2d. It fills the gp_Trsf referred to by CT and returns
      /// the native bool, passing the factors pointer to __SWIG_0.
      /// </summary>
      public static bool MakeTransformation3d(OCC.StepGeom.StepGeom_CartesianTransformationOperator3d SCTO, ref OCC.gp.gp_Trsf CT, OCC.SWIG.SWIGTYPE_p_StepData_Factors theLocalFactors) {
        // A pending native error is checked after ret is read, so a failed call throws instead of
        // returning the flag. CT may still have been written to before the failure.
        bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepToGeom_MakeTransformation3d__SWIG_0(OCC.Standard.Standard_Transient.getCPtr(SCTO), OCC.gp.gp_Trsf.getCPtr(CT), OCC.SWIG.SWIGTYPE_p_StepData_Factors.getCPtr(theLocalFactors));
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      /// <summary>
      /// Factor-less 3D transformation via __SWIG_1. CT is passed by handle and filled in place.
      /// </summary>
      public static bool MakeTransformation3d(OCC.StepGeom.StepGeom_CartesianTransformationOperator3d SCTO, ref OCC.gp.gp_Trsf CT) {
        bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepToGeom_MakeTransformation3d__SWIG_1(OCC.Standard.Standard_Transient.getCPtr(SCTO), OCC.gp.gp_Trsf.getCPtr(CT));
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      /// <summary>
      /// Converts a STEP trimmed curve into a 3D Geom_TrimmedCurve, forwarding the curve handle and
      /// factors pointer to the __SWIG_0 entry.
      /// </summary>
      public static OCC.Geom.Geom_TrimmedCurve MakeTrimmedCurve(OCC.StepGeom.StepGeom_TrimmedCurve SC, OCC.SWIG.SWIGTYPE_p_StepData_Factors theLocalFactors) {
        OCC.Geom.Geom_TrimmedCurve ret = new OCC.Geom.Geom_TrimmedCurve(OCC.SWIG.OCCwrapCSharpPINVOKE.StepToGeom_MakeTrimmedCurve__SWIG_0(OCC.Standard.Standard_Transient.getCPtr(SC), OCC.SWIG.SWIGTYPE_p_StepData_Factors.getCPtr(theLocalFactors)), true);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      /// <summary>
      /// One-argument 3D trimmed curve conversion through __SWIG_1.
      /// </summary>
      public static OCC.Geom.Geom_TrimmedCurve MakeTrimmedCurve(OCC.StepGeom.StepGeom_TrimmedCurve SC) {
        OCC.Geom.Geom_TrimmedCurve ret = new OCC.Geom.Geom_TrimmedCurve(OCC.SWIG.OCCwrapCSharpPINVOKE.StepToGeom_MakeTrimmedCurve__SWIG_1(OCC.Standard.Standard_Transient.getCPtr(SC)), true);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      /// <summary>
      /// 2D trimmed curve conversion. Unlike the 3D form, the result is wrapped as a
      /// Geom2d_BSplineCurve rather than a trimmed curve type. Factors go to __SWIG_0.
      /// </summary>
      public static OCC.Geom2d.Geom2d_BSplineCurve MakeTrimmedCurve2d(OCC.StepGeom.StepGeom_TrimmedCurve SC, OCC.SWIG.SWIGTYPE_p_StepData_Factors theLocalFactors) {
        OCC.Geom2d.Geom2d_BSplineCurve ret = new OCC.Geom2d.Geom2d_BSplineCurve(OCC.SWIG.OCCwrapCSharpPINVOKE.StepToGeom_MakeTrimmedCurve2d__SWIG_0(OCC.Standard.Standard_Transient.getCPtr(SC), OCC.SWIG.SWIGTYPE_p_StepData_Factors.getCPtr(theLocalFactors)), true);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      /// <summary>
      /// Factor-less 2D trimmed curve conversion via MakeTrimmedCurve2d__SWIG_1, also returning a
      /// Geom2d_BSplineCurve.
      /// </summary>
      public static OCC.Geom2d.Geom2d_BSplineCurve MakeTrimmedCurve2d(OCC.StepGeom.StepGeom_TrimmedCurve SC) {
        OCC.Geom2d.Geom2d_BSplineCurve ret = new OCC.Geom2d.Geom2d_BSplineCurve(OCC.SWIG.OCCwrapCSharpPINVOKE.StepToGeom_MakeTrimmedCurve2d__SWIG_1(OCC.Standard.Standard_Transient.getCPtr(SC)), true);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      /// <summary>
      /// Converts a STEP vector into a Geom_VectorWithMagnitude, passing SV and the factors pointer
      /// to the __SWIG_0 entry.
      /// </summary>
      public static OCC.Geom.Geom_VectorWithMagnitude MakeVectorWithMagnitude(OCC.StepGeom.StepGeom_Vector SV, OCC.SWIG.SWIGTYPE_p_StepData_Factors theLocalFactors) {
        OCC.Geom.Geom_VectorWithMagnitude ret = new OCC.Geom.Geom_VectorWithMagnitude(OCC.SWIG.OCCwrapCSharpPINVOKE.StepToGeom_MakeVectorWithMagnitude__SWIG_0(OCC.Standard.Standard_Transient.getCPtr(SV), OCC.SWIG.SWIGTYPE_p_StepData_Factors.getCPtr(theLocalFactors)), true);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      /// <summary>
      /// One-argument 3D vector conversion through __SWIG_1.
      /// </summary>
      public static OCC.Geom.Geom_VectorWithMagnitude MakeVectorWithMagnitude(OCC.StepGeom.StepGeom_Vector SV) {
        OCC.Geom.Geom_VectorWithMagnitude ret = new OCC.Geom.Geom_VectorWithMagnitude(OCC.SWIG.OCCwrapCSharpPINVOKE.StepToGeom_MakeVectorWithMagnitude__SWIG_1(OCC.Standard.Standard_Transient.getCPtr(SV)), true);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      /// <summary>
      /// 2D vector conversion from the same StepGeom_Vector input. It has no factors overload, so
      /// the native entry takes only the vector handle.
      /// </summary>
      public static OCC.Geom2d.Geom2d_VectorWithMagnitude MakeVectorWithMagnitude2d(OCC.StepGeom.StepGeom_Vector SV) {
        OCC.Geom2d.Geom2d_VectorWithMagnitude ret = new OCC.Geom2d.Geom2d_VectorWithMagnitude(OCC.SWIG.OCCwrapCSharpPINVOKE.StepToGeom_MakeVectorWithMagnitude2d(OCC.Standard.Standard_Transient.getCPtr(SV)), true);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      /// <summary>
      /// Turns a spatial rotation into a TColStd_HArray1OfReal owned by the returned wrapper. SR is
      /// an opaque pointer type whose handle comes from its own getCPtr, while the unit context
      /// travels as a Standard_Transient handle.
      /// </summary>
      public static OCC.TColStd.TColStd_HArray1OfReal MakeYprRotation(OCC.SWIG.SWIGTYPE_p_StepKinematics_SpatialRotation SR, OCC.StepRepr.StepRepr_GlobalUnitAssignedContext theCntxt) {
        // The context argument is passed alongside the rotation so the native side can read units
        // from it. No factors pointer is involved here.
        OCC.TColStd.TColStd_HArray1OfReal ret = new OCC.TColStd.TColStd_HArray1OfReal(OCC.SWIG.OCCwrapCSharpPINVOKE.StepToGeom_MakeYprRotation(OCC.SWIG.SWIGTYPE_p_StepKinematics_SpatialRotation.getCPtr(SR), OCC.Standard.Standard_Transient.getCPtr(theCntxt)), true);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      /// <summary>
      /// Allocates a new native converter through new_StepToGeom and owns it. The chained
      /// constructor runs first, so the handle is already stored when the body checks for a pending
      /// native exception.
      /// </summary>
      public StepToGeom() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepToGeom(), true) {
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      }

    }

}
