/*
 * Wraps a native point sampler that takes a 3D or 2D curve adaptor and a deflection value,
 * optionally with the bounds theU1 and theU2 and a theWithControl flag. A caller either passes the
 * curve to a constructor, or builds an empty instance and then calls Initialize. Results are read
 * through IsDone, NbPoints, Parameter, Value and Deflection. Every method forwards swigCPtr to the
 * native object and rethrows any pending native error right after the call. Unlike the GCE2d
 * builders, this class has no base class, so it keeps its own ownership flag and parent reference
 * and its Dispose does all the cleanup.
 */
namespace OCC.GCPnts {
    public class GCPnts_UniformDeflection : System.IDisposable {
        /// <summary>
        /// Native pointer for this object. Dispose zeroes it, after which the methods pass a zero
        /// handle to the native side.
        /// </summary>
        private System.Runtime.InteropServices.HandleRef swigCPtr;
        /// <summary>
        /// True when this wrapper owns the native object; only then does Dispose delete it.
        /// </summary>
        protected bool swigCMemOwn;
        /// <summary>
        /// Holds a reference to the owner of a borrowed native pointer, so that owner stays
        /// reachable while this wrapper may still use the pointer.
        /// </summary>
        protected object swigParent;
        public GCPnts_UniformDeflection(nint cPtr, bool cMemoryOwn) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
        }

