/*
 * Exposes a native mesh-file reader to C# through P/Invoke. Every method passes swigCPtr and its
 * arguments to a matching OCCwrapCSharpPINVOKE entry point, checks SWIGPendingException, and
 * rethrows any error the native side recorded before returning. Reader settings (file name,
 * coordinate-system converter, double precision, degenerate skipping, debug output) live only on
 * the native object and are reached through paired getters and setters. Load then fills a
 * Poly_Triangulation from a RWMesh_TriangulationSource through a given file-system handle. The
 * nested LoadingStatistic wraps a separate native counters object and manages its own pointer,
 * ownership flag and disposal.
 */
namespace OCC.RWMesh {
    /// <summary>
    /// Root tool for reading mesh (triangulation) from the file.
    /// The purpose of this class is unified interaction with various mesh formats.
    /// </summary>
    public class RWMesh_TriangulationReader : Standard.Standard_Transient {
        /// <summary>
        /// Wraps an existing native pointer and creates no native object; cMemoryOwn tells the base
        /// class whether this wrapper is responsible for releasing that object.
        /// </summary>
        public RWMesh_TriangulationReader(System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
            
        }

        protected override void disposeUnused() {}
        private void ensureTransientInheritance(){ checkTransientInheritance(); }

        /// <summary>
        /// Static, so the type name can be fetched without any reader instance.
        /// </summary>
        public static string get_type_name() {
            string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.RWMesh_TriangulationReader_get_type_name();
            // A native call cannot throw across P/Invoke, so errors are parked in
            // SWIGPendingException; checking it right after the call turns them into a .NET
            // exception before a possibly meaningless ret is returned, and every method below
            // repeats this step.
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public TCollection.TCollection_AsciiString FileName() {
            // The string wrapper is built with ownership true, so it is responsible for releasing
            // the native string it receives.
            TCollection.TCollection_AsciiString ret = new OCC.TCollection.TCollection_AsciiString(OCC.SWIG.OCCwrapCSharpPINVOKE.RWMesh_TriangulationReader_FileName(swigCPtr), true);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public void SetFileName(TCollection.TCollection_AsciiString theFileName) {
            // Only the native pointer of theFileName crosses to native code; the C# wrapper is not
            // stored by this reader.
            OCC.SWIG.OCCwrapCSharpPINVOKE.RWMesh_TriangulationReader_SetFileName(swigCPtr, TCollection.TCollection_AsciiString.getCPtr(theFileName));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public RWMesh_CoordinateSystemConverter CoordinateSystemConverter() {
            // Built with cMemoryOwn false and handed this reader, because the converter belongs to
            // the native reader; the returned wrapper must not be used to release it.
            RWMesh_CoordinateSystemConverter ret = new RWMesh_CoordinateSystemConverter(OCC.SWIG.OCCwrapCSharpPINVOKE.RWMesh_TriangulationReader_CoordinateSystemConverter(swigCPtr), false, this);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public void SetCoordinateSystemConverter(RWMesh_CoordinateSystemConverter theConverter) {
            // Passes the converter's native pointer through its own getCPtr; nothing is kept on
            // the C# side.
            OCC.SWIG.OCCwrapCSharpPINVOKE.RWMesh_TriangulationReader_SetCoordinateSystemConverter(swigCPtr, RWMesh_CoordinateSystemConverter.getCPtr(theConverter));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// The flag is read from the native object on every call and not cached in C#, so it
        /// reflects the latest SetDoublePrecision made through any wrapper of the same native
        /// reader.
        /// </summary>
        public bool IsDoublePrecision() {
            bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.RWMesh_TriangulationReader_IsDoublePrecision(swigCPtr);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public void SetDoublePrecision(bool theIsDouble) {
            OCC.SWIG.OCCwrapCSharpPINVOKE.RWMesh_TriangulationReader_SetDoublePrecision(swigCPtr, theIsDouble);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Read on every call from the native object, like the other flag getters here.
        /// </summary>
        public bool ToSkipDegenerates() {
            bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.RWMesh_TriangulationReader_ToSkipDegenerates(swigCPtr);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public void SetToSkipDegenerates(bool theToSkip) {
            OCC.SWIG.OCCwrapCSharpPINVOKE.RWMesh_TriangulationReader_SetToSkipDegenerates(swigCPtr, theToSkip);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// No C# field backs this flag; the getter and SetToPrintDebugMessages both go straight to
        /// native code.
        /// </summary>
        public bool ToPrintDebugMessages() {
            bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.RWMesh_TriangulationReader_ToPrintDebugMessages(swigCPtr);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public void SetToPrintDebugMessages(bool theToPrint) {
            OCC.SWIG.OCCwrapCSharpPINVOKE.RWMesh_TriangulationReader_SetToPrintDebugMessages(swigCPtr, theToPrint);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// StartStatistic, StopStatistic and PrintStatistic take no arguments and return nothing;
        /// whatever they do happens on the native side, and failures surface only through the
        /// pending-exception check.
        /// </summary>
        public void StartStatistic() {
            OCC.SWIG.OCCwrapCSharpPINVOKE.RWMesh_TriangulationReader_StartStatistic(swigCPtr);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public void StopStatistic() {
            OCC.SWIG.OCCwrapCSharpPINVOKE.RWMesh_TriangulationReader_StopStatistic(swigCPtr);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public void PrintStatistic() {
            OCC.SWIG.OCCwrapCSharpPINVOKE.RWMesh_TriangulationReader_PrintStatistic(swigCPtr);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Loads mesh data from file
        /// </summary>
        public bool Load(RWMesh_TriangulationSource theSourceMesh, Poly.Poly_Triangulation theDestMesh, OCC.SWIG.SWIGTYPE_p_opencascade__handleT_OSD_FileSystem_t theFileSystem) {
            // Only native pointers of the three arguments are passed; the result is the native
            // success flag, and a recorded native error is thrown rather than returned as false.
            bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.RWMesh_TriangulationReader_Load(swigCPtr, Standard.Standard_Transient.getCPtr(theSourceMesh), Standard.Standard_Transient.getCPtr(theDestMesh), OCC.SWIG.SWIGTYPE_p_opencascade__handleT_OSD_FileSystem_t.getCPtr(theFileSystem));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public static RWMesh_TriangulationReader DownCast(Standard.Standard_Transient T) {
            // Wraps the pointer from the native cast with ownership true, so each call produces a
            // new wrapper that is responsible for its own reference.
            RWMesh_TriangulationReader ret = new OCC.RWMesh.RWMesh_TriangulationReader(OCC.SWIG.OCCwrapCSharpPINVOKE.RWMesh_TriangulationReader_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public static Standard.Standard_Type TypeOf() {
            // Static; the returned type descriptor wrapper owns its native object.
            Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.RWMesh_TriangulationReader_TypeOf(), true);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
    /// <summary>
    /// Nested wrapper for native loading counters; it has no transient base class, so it keeps its
    /// native pointer in swigCPtr and frees it itself through Dispose or the finalizer.
    /// </summary>
    public class LoadingStatistic : System.IDisposable {
        /// <summary>
        /// HandleRef ties the native pointer to this wrapper so the garbage collector keeps the
        /// wrapper alive while a native call is using the pointer.
        /// </summary>
        private System.Runtime.InteropServices.HandleRef swigCPtr;
        /// <summary>
        /// True only while this wrapper is responsible for deleting the native object; Dispose
        /// clears it before deleting so the delete happens at most once.
        /// </summary>
        protected bool swigCMemOwn;

        internal LoadingStatistic(System.IntPtr cPtr, bool cMemoryOwn) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
        }

        /// <summary>
        /// A null obj becomes a zero handle, so callers can pass null through to native code
        /// without a NullReferenceException here.
        /// </summary>
        internal static System.Runtime.InteropServices.HandleRef getCPtr(RWMesh_TriangulationReader.LoadingStatistic obj) {
            return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
        }

        /// <summary>
        /// Runs only when Dispose was never called, since Dispose suppresses finalization; it
        /// releases an owned native object that would otherwise be left behind.
        /// </summary>
        ~LoadingStatistic() {
            Dispose();
        }

        public virtual void Dispose() {
            // The lock serialises concurrent Dispose calls on the same wrapper so the ownership
            // check and delete cannot interleave.
            lock(this) {
                // A zero handle means already disposed or never set, so a repeated Dispose only
                // suppresses finalization again.
                if (swigCPtr.Handle != System.IntPtr.Zero) {
                    if (swigCMemOwn) {
                        swigCMemOwn = false;
                        OCC.SWIG.OCCwrapCSharpPINVOKE.delete_RWMesh_TriangulationReader_LoadingStatistic(swigCPtr);
                    }
                    // The handle is cleared whether or not the memory was owned, so the check
                    // above treats both cases as disposed next time.
                    swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
                }
                System.GC.SuppressFinalize(this);
            }
        }
        /// <summary>
        /// Creates a fresh native statistics object and takes ownership, so Dispose or the
        /// finalizer deletes it.
        /// </summary>
        public LoadingStatistic() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_RWMesh_TriangulationReader_LoadingStatistic(), true) {
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Forwards to native code; no counter values are held in C# to clear.
        /// </summary>
        public void Reset() {
            OCC.SWIG.OCCwrapCSharpPINVOKE.RWMesh_TriangulationReader_LoadingStatistic_Reset(swigCPtr);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Overload with a prefix string; the parameterless version below calls a separate native
        /// entry point.
        /// </summary>
        public void PrintStatistic(TCollection.TCollection_AsciiString thePrefix) {
            OCC.SWIG.OCCwrapCSharpPINVOKE.RWMesh_TriangulationReader_LoadingStatistic_PrintStatistic__SWIG_0(swigCPtr, TCollection.TCollection_AsciiString.getCPtr(thePrefix));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public void PrintStatistic() {
            OCC.SWIG.OCCwrapCSharpPINVOKE.RWMesh_TriangulationReader_LoadingStatistic_PrintStatistic__SWIG_1(swigCPtr);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Each get and set goes to the native field on every access; no value is cached in C#, so
        /// reads always see the native object's current state.
        /// </summary>
        public int ExpectedNodesNb {
            get {
                int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.RWMesh_TriangulationReader_LoadingStatistic_ExpectedNodesNb_get(swigCPtr);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            } 
            set {
                OCC.SWIG.OCCwrapCSharpPINVOKE.RWMesh_TriangulationReader_LoadingStatistic_ExpectedNodesNb_set(swigCPtr, value);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }
        }

        /// <summary>
        /// Same direct get/set pattern as ExpectedNodesNb, backed by its own native field.
        /// </summary>
        public int LoadedNodesNb {
            get {
                int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.RWMesh_TriangulationReader_LoadingStatistic_LoadedNodesNb_get(swigCPtr);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            } 
            set {
                OCC.SWIG.OCCwrapCSharpPINVOKE.RWMesh_TriangulationReader_LoadingStatistic_LoadedNodesNb_set(swigCPtr, value);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }
        }

        /// <summary>
        /// Like the node counters, this int is read and written on the native side only.
        /// </summary>
        public int ExpectedTrianglesNb {
            get {
                int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.RWMesh_TriangulationReader_LoadingStatistic_ExpectedTrianglesNb_get(swigCPtr);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            } 
            set {
                OCC.SWIG.OCCwrapCSharpPINVOKE.RWMesh_TriangulationReader_LoadingStatistic_ExpectedTrianglesNb_set(swigCPtr, value);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }
        }

        /// <summary>
        /// Separate native field from LoadedTrianglesNb; each is read and written independently.
        /// </summary>
        public int DegeneratedTrianglesNb {
            get {
                int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.RWMesh_TriangulationReader_LoadingStatistic_DegeneratedTrianglesNb_get(swigCPtr);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            } 
            set {
                OCC.SWIG.OCCwrapCSharpPINVOKE.RWMesh_TriangulationReader_LoadingStatistic_DegeneratedTrianglesNb_set(swigCPtr, value);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }
        }

        /// <summary>
        /// Last counter; the same pending-exception check follows both the read and the write.
        /// </summary>
        public int LoadedTrianglesNb {
            get {
                int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.RWMesh_TriangulationReader_LoadingStatistic_LoadedTrianglesNb_get(swigCPtr);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            } 
            set {
                OCC.SWIG.OCCwrapCSharpPINVOKE.RWMesh_TriangulationReader_LoadingStatistic_LoadedTrianglesNb_set(swigCPtr, value);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }
        }

    }

    }
}
