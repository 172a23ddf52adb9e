/*
 * Wraps a native vertex-building object whose methods merge two vertices, or two points with
 * tolerances, into one new vertex. The object either owns or borrows its native pointer, and when
 * it owns it, Dispose or the finalizer deletes it at most once. Each CombineVertex overload passes
 * its arguments to its own native entry point as handles, rethrows any pending native exception,
 * and returns a new wrapper that owns the resulting vertex. The overloads without tolFactor call
 * separate entry points instead of passing a value from C#.
 */
namespace OCC.ShapeBuild {
    public class ShapeBuild_Vertex : global::System.IDisposable {
        private global::System.Runtime.InteropServices.HandleRef swigCPtr;
        protected bool swigCMemOwn;
        /// <summary>
        /// Set only for borrowed pointers, so the parent object stays reachable while this wrapper
        /// uses memory that belongs to it.
        /// </summary>
        protected object swigParent;

        public ShapeBuild_Vertex(global::System.IntPtr cPtr, bool cMemoryOwn) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
        }
        
        public ShapeBuild_Vertex(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
            if (!cMemoryOwn) {
                swigParent = Parent;
            }
        }

        public static global::System.Runtime.InteropServices.HandleRef getCPtr(ShapeBuild_Vertex obj) {
            // A null wrapper becomes a zero handle, so native code receives a null pointer instead
            // of a managed exception being thrown here.
            return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
        }

        ~ShapeBuild_Vertex() {
            Dispose();
        }

        public virtual void Dispose() {
            lock(this) {
                // A zero handle marks a disposed wrapper, which makes repeated Dispose calls and
                // the finalizer after Dispose do nothing.
                if (swigCPtr.Handle != global::System.IntPtr.Zero) {
                    if (swigCMemOwn) {
                        // Cleared before the delete call so the same native object is never
                        // deleted twice.
                        swigCMemOwn = false;
                        OCC.SWIG.OCCwrapCSharpPINVOKE.delete_ShapeBuild_Vertex(swigCPtr);
                    }
                    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
                }
                global::System.GC.SuppressFinalize(this);
            }
        }

        /// <summary>
        /// Uses this object's handle, which Dispose replaces with zero, so the builder must still
        /// be alive when this is called.
        /// </summary>
        public OCC.TopoDS.TopoDS_Vertex CombineVertex(OCC.TopoDS.TopoDS_Vertex V1, OCC.TopoDS.TopoDS_Vertex V2, double tolFactor) {
            OCC.TopoDS.TopoDS_Vertex ret = new OCC.TopoDS.TopoDS_Vertex(OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeBuild_Vertex_CombineVertex__SWIG_0(swigCPtr, OCC.TopoDS.TopoDS_Vertex.getCPtr(V1), OCC.TopoDS.TopoDS_Vertex.getCPtr(V2), tolFactor), true);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public OCC.TopoDS.TopoDS_Vertex CombineVertex(OCC.TopoDS.TopoDS_Vertex V1, OCC.TopoDS.TopoDS_Vertex V2) {
            OCC.TopoDS.TopoDS_Vertex ret = new OCC.TopoDS.TopoDS_Vertex(OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeBuild_Vertex_CombineVertex__SWIG_1(swigCPtr, OCC.TopoDS.TopoDS_Vertex.getCPtr(V1), OCC.TopoDS.TopoDS_Vertex.getCPtr(V2)), true);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// The points are passed as handles and the tolerances as plain doubles, in the order
        /// given.
        /// </summary>
        public OCC.TopoDS.TopoDS_Vertex CombineVertex(OCC.gp.gp_Pnt pnt1, OCC.gp.gp_Pnt pnt2, double tol1, double tol2, double tolFactor) {
            OCC.TopoDS.TopoDS_Vertex ret = new OCC.TopoDS.TopoDS_Vertex(OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeBuild_Vertex_CombineVertex__SWIG_2(swigCPtr, OCC.gp.gp_Pnt.getCPtr(pnt1), OCC.gp.gp_Pnt.getCPtr(pnt2), tol1, tol2, tolFactor), true);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public OCC.TopoDS.TopoDS_Vertex CombineVertex(OCC.gp.gp_Pnt pnt1, OCC.gp.gp_Pnt pnt2, double tol1, double tol2) {
            OCC.TopoDS.TopoDS_Vertex ret = new OCC.TopoDS.TopoDS_Vertex(OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeBuild_Vertex_CombineVertex__SWIG_3(swigCPtr, OCC.gp.gp_Pnt.getCPtr(pnt1), OCC.gp.gp_Pnt.getCPtr(pnt2), tol1, tol2), true);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Creates a new native builder that this wrapper owns, so Dispose deletes it.
        /// </summary>
        public ShapeBuild_Vertex() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_ShapeBuild_Vertex(), true) {
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

    }
}
