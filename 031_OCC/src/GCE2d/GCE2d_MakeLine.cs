/*
 * Wraps a native 2D line builder so .NET code can make a line from an axis, an existing line, a
 * point and direction, two points, a line and a point, or a line and a distance. Each constructor
 * hands its arguments to a native constructor, owns the resulting pointer and rethrows any pending
 * native error. Value then returns the built line as a new owning Geom2d_Line. Disposal follows
 * the same ownership pattern as the arc builder and deletes the native builder at most once.
 */
namespace OCC.GCE2d {
    public class GCE2d_MakeLine : GCE2d_Root {
        /// <summary>
        /// Native pointer typed as this class; the base holds its own copy, upcast by
        /// GCE2d_MakeLine_SWIGUpcast.
        /// </summary>
        private System.Runtime.InteropServices.HandleRef swigCPtr;
        public GCE2d_MakeLine(nint cPtr, bool cMemoryOwn) : base(OCC.SWIG.OCCwrapCSharpPINVOKE.GCE2d_MakeLine_SWIGUpcast(cPtr), cMemoryOwn) {
            swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
        }

        public GCE2d_MakeLine(nint cPtr, bool cMemoryOwn, object Parent) : base(OCC.SWIG.OCCwrapCSharpPINVOKE.GCE2d_MakeLine_SWIGUpcast(cPtr), cMemoryOwn, Parent) {
            swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
        }

        public static System.Runtime.InteropServices.HandleRef getCPtr(GCE2d_MakeLine obj) {
            return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
        }

        ~GCE2d_MakeLine() {
            Dispose();
        }

        /// <summary>
        /// Deletes only when the handle is nonzero and this wrapper owns it. The handle is zeroed
        /// in both cases, so later calls do nothing at this level, and base.Dispose sees the
        /// inherited flag already false.
        /// </summary>
        public override void Dispose() {
            lock (this) {
                if (swigCPtr.Handle != System.IntPtr.Zero) {
                    if (swigCMemOwn) {
                        // Cleared before the native delete, so a second pass through Dispose
                        // cannot delete the same object twice.
                        swigCMemOwn = false;
                        OCC.SWIG.OCCwrapCSharpPINVOKE.delete_GCE2d_MakeLine(swigCPtr);
                    }
                    swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
                }
                System.GC.SuppressFinalize(this);
                base.Dispose();
            }
        }

        /// <summary>
        /// Creates and owns a new native builder. Its failure shows up as the pending exception
        /// checked on the next line, not as a return value.
        /// </summary>
        public GCE2d_MakeLine(OCC.gp.gp_Ax2d A) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_GCE2d_MakeLine__SWIG_0(OCC.gp.gp_Ax2d.getCPtr(A)), true) {
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public GCE2d_MakeLine(OCC.gp.gp_Lin2d L) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_GCE2d_MakeLine__SWIG_1(OCC.gp.gp_Lin2d.getCPtr(L)), true) {
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public GCE2d_MakeLine(OCC.gp.gp_Pnt2d P, OCC.gp.gp_Dir2d V) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_GCE2d_MakeLine__SWIG_2(OCC.gp.gp_Pnt2d.getCPtr(P), OCC.gp.gp_Dir2d.getCPtr(V)), true) {
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public GCE2d_MakeLine(OCC.gp.gp_Lin2d Lin, OCC.gp.gp_Pnt2d Point) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_GCE2d_MakeLine__SWIG_3(OCC.gp.gp_Lin2d.getCPtr(Lin), OCC.gp.gp_Pnt2d.getCPtr(Point)), true) {
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Lin and Dist go straight to the native constructor. Any rejection of them comes back as
        /// the pending exception thrown on the next line.
        /// </summary>
        public GCE2d_MakeLine(OCC.gp.gp_Lin2d Lin, double Dist) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_GCE2d_MakeLine__SWIG_4(OCC.gp.gp_Lin2d.getCPtr(Lin), Dist), true) {
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public GCE2d_MakeLine(OCC.gp.gp_Pnt2d P1, OCC.gp.gp_Pnt2d P2) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_GCE2d_MakeLine__SWIG_5(OCC.gp.gp_Pnt2d.getCPtr(P1), OCC.gp.gp_Pnt2d.getCPtr(P2)), true) {
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Wraps the returned pointer as an owning Geom2d_Line. Each call yields a separate
        /// wrapper, and each one needs its own disposal.
        /// </summary>
        public OCC.Geom2d.Geom2d_Line Value() {
            OCC.Geom2d.Geom2d_Line ret = new OCC.Geom2d.Geom2d_Line(OCC.SWIG.OCCwrapCSharpPINVOKE.GCE2d_MakeLine_Value(swigCPtr), true);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
    }
}
