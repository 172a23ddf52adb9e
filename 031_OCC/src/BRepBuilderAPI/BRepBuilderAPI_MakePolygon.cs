/*
 * Wraps a native polygon builder so managed code can build a polyline from points or vertices. A
 * constructor creates the native object, Add appends more points or vertices, Close is forwarded
 * to the native side, and Edge, Wire, FirstVertex and LastVertex read results back as new owned
 * wrappers. Every call forwards the stored native handle through the interop layer, then rethrows
 * any exception the native call left pending. The class keeps its own handle alongside the one its
 * base class holds, and Dispose releases the native object once before letting the base clear its
 * own handle.
 */
using System;
using System.Runtime.InteropServices;

namespace OCC.BRepBuilderAPI {
    public class BRepBuilderAPI_MakePolygon : BRepBuilderAPI_MakeShape {
        /// <summary>
        /// Handle to the native object as this class sees it; the base class receives the upcast
        /// form of the same pointer, so both handles must be cleared on disposal.
        /// </summary>
        private HandleRef swigCPtr;
        
        /// <summary>
        /// Adopts an existing native pointer; cMemoryOwn true makes this wrapper responsible for
        /// deleting it in Dispose, while false leaves deletion to someone else.
        /// </summary>
        public BRepBuilderAPI_MakePolygon(global::System.IntPtr cPtr, bool cMemoryOwn) : base(OCC.SWIG.OCCwrapCSharpPINVOKE.BRepBuilderAPI_MakePolygon_SWIGUpcast(cPtr), cMemoryOwn) {
            swigCPtr = new HandleRef(this, cPtr);
        }
        
        /// <summary>
        /// Same as the two-argument form, but also hands Parent to the base constructor.
        /// </summary>
        public BRepBuilderAPI_MakePolygon(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) : base(OCC.SWIG.OCCwrapCSharpPINVOKE.BRepBuilderAPI_MakePolygon_SWIGUpcast(cPtr), cMemoryOwn, Parent) {
            swigCPtr = new HandleRef(this, cPtr);
        }

        /// <summary>
        /// Returns a zero handle for a null wrapper, so passing null to any method here sends
        /// IntPtr.Zero to the native side instead of throwing in managed code.
        /// </summary>
        public static global::System.Runtime.InteropServices.HandleRef getCPtr(BRepBuilderAPI_MakePolygon obj) {
            return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
        }

        /// <summary>
        /// Runs Dispose when the wrapper was never disposed explicitly; Dispose suppresses
        /// finalization afterwards, so this does not run a second time.
        /// </summary>
        ~BRepBuilderAPI_MakePolygon() {
            Dispose();
        }
      
        public override void Dispose() {
            // The lock stops two Dispose calls on the same wrapper from both passing the zero
            // check and deleting the same native object.
            lock(this) {
                if (swigCPtr.Handle != global::System.IntPtr.Zero) {
                    if (swigCMemOwn) {
                        // Ownership is cleared before the delete, and it is the same inherited
                        // flag the base Dispose checks. The base level therefore sees false and
                        // only zeroes its own handle, so the native object is deleted once,
                        // through this class's delete.
                        swigCMemOwn = false;
                        OCC.SWIG.OCCwrapCSharpPINVOKE.delete_BRepBuilderAPI_MakePolygon(swigCPtr);
                    }

                    // Zeroing the handle makes a second Dispose skip this block, and any later
                    // method call passes a zero handle instead of a freed pointer.
                    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
                }

                global::System.GC.SuppressFinalize(this);
                // Runs even when the handle was already zero, so every level of the hierarchy gets
                // to clear its own handle.
                base.Dispose();
            }
        }

