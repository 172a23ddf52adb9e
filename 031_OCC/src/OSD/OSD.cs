/*
 * Wraps a native object together with static native routines for signal settings, sleeping,
 * string-to-real conversion and signal stack-trace length. Each instance holds a native pointer in
 * a HandleRef and an ownership flag. Dispose runs either directly or from the finalizer, and it
 * deletes the native object only when that flag is set, then zeroes the handle. Every static
 * method forwards its arguments to one native entry point and then checks for a pending native
 * exception, throwing it as a managed exception before any result is returned.
 */
namespace OCC.OSD {
    public class OSD : global::System.IDisposable {
        /// <summary>
        /// Native pointer paired with this wrapper; HandleRef keeps the wrapper reachable while a
        /// native call that receives it runs, and a zero handle marks the wrapper as disposed.
        /// </summary>
        private global::System.Runtime.InteropServices.HandleRef swigCPtr;
        /// <summary>
        /// When true, Dispose deletes the native object; when false the native memory is left
        /// alone.
        /// </summary>
        protected bool swigCMemOwn;
        /// <summary>
        /// Set only for borrowed pointers, so the owning object stays reachable and cannot be
        /// finalized while this wrapper still uses its memory.
        /// </summary>
        protected object swigParent;

        public OSD(global::System.IntPtr cPtr, bool cMemoryOwn) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
        }

        public OSD(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
            // An owning wrapper needs no parent, so Parent is ignored when cMemoryOwn is true.
            if (!cMemoryOwn) {
                swigParent = Parent;
            }
        }

        public static global::System.Runtime.InteropServices.HandleRef getCPtr(OSD obj) {
            // A null wrapper maps to a zero handle, so callers can pass null straight through to
            // native code.
            return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
        }

        ~OSD() {
            // Covers wrappers that were never disposed; SuppressFinalize in Dispose keeps this
            // from running after an explicit Dispose.
            Dispose();
        }

        public virtual void Dispose() {
            lock (this) {
                // The zero-handle check means repeated Dispose calls, including the finalizer
                // after a manual call, do nothing further.
                if (swigCPtr.Handle != global::System.IntPtr.Zero) {
                    if (swigCMemOwn) {
                        // The flag is cleared before the delete call, so this wrapper can delete
                        // the native object at most once.
                        swigCMemOwn = false;
                        OCC.SWIG.OCCwrapCSharpPINVOKE.delete_OSD(swigCPtr);
                    }
                    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
                }
                global::System.GC.SuppressFinalize(this);
            }
        }

        /// <summary>
        /// The enum crosses to native code as its int value; each SetSignal overload calls its own
        /// native entry point.
        /// </summary>
        public static void SetSignal(OSD_SignalMode theSignalMode, bool theFloatingSignal) {
            OCC.SWIG.OCCwrapCSharpPINVOKE.OSD_SetSignal__SWIG_0((int)theSignalMode, theFloatingSignal);
            // If the native side left an exception pending, it is thrown here instead of letting
            // execution continue; every method below repeats this check.
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public static void SetSignal(bool theFloatingSignal) {
            OCC.SWIG.OCCwrapCSharpPINVOKE.OSD_SetSignal__SWIG_1(theFloatingSignal);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public static void SetSignal() {
            OCC.SWIG.OCCwrapCSharpPINVOKE.OSD_SetSignal__SWIG_2();
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public static void SetThreadLocalSignal(OSD_SignalMode theSignalMode, bool theFloatingSignal) {
            OCC.SWIG.OCCwrapCSharpPINVOKE.OSD_SetThreadLocalSignal((int)theSignalMode, theFloatingSignal);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public static void SetFloatingSignal(bool theFloatingSignal) {
            OCC.SWIG.OCCwrapCSharpPINVOKE.OSD_SetFloatingSignal(theFloatingSignal);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public static OSD_SignalMode SignalMode() {
            int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.OSD_SignalMode();
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            // The int is cast back without a range check, so a value with no named OSD_SignalMode
            // member still comes back as that enum type.
            return (OSD_SignalMode)ret;
        }

        public static bool ToCatchFloatingSignals() {
            bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.OSD_ToCatchFloatingSignals();
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public static void SecSleep(int theSeconds) {
            OCC.SWIG.OCCwrapCSharpPINVOKE.OSD_SecSleep(theSeconds);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public static void MilliSecSleep(int theMilliseconds) {
            OCC.SWIG.OCCwrapCSharpPINVOKE.OSD_MilliSecSleep(theMilliseconds);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// aReal is passed by reference so native code can write into the caller's variable; the
        /// returned bool is passed on unchanged from native code.
        /// </summary>
        public static bool CStringToReal(string aString, ref double aReal) {
            bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.OSD_CStringToReal(aString, ref aReal);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public static void ControlBreak() {
            OCC.SWIG.OCCwrapCSharpPINVOKE.OSD_ControlBreak();
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public static int SignalStackTraceLength() {
            int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.OSD_SignalStackTraceLength();
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public static void SetSignalStackTraceLength(int theLength) {
            OCC.SWIG.OCCwrapCSharpPINVOKE.OSD_SetSignalStackTraceLength(theLength);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// The chained constructor runs first and stores the new pointer as owned, so the wrapper
        /// already owns it if the pending-exception check below throws.
        /// </summary>
        public OSD() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_OSD(), true) {
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
    }
}
