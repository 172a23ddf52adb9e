/*
 * Wraps a native shape-analysis object and exposes its operations as static methods that pass C#
 * wrappers to native entry points as handles. Each call gets its handles from getCPtr, then checks
 * for an exception the native side left pending and rethrows it in managed code before returning.
 * Results that are shapes come back as new wrappers that own their native object. Instances only
 * matter for lifetime: the constructors take or create a native pointer, and Dispose or the
 * finalizer releases it once.
 */
namespace OCC.ShapeAnalysis {
    public class ShapeAnalysis : global::System.IDisposable {
        /// <summary>
        /// Pairs the native pointer with this wrapper so the wrapper stays reachable while a native
        /// call that uses the handle is running; it is reset to a zero handle on disposal.
        /// </summary>
        private global::System.Runtime.InteropServices.HandleRef swigCPtr;
        /// <summary>
        /// True when this wrapper must delete the native object on disposal; false for pointers it
        /// only borrows.
        /// </summary>
        protected bool swigCMemOwn;
        protected object swigParent;

        public ShapeAnalysis(global::System.IntPtr cPtr, bool cMemoryOwn) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
        }
        
        public ShapeAnalysis(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
            // A borrowed pointer keeps a reference to its parent, so the parent cannot be
            // collected while this wrapper still uses the pointer; owning wrappers need no such
            // reference.
            if (!cMemoryOwn) {
                swigParent = Parent;
            }
        }

        public static global::System.Runtime.InteropServices.HandleRef getCPtr(ShapeAnalysis obj) {
            // A null wrapper maps to a zero handle, so native calls get a null pointer instead of
            // a managed NullReferenceException here.
            return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
        }

        ~ShapeAnalysis() {
            // Finalizer path: releases an owned native object if Dispose was never called.
            Dispose();
        }

        public virtual void Dispose() {
            lock(this) {
                // A zero handle means the object is already disposed, so a second Dispose, or the
                // finalizer after Dispose, does nothing.
                if (swigCPtr.Handle != global::System.IntPtr.Zero) {
                    if (swigCMemOwn) {
                        // Cleared before the delete call so the native object is deleted at most
                        // once.
                        swigCMemOwn = false;
                        OCC.SWIG.OCCwrapCSharpPINVOKE.delete_ShapeAnalysis(swigCPtr);
                    }
                    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
                }
                global::System.GC.SuppressFinalize(this);
            }
        }

        public static OCC.TopoDS.TopoDS_Wire OuterWire(OCC.TopoDS.TopoDS_Face theFace) {
            OCC.TopoDS.TopoDS_Wire ret = new OCC.TopoDS.TopoDS_Wire(OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_OuterWire(OCC.TopoDS.TopoDS_Face.getCPtr(theFace)), true);
            // Native failures are recorded rather than thrown across the boundary; this check
            // turns them into a managed exception after the result wrapper has been built.
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public static double TotCross2D(OCC.ShapeExtend.ShapeExtend_WireData sewd, OCC.TopoDS.TopoDS_Face aFace) {
            // The wire data is passed as its Standard_Transient base handle, which is the form the
            // native call accepts.
            double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_TotCross2D(OCC.Standard.Standard_Transient.getCPtr(sewd), OCC.TopoDS.TopoDS_Face.getCPtr(aFace));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public static double ContourArea(OCC.TopoDS.TopoDS_Wire theWire) {
            double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_ContourArea(OCC.TopoDS.TopoDS_Wire.getCPtr(theWire));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public static bool IsOuterBound(OCC.TopoDS.TopoDS_Face face) {
            bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_IsOuterBound(OCC.TopoDS.TopoDS_Face.getCPtr(face));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public static double AdjustByPeriod(double Val, double ToVal, double Period) {
            // The plain doubles cross by value, so the only extra work here is the exception
            // check.
            double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_AdjustByPeriod(Val, ToVal, Period);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public static double AdjustToPeriod(double Val, double ValMin, double ValMax) {
            double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_AdjustToPeriod(Val, ValMin, ValMax);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public static void FindBounds(OCC.TopoDS.TopoDS_Shape shape, ref OCC.TopoDS.TopoDS_Vertex V1, ref OCC.TopoDS.TopoDS_Vertex V2) {
            // Only the handles of V1 and V2 reach native code and the references are never
            // reassigned here, so results land in the native objects those wrappers already hold.
            OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_FindBounds(OCC.TopoDS.TopoDS_Shape.getCPtr(shape), OCC.TopoDS.TopoDS_Vertex.getCPtr(V1), OCC.TopoDS.TopoDS_Vertex.getCPtr(V2));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public static void GetFaceUVBounds(OCC.TopoDS.TopoDS_Face F, ref double Umin, ref double Umax, ref double Vmin, ref double Vmax) {
            // The four bounds are marshalled by reference, so values the native call writes are
            // visible in the caller's variables.
            OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_GetFaceUVBounds(OCC.TopoDS.TopoDS_Face.getCPtr(F), ref Umin, ref Umax, ref Vmin, ref Vmax);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Creates and owns a fresh native object; none of the static methods above use it.
        /// </summary>
        public ShapeAnalysis() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_ShapeAnalysis(), true) {
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

    }
}
