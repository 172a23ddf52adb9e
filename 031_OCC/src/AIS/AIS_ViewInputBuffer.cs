/*
 * Wraps a native view-input buffer so managed code can record pending view events: a gesture flag,
 * zoom actions, orientation, highlight, selection, panning, dragging, orbit rotation, view
 * rotation and Z rotation. Those events are held in eight nested parameter blocks. Every wrapper
 * pairs a native address with an ownership flag. Public constructors allocate and own native
 * memory, while property getters hand back non-owning wrappers around addresses the native side
 * returns. Each property accessor and Reset makes one native call and then rethrows any exception
 * the native side left pending. Disposing an owning wrapper frees its native object exactly once.
 */
namespace OCC.AIS {
    using System;
    using System.Runtime.InteropServices;
    
    /// <summary>
    /// Data holder for view input events, to be processed at a later time.<br />
    /// Typically used with asynchronous event processing, for example when sending events
    /// from network (remote client) or when custom events are dispatched from non-UI thread.
    /// </summary>
    public class AIS_ViewInputBuffer : global::System.IDisposable {
        /// <summary>
        /// Pairs the native address with this wrapper so the garbage collector cannot reclaim the
        /// wrapper while a native call that uses the handle is running. Every property and Reset
        /// passes it unchanged to the native side, and Dispose replaces it with a zero handle.
        /// </summary>
        private global::System.Runtime.InteropServices.HandleRef swigCPtr;
        /// <summary>
        /// True only when this wrapper is responsible for deleting the native object. The public
        /// constructor sets it to true, and Dispose clears it before deleting so the delete can
        /// happen at most once. It is protected, so a derived type can read or change it.
        /// </summary>
        protected bool swigCMemOwn;
        
        /// <summary>
        /// Adopts an existing native address as is. Pass true only when nothing else will delete
        /// that object; otherwise Dispose or the finalizer would free memory another owner still
        /// uses. A zero address is accepted and gives a wrapper whose Dispose does nothing native.
        /// </summary>
        internal AIS_ViewInputBuffer(global::System.IntPtr cPtr, bool cMemoryOwn) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
        }
        
        internal static global::System.Runtime.InteropServices.HandleRef getCPtr(AIS_ViewInputBuffer obj) {
            // A null wrapper maps to a zero handle instead of throwing, which is how the block
            // setters of this class forward a null argument to native code.
            return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
        }
        
        /// <summary>
        /// Destructor.
        /// </summary>
        ~AIS_ViewInputBuffer() {
            // Runs the same release path as an explicit Dispose. An owning wrapper that is never
            // disposed still frees its native object when collected; a non-owning one only has its
            // handle cleared.
            Dispose();
        }
        
        /// <summary>
        /// Safe to call repeatedly. On an owning wrapper the first call deletes the native object
        /// and zeroes the handle, and every later call finds a zero handle and only suppresses
        /// finalization. Example: create with the public constructor, call Dispose twice, and
        /// exactly one native delete is issued.
        /// </summary>
        public virtual void Dispose() {
            // Locking on the instance keeps two threads that call Dispose together from both
            // seeing a nonzero handle and both deleting.
            lock(this) {
                if ((swigCPtr.Handle != global::System.IntPtr.Zero)) {
                    if (swigCMemOwn) {
                        // The flag is cleared before the native delete, so even if control
                        // re-enters this method the same object is never deleted twice.
                        swigCMemOwn = false;
                        OCC.SWIG.OCCwrapCSharpPINVOKE.delete_AIS_ViewInputBuffer(swigCPtr);
                    }
                    // The handle is zeroed for non-owning wrappers too, so the wrapper stops
                    // pointing at memory it only borrowed. Any property used afterwards passes a
                    // zero handle to native code.
                    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
                }
                // This runs on every call, including the ones that find nothing to release, so the
                // finalizer never repeats work an explicit Dispose already did.
                global::System.GC.SuppressFinalize(this);
            }
        }
        
        /// <summary>
        /// Flag for new gesture in one frame.
        /// </summary>
        public bool IsNewGesture {
            set {
                // The flag goes straight into native memory and is not cached on the managed side,
                // so a later read always asks the native buffer.
                OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_ViewInputBuffer_IsNewGesture_set(swigCPtr, value);
                // The pending-exception check follows the native call so that an error recorded by
                // native code surfaces as a managed exception from this setter, not from some
                // later unrelated call.
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            } 
            get {
                // The value is read before the exception check. If the native side reported an
                // error, the value is discarded and the exception propagates instead.
                bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_ViewInputBuffer_IsNewGesture_get(swigCPtr);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            } 
        }
        
        /// <summary>
        /// Zoom actions.
        /// </summary>
        public NCollection.NCollection_Sequence_Aspect_ScrollDelta ZoomActions {
            set {
                // Sends the sequence's handle to native code, and a null sequence becomes a zero
                // handle. The managed sequence object is not stored in any field of this wrapper,
                // and its ownership flag is left unchanged.
                OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_ViewInputBuffer_ZoomActions_set(swigCPtr, NCollection.NCollection_Sequence_Aspect_ScrollDelta.getCPtr(value));
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            } 
            get {
                // Every read asks native code for the address again and builds a new managed
                // wrapper, so two reads return two distinct managed objects.
                global::System.IntPtr cPtr = OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_ViewInputBuffer_ZoomActions_get(swigCPtr);
                // The wrapper is created with ownership false, so disposing the returned sequence
                // never frees native memory. It holds no reference back to this buffer, so nothing
                // in it keeps this buffer alive while the sequence is in use.
                NCollection.NCollection_Sequence_Aspect_ScrollDelta ret = (cPtr == global::System.IntPtr.Zero) ? null : new NCollection.NCollection_Sequence_Aspect_ScrollDelta(cPtr, false);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            } 
        }
        
