/*
 * Projects a 2D point onto a 2D curve through a native object and reads back the solutions. A
 * constructor with point and curve sets up the problem, or the parameterless constructor is
 * followed by Init. NbPoints then gives the count; Point, Parameter and Distance read one solution
 * by Index, and NearestPoint, LowerDistanceParameter and LowerDistance report the closest one. The
 * managed side caches nothing, so every query reads the native state at call time. Any native
 * error is rethrown as a managed exception after the call.
 */
namespace OCC.Geom2dAPI {
    using System;
    using System.Runtime.InteropServices;
    
    public class Geom2dAPI_ProjectPointOnCurve : global::System.IDisposable {
        /// <summary>
        /// Handle held for each native call. It becomes a zero handle once disposed.
        /// </summary>
        private global::System.Runtime.InteropServices.HandleRef swigCPtr;
        /// <summary>
        /// When true, Dispose deletes the native projector. Dispose clears it first so deletion
        /// happens once.
        /// </summary>
        protected bool swigCMemOwn;
        /// <summary>
        /// Set only for non-owning wrappers, keeping the owning object reachable.
        /// </summary>
        protected object swigParent;
        
        public Geom2dAPI_ProjectPointOnCurve(global::System.IntPtr cPtr, bool cMemoryOwn) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
        }
        
        public Geom2dAPI_ProjectPointOnCurve(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
            if (!cMemoryOwn) {
                swigParent = Parent;
            }
        }
        
        /// <summary>
        /// Null becomes a zero handle, so a null projector reaches native calls as a null pointer.
        /// </summary>
        public static global::System.Runtime.InteropServices.HandleRef getCPtr(Geom2dAPI_ProjectPointOnCurve obj) {
            return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
        }
        
        ~Geom2dAPI_ProjectPointOnCurve() {
            Dispose();
        }
        
        public virtual void Dispose() {
            // Locked so concurrent calls do not both delete. After the first call the handle is
            // zero and later calls only suppress finalization.
            lock(this) {
                if ((swigCPtr.Handle != global::System.IntPtr.Zero)) {
                    if (swigCMemOwn) {
                        swigCMemOwn = false;
                        OCC.SWIG.OCCwrapCSharpPINVOKE.delete_Geom2dAPI_ProjectPointOnCurve(swigCPtr);
                    }
                    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
                }
                global::System.GC.SuppressFinalize(this);
            }
        }
        
        /// <summary>
        /// Takes no point or curve. Init is the shown way to supply them afterwards.
        /// </summary>
        public Geom2dAPI_ProjectPointOnCurve() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Geom2dAPI_ProjectPointOnCurve__SWIG_0(), true) {
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        
        /// <summary>
        /// The curve is passed through the Standard_Transient accessor, so a null curve crosses as
        /// a zero handle, as does a null point.
        /// </summary>
        public Geom2dAPI_ProjectPointOnCurve(OCC.gp.gp_Pnt2d P, OCC.Geom2d.Geom2d_Curve Curve) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Geom2dAPI_ProjectPointOnCurve__SWIG_1(OCC.gp.gp_Pnt2d.getCPtr(P), OCC.Standard.Standard_Transient.getCPtr(Curve)), true) {
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        
        /// <summary>
        /// Umin and Usup are forwarded unchanged, with no ordering check here. For example, Umin
        /// 2.0 and Usup 1.0 reach native code as given.
        /// </summary>
        public Geom2dAPI_ProjectPointOnCurve(OCC.gp.gp_Pnt2d P, OCC.Geom2d.Geom2d_Curve Curve, double Umin, double Usup) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Geom2dAPI_ProjectPointOnCurve__SWIG_2(OCC.gp.gp_Pnt2d.getCPtr(P), OCC.Standard.Standard_Transient.getCPtr(Curve), Umin, Usup), true) {
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        
        /// <summary>
        /// Works on the existing native object through swigCPtr, so this wrapper keeps its handle
        /// and ownership across Init calls.
        /// </summary>
        public void Init(OCC.gp.gp_Pnt2d P, OCC.Geom2d.Geom2d_Curve Curve) {
            OCC.SWIG.OCCwrapCSharpPINVOKE.Geom2dAPI_ProjectPointOnCurve_Init__SWIG_0(swigCPtr, OCC.gp.gp_Pnt2d.getCPtr(P), OCC.Standard.Standard_Transient.getCPtr(Curve));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        
        /// <summary>
        /// Same as the two-argument Init, but it also forwards Umin and Usup untouched.
        /// </summary>
        public void Init(OCC.gp.gp_Pnt2d P, OCC.Geom2d.Geom2d_Curve Curve, double Umin, double Usup) {
            OCC.SWIG.OCCwrapCSharpPINVOKE.Geom2dAPI_ProjectPointOnCurve_Init__SWIG_1(swigCPtr, OCC.gp.gp_Pnt2d.getCPtr(P), OCC.Standard.Standard_Transient.getCPtr(Curve), Umin, Usup);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        
        /// <summary>
        /// The count to compare Index against. Point, Parameter and Distance pass Index through
        /// without any managed check.
        /// </summary>
        public int NbPoints() {
            int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Geom2dAPI_ProjectPointOnCurve_NbPoints(swigCPtr);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        public OCC.gp.gp_Pnt2d Point(int Index) {
            // Wraps the result as an owning point (true), so each call returns a new wrapper that
            // must be disposed on its own.
            OCC.gp.gp_Pnt2d ret = new OCC.gp.gp_Pnt2d(OCC.SWIG.OCCwrapCSharpPINVOKE.Geom2dAPI_ProjectPointOnCurve_Point(swigCPtr, Index), true);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        public double Parameter(int Index) {
            double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Geom2dAPI_ProjectPointOnCurve_Parameter__SWIG_0(swigCPtr, Index);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        /// <summary>
        /// Instead of returning the value, passes U by reference to the native call, which writes
        /// the parameter into it.
        /// </summary>
        public void Parameter(int Index, ref double U) {
            OCC.SWIG.OCCwrapCSharpPINVOKE.Geom2dAPI_ProjectPointOnCurve_Parameter__SWIG_1(swigCPtr, Index, ref U);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        
        /// <summary>
        /// Any error the native side reports for an Index is thrown here instead of returning a
        /// value.
        /// </summary>
        public double Distance(int Index) {
            double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Geom2dAPI_ProjectPointOnCurve_Distance(swigCPtr, Index);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        /// <summary>
        /// Also an owning wrapper, built on each call, for the closest solution.
        /// </summary>
        public OCC.gp.gp_Pnt2d NearestPoint() {
            OCC.gp.gp_Pnt2d ret = new OCC.gp.gp_Pnt2d(OCC.SWIG.OCCwrapCSharpPINVOKE.Geom2dAPI_ProjectPointOnCurve_NearestPoint(swigCPtr), true);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        /// <summary>
        /// Parameter of the closest solution, read directly from the native object.
        /// </summary>
        public double LowerDistanceParameter() {
            double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Geom2dAPI_ProjectPointOnCurve_LowerDistanceParameter(swigCPtr);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        /// <summary>
        /// Distance of the closest solution, with the pending-exception check run before it is
        /// returned.
        /// </summary>
        public double LowerDistance() {
            double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Geom2dAPI_ProjectPointOnCurve_LowerDistance(swigCPtr);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

    }
}
