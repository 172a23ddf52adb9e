/*
 * Wraps a native two-dimensional curve intersection object behind a managed handle so C# code can
 * build it, rerun it with new input and read its results. A constructor or Init call sends one or
 * two curves, with or without a tolerance, to the native side, and NbPoints, Point, NbSegments and
 * Segment then read what that side holds. The only managed state is the native pointer and whether
 * this wrapper owns it, and Dispose or the finalizer frees an owned pointer once. After every
 * native call, any exception the native layer left pending is rethrown.
 */
namespace OCC.Geom2dAPI {
    public class Geom2dAPI_InterCurveCurve : System.IDisposable {
        /// <summary>
        /// Native object address; Dispose replaces it with a zero handle, so later calls pass a
        /// null pointer.
        /// </summary>
        private System.Runtime.InteropServices.HandleRef swigCPtr;
        /// <summary>
        /// True when this wrapper must delete the native object; Dispose clears it before deleting,
        /// so a second call cannot delete again.
        /// </summary>
        protected bool swigCMemOwn;
        protected object swigParent;
        
        public Geom2dAPI_InterCurveCurve(System.IntPtr cPtr, bool cMemoryOwn) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
        }
        
        public Geom2dAPI_InterCurveCurve(System.IntPtr cPtr, bool cMemoryOwn, object Parent) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
            // Only a non-owning wrapper keeps Parent, which keeps that object reachable for as
            // long as this one is.
            if (cMemoryOwn == false) {
                swigParent = Parent;
            }
        }
        
        public static System.Runtime.InteropServices.HandleRef getCPtr(Geom2dAPI_InterCurveCurve obj) {
            // A null wrapper maps to a zero handle, so native code receives a null pointer instead
            // of a managed exception being thrown here.
            if (obj == null) return new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
            return obj.swigCPtr;
        }
        
        /// <summary>
        /// The finalizer reuses Dispose, so an owned native object is still freed when an
        /// undisposed wrapper is collected.
        /// </summary>
        ~Geom2dAPI_InterCurveCurve() {
            Dispose();
        }
        
        public virtual void Dispose() {
            // The lock makes concurrent Dispose calls run one at a time; after the first, the
            // zero-handle check skips straight to SuppressFinalize.
            lock(this) {
                if (swigCPtr.Handle != System.IntPtr.Zero) {
                    if (swigCMemOwn) {
                        swigCMemOwn = false;
                        OCC.SWIG.OCCwrapCSharpPINVOKE.delete_Geom2dAPI_InterCurveCurve(swigCPtr);
                    }
                    swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
                }
                System.GC.SuppressFinalize(this);
            }
        }

        /// <summary>
        /// The chained constructor stores the returned pointer as owned before this check runs, so
        /// even when it throws, the finalizer still sees that pointer.
        /// </summary>
        public Geom2dAPI_InterCurveCurve() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Geom2dAPI_InterCurveCurve__SWIG_0(), true) {
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Each overload calls its own native constructor entry; curves go through the
        /// Standard_Transient handle lookup, so a null curve is sent as a null pointer.
        /// </summary>
        public Geom2dAPI_InterCurveCurve(OCC.Geom2d.Geom2d_Curve C1, OCC.Geom2d.Geom2d_Curve C2, double Tol) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Geom2dAPI_InterCurveCurve__SWIG_1(OCC.Standard.Standard_Transient.getCPtr(C1), OCC.Standard.Standard_Transient.getCPtr(C2), Tol), true) {
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public Geom2dAPI_InterCurveCurve(OCC.Geom2d.Geom2d_Curve C1, OCC.Geom2d.Geom2d_Curve C2) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Geom2dAPI_InterCurveCurve__SWIG_2(OCC.Standard.Standard_Transient.getCPtr(C1), OCC.Standard.Standard_Transient.getCPtr(C2)), true) {
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Leaving out C2 or Tol selects a different native entry, so whatever is used in their
        /// place is decided on the native side.
        /// </summary>
        public Geom2dAPI_InterCurveCurve(OCC.Geom2d.Geom2d_Curve C1, double Tol) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Geom2dAPI_InterCurveCurve__SWIG_3(OCC.Standard.Standard_Transient.getCPtr(C1), Tol), true) {
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public Geom2dAPI_InterCurveCurve(OCC.Geom2d.Geom2d_Curve C1) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Geom2dAPI_InterCurveCurve__SWIG_4(OCC.Standard.Standard_Transient.getCPtr(C1)), true) {
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Init feeds new input to the existing native object instead of creating a new wrapper;
        /// like the constructors, each overload maps to its own native entry.
        /// </summary>
        public void Init(OCC.Geom2d.Geom2d_Curve C1, OCC.Geom2d.Geom2d_Curve C2, double Tol) {
            OCC.SWIG.OCCwrapCSharpPINVOKE.Geom2dAPI_InterCurveCurve_Init__SWIG_0(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(C1), OCC.Standard.Standard_Transient.getCPtr(C2), Tol);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public void Init(OCC.Geom2d.Geom2d_Curve C1, OCC.Geom2d.Geom2d_Curve C2) {
            OCC.SWIG.OCCwrapCSharpPINVOKE.Geom2dAPI_InterCurveCurve_Init__SWIG_1(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(C1), OCC.Standard.Standard_Transient.getCPtr(C2));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public void Init(OCC.Geom2d.Geom2d_Curve C1, double Tol) {
            OCC.SWIG.OCCwrapCSharpPINVOKE.Geom2dAPI_InterCurveCurve_Init__SWIG_2(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(C1), Tol);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public void Init(OCC.Geom2d.Geom2d_Curve C1) {
            OCC.SWIG.OCCwrapCSharpPINVOKE.Geom2dAPI_InterCurveCurve_Init__SWIG_3(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(C1));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Read from the native object on every call; this wrapper caches nothing.
        /// </summary>
        public int NbPoints() {
            int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Geom2dAPI_InterCurveCurve_NbPoints(swigCPtr);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public OCC.gp.gp_Pnt2d Point(int Index) {
            // The point wrapper is marked as owning the returned pointer, so its own Dispose or
            // finalizer releases it independently of this object.
            OCC.gp.gp_Pnt2d ret = new OCC.gp.gp_Pnt2d(OCC.SWIG.OCCwrapCSharpPINVOKE.Geom2dAPI_InterCurveCurve_Point(swigCPtr, Index), true);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public int NbSegments() {
            int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Geom2dAPI_InterCurveCurve_NbSegments(swigCPtr);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Returns nothing; Curve1 and Curve2 are passed by their existing handles, so any result
        /// can reach the caller only through the native objects behind them.
        /// </summary>
        public void Segment(int Index, OCC.Geom2d.Geom2d_Curve Curve1, OCC.Geom2d.Geom2d_Curve Curve2) {
            OCC.SWIG.OCCwrapCSharpPINVOKE.Geom2dAPI_InterCurveCurve_Segment(swigCPtr, Index, OCC.Standard.Standard_Transient.getCPtr(Curve1), OCC.Standard.Standard_Transient.getCPtr(Curve2));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
    }
}