        /// <summary>
        /// Orientation event.
        /// </summary>
        public AIS_ViewInputBuffer._orientation Orientation {
            set {
                // Forwards the orientation block by its handle. The argument keeps its own
                // ownership flag, so an _orientation made with its public constructor is still
                // freed by its own Dispose or finalizer.
                OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_ViewInputBuffer_Orientation_set(swigCPtr, AIS_ViewInputBuffer._orientation.getCPtr(value));
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            } 
            get {
                // A zero address becomes null. Any other address is wrapped without ownership, and
                // reading ToFitAll or ViewOrient on the result goes through that address.
                global::System.IntPtr cPtr = OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_ViewInputBuffer_Orientation_get(swigCPtr);
                AIS_ViewInputBuffer._orientation ret = (cPtr == global::System.IntPtr.Zero) ? null : new AIS_ViewInputBuffer._orientation(cPtr, false);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            } 
        }
        
        /// <summary>
        /// Move event.
        /// </summary>
        public AIS_ViewInputBuffer._highlighting MoveTo {
            set {
                // Stores the highlight parameters for a move event. This class does no null check
                // of its own, so a null argument reaches native code as a zero handle.
                OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_ViewInputBuffer_MoveTo_set(swigCPtr, AIS_ViewInputBuffer._highlighting.getCPtr(value));
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            } 
            get {
                // Each read builds a new non-owning _highlighting. Setting its Point or ToHilight
                // writes through the returned native address rather than into a managed copy.
                global::System.IntPtr cPtr = OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_ViewInputBuffer_MoveTo_get(swigCPtr);
                AIS_ViewInputBuffer._highlighting ret = (cPtr == global::System.IntPtr.Zero) ? null : new AIS_ViewInputBuffer._highlighting(cPtr, false);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            } 
        }
        
        /// <summary>
        /// Selection event.
        /// </summary>
        public AIS_ViewInputBuffer._selection Selection {
            set {
                // Follows the same pattern as the other block setters: the _selection handle goes
                // to native code, and then the pending-exception check runs.
                OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_ViewInputBuffer_Selection_set(swigCPtr, AIS_ViewInputBuffer._selection.getCPtr(value));
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            } 
            get {
                global::System.IntPtr cPtr = OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_ViewInputBuffer_Selection_get(swigCPtr);
                // The result does not own its memory. Reading Points on it yields a second
                // non-owning wrapper derived from this one, so disposing either of them frees
                // nothing native.
                AIS_ViewInputBuffer._selection ret = (cPtr == global::System.IntPtr.Zero) ? null : new AIS_ViewInputBuffer._selection(cPtr, false);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            } 
        }
        
        /// <summary>
        /// Panning with mouse event.
        /// </summary>
        public AIS_ViewInputBuffer._panningParams Panning {
            set {
                // Forwards the panning parameters by handle; a null argument is sent as a zero
                // handle.
                OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_ViewInputBuffer_Panning_set(swigCPtr, AIS_ViewInputBuffer._panningParams.getCPtr(value));
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            } 
            get {
                global::System.IntPtr cPtr = OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_ViewInputBuffer_Panning_get(swigCPtr);
                // Returns a non-owning _panningParams, or null for a zero address. Its Delta and
                // PointStart are in turn non-owning Vec2i wrappers.
                AIS_ViewInputBuffer._panningParams ret = (cPtr == global::System.IntPtr.Zero) ? null : new AIS_ViewInputBuffer._panningParams(cPtr, false);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            } 
        }
        
        /// <summary>
        /// Dragging event.
        /// </summary>
        public AIS_ViewInputBuffer._draggingParams Dragging {
            set {
                // Sends the dragging block by handle. The five dragging flags inside it are
                // separate native values, and this setter does not reconcile them.
                OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_ViewInputBuffer_Dragging_set(swigCPtr, AIS_ViewInputBuffer._draggingParams.getCPtr(value));
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            } 
            get {
                global::System.IntPtr cPtr = OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_ViewInputBuffer_Dragging_get(swigCPtr);
                // Each read wraps the returned address anew without ownership, so keep the
                // returned object only as long as this buffer is in use.
                AIS_ViewInputBuffer._draggingParams ret = (cPtr == global::System.IntPtr.Zero) ? null : new AIS_ViewInputBuffer._draggingParams(cPtr, false);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            } 
        }
        
        /// <summary>
        /// Orbit rotation event.
        /// </summary>
        public AIS_ViewInputBuffer._orbitRotation OrbitRotation {
            set {
                // Forwards the orbit block by handle. Its points are double-precision vectors,
                // unlike the integer points of the panning and dragging blocks.
                OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_ViewInputBuffer_OrbitRotation_set(swigCPtr, AIS_ViewInputBuffer._orbitRotation.getCPtr(value));
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            } 
            get {
                global::System.IntPtr cPtr = OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_ViewInputBuffer_OrbitRotation_get(swigCPtr);
                // A zero address gives null. Otherwise the result is a non-owning _orbitRotation
                // whose setters write through the returned address.
                AIS_ViewInputBuffer._orbitRotation ret = (cPtr == global::System.IntPtr.Zero) ? null : new AIS_ViewInputBuffer._orbitRotation(cPtr, false);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            } 
        }
        
        /// <summary>
        /// View rotation event.
        /// </summary>
        public AIS_ViewInputBuffer._viewRotation ViewRotation {
            set {
                // Sends the view-rotation block by handle, following the same rules as
                // OrbitRotation.
                OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_ViewInputBuffer_ViewRotation_set(swigCPtr, AIS_ViewInputBuffer._viewRotation.getCPtr(value));
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            } 
            get {
                global::System.IntPtr cPtr = OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_ViewInputBuffer_ViewRotation_get(swigCPtr);
                // Returns a non-owning _viewRotation, or null for a zero address, and builds a new
                // managed object on each read.
                AIS_ViewInputBuffer._viewRotation ret = (cPtr == global::System.IntPtr.Zero) ? null : new AIS_ViewInputBuffer._viewRotation(cPtr, false);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            } 
        }
        
