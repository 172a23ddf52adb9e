/*
 * Wraps a native arc-of-circle builder so .NET code can build a 2D trimmed circular arc. The
 * inputs can be a circle plus angles or points, three points, or two points and a vector. Each
 * public constructor passes its inputs to a native constructor through OCCwrapCSharpPINVOKE, takes
 * ownership of the returned pointer, and raises any native error as a managed exception before
 * returning. Value then asks that same native object for the arc. Dispose or the finalizer deletes
 * the object at most once, and only when this wrapper owns it.
 */
namespace OCC.GCE2d {
    public class GCE2d_MakeArcOfCircle : GCE2d_Root {
        /// <summary>
        /// Native pointer in this class's own type, kept apart from the upcast pointer handed to
        /// the base. HandleRef keeps this wrapper reachable while a native call that receives it is
        /// running.
        /// </summary>
        private System.Runtime.InteropServices.HandleRef swigCPtr;
        /// <summary>
        /// Wraps an existing native pointer, and cMemoryOwn decides whether Dispose deletes it. The
        /// base gets the pointer after GCE2d_MakeArcOfCircle_SWIGUpcast converts it to the base's
        /// own type.
        /// </summary>
        public GCE2d_MakeArcOfCircle(nint cPtr, bool cMemoryOwn) : base(OCC.SWIG.OCCwrapCSharpPINVOKE.GCE2d_MakeArcOfCircle_SWIGUpcast(cPtr), cMemoryOwn) {
            swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
        }

        /// <summary>
        /// Same as the two-argument form, but Parent is also forwarded to the base constructor.
        /// </summary>
        public GCE2d_MakeArcOfCircle(nint cPtr, bool cMemoryOwn, object Parent) : base(OCC.SWIG.OCCwrapCSharpPINVOKE.GCE2d_MakeArcOfCircle_SWIGUpcast(cPtr), cMemoryOwn, Parent) {
            swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
        }

        /// <summary>
        /// A null wrapper maps to a zero handle, so the native side receives a null pointer instead
        /// of this accessor throwing a NullReferenceException.
        /// </summary>
        public static System.Runtime.InteropServices.HandleRef getCPtr(GCE2d_MakeArcOfCircle obj) {
            return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
        }

        /// <summary>
        /// Runs only when Dispose was never called, because Dispose suppresses finalization; it
        /// releases an owned native object that would otherwise leak.
        /// </summary>
        ~GCE2d_MakeArcOfCircle() {
            Dispose();
        }

        /// <summary>
        /// The lock stops two threads calling Dispose from both deleting the native object. After
        /// the first pass the handle is zero, so later calls skip the delete.
        /// </summary>
        public override void Dispose() {
            lock (this) {
                if (swigCPtr.Handle != System.IntPtr.Zero) {
                    if (swigCMemOwn) {
                        // The inherited ownership flag is cleared before the delete. It is
                        // therefore already false when base.Dispose runs below, and no later pass
                        // can delete again.
                        swigCMemOwn = false;
                        OCC.SWIG.OCCwrapCSharpPINVOKE.delete_GCE2d_MakeArcOfCircle(swigCPtr);
                    }
                    swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
                }
                System.GC.SuppressFinalize(this);
                // Runs only after this level has released its pointer, so the base's cleanup sees
                // the cleared flag.
                base.Dispose();
            }
        }

        /// <summary>
        /// By the time the pending-exception check runs, the chained constructor has already stored
        /// an owned pointer. A native failure is therefore thrown from this constructor, and the
        /// finalizer still releases what was allocated.
        /// </summary>
        public GCE2d_MakeArcOfCircle(OCC.gp.gp_Circ2d Circ, double Alpha1, double Alpha2, bool Sense) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_GCE2d_MakeArcOfCircle__SWIG_0(OCC.gp.gp_Circ2d.getCPtr(Circ), Alpha1, Alpha2, Sense), true) {
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public GCE2d_MakeArcOfCircle(OCC.gp.gp_Circ2d Circ, double Alpha1, double Alpha2) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_GCE2d_MakeArcOfCircle__SWIG_1(OCC.gp.gp_Circ2d.getCPtr(Circ), Alpha1, Alpha2), true) {
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public GCE2d_MakeArcOfCircle(OCC.gp.gp_Circ2d Circ, OCC.gp.gp_Pnt2d P, double Alpha, bool Sense) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_GCE2d_MakeArcOfCircle__SWIG_2(OCC.gp.gp_Circ2d.getCPtr(Circ), OCC.gp.gp_Pnt2d.getCPtr(P), Alpha, Sense), true) {
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public GCE2d_MakeArcOfCircle(OCC.gp.gp_Circ2d Circ, OCC.gp.gp_Pnt2d P, double Alpha) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_GCE2d_MakeArcOfCircle__SWIG_3(OCC.gp.gp_Circ2d.getCPtr(Circ), OCC.gp.gp_Pnt2d.getCPtr(P), Alpha), true) {
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public GCE2d_MakeArcOfCircle(OCC.gp.gp_Circ2d Circ, OCC.gp.gp_Pnt2d P1, OCC.gp.gp_Pnt2d P2, bool Sense) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_GCE2d_MakeArcOfCircle__SWIG_4(OCC.gp.gp_Circ2d.getCPtr(Circ), OCC.gp.gp_Pnt2d.getCPtr(P1), OCC.gp.gp_Pnt2d.getCPtr(P2), Sense), true) {
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public GCE2d_MakeArcOfCircle(OCC.gp.gp_Circ2d Circ, OCC.gp.gp_Pnt2d P1, OCC.gp.gp_Pnt2d P2) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_GCE2d_MakeArcOfCircle__SWIG_5(OCC.gp.gp_Circ2d.getCPtr(Circ), OCC.gp.gp_Pnt2d.getCPtr(P1), OCC.gp.gp_Pnt2d.getCPtr(P2)), true) {
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// This overload and the next one are the only ones built without a circle argument.
        /// </summary>
        public GCE2d_MakeArcOfCircle(OCC.gp.gp_Pnt2d P1, OCC.gp.gp_Pnt2d P2, OCC.gp.gp_Pnt2d P3) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_GCE2d_MakeArcOfCircle__SWIG_6(OCC.gp.gp_Pnt2d.getCPtr(P1), OCC.gp.gp_Pnt2d.getCPtr(P2), OCC.gp.gp_Pnt2d.getCPtr(P3)), true) {
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public GCE2d_MakeArcOfCircle(OCC.gp.gp_Pnt2d P1, OCC.gp.gp_Vec2d V, OCC.gp.gp_Pnt2d P2) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_GCE2d_MakeArcOfCircle__SWIG_7(OCC.gp.gp_Pnt2d.getCPtr(P1), OCC.gp.gp_Vec2d.getCPtr(V), OCC.gp.gp_Pnt2d.getCPtr(P2)), true) {
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Each call wraps the native result in a new owning Geom2d_TrimmedCurve, so every returned
        /// wrapper needs its own disposal. If an error is pending, ret is not returned and is left
        /// to its finalizer.
        /// </summary>
        public OCC.Geom2d.Geom2d_TrimmedCurve Value() {
            OCC.Geom2d.Geom2d_TrimmedCurve ret = new OCC.Geom2d.Geom2d_TrimmedCurve(OCC.SWIG.OCCwrapCSharpPINVOKE.GCE2d_MakeArcOfCircle_Value(swigCPtr), true);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
    }
}
