/*
 * Wraps a native triangulation type derived from Poly_Triangulation that carries extra data from a
 * mesh file: an attached RWMesh_TriangulationReader, a degenerated-triangle count, an edge index
 * table and deferred node and triangle counts. Each method passes swigCPtr and its arguments to a
 * matching native entry point, then rethrows any pending SWIG exception. The reader link pairs
 * with RWMesh_TriangulationReader.Load, which takes such a source as its input mesh and fills a
 * separate Poly_Triangulation.
 */
namespace OCC.RWMesh {
    /// <summary>
    /// Triangulation that carries additional data read from the file.
    /// 
    /// The class provides:
    ///   - Additional data for deferred loading (non-embedded triangulation).
    ///   - Number of degenerated triangles.
    ///   - Shared internal edges.
    /// </summary>
    public class RWMesh_TriangulationSource : Poly.Poly_Triangulation {
        /// <summary>
        /// Wraps an existing native pointer; cMemoryOwn is passed to Poly_Triangulation to decide
        /// who releases it.
        /// </summary>
        public RWMesh_TriangulationSource(System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {}

        protected override void disposeUnused() {}
        private void ensureTransientInheritance(){ checkTransientInheritance(); }

        /// <summary>
        /// Static, so the name is available without an instance.
        /// </summary>
        public static string get_type_name() {
            string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.RWMesh_TriangulationSource_get_type_name();
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Creates a new native object and takes ownership of it.
        /// </summary>
        public RWMesh_TriangulationSource() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_RWMesh_TriangulationSource(), true) {
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Each call builds a new wrapper with ownership true around the reader pointer returned by
        /// native code.
        /// </summary>
        public RWMesh_TriangulationReader Reader() {
            RWMesh_TriangulationReader ret = new OCC.RWMesh.RWMesh_TriangulationReader(OCC.SWIG.OCCwrapCSharpPINVOKE.RWMesh_TriangulationSource_Reader(swigCPtr), true);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public void SetReader(RWMesh_TriangulationReader theReader) {
            // The reader is passed through Standard_Transient.getCPtr, the same base conversion
            // Load uses for its mesh arguments.
            OCC.SWIG.OCCwrapCSharpPINVOKE.RWMesh_TriangulationSource_SetReader(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theReader));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Read from the native object on each call; nothing is cached here.
        /// </summary>
        public int DegeneratedTriNb() {
            int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.RWMesh_TriangulationSource_DegeneratedTriNb(swigCPtr);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Returns a plain int, obtained the same way as DegeneratedTriNb.
        /// </summary>
        public int ChangeDegeneratedTriNb() {
            int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.RWMesh_TriangulationSource_ChangeDegeneratedTriNb(swigCPtr);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public int NbEdges() {
            int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.RWMesh_TriangulationSource_NbEdges(swigCPtr);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// theIndex is not checked in C#; it goes to native code as given.
        /// </summary>
        public int Edge(int theIndex) {
            int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.RWMesh_TriangulationSource_Edge(swigCPtr, theIndex);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public void SetEdge(int theIndex, int theEdge) {
            // Both index and edge value are forwarded unchanged, with no range check on this side.
            OCC.SWIG.OCCwrapCSharpPINVOKE.RWMesh_TriangulationSource_SetEdge(swigCPtr, theIndex, theEdge);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public void SetNbDeferredNodes(int theNbNodes) {
            // The count is forwarded without validation in C#, so zero or negative values reach
            // native code as given.
            OCC.SWIG.OCCwrapCSharpPINVOKE.RWMesh_TriangulationSource_SetNbDeferredNodes(swigCPtr, theNbNodes);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public void SetNbDeferredTriangles(int theNbTris) {
            // Like SetNbDeferredNodes, a single forwarded int with no checks in C#.
            OCC.SWIG.OCCwrapCSharpPINVOKE.RWMesh_TriangulationSource_SetNbDeferredTriangles(swigCPtr, theNbTris);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public TColStd.TColStd_Array1OfInteger InternalEdges() {
            // Built with cMemoryOwn false and handed this object, because the array belongs to the
            // native triangulation; the wrapper must not be used to free it.
            TColStd.TColStd_Array1OfInteger ret = new OCC.TColStd.TColStd_Array1OfInteger(OCC.SWIG.OCCwrapCSharpPINVOKE.RWMesh_TriangulationSource_InternalEdges(swigCPtr), false, this);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public void ResizeEdges(int theNbEdges, bool theToCopyOld) {
            // Both the new size and the theToCopyOld flag are forwarded as given; the resize
            // itself happens on the native side.
            OCC.SWIG.OCCwrapCSharpPINVOKE.RWMesh_TriangulationSource_ResizeEdges(swigCPtr, theNbEdges, theToCopyOld);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public static RWMesh_TriangulationSource DownCast(Standard.Standard_Transient T) {
            // Wraps the pointer from the native cast with ownership true, giving a new wrapper per
            // call.
            RWMesh_TriangulationSource ret = new OCC.RWMesh.RWMesh_TriangulationSource(OCC.SWIG.OCCwrapCSharpPINVOKE.RWMesh_TriangulationSource_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public static Standard.Standard_Type TypeOf() {
            // Static; the returned type descriptor wrapper owns its native object.
            Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.RWMesh_TriangulationSource_TypeOf(), true);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

    }
}
