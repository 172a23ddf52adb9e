/*
 * Wraps a native interpolation object that builds a two-dimensional B-spline curve from a
 * handle-based array of points, optionally with parameter values, a periodic flag and a tolerance.
 * Load passes either end tangents or one tangent per point with flags, Perform runs the
 * computation, and IsDone and Curve read the outcome from the native side. The wrapper holds only
 * the native pointer and an ownership flag, so nothing here enforces the order of these calls.
 * Each method forwards to native code and then rethrows any exception it left pending.
 */
namespace OCC.Geom2dAPI {
    public class Geom2dAPI_Interpolate : System.IDisposable {
        /// <summary>
        /// Zeroed by Dispose; an owned object is deleted only once because swigCMemOwn is cleared
        /// first.
        /// </summary>
        private System.Runtime.InteropServices.HandleRef swigCPtr;
        protected bool swigCMemOwn;
        protected object swigParent;
        
        public Geom2dAPI_Interpolate(System.IntPtr cPtr, bool cMemoryOwn) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
        }
        
        public Geom2dAPI_Interpolate(System.IntPtr cPtr, bool cMemoryOwn, object Parent) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
            // Only a non-owning wrapper keeps Parent, which keeps that object reachable while this
            // wrapper is.
            if (cMemoryOwn == false) {
                swigParent = Parent;
            }
        }
        
        public static System.Runtime.InteropServices.HandleRef getCPtr(Geom2dAPI_Interpolate obj) {
            // A null wrapper becomes a zero handle, reaching native code as a null pointer.
            if (obj == null) return new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
            return obj.swigCPtr;
        }
        
        /// <summary>
        /// Falls back on Dispose so an owned native object is released even without an explicit
        /// call.
        /// </summary>
        ~Geom2dAPI_Interpolate() {
            Dispose();
        }
        
        public virtual void Dispose() {
            // Serialises Dispose; once the handle is zero, repeated calls only suppress
            // finalization.
            lock(this) {
                if (swigCPtr.Handle != System.IntPtr.Zero) {
                    if (swigCMemOwn) {
                        swigCMemOwn = false;
                        OCC.SWIG.OCCwrapCSharpPINVOKE.delete_Geom2dAPI_Interpolate(swigCPtr);
                    }
                    swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
                }
                System.GC.SuppressFinalize(this);
            }
        }

        /// <summary>
        /// Points goes through the Standard_Transient handle lookup, so a null array reaches native
        /// code as a null pointer.
        /// </summary>
        public Geom2dAPI_Interpolate(OCC.TColgp.TColgp_HArray1OfPnt2d Points, bool PeriodicFlag, double Tolerance) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Geom2dAPI_Interpolate__SWIG_0(OCC.Standard.Standard_Transient.getCPtr(Points), PeriodicFlag, Tolerance), true) {
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Adds a parameter array, passed by handle like Points, and uses a separate native entry.
        /// </summary>
        public Geom2dAPI_Interpolate(OCC.TColgp.TColgp_HArray1OfPnt2d Points, OCC.TColStd.TColStd_HArray1OfReal Parameters, bool PeriodicFlag, double Tolerance) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Geom2dAPI_Interpolate__SWIG_1(OCC.Standard.Standard_Transient.getCPtr(Points), OCC.Standard.Standard_Transient.getCPtr(Parameters), PeriodicFlag, Tolerance), true) {
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Scale is forwarded as given; the overload without it uses another native entry, so the
        /// value used there is chosen natively.
        /// </summary>
        public void Load(OCC.gp.gp_Vec2d InitialTangent, OCC.gp.gp_Vec2d FinalTangent, bool Scale) {
            OCC.SWIG.OCCwrapCSharpPINVOKE.Geom2dAPI_Interpolate_Load__SWIG_0(swigCPtr, OCC.gp.gp_Vec2d.getCPtr(InitialTangent), OCC.gp.gp_Vec2d.getCPtr(FinalTangent), Scale);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public void Load(OCC.gp.gp_Vec2d InitialTangent, OCC.gp.gp_Vec2d FinalTangent) {
            OCC.SWIG.OCCwrapCSharpPINVOKE.Geom2dAPI_Interpolate_Load__SWIG_1(swigCPtr, OCC.gp.gp_Vec2d.getCPtr(InitialTangent), OCC.gp.gp_Vec2d.getCPtr(FinalTangent));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Tangents uses its array type's own getCPtr rather than the Standard_Transient lookup,
        /// since it is a plain array while TangentFlags is handle-based.
        /// </summary>
        public void Load(OCC.TColgp.TColgp_Array1OfVec2d Tangents, OCC.TColStd.TColStd_HArray1OfBoolean TangentFlags, bool Scale) {
            OCC.SWIG.OCCwrapCSharpPINVOKE.Geom2dAPI_Interpolate_Load__SWIG_2(swigCPtr, OCC.TColgp.TColgp_Array1OfVec2d.getCPtr(Tangents), OCC.Standard.Standard_Transient.getCPtr(TangentFlags), Scale);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public void Load(OCC.TColgp.TColgp_Array1OfVec2d Tangents, OCC.TColStd.TColStd_HArray1OfBoolean TangentFlags) {
            OCC.SWIG.OCCwrapCSharpPINVOKE.Geom2dAPI_Interpolate_Load__SWIG_3(swigCPtr, OCC.TColgp.TColgp_Array1OfVec2d.getCPtr(Tangents), OCC.Standard.Standard_Transient.getCPtr(TangentFlags));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Only forwards the call; any outcome is read afterwards through IsDone and Curve.
        /// </summary>
        public void Perform() {
            OCC.SWIG.OCCwrapCSharpPINVOKE.Geom2dAPI_Interpolate_Perform(swigCPtr);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public OCC.Geom2d.Geom2d_BSplineCurve Curve() {
            // The curve wrapper is marked as owning the returned pointer, so its Dispose or
            // finalizer releases it separately from this object.
            OCC.Geom2d.Geom2d_BSplineCurve ret = new OCC.Geom2d.Geom2d_BSplineCurve(OCC.SWIG.OCCwrapCSharpPINVOKE.Geom2dAPI_Interpolate_Curve(swigCPtr), true);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public bool IsDone() {
            // Read from the native object on each call; nothing is cached here.
            bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Geom2dAPI_Interpolate_IsDone(swigCPtr);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
    }
}
