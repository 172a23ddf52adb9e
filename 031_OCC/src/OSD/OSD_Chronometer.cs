/*
 * Wraps a native object with methods that forward Start, Stop, Reset, Restart and Show, and read
 * back user and system CPU seconds. The wrapper owns its native object when it is created through
 * the parameterless constructor, the bool constructor or MakeCopy, and Dispose or the finalizer
 * deletes it once. Instance methods pass the stored handle to their native entry point. The static
 * GetProcessCPU and GetThreadCPU need no instance and return values through ref arguments. The
 * nested CRef struct lets a caller choose between sharing a wrapper and taking a separately owned
 * copy.
 */
namespace OCC.OSD {
    public class OSD_Chronometer : global::System.IDisposable {
        /// <summary>
        /// Becomes a zero handle after Dispose; later instance calls then pass that zero handle to
        /// native code.
        /// </summary>
        private global::System.Runtime.InteropServices.HandleRef swigCPtr;
        protected bool swigCMemOwn;
        /// <summary>
        /// Kept only for non-owning wrappers, so the object that owns the native memory stays
        /// reachable.
        /// </summary>
        protected object swigParent;

        public OSD_Chronometer(global::System.IntPtr cPtr, bool cMemoryOwn) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
        }

        public OSD_Chronometer(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
            if (!cMemoryOwn) {
                swigParent = Parent;
            }
        }

        public static global::System.Runtime.InteropServices.HandleRef getCPtr(OSD_Chronometer obj) {
            // Null maps to a zero handle.
            return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
        }

        ~OSD_Chronometer() {
            // Finalizer path for wrappers that were never disposed explicitly.
            Dispose();
        }

        public virtual void Dispose() {
            lock (this) {
                // A second Dispose finds the zero handle and skips the delete.
                if (swigCPtr.Handle != global::System.IntPtr.Zero) {
                    if (swigCMemOwn) {
                        // Cleared before deleting, so the native object is freed only once through
                        // this wrapper.
                        swigCMemOwn = false;
                        OCC.SWIG.OCCwrapCSharpPINVOKE.delete_OSD_Chronometer(swigCPtr);
                    }
                    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
                }
                global::System.GC.SuppressFinalize(this);
            }
        }

        /// <summary>
        /// The new native object is owned by this wrapper, and the pointer is already stored when a
        /// pending native exception is thrown.
        /// </summary>
        public OSD_Chronometer(bool theThisThreadOnly) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_OSD_Chronometer__SWIG_0(theThisThreadOnly), true) {
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public OSD_Chronometer() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_OSD_Chronometer__SWIG_1(), true) {
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public bool IsStarted() {
            bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.OSD_Chronometer_IsStarted(swigCPtr);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public virtual void Reset() {
            OCC.SWIG.OCCwrapCSharpPINVOKE.OSD_Chronometer_Reset(swigCPtr);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public virtual void Restart() {
            OCC.SWIG.OCCwrapCSharpPINVOKE.OSD_Chronometer_Restart(swigCPtr);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public virtual void Stop() {
            OCC.SWIG.OCCwrapCSharpPINVOKE.OSD_Chronometer_Stop(swigCPtr);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public virtual void Start() {
            OCC.SWIG.OCCwrapCSharpPINVOKE.OSD_Chronometer_Start(swigCPtr);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public virtual void Show() {
            OCC.SWIG.OCCwrapCSharpPINVOKE.OSD_Chronometer_Show__SWIG_0(swigCPtr);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public virtual void Show(OCC.SWIG.SWIGTYPE_p_Standard_OStream theOStream) {
            // The stream wrapper is converted to its native handle through its own getCPtr before
            // the call.
            OCC.SWIG.OCCwrapCSharpPINVOKE.OSD_Chronometer_Show__SWIG_1(swigCPtr, OCC.SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(theOStream));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public double UserTimeCPU() {
            double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.OSD_Chronometer_UserTimeCPU(swigCPtr);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public double SystemTimeCPU() {
            double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.OSD_Chronometer_SystemTimeCPU(swigCPtr);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public bool IsThisThreadOnly() {
            bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.OSD_Chronometer_IsThisThreadOnly(swigCPtr);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public void SetThisThreadOnly(bool theIsThreadOnly) {
            OCC.SWIG.OCCwrapCSharpPINVOKE.OSD_Chronometer_SetThisThreadOnly(swigCPtr, theIsThreadOnly);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// The value comes back through the ref argument rather than a return value, so native code
        /// can write into the caller's variable.
        /// </summary>
        public void Show(ref double theUserSeconds) {
            OCC.SWIG.OCCwrapCSharpPINVOKE.OSD_Chronometer_Show__SWIG_2(swigCPtr, ref theUserSeconds);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Works like the one-value form but adds a second ref argument for system seconds.
        /// </summary>
        public void Show(ref double theUserSec, ref double theSystemSec) {
            OCC.SWIG.OCCwrapCSharpPINVOKE.OSD_Chronometer_Show__SWIG_3(swigCPtr, ref theUserSec, ref theSystemSec);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Static, so no instance handle is involved; both results come back through the ref
        /// arguments.
        /// </summary>
        public static void GetProcessCPU(ref double UserSeconds, ref double SystemSeconds) {
            OCC.SWIG.OCCwrapCSharpPINVOKE.OSD_Chronometer_GetProcessCPU(ref UserSeconds, ref SystemSeconds);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public static void GetThreadCPU(ref double UserSeconds, ref double SystemSeconds) {
            OCC.SWIG.OCCwrapCSharpPINVOKE.OSD_Chronometer_GetThreadCPU(ref UserSeconds, ref SystemSeconds);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public OSD_Chronometer MakeCopy() {
            // The returned pointer is wrapped as owned, so the new wrapper's Dispose deletes it
            // independently of this one.
            OSD_Chronometer ret = new OSD_Chronometer(OCC.SWIG.OCCwrapCSharpPINVOKE.OSD_Chronometer_MakeCopy(swigCPtr), true);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// AsReference hands back the same wrapper, so both names share one native object, while
        /// AsCopy goes through MakeCopy for a separately owned object.
        /// </summary>
        public struct CRef {
            public OSD_Chronometer Ptr;
            public CRef(OSD_Chronometer ptr) {
                Ptr = ptr;
            }

            public OSD_Chronometer AsReference() {
                return Ptr;
            }

            public OSD_Chronometer AsCopy() {
                // A default CRef has a null Ptr, so AsCopy throws NullReferenceException while
                // AsReference simply returns null.
                return Ptr.MakeCopy();
            }
        }
    }
}
