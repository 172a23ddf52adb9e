/*
 * Exposes static 2D curve utilities backed by native code: a linearity test on an array of 2D
 * poles, conversion of a 2D curve span to a line, and in-place B-spline simplification. The call
 * results and ref outputs come back through P/Invoke. The instance part only manages the native
 * object's lifetime, using the same ownership flag, parent reference and dispose rules as the 3D
 * curve wrapper. No static method depends on that instance.
 */
namespace OCC.ShapeCustom {
    public class ShapeCustom_Curve2d : global::System.IDisposable {
        /// <summary>
        /// Native pointer paired with this wrapper. It is reset to zero by Dispose.
        /// </summary>
        private global::System.Runtime.InteropServices.HandleRef swigCPtr;
        /// <summary>
        /// Decides whether Dispose deletes the native object. It is set to false before deletion to
        /// prevent a double delete.
        /// </summary>
        protected bool swigCMemOwn;
        /// <summary>
        /// Set only when the wrapper does not own its pointer, to keep the owner alive.
        /// </summary>
        protected object swigParent;
        
        public ShapeCustom_Curve2d(global::System.IntPtr cPtr, bool cMemoryOwn) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
        }

        public ShapeCustom_Curve2d(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
            if (!cMemoryOwn) swigParent = Parent;
        }

        public static global::System.Runtime.InteropServices.HandleRef getCPtr(ShapeCustom_Curve2d obj) {
            // Returns a zero handle for null instead of throwing.
            return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
        }

        ~ShapeCustom_Curve2d() {
            // The finalizer reuses Dispose. It is skipped if Dispose already ran, because Dispose
            // suppresses finalization.
            Dispose();
        }

        public virtual void Dispose() {
            // Locking and the zero-handle check together make repeated or concurrent Dispose calls
            // release the native object at most once.
            lock(this) {
                if (swigCPtr.Handle != global::System.IntPtr.Zero) {
                    if (swigCMemOwn) {
                        swigCMemOwn = false;OCC.SWIG.OCCwrapCSharpPINVOKE.delete_ShapeCustom_Curve2d(swigCPtr);
                    }
                    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
                }
                global::System.GC.SuppressFinalize(this);
            }
        }

        /// Check if points of bspline are contained in line 
        public static bool IsLinear(OCC.TColgp.TColgp_Array1OfPnt2d thePoles, double theTolerance, ref double theDeviation) {
            // theDeviation is passed by ref, so the native call can write a value straight into
            // the caller's variable. The bool comes from the native test against theTolerance.
            bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeCustom_Curve2d_IsLinear(OCC.TColgp.TColgp_Array1OfPnt2d.getCPtr(thePoles), theTolerance, ref theDeviation);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public static OCC.Geom2d.Geom2d_Line ConvertToLine2d(OCC.Geom2d.Geom2d_Curve theCurve, double theFirstIn, double theLastIn, double theTolerance, ref double theNewFirst, ref double theNewLast, ref double theDeviation) {
            // theNewFirst, theNewLast and theDeviation are ref slots the native call can fill. The
            // returned line is wrapped as owned by the new Geom2d_Line wrapper.
            OCC.Geom2d.Geom2d_Line ret = new OCC.Geom2d.Geom2d_Line(OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeCustom_Curve2d_ConvertToLine2d(OCC.Standard.Standard_Transient.getCPtr(theCurve), theFirstIn, theLastIn, theTolerance, ref theNewFirst, ref theNewLast, ref theDeviation), true);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public static bool SimplifyBSpline2d(OCC.Geom2d.Geom2d_BSplineCurve theBSpline2d, double theTolerance) {
            // Passes the B-spline's handle rather than a copy, so any change the native code makes
            // applies to the caller's curve. Only a bool is returned.
            bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeCustom_Curve2d_SimplifyBSpline2d(OCC.Standard.Standard_Transient.getCPtr(theBSpline2d), theTolerance);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Creates and owns a native instance. The static utilities above do not need one.
        /// </summary>
        public ShapeCustom_Curve2d() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_ShapeCustom_Curve2d(), true) {
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

    }
}