        public GCPnts_UniformDeflection(nint cPtr, bool cMemoryOwn, object Parent) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
            // The parent is kept only for a borrowed pointer; an owning wrapper has nothing else
            // it must keep alive.
            if (!cMemoryOwn) {
                swigParent = Parent;
            }
        }

        /// <summary>
        /// Null maps to a zero handle, which the native side receives as a null pointer.
        /// </summary>
        public static System.Runtime.InteropServices.HandleRef getCPtr(GCPnts_UniformDeflection obj) {
            return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
        }

        /// <summary>
        /// Fallback for when Dispose was never called; Dispose suppresses this finalizer once it
        /// has run.
        /// </summary>
        ~GCPnts_UniformDeflection() {
            Dispose();
        }

        /// <summary>
        /// Takes the lock so two concurrent Dispose calls cannot both delete the object. It is
        /// virtual, so a subclass override replaces it, and there is no base Dispose to chain to.
        /// </summary>
        public virtual void Dispose() {
            lock (this) {
                if (swigCPtr.Handle != System.IntPtr.Zero) {
                    if (swigCMemOwn) {
                        // The flag is cleared before delete_GCPnts_UniformDeflection. Even if the
                        // delete throws, a repeat call finds the flag false, skips the delete and
                        // only zeroes the handle.
                        swigCMemOwn = false;
                        OCC.SWIG.OCCwrapCSharpPINVOKE.delete_GCPnts_UniformDeflection(swigCPtr);
                    }
                    // Zeroed whether or not this wrapper owned the object, so a borrowed wrapper
                    // also stops pointing at native memory once disposed.
                    swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
                }
                // Sits outside the handle check, so even a repeated Dispose suppresses
                // finalization.
                System.GC.SuppressFinalize(this);
            }
        }

        /// <summary>
        /// Creates a native sampler with no curve given. One of the Initialize overloads supplies
        /// the curve and deflection afterwards.
        /// </summary>
        public GCPnts_UniformDeflection() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_GCPnts_UniformDeflection__SWIG_0(), true) {
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// The adaptor's pointer comes from Standard_Transient.getCPtr, the accessor of the type it
        /// converts to. theDeflection and theWithControl pass through unchanged.
        /// </summary>
        public GCPnts_UniformDeflection(OCC.Adaptor3d.Adaptor3d_Curve theC, double theDeflection, bool theWithControl) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_GCPnts_UniformDeflection__SWIG_1(OCC.Standard.Standard_Transient.getCPtr(theC), theDeflection, theWithControl), true) {
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public GCPnts_UniformDeflection(OCC.Adaptor3d.Adaptor3d_Curve theC, double theDeflection) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_GCPnts_UniformDeflection__SWIG_2(OCC.Standard.Standard_Transient.getCPtr(theC), theDeflection), true) {
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public GCPnts_UniformDeflection(OCC.Adaptor2d.Adaptor2d_Curve2d theC, double theDeflection, bool theWithControl) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_GCPnts_UniformDeflection__SWIG_3(OCC.Standard.Standard_Transient.getCPtr(theC), theDeflection, theWithControl), true) {
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public GCPnts_UniformDeflection(OCC.Adaptor2d.Adaptor2d_Curve2d theC, double theDeflection) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_GCPnts_UniformDeflection__SWIG_4(OCC.Standard.Standard_Transient.getCPtr(theC), theDeflection), true) {
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Same as the three-argument 3D form, but it also passes the parameter bounds theU1 and
        /// theU2.
        /// </summary>
        public GCPnts_UniformDeflection(OCC.Adaptor3d.Adaptor3d_Curve theC, double theDeflection, double theU1, double theU2, bool theWithControl) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_GCPnts_UniformDeflection__SWIG_5(OCC.Standard.Standard_Transient.getCPtr(theC), theDeflection, theU1, theU2, theWithControl), true) {
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public GCPnts_UniformDeflection(OCC.Adaptor3d.Adaptor3d_Curve theC, double theDeflection, double theU1, double theU2) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_GCPnts_UniformDeflection__SWIG_6(OCC.Standard.Standard_Transient.getCPtr(theC), theDeflection, theU1, theU2), true) {
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public GCPnts_UniformDeflection(OCC.Adaptor2d.Adaptor2d_Curve2d theC, double theDeflection, double theU1, double theU2, bool theWithControl) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_GCPnts_UniformDeflection__SWIG_7(OCC.Standard.Standard_Transient.getCPtr(theC), theDeflection, theU1, theU2, theWithControl), true) {
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public GCPnts_UniformDeflection(OCC.Adaptor2d.Adaptor2d_Curve2d theC, double theDeflection, double theU1, double theU2) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_GCPnts_UniformDeflection__SWIG_8(OCC.Standard.Standard_Transient.getCPtr(theC), theDeflection, theU1, theU2), true) {
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Reuses this native object for a new curve. As in the constructors, the adaptor goes by
        /// its Standard_Transient pointer and any native error is rethrown right after the call.
        /// </summary>
        public void Initialize(OCC.Adaptor3d.Adaptor3d_Curve theC, double theDeflection, bool theWithControl) {
            OCC.SWIG.OCCwrapCSharpPINVOKE.GCPnts_UniformDeflection_Initialize__SWIG_0(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theC), theDeflection, theWithControl);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public void Initialize(OCC.Adaptor3d.Adaptor3d_Curve theC, double theDeflection) {
            OCC.SWIG.OCCwrapCSharpPINVOKE.GCPnts_UniformDeflection_Initialize__SWIG_1(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theC), theDeflection);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public void Initialize(OCC.Adaptor2d.Adaptor2d_Curve2d theC, double theDeflection, bool theWithControl) {
            OCC.SWIG.OCCwrapCSharpPINVOKE.GCPnts_UniformDeflection_Initialize__SWIG_2(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theC), theDeflection, theWithControl);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public void Initialize(OCC.Adaptor2d.Adaptor2d_Curve2d theC, double theDeflection) {
            OCC.SWIG.OCCwrapCSharpPINVOKE.GCPnts_UniformDeflection_Initialize__SWIG_3(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theC), theDeflection);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Range variant of Initialize. The 3D and 2D overloads differ only in the adaptor type,
        /// and that type picks a separate native entry point.
        /// </summary>
        public void Initialize(OCC.Adaptor3d.Adaptor3d_Curve theC, double theDeflection, double theU1, double theU2, bool theWithControl) {
            OCC.SWIG.OCCwrapCSharpPINVOKE.GCPnts_UniformDeflection_Initialize__SWIG_4(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theC), theDeflection, theU1, theU2, theWithControl);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public void Initialize(OCC.Adaptor3d.Adaptor3d_Curve theC, double theDeflection, double theU1, double theU2) {
            OCC.SWIG.OCCwrapCSharpPINVOKE.GCPnts_UniformDeflection_Initialize__SWIG_5(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theC), theDeflection, theU1, theU2);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public void Initialize(OCC.Adaptor2d.Adaptor2d_Curve2d theC, double theDeflection, double theU1, double theU2, bool theWithControl) {
            OCC.SWIG.OCCwrapCSharpPINVOKE.GCPnts_UniformDeflection_Initialize__SWIG_6(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theC), theDeflection, theU1, theU2, theWithControl);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public void Initialize(OCC.Adaptor2d.Adaptor2d_Curve2d theC, double theDeflection, double theU1, double theU2) {
            OCC.SWIG.OCCwrapCSharpPINVOKE.GCPnts_UniformDeflection_Initialize__SWIG_7(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theC), theDeflection, theU1, theU2);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Reports the native object's completion flag. The other accessors do not consult it, so
        /// reading NbPoints, Parameter or Value goes to the native object either way.
        /// </summary>
        public bool IsDone() {
            bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.GCPnts_UniformDeflection_IsDone(swigCPtr);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// The point count exactly as the native object reports it, with no caching on this side.
        /// </summary>
        public int NbPoints() {
            int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.GCPnts_UniformDeflection_NbPoints(swigCPtr);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Index is passed unchanged. Any range check happens on the native side and surfaces as
        /// the pending exception thrown below.
        /// </summary>
        public double Parameter(int Index) {
            double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.GCPnts_UniformDeflection_Parameter(swigCPtr, Index);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Returns a 3D gp_Pnt for every setup, including those built from a 2D adaptor. Each call
        /// wraps the native result in a new owning gp_Pnt.
        /// </summary>
        public OCC.gp.gp_Pnt Value(int Index) {
            OCC.gp.gp_Pnt ret = new OCC.gp.gp_Pnt(OCC.SWIG.OCCwrapCSharpPINVOKE.GCPnts_UniformDeflection_Value(swigCPtr, Index), true);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Returns the deflection value held by the native object, read fresh on each call.
        /// </summary>
        public double Deflection() {
            double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.GCPnts_UniformDeflection_Deflection(swigCPtr);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
    }
}