        /// <summary>
        /// Z-rotation event.
        /// </summary>
        public AIS_ViewInputBuffer._zrotateParams ZRotate {
            set {
                // Forwards the Z-rotation block by handle; a null argument becomes a zero handle.
                OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_ViewInputBuffer_ZRotate_set(swigCPtr, AIS_ViewInputBuffer._zrotateParams.getCPtr(value));
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            } 
            get {
                global::System.IntPtr cPtr = OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_ViewInputBuffer_ZRotate_get(swigCPtr);
                // Returns a non-owning _zrotateParams, or null for a zero address. Disposing it
                // only clears its own handle.
                AIS_ViewInputBuffer._zrotateParams ret = (cPtr == global::System.IntPtr.Zero) ? null : new AIS_ViewInputBuffer._zrotateParams(cPtr, false);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            } 
        }
        
        /// <summary>
        /// Default constructor.
        /// </summary>
        public AIS_ViewInputBuffer() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_AIS_ViewInputBuffer(), true) {
            // The chained constructor allocates a native buffer and records ownership as true, so
            // this instance frees it through Dispose or the finalizer. The exception check runs
            // only after the wrapper fields are set.
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        
        /// <summary>
        /// Remove all buffered events.
        /// </summary>
        public void Reset() {
            // Asks the native buffer to drop its buffered events. Unlike Dispose, this leaves the
            // handle and ownership flag untouched, so the buffer stays usable. Managed wrappers
            // obtained earlier from the getters are not changed by this call.
            OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_ViewInputBuffer_Reset(swigCPtr);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        
        /// <summary>
        /// Parameters for orientation event.
        /// </summary>
        public class _orientation : global::System.IDisposable {
            /// <summary>
            /// Holds the address of this orientation block. For an instance from the Orientation
            /// getter, it is whatever address that getter returned.
            /// </summary>
            private global::System.Runtime.InteropServices.HandleRef swigCPtr;
            /// <summary>
            /// True only for an instance created through the parameterless constructor of this
            /// type, as far as this file's callers go.
            /// </summary>
            protected bool swigCMemOwn;
            
            /// <summary>
            /// In this file, the parent's Orientation getter calls this with false and the
            /// parameterless constructor calls it with true.
            /// </summary>
            internal _orientation(global::System.IntPtr cPtr, bool cMemoryOwn) {
                swigCMemOwn = cMemoryOwn;
                swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
            }
            
            internal static global::System.Runtime.InteropServices.HandleRef getCPtr(AIS_ViewInputBuffer._orientation obj) {
                // Lets the parent's Orientation setter get this block's handle; a null block maps
                // to a zero handle.
                return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
            }
            
            ~_orientation() {
                // Releases through Dispose, so an undisposed owning block is freed when collected.
                Dispose();
            }
            
            /// <summary>
            /// Follows the same once-only release rule as the outer buffer but uses the orientation
            /// block's own native delete. Disposing a non-owning instance obtained from the
            /// Orientation getter only zeroes its handle.
            /// </summary>
            public virtual void Dispose() {
                lock(this) {
                    if ((swigCPtr.Handle != global::System.IntPtr.Zero)) {
                        if (swigCMemOwn) {
                            swigCMemOwn = false;
                            // Reached only when this wrapper owns the block, which here means it
                            // came from the parameterless constructor.
                            OCC.SWIG.OCCwrapCSharpPINVOKE.delete_AIS_ViewInputBuffer__orientation(swigCPtr);
                        }
                        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
                    }
                    global::System.GC.SuppressFinalize(this);
                }
            }
            
            /// <summary>
            /// Flag for fit all view.
            /// </summary>
            public bool ToFitAll {
                set {
                    // Writes the fit-all flag at this wrapper's native address. For an instance
                    // from the Orientation getter, the change lands at the address that getter
                    // returned.
                    OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_ViewInputBuffer__orientation_ToFitAll_set(swigCPtr, value);
                    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                } 
                get {
                    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_ViewInputBuffer__orientation_ToFitAll_get(swigCPtr);
                    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                    return ret;
                } 
            }
            
            /// <summary>
            /// Flag for selecting custom view orientation.
            /// </summary>
            public bool ToSetViewOrient {
                set {
                    // Like ToFitAll, this is an independent native flag. Setting it does not
                    // change ViewOrient or ToFitAll.
                    OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_ViewInputBuffer__orientation_ToSetViewOrient_set(swigCPtr, value);
                    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                } 
                get {
                    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_ViewInputBuffer__orientation_ToSetViewOrient_get(swigCPtr);
                    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                    return ret;
                } 
            }
            
            /// <summary>
            /// Selected view orientation.
            /// </summary>
            public OCC.V3d.V3d_TypeOfOrientation ViewOrient {
                set {
                    // The enum is sent as its underlying int. For example, a member whose value is
                    // 3 crosses as 3.
                    OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_ViewInputBuffer__orientation_ViewOrient_set(swigCPtr, (int)value);
                    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                } 
                get {
                    // Casting an int back to the enum does not check that it names a defined
                    // member, so an undefined value held natively comes back as an undefined enum
                    // value rather than an error.
                    OCC.V3d.V3d_TypeOfOrientation ret = (OCC.V3d.V3d_TypeOfOrientation)OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_ViewInputBuffer__orientation_ViewOrient_get(swigCPtr);
                    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                    return ret;
                } 
            }
            
            /// <summary>
            /// Default constructor.
            /// </summary>
            public _orientation() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_AIS_ViewInputBuffer__orientation(), true) {
                // Allocates a standalone native orientation block that this wrapper owns and frees
                // on Dispose or finalization.
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }
        }
        
        /// <summary>
        /// Parameters for highlight event.
        /// </summary>
        public class _highlighting : global::System.IDisposable {
            /// <summary>
            /// Holds the address of this highlight block, either owned or borrowed from the
            /// parent's MoveTo getter.
            /// </summary>
            private global::System.Runtime.InteropServices.HandleRef swigCPtr;
            protected bool swigCMemOwn;
            
            /// <summary>
            /// Called with false by the parent's MoveTo getter and with true by this type's
            /// parameterless constructor.
            /// </summary>
            internal _highlighting(global::System.IntPtr cPtr, bool cMemoryOwn) {
                swigCMemOwn = cMemoryOwn;
                swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
            }
            
            internal static global::System.Runtime.InteropServices.HandleRef getCPtr(AIS_ViewInputBuffer._highlighting obj) {
                // Used by the parent's MoveTo setter; null maps to a zero handle.
                return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
            }
            
            ~_highlighting() {
                Dispose();
            }
            
            /// <summary>
            /// Deletes the native highlight block only if this instance owns it. Repeated calls
            /// find a zero handle and skip the delete.
            /// </summary>
            public virtual void Dispose() {
                lock(this) {
                    if ((swigCPtr.Handle != global::System.IntPtr.Zero)) {
                        if (swigCMemOwn) {
                            swigCMemOwn = false;
                            OCC.SWIG.OCCwrapCSharpPINVOKE.delete_AIS_ViewInputBuffer__highlighting(swigCPtr);
                        }
                        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
                    }
                    global::System.GC.SuppressFinalize(this);
                }
            }
            
            /// <summary>
            /// Flag for point highlighting.
            /// </summary>
            public bool ToHilight {
                set {
                    // The flag is written to native memory at once. Nothing here ties it to Point,
                    // so each must be set separately.
                    OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_ViewInputBuffer__highlighting_ToHilight_set(swigCPtr, value);
                    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                } 
                get {
                    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_ViewInputBuffer__highlighting_ToHilight_get(swigCPtr);
                    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                    return ret;
                } 
            }
            
            /// <summary>
            /// Point for highlighting.
            /// </summary>
            public OCC.Graphic3d.Graphic3d_Vec2i Point {
                set {
                    // Forwards the Vec2i by handle; a null point becomes a zero handle. The
                    // managed vector is not stored in this wrapper.
                    OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_ViewInputBuffer__highlighting_Point_set(swigCPtr, OCC.Graphic3d.Graphic3d_Vec2i.getCPtr(value));
                    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                } 
                get {
                    // Returns a non-owning Vec2i, or null for a zero address. Changing the
                    // returned vector goes through that native address.
                    global::System.IntPtr cPtr = OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_ViewInputBuffer__highlighting_Point_get(swigCPtr);
                    OCC.Graphic3d.Graphic3d_Vec2i ret = (cPtr == global::System.IntPtr.Zero) ? null : new OCC.Graphic3d.Graphic3d_Vec2i(cPtr, false);
                    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                    return ret;
                } 
            }
            
            /// <summary>
            /// Default constructor.
            /// </summary>
            public _highlighting() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_AIS_ViewInputBuffer__highlighting(), true) {
                // Creates a standalone highlight block owned by this wrapper, ready to be assigned
                // to MoveTo.
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }
        }
        
        /// <summary>
        /// Parameters for selection event.
        /// </summary>
        public class _selection : global::System.IDisposable {
            private global::System.Runtime.InteropServices.HandleRef swigCPtr;
            protected bool swigCMemOwn;
            
            /// <summary>
            /// The parent's Selection getter passes false here, and the parameterless constructor
            /// passes true.
            /// </summary>
            internal _selection(global::System.IntPtr cPtr, bool cMemoryOwn) {
                swigCMemOwn = cMemoryOwn;
                swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
            }
            
            internal static global::System.Runtime.InteropServices.HandleRef getCPtr(AIS_ViewInputBuffer._selection obj) {
                // Supplies the handle the parent's Selection setter sends to native code; null
                // maps to a zero handle.
                return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
            }
            
            ~_selection() {
                Dispose();
            }
            
            /// <summary>
            /// Releases only this block. A non-owning instance is merely detached by zeroing its
            /// handle.
            /// </summary>
            public virtual void Dispose() {
                lock(this) {
                    if ((swigCPtr.Handle != global::System.IntPtr.Zero)) {
                        if (swigCMemOwn) {
                            swigCMemOwn = false;
                            OCC.SWIG.OCCwrapCSharpPINVOKE.delete_AIS_ViewInputBuffer__selection(swigCPtr);
                        }
                        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
                    }
                    global::System.GC.SuppressFinalize(this);
                }
            }
            
            /// <summary>
            /// Active selection tool.
            /// </summary>
            public AIS_ViewSelectionTool Tool {
                // The selection tool enum is sent as its int value, with no check here that the
                // value is a defined member.
                set {
                    OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_ViewInputBuffer__selection_Tool_set(swigCPtr, (int)value);
                    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                } 
                get {
                    // The native int is cast back without validation, so an unknown value yields
                    // an undefined AIS_ViewSelectionTool rather than an exception.
                    AIS_ViewSelectionTool ret = (AIS_ViewSelectionTool)OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_ViewInputBuffer__selection_Tool_get(swigCPtr);
                    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                    return ret;
                } 
            }
            
            /// <summary>
            /// Scheme for subsequent selection.
            /// </summary>
            public AIS_SelectionScheme Scheme {
                // Sent as an int just like Tool. Scheme and Tool are stored independently, and
                // this wrapper enforces no pairing between them.
                set {
                    OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_ViewInputBuffer__selection_Scheme_set(swigCPtr, (int)value);
                    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                } 
                get {
                    AIS_SelectionScheme ret = (AIS_SelectionScheme)OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_ViewInputBuffer__selection_Scheme_get(swigCPtr);
                    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                    return ret;
                } 
            }
            
            /// <summary>
            /// Points for selection.
            /// </summary>
            public NCollection.NCollection_Sequence_Graphic3d_Vec2i Points {
                set {
                    // Forwards the point sequence by handle; null becomes a zero handle. The
                    // managed sequence is not kept by this wrapper.
                    OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_ViewInputBuffer__selection_Points_set(swigCPtr, NCollection.NCollection_Sequence_Graphic3d_Vec2i.getCPtr(value));
                    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                } 
                get {
                    // Builds a new non-owning sequence wrapper on each read, or returns null for a
                    // zero address.
                    global::System.IntPtr cPtr = OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_ViewInputBuffer__selection_Points_get(swigCPtr);
                    NCollection.NCollection_Sequence_Graphic3d_Vec2i ret = (cPtr == global::System.IntPtr.Zero) ? null : new NCollection.NCollection_Sequence_Graphic3d_Vec2i(cPtr, false);
                    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                    return ret;
                } 
            }
            
            /// <summary>
            /// Flag to execute selection tool or just notification.
            /// </summary>
            public bool ToApplyTool {
                set {
                    // Another independent native flag. Changing it does not alter Tool, Scheme or
                    // Points.
                    OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_ViewInputBuffer__selection_ToApplyTool_set(swigCPtr, value);
                    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                } 
                get {
                    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_ViewInputBuffer__selection_ToApplyTool_get(swigCPtr);
                    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                    return ret;
                } 
            }
            
            /// <summary>
            /// Default constructor.
            /// </summary>
            public _selection() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_AIS_ViewInputBuffer__selection(), true) {
                // Allocates a standalone selection block owned by this wrapper.
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }
        }
        
        /// <summary>
        /// Panning parameters.
        /// </summary>
        public class _panningParams : global::System.IDisposable {
            private global::System.Runtime.InteropServices.HandleRef swigCPtr;
            protected bool swigCMemOwn;
            
            /// <summary>
            /// The parent's Panning getter uses false here, and the parameterless constructor uses
            /// true.
            /// </summary>
            internal _panningParams(global::System.IntPtr cPtr, bool cMemoryOwn) {
                swigCMemOwn = cMemoryOwn;
                swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
            }
            
            internal static global::System.Runtime.InteropServices.HandleRef getCPtr(AIS_ViewInputBuffer._panningParams obj) {
                return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
            }
            
            ~_panningParams() {
                Dispose();
            }
            
            /// <summary>
            /// Applies the same once-only release as the other blocks. Owning instances delete
            /// their panning block, and all instances end with a zero handle.
            /// </summary>
            public virtual void Dispose() {
                lock(this) {
                    if ((swigCPtr.Handle != global::System.IntPtr.Zero)) {
                        if (swigCMemOwn) {
                            swigCMemOwn = false;
                            OCC.SWIG.OCCwrapCSharpPINVOKE.delete_AIS_ViewInputBuffer__panningParams(swigCPtr);
                        }
                        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
                    }
                    global::System.GC.SuppressFinalize(this);
                }
            }
            
            /// <summary>
            /// Should we start panning.
            /// </summary>
            public bool ToStart {
                set {
                    // Written directly to native memory. ToStart and ToPan are separate flags, and
                    // setting one leaves the other as it was.
                    OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_ViewInputBuffer__panningParams_ToStart_set(swigCPtr, value);
                    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                } 
                get {
                    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_ViewInputBuffer__panningParams_ToStart_get(swigCPtr);
                    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                    return ret;
                } 
            }
            
            /// <summary>
            /// Panning start point.
            /// </summary>
            public OCC.Graphic3d.Graphic3d_Vec2i PointStart {
                set {
                    // Sends the start point by handle; a null vector is passed as a zero handle.
                    OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_ViewInputBuffer__panningParams_PointStart_set(swigCPtr, OCC.Graphic3d.Graphic3d_Vec2i.getCPtr(value));
                    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                } 
                get {
                    // Returns a non-owning Vec2i for the start point, or null when native code
                    // returns a zero address.
                    global::System.IntPtr cPtr = OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_ViewInputBuffer__panningParams_PointStart_get(swigCPtr);
                    OCC.Graphic3d.Graphic3d_Vec2i ret = (cPtr == global::System.IntPtr.Zero) ? null : new OCC.Graphic3d.Graphic3d_Vec2i(cPtr, false);
                    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                    return ret;
                } 
            }
            
            /// <summary>
            /// Flag to move camera (or just notification).
            /// </summary>
            public bool ToPan {
                set {
                    // Independent of ToStart and Delta. This wrapper does not require any of them
                    // to be set together.
                    OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_ViewInputBuffer__panningParams_ToPan_set(swigCPtr, value);
                    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                } 
                get {
                    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_ViewInputBuffer__panningParams_ToPan_get(swigCPtr);
                    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                    return ret;
                } 
            }
            
            /// <summary>
            /// Panning delta.
            /// </summary>
            public OCC.Graphic3d.Graphic3d_Vec2i Delta {
                set {
                    // Integer vector forwarded by handle; a null delta becomes a zero handle.
                    OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_ViewInputBuffer__panningParams_Delta_set(swigCPtr, OCC.Graphic3d.Graphic3d_Vec2i.getCPtr(value));
                    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                } 
                get {
                    // Each read wraps the returned address without ownership, so disposing the
                    // delta frees nothing.
                    global::System.IntPtr cPtr = OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_ViewInputBuffer__panningParams_Delta_get(swigCPtr);
                    OCC.Graphic3d.Graphic3d_Vec2i ret = (cPtr == global::System.IntPtr.Zero) ? null : new OCC.Graphic3d.Graphic3d_Vec2i(cPtr, false);
                    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                    return ret;
                } 
            }
            
            /// <summary>
            /// Default constructor.
            /// </summary>
            public _panningParams() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_AIS_ViewInputBuffer__panningParams(), true) {
                // Allocates a standalone panning block that this wrapper owns.
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }
        }
        
        /// <summary>
        /// Parameters for dragging event.
        /// </summary>
        public class _draggingParams : global::System.IDisposable {
            private global::System.Runtime.InteropServices.HandleRef swigCPtr;
            protected bool swigCMemOwn;
            
            /// <summary>
            /// Called with false by the parent's Dragging getter and with true by the parameterless
            /// constructor.
            /// </summary>
            internal _draggingParams(global::System.IntPtr cPtr, bool cMemoryOwn) {
                swigCMemOwn = cMemoryOwn;
                swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
            }
            
            internal static global::System.Runtime.InteropServices.HandleRef getCPtr(AIS_ViewInputBuffer._draggingParams obj) {
                return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
            }
            
            ~_draggingParams() {
                Dispose();
            }
            
            /// <summary>
            /// Deletes the dragging block only when owned. Later calls do nothing because the
            /// handle is already zero.
            /// </summary>
            public virtual void Dispose() {
                lock(this) {
                    if ((swigCPtr.Handle != global::System.IntPtr.Zero)) {
                        if (swigCMemOwn) {
                            swigCMemOwn = false;
                            OCC.SWIG.OCCwrapCSharpPINVOKE.delete_AIS_ViewInputBuffer__draggingParams(swigCPtr);
                        }
                        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
                    }
                    global::System.GC.SuppressFinalize(this);
                }
            }
            
            /// <summary>
            /// Should we start dragging.
            /// </summary>
            public bool ToStart {
                set {
                    // ToStart, ToConfirm, ToMove, ToStop and ToAbort are five separate native
                    // bools. Each setter writes only its own flag, and this wrapper does not stop
                    // several from being true at once.
                    OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_ViewInputBuffer__draggingParams_ToStart_set(swigCPtr, value);
                    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                } 
                get {
                    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_ViewInputBuffer__draggingParams_ToStart_get(swigCPtr);
                    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                    return ret;
                } 
            }
            
            /// <summary>
            /// Should we confirm dragging.
            /// </summary>
            public bool ToConfirm {
                set {
                    // Written on its own; it does not clear ToStart or any other dragging flag.
                    OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_ViewInputBuffer__draggingParams_ToConfirm_set(swigCPtr, value);
                    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                } 
                get {
                    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_ViewInputBuffer__draggingParams_ToConfirm_get(swigCPtr);
                    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                    return ret;
                } 
            }
            
            /// <summary>
            /// Should we move dragging (or just notification).
            /// </summary>
            public bool ToMove {
                set {
                    // Only this flag is changed. PointTo still has to be set separately for the
                    // new position.
                    OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_ViewInputBuffer__draggingParams_ToMove_set(swigCPtr, value);
                    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                } 
                get {
                    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_ViewInputBuffer__draggingParams_ToMove_get(swigCPtr);
                    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                    return ret;
                } 
            }
            
            /// <summary>
            /// Whether to stop dragging.
            /// </summary>
            public bool ToStop {
                set {
                    // Independent of ToAbort. Setting one leaves the other unchanged in native
                    // memory.
                    OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_ViewInputBuffer__draggingParams_ToStop_set(swigCPtr, value);
                    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                } 
                get {
                    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_ViewInputBuffer__draggingParams_ToStop_get(swigCPtr);
                    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                    return ret;
                } 
            }
            
            /// <summary>
            /// Should we abort dragging.
            /// </summary>
            public bool ToAbort {
                set {
                    // Written directly to native memory and not checked against ToStop here.
                    OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_ViewInputBuffer__draggingParams_ToAbort_set(swigCPtr, value);
                    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                } 
                get {
                    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_ViewInputBuffer__draggingParams_ToAbort_get(swigCPtr);
                    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                    return ret;
                } 
            }
            
            /// <summary>
            /// Dragging start point.
            /// </summary>
            public OCC.Graphic3d.Graphic3d_Vec2i PointStart {
                set {
                    // Integer start point forwarded by handle; null becomes a zero handle.
                    OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_ViewInputBuffer__draggingParams_PointStart_set(swigCPtr, OCC.Graphic3d.Graphic3d_Vec2i.getCPtr(value));
                    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                } 
                get {
                    // Non-owning wrapper for the start point, or null for a zero address.
                    global::System.IntPtr cPtr = OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_ViewInputBuffer__draggingParams_PointStart_get(swigCPtr);
                    OCC.Graphic3d.Graphic3d_Vec2i ret = (cPtr == global::System.IntPtr.Zero) ? null : new OCC.Graphic3d.Graphic3d_Vec2i(cPtr, false);
                    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                    return ret;
                } 
            }
            
            /// <summary>
            /// Dragging end point.
            /// </summary>
            public OCC.Graphic3d.Graphic3d_Vec2i PointTo {
                set {
                    // End point forwarded by handle. It is stored apart from PointStart, with no
                    // relation checked here.
                    OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_ViewInputBuffer__draggingParams_PointTo_set(swigCPtr, OCC.Graphic3d.Graphic3d_Vec2i.getCPtr(value));
                    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                } 
                get {
                    // Each read returns a new non-owning Vec2i, so two reads give two managed
                    // objects.
                    global::System.IntPtr cPtr = OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_ViewInputBuffer__draggingParams_PointTo_get(swigCPtr);
                    OCC.Graphic3d.Graphic3d_Vec2i ret = (cPtr == global::System.IntPtr.Zero) ? null : new OCC.Graphic3d.Graphic3d_Vec2i(cPtr, false);
                    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                    return ret;
                } 
            }
            
            /// <summary>
            /// Default constructor.
            /// </summary>
            public _draggingParams() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_AIS_ViewInputBuffer__draggingParams(), true) {
                // Allocates a standalone dragging block owned by this wrapper.
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }
        }
        
        /// <summary>
        /// Orbit rotation parameters.
        /// </summary>
        public class _orbitRotation : global::System.IDisposable {
            private global::System.Runtime.InteropServices.HandleRef swigCPtr;
            protected bool swigCMemOwn;
            
            /// <summary>
            /// The parent's OrbitRotation getter passes false, and the parameterless constructor
            /// passes true.
            /// </summary>
            internal _orbitRotation(global::System.IntPtr cPtr, bool cMemoryOwn) {
                swigCMemOwn = cMemoryOwn;
                swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
            }
            
            internal static global::System.Runtime.InteropServices.HandleRef getCPtr(AIS_ViewInputBuffer._orbitRotation obj) {
                return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
            }
            
            ~_orbitRotation() {
                Dispose();
            }
            
            /// <summary>
            /// Once-only release of the orbit block. A non-owning instance only has its handle
            /// zeroed.
            /// </summary>
            public virtual void Dispose() {
                lock(this) {
                    if ((swigCPtr.Handle != global::System.IntPtr.Zero)) {
                        if (swigCMemOwn) {
                            swigCMemOwn = false;
                            OCC.SWIG.OCCwrapCSharpPINVOKE.delete_AIS_ViewInputBuffer__orbitRotation(swigCPtr);
                        }
                        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
                    }
                    global::System.GC.SuppressFinalize(this);
                }
            }
            
            /// <summary>
            /// Should we start orbit rotation.
            /// </summary>
            public bool ToStart {
                set {
                    // Separate from ToRotate; this wrapper applies no ordering between the two
                    // flags.
                    OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_ViewInputBuffer__orbitRotation_ToStart_set(swigCPtr, value);
                    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                } 
                get {
                    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_ViewInputBuffer__orbitRotation_ToStart_get(swigCPtr);
                    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                    return ret;
                } 
            }
            
            /// <summary>
            /// Orbit rotation start point.
            /// </summary>
            public OCC.Graphic3d.Graphic3d_Vec2d PointStart {
                set {
                    // Uses Vec2d, so fractional coordinates can be given, for example 10.5 and
                    // 20.25. The vector is forwarded by handle, and null becomes a zero handle.
                    OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_ViewInputBuffer__orbitRotation_PointStart_set(swigCPtr, OCC.Graphic3d.Graphic3d_Vec2d.getCPtr(value));
                    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                } 
                get {
                    // Returns a non-owning Vec2d, or null for a zero address.
                    global::System.IntPtr cPtr = OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_ViewInputBuffer__orbitRotation_PointStart_get(swigCPtr);
                    OCC.Graphic3d.Graphic3d_Vec2d ret = (cPtr == global::System.IntPtr.Zero) ? null : new OCC.Graphic3d.Graphic3d_Vec2d(cPtr, false);
                    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                    return ret;
                } 
            }
            
            /// <summary>
            /// Whether to rotate.
            /// </summary>
            public bool ToRotate {
                set {
                    // Independent native flag, written without reference to PointStart or PointTo.
                    OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_ViewInputBuffer__orbitRotation_ToRotate_set(swigCPtr, value);
                    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                } 
                get {
                    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_ViewInputBuffer__orbitRotation_ToRotate_get(swigCPtr);
                    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                    return ret;
                } 
            }
            
            /// <summary>
            /// Orbit rotation end point.
            /// </summary>
            public OCC.Graphic3d.Graphic3d_Vec2d PointTo {
                set {
                    // Double-precision end point forwarded by handle.
                    OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_ViewInputBuffer__orbitRotation_PointTo_set(swigCPtr, OCC.Graphic3d.Graphic3d_Vec2d.getCPtr(value));
                    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                } 
                get {
                    // Builds a new non-owning Vec2d on each read.
                    global::System.IntPtr cPtr = OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_ViewInputBuffer__orbitRotation_PointTo_get(swigCPtr);
                    OCC.Graphic3d.Graphic3d_Vec2d ret = (cPtr == global::System.IntPtr.Zero) ? null : new OCC.Graphic3d.Graphic3d_Vec2d(cPtr, false);
                    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                    return ret;
                } 
            }
            
            /// <summary>
            /// Default constructor.
            /// </summary>
            public _orbitRotation() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_AIS_ViewInputBuffer__orbitRotation(), true) {
                // Allocates a standalone orbit block owned by this wrapper.
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }
        }
        
        /// <summary>
        /// View rotation parameters.
        /// </summary>
        public class _viewRotation : global::System.IDisposable {
            private global::System.Runtime.InteropServices.HandleRef swigCPtr;
            protected bool swigCMemOwn;
            
            /// <summary>
            /// The parent's ViewRotation getter uses false here, and the parameterless constructor
            /// uses true.
            /// </summary>
            internal _viewRotation(global::System.IntPtr cPtr, bool cMemoryOwn) {
                swigCMemOwn = cMemoryOwn;
                swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
            }
            
            internal static global::System.Runtime.InteropServices.HandleRef getCPtr(AIS_ViewInputBuffer._viewRotation obj) {
                return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
            }
            
            ~_viewRotation() {
                Dispose();
            }
            
            /// <summary>
            /// Deletes the view-rotation block only when owned; every call ends with a zero handle.
            /// </summary>
            public virtual void Dispose() {
                lock(this) {
                    if ((swigCPtr.Handle != global::System.IntPtr.Zero)) {
                        if (swigCMemOwn) {
                            swigCMemOwn = false;
                            OCC.SWIG.OCCwrapCSharpPINVOKE.delete_AIS_ViewInputBuffer__viewRotation(swigCPtr);
                        }
                        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
                    }
                    global::System.GC.SuppressFinalize(this);
                }
            }
            
            /// <summary>
            /// Should we start view rotation.
            /// </summary>
            public bool ToStart {
                set {
                    // Written on its own and not coupled to ToRotate.
                    OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_ViewInputBuffer__viewRotation_ToStart_set(swigCPtr, value);
                    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                } 
                get {
                    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_ViewInputBuffer__viewRotation_ToStart_get(swigCPtr);
                    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                    return ret;
                } 
            }
            
            /// <summary>
            /// View rotation start point.
            /// </summary>
            public OCC.Graphic3d.Graphic3d_Vec2d PointStart {
                set {
                    // Double-precision start point, forwarded by handle like the orbit block's.
                    OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_ViewInputBuffer__viewRotation_PointStart_set(swigCPtr, OCC.Graphic3d.Graphic3d_Vec2d.getCPtr(value));
                    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                } 
                get {
                    // Non-owning Vec2d, or null for a zero address.
                    global::System.IntPtr cPtr = OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_ViewInputBuffer__viewRotation_PointStart_get(swigCPtr);
                    OCC.Graphic3d.Graphic3d_Vec2d ret = (cPtr == global::System.IntPtr.Zero) ? null : new OCC.Graphic3d.Graphic3d_Vec2d(cPtr, false);
                    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                    return ret;
                } 
            }
            
            /// <summary>
            /// Whether to rotate.
            /// </summary>
            public bool ToRotate {
                set {
                    // Independent flag; PointTo must be set separately.
                    OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_ViewInputBuffer__viewRotation_ToRotate_set(swigCPtr, value);
                    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                } 
                get {
                    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_ViewInputBuffer__viewRotation_ToRotate_get(swigCPtr);
                    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                    return ret;
                } 
            }
            
            /// <summary>
            /// View rotation end point.
            /// </summary>
            public OCC.Graphic3d.Graphic3d_Vec2d PointTo {
                set {
                    // End point forwarded by handle; a null vector becomes a zero handle.
                    OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_ViewInputBuffer__viewRotation_PointTo_set(swigCPtr, OCC.Graphic3d.Graphic3d_Vec2d.getCPtr(value));
                    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                } 
                get {
                    // Each read wraps the returned address anew without ownership.
                    global::System.IntPtr cPtr = OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_ViewInputBuffer__viewRotation_PointTo_get(swigCPtr);
                    OCC.Graphic3d.Graphic3d_Vec2d ret = (cPtr == global::System.IntPtr.Zero) ? null : new OCC.Graphic3d.Graphic3d_Vec2d(cPtr, false);
                    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                    return ret;
                } 
            }
            
            /// <summary>
            /// Default constructor.
            /// </summary>
            public _viewRotation() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_AIS_ViewInputBuffer__viewRotation(), true) {
                // Allocates a standalone view-rotation block owned by this wrapper.
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }
        }
        
        /// <summary>
        /// Z-Rotation parameters.
        /// </summary>
        public class _zrotateParams : global::System.IDisposable {
            private global::System.Runtime.InteropServices.HandleRef swigCPtr;
            protected bool swigCMemOwn;
            
            /// <summary>
            /// The parent's ZRotate getter passes false here, and the parameterless constructor
            /// passes true.
            /// </summary>
            internal _zrotateParams(global::System.IntPtr cPtr, bool cMemoryOwn) {
                swigCMemOwn = cMemoryOwn;
                swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
            }
            
            internal static global::System.Runtime.InteropServices.HandleRef getCPtr(AIS_ViewInputBuffer._zrotateParams obj) {
                return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
            }
            
            ~_zrotateParams() {
                Dispose();
            }
            
            /// <summary>
            /// Once-only release of the Z-rotation block. A non-owning instance is only detached.
            /// </summary>
            public virtual void Dispose() {
                lock(this) {
                    if ((swigCPtr.Handle != global::System.IntPtr.Zero)) {
                        if (swigCMemOwn) {
                            swigCMemOwn = false;
                            OCC.SWIG.OCCwrapCSharpPINVOKE.delete_AIS_ViewInputBuffer__zrotateParams(swigCPtr);
                        }
                        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
                    }
                    global::System.GC.SuppressFinalize(this);
                }
            }
            
            /// <summary>
            /// Center point of rotation.
            /// </summary>
            public OCC.Graphic3d.Graphic3d_Vec2i Point {
                set {
                    // Integer center point forwarded by handle; null becomes a zero handle.
                    OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_ViewInputBuffer__zrotateParams_Point_set(swigCPtr, OCC.Graphic3d.Graphic3d_Vec2i.getCPtr(value));
                    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                } 
                get {
                    // Returns a non-owning Vec2i, or null when native code returns a zero address.
                    global::System.IntPtr cPtr = OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_ViewInputBuffer__zrotateParams_Point_get(swigCPtr);
                    OCC.Graphic3d.Graphic3d_Vec2i ret = (cPtr == global::System.IntPtr.Zero) ? null : new OCC.Graphic3d.Graphic3d_Vec2i(cPtr, false);
                    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                    return ret;
                } 
            }
            
            /// <summary>
            /// Delta to angle.
            /// </summary>
            public double Angle {
                set {
                    // Passed across as is, with no range check or normalization on this side. For
                    // example, 7.0 is stored as 7.0 and is not wrapped into any interval.
                    OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_ViewInputBuffer__zrotateParams_Angle_set(swigCPtr, value);
                    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                } 
                get {
                    // Returns the stored double unchanged, after the pending-exception check.
                    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_ViewInputBuffer__zrotateParams_Angle_get(swigCPtr);
                    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                    return ret;
                } 
            }
            
            /// <summary>
            /// Whether to rotate.
            /// </summary>
            public bool ToRotate {
                set {
                    // Independent of Angle and Point; setting it does not touch either of them.
                    OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_ViewInputBuffer__zrotateParams_ToRotate_set(swigCPtr, value);
                    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                } 
                get {
                    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_ViewInputBuffer__zrotateParams_ToRotate_get(swigCPtr);
                    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                    return ret;
                } 
            }
            
            /// <summary>
            /// Default constructor.
            /// </summary>
            public _zrotateParams() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_AIS_ViewInputBuffer__zrotateParams(), true) {
                // Allocates a standalone Z-rotation block that this wrapper owns and frees on
                // Dispose or finalization.
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }
        }
    }
}