        /// <summary>
        /// Each constructor creates the native builder and takes ownership (true), then checks for
        /// an exception the native call recorded. A pending exception is thrown only after the
        /// wrapper has already been built around the returned pointer.
        /// </summary>
        public BRepBuilderAPI_MakePolygon() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BRepBuilderAPI_MakePolygon__SWIG_0(), true) {
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public BRepBuilderAPI_MakePolygon(OCC.gp.gp_Pnt P1,OCC.gp.gp_Pnt P2) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BRepBuilderAPI_MakePolygon__SWIG_1(OCC.gp.gp_Pnt.getCPtr(P1), OCC.gp.gp_Pnt.getCPtr(P2)), true) {
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// The Close flag is passed through unchanged; the overloads without it call a separate
        /// native entry point, so their behaviour is decided natively, not here.
        /// </summary>
        public BRepBuilderAPI_MakePolygon(OCC.gp.gp_Pnt P1,OCC.gp.gp_Pnt P2,OCC.gp.gp_Pnt P3,bool Close) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BRepBuilderAPI_MakePolygon__SWIG_2(OCC.gp.gp_Pnt.getCPtr(P1), OCC.gp.gp_Pnt.getCPtr(P2), OCC.gp.gp_Pnt.getCPtr(P3), Close), true) {
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public BRepBuilderAPI_MakePolygon(OCC.gp.gp_Pnt P1,OCC.gp.gp_Pnt P2,OCC.gp.gp_Pnt P3) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BRepBuilderAPI_MakePolygon__SWIG_3(OCC.gp.gp_Pnt.getCPtr(P1), OCC.gp.gp_Pnt.getCPtr(P2), OCC.gp.gp_Pnt.getCPtr(P3)), true) {
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public BRepBuilderAPI_MakePolygon(OCC.gp.gp_Pnt P1,OCC.gp.gp_Pnt P2,OCC.gp.gp_Pnt P3,OCC.gp.gp_Pnt P4,bool Close) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BRepBuilderAPI_MakePolygon__SWIG_4(OCC.gp.gp_Pnt.getCPtr(P1), OCC.gp.gp_Pnt.getCPtr(P2), OCC.gp.gp_Pnt.getCPtr(P3), OCC.gp.gp_Pnt.getCPtr(P4), Close), true) {
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public BRepBuilderAPI_MakePolygon(OCC.gp.gp_Pnt P1,OCC.gp.gp_Pnt P2,OCC.gp.gp_Pnt P3,OCC.gp.gp_Pnt P4) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BRepBuilderAPI_MakePolygon__SWIG_5(OCC.gp.gp_Pnt.getCPtr(P1), OCC.gp.gp_Pnt.getCPtr(P2), OCC.gp.gp_Pnt.getCPtr(P3), OCC.gp.gp_Pnt.getCPtr(P4)), true) {
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// The vertex overloads mirror the point overloads and pass each vertex's handle; a null
        /// vertex becomes a zero handle through getCPtr.
        /// </summary>
        public BRepBuilderAPI_MakePolygon(OCC.TopoDS.TopoDS_Vertex V1,OCC.TopoDS.TopoDS_Vertex V2) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BRepBuilderAPI_MakePolygon__SWIG_6(OCC.TopoDS.TopoDS_Vertex.getCPtr(V1), OCC.TopoDS.TopoDS_Vertex.getCPtr(V2)), true) {
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public BRepBuilderAPI_MakePolygon(OCC.TopoDS.TopoDS_Vertex V1,OCC.TopoDS.TopoDS_Vertex V2,OCC.TopoDS.TopoDS_Vertex V3,bool Close) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BRepBuilderAPI_MakePolygon__SWIG_7(OCC.TopoDS.TopoDS_Vertex.getCPtr(V1), OCC.TopoDS.TopoDS_Vertex.getCPtr(V2), OCC.TopoDS.TopoDS_Vertex.getCPtr(V3), Close), true) {
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public BRepBuilderAPI_MakePolygon(OCC.TopoDS.TopoDS_Vertex V1,OCC.TopoDS.TopoDS_Vertex V2,OCC.TopoDS.TopoDS_Vertex V3) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BRepBuilderAPI_MakePolygon__SWIG_8(OCC.TopoDS.TopoDS_Vertex.getCPtr(V1), OCC.TopoDS.TopoDS_Vertex.getCPtr(V2), OCC.TopoDS.TopoDS_Vertex.getCPtr(V3)), true) {
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public BRepBuilderAPI_MakePolygon(OCC.TopoDS.TopoDS_Vertex V1,OCC.TopoDS.TopoDS_Vertex V2,OCC.TopoDS.TopoDS_Vertex V3,OCC.TopoDS.TopoDS_Vertex V4,bool Close) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BRepBuilderAPI_MakePolygon__SWIG_9(OCC.TopoDS.TopoDS_Vertex.getCPtr(V1), OCC.TopoDS.TopoDS_Vertex.getCPtr(V2), OCC.TopoDS.TopoDS_Vertex.getCPtr(V3), OCC.TopoDS.TopoDS_Vertex.getCPtr(V4), Close), true) {
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public BRepBuilderAPI_MakePolygon(OCC.TopoDS.TopoDS_Vertex V1,OCC.TopoDS.TopoDS_Vertex V2,OCC.TopoDS.TopoDS_Vertex V3,OCC.TopoDS.TopoDS_Vertex V4) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BRepBuilderAPI_MakePolygon__SWIG_10(OCC.TopoDS.TopoDS_Vertex.getCPtr(V1), OCC.TopoDS.TopoDS_Vertex.getCPtr(V2), OCC.TopoDS.TopoDS_Vertex.getCPtr(V3), OCC.TopoDS.TopoDS_Vertex.getCPtr(V4)), true) {
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Appends to the builder that swigCPtr already points at; the two Add overloads differ
        /// only in whether a point or an existing vertex is passed.
        /// </summary>
        public void Add(OCC.gp.gp_Pnt P) {
            OCC.SWIG.OCCwrapCSharpPINVOKE.BRepBuilderAPI_MakePolygon_Add__SWIG_0(swigCPtr, OCC.gp.gp_Pnt.getCPtr(P));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public void Add(OCC.TopoDS.TopoDS_Vertex V) {
            OCC.SWIG.OCCwrapCSharpPINVOKE.BRepBuilderAPI_MakePolygon_Add__SWIG_1(swigCPtr, OCC.TopoDS.TopoDS_Vertex.getCPtr(V));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Returns the native result as-is; the pending-exception check runs before the return, so
        /// a failed native call throws rather than yielding the value.
        /// </summary>
        public bool Added() {
            bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.BRepBuilderAPI_MakePolygon_Added(swigCPtr);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Acts on the native builder in place; like Add, it returns nothing, so a failure surfaces
        /// only as the rethrown pending exception.
        /// </summary>
        public void Close() {
            OCC.SWIG.OCCwrapCSharpPINVOKE.BRepBuilderAPI_MakePolygon_Close(swigCPtr);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Wraps the returned pointer with ownership true, so each call yields a separate wrapper
        /// whose Dispose deletes the native vertex it was given.
        /// </summary>
        public OCC.TopoDS.TopoDS_Vertex FirstVertex() {
            OCC.TopoDS.TopoDS_Vertex ret = new OCC.TopoDS.TopoDS_Vertex(OCC.SWIG.OCCwrapCSharpPINVOKE.BRepBuilderAPI_MakePolygon_FirstVertex(swigCPtr), true);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public OCC.TopoDS.TopoDS_Vertex LastVertex() {
            OCC.TopoDS.TopoDS_Vertex ret = new OCC.TopoDS.TopoDS_Vertex(OCC.SWIG.OCCwrapCSharpPINVOKE.BRepBuilderAPI_MakePolygon_LastVertex(swigCPtr), true);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Edge and Wire follow the same pattern: the result wrapper owns, and later deletes, what
        /// the native call returned.
        /// </summary>
        public OCC.TopoDS.TopoDS_Edge Edge() {
            OCC.TopoDS.TopoDS_Edge ret = new OCC.TopoDS.TopoDS_Edge(OCC.SWIG.OCCwrapCSharpPINVOKE.BRepBuilderAPI_MakePolygon_Edge(swigCPtr), true);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public OCC.TopoDS.TopoDS_Wire Wire() {
            OCC.TopoDS.TopoDS_Wire ret = new OCC.TopoDS.TopoDS_Wire(OCC.SWIG.OCCwrapCSharpPINVOKE.BRepBuilderAPI_MakePolygon_Wire(swigCPtr), true);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

    }
}
